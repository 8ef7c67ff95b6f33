// Scene setup: what a loaded scene holds besides blank objects. The scene's scripts sit on one object,
// "ControllerObject"; the sound objects are kept across scenes; public fields are filled with blank
// objects named after the field; the fade's end event calls the scene's fade-end method; and the few
// objects whose start state the scripts rely on (locked trays, hidden ticks, colliders off) are set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// All tables are keyed by scene name. Setup uses them on each load, and Host reads Controller
    /// and GamePlayNo.
    /// </summary>
    public static class Scenes
    {
        /// <summary>
        /// Host.Call looks up its methods only on this one object.
        /// </summary>
        public const string Controller = "ControllerObject";

        /// <summary>
        /// These are the scripts of every scene without a Controllers entry; such scenes call
        /// "FadingAnimFinish" when the fade ends.
        /// </summary>
        static readonly Type[] Treatment = { typeof(ButtonsAnimation), typeof(TouchTools), typeof(CharacterAnimation) };

        /// <summary>Each scene's scripts and the method its fade's end event calls.</summary>
        static readonly Dictionary<string, (Type[] scripts, string fadeEnd)> Controllers = new()
        {
            ["MainMenu"] = (new[] { typeof(MainMenuScript) }, "LoadScene"),
            ["SelectionScene"] = (new[] { typeof(SelectionScript) }, "LoadScene"),
            ["LastGamePlay"] = (new[] { typeof(LastGamePlay) }, "FadeEnd"),
            ["FinalScreen"] = (new[] { typeof(FinalScreenScript) }, "FadeEnd"),
        };

        /// <summary>The gamePlayNo each treatment scene is played with.</summary>
        public static readonly Dictionary<string, int> GamePlayNo = new()
        {
            ["MouthCancerGP1"] = 1, ["MouthCancerGP2"] = 2, ["MouthCancerGP3"] = 3,
            ["SkinCancerGP1"] = 4, ["SkinCancerGP2"] = 5, ["SkinCancerGP3"] = 6,
            ["BrainTumorCancerGP1"] = 7, ["BrainTumorCancerGP2"] = 8, ["BrainTumorCancerGP3"] = 9, ["BrainTumorCancerGP4"] = 13,
            ["KidneyCancerGP1"] = 10, ["KidneyCancerGP2"] = 11, ["KidneyCancerGP4"] = 12,
        };

        /// <summary>
        /// Eyes, Panels and the first part of IceGelBandage each end in ';', so they can be put in
        /// front of another state string without merging the next clause into their last name list.
        /// </summary>
        const string Eyes = "hidden: Character1.0 Character2.0 Character3.0 Character4.0;";
        const string Panels = "hidden: CoinsPanel NextButtonFinal;";
        const string IceGelBandage = "NotMove: GelTray BandageTray;"
            + "hidden: IceTick GelTick BandageTick HandHint IceTool GelTool BandageTool GelPaste GelPaste.0 Watch";

        /// <summary>
        /// Start state the scripts rely on, as "state: names; ...": NotMove (a locked tray), hidden
        /// (Image off), unseen (SpriteRenderer off), off (collider off), empty (fill 0),
        /// locked (button not interactable) and "under PARENT: children". "X.i" names X's i-th child.
        /// </summary>
        static readonly Dictionary<string, string> StartState = new()
        {
            ["SelectionScene"] = "locked: Character2 Character3 Character4",
            ["LastGamePlay"] = "hidden: NextButton DarkBg Light1 Light2 Light3",
            ["FinalScreen"] = Eyes + "hidden: floor Character1.1 Character2.1 Character3.1 Character4.1",
            ["MouthCancerGP1"] = Eyes + "NotMove: CatcherTray TorchTray; under movingInjectionGp1: movingInjection2;"
                + "hidden: InjectionTick CatcherTick TorchLightTick HandHint TorchLight movingInjectionGp1",
            ["MouthCancerGP2"] = "NotMove: SprayTray DropperTray CameraTray;"
                + "hidden: SuckerTick ShowerTick DropperTick CameraTick Hint SuckerTool SprayTool DropperTool CameraTool drop",
            ["MouthCancerGP3"] = "NotMove: CottonTray NeedleTray BandageTray; off: stichCollider2 stichCollider3 stichCollider4;"
                + "hidden: LazerTick CottonTick NeedleTick BandageTick Hint LazerTool Cotton CircleHint CottonInjury2 Watch",
            ["SkinCancerGP1"] = "NotMove: InjectionTray TorchTray SuckerTray; under movingInjectionGp1: movingInjection2;"
                + "hidden: CottonTick InjectionTick TorchLightTick HandHint Cotton TorchLight movingInjectionGp1 CottonInjury2 Watch",
            ["SkinCancerGP2"] = "NotMove: SprayTray DropperTray LazerTray NeedleTray SprayBottleTray;"
                + "off: stichCollider2 stichCollider3 stichCollider4; hidden: SuckerTick ShowerTick DropperTick LazerTick NeedleTick"
                + " Needle1Tick SprayBottleTick Hint SuckerTool SprayTool DropperTool LazerTool SprayBottle CircleHint drop",
            ["SkinCancerGP3"] = IceGelBandage,
            ["BrainTumorCancerGP1"] = Eyes + "NotMove: CottonTray InjectionTray CameraTray HairMachineTray; off: HairMachineMove;"
                + "unseen: HairMachineMove; under movingInjectionGp1: movingInjection2; hidden: HairTick CottonTick InjectionTick"
                + " CameraTick HandHint Cotton CottonInjury1 CottonInjury2 CameraTool movingInjectionGp1 Watch",
            ["BrainTumorCancerGP2"] = "NotMove: SprayTray DropperTray;"
                + "hidden: SuckerTick SprayTick DropperTick Hint SuckerTool SprayTool DropperTool drop",
            ["BrainTumorCancerGP3"] = "NotMove: NeedleTray SprayBottleTray; off: stichCollider2 stichCollider3 stichCollider4;"
                + "hidden: LazerTick NeedleTick SprayBottleTick Hint LazerTool SprayBottle CircleHint",
            ["BrainTumorCancerGP4"] = Eyes + IceGelBandage,
            ["KidneyCancerGP1"] = Eyes + "NotMove: BloodPressureButton ThermometerButton XrayButton InjectionButton;"
                + "under movingInjectionGp1: movingInjection; under movingInjection: movingInjection2;"
                + "off: movingOxygen movingBpTool movingThermometer; hidden: OxygenTick BpTick ThermTick XrayTick InjectionTick"
                + " HandHint movingOxygen movingBpTool movingThermometer movingXray movingInjection",
            ["KidneyCancerGP2"] = "NotMove: KnifeButton ScissorButton CameraButton; off: ScissorCutColl2; empty: KnifeCut;"
                + "hidden: ScissorButton1 CottonInjury2 Cotton1Tick KnifeTick ScissorTick CameraTick CottonMove knife Scissor1 Scissor2 CameraMove Watch",
            ["KidneyCancerGP4"] = "NotMove: GelButton NeedleButton BandageButton; off: stichCollider2 stichCollider3 stichCollider4;"
                + "hidden: CottonInjury2 GelPaste GelPaste.0 Watch HandHint Cotton2Tick GelTick Needle2Tick BandageTick CottonMove GelMove Needle BandageMove",
        };

        /// <summary>
        /// A treatment scene is known only through its GamePlayNo entry, and a menu scene only
        /// through Controllers.
        /// </summary>
        public static bool Known(string scene) => Controllers.ContainsKey(scene) || GamePlayNo.ContainsKey(scene);

        /// <summary>
        /// Engine.LoadScene calls this after the old scene's root objects are gone, so any object
        /// that Object() cannot find here is made new.
        /// </summary>
        public static void Setup(string scene)
        {
            // Keep returns early when an object of that name still exists, so a later load reuses
            // the surviving sound objects instead of making a second pair.
            Keep("SoundEffects", typeof(AudioSource), typeof(SoundEffectPlay), typeof(DontDestroy));
            Keep("BackgroundMusic", typeof(AudioSource), typeof(DontDestroy));
            // Apply runs before the controller is built, so the objects it sets up are the same
            // ones that Fill later hands to the scripts through Object().
            Engine.Muted = true;
            if (StartState.TryGetValue(scene, out var state)) Apply(state);
            // Every treatment scene also gets the Panels state on top of its own.
            if (GamePlayNo.ContainsKey(scene)) Apply(Panels);
            Engine.Muted = false;
            // A scene with no Controllers entry falls back to the treatment scripts and
            // "FadingAnimFinish".
            var (scripts, fadeEnd) = Controllers.TryGetValue(scene, out var c) ? c : (Treatment, "FadingAnimFinish");
            var controller = new GameObject(Controller);
            foreach (var type in scripts) Fill((MonoBehaviour)controller.AddComponent(type));
            var fade = Object("FadeObject");
            // When the fade-out finishes, the scene's fade-end method is reached by name through
            // SendMessage on the controller.
            fade.GetComponent<EasyTween>().AnimationEnd = () => controller.SendMessage(fadeEnd);
            // Only BrainTumorCancerGP1 gets the extra ToolMove and SpriteMask components.
            if (scene != "BrainTumorCancerGP1") return;
            Object("HairMachineMove").AddComponent<ToolMove>();
            Object("Bites").AddComponent<SpriteMask>();
        }

        static void Keep(string name, params Type[] components)
        {
            if (Engine.Existing(name) != null) return;
            var kept = new GameObject(name);
            // A component type that is not a MonoBehaviour yields null through the "as" cast, and
            // Fill returns at once for it.
            foreach (var type in components) Fill(kept.AddComponent(type) as MonoBehaviour);
        }

        /// <summary>The scene's object of that name, made blank if the scene has none yet.</summary>
        static GameObject Object(string name) => Engine.Existing(name) ?? new GameObject(name);

        /// <summary>Fills the public fields a scene would fill with blank objects named after the field.</summary>
        public static void Fill(MonoBehaviour script)
        {
            if (script == null) return;
            // Only fields that are still null are filled, so values a script sets itself are kept.
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(script) == null))
            {
                // The object is named after the field, so a field called HandHint gets the same
                // HandHint object that a start state may already have hidden.
                if (field.FieldType == typeof(GameObject)) field.SetValue(script, Object(field.Name));
                else if (field.FieldType == typeof(GameObject[]))
                    field.SetValue(script, Enumerable.Range(1, 4).Select(i => Inactive(Object(field.Name + i))).ToArray());
                else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
                else if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite { name = field.Name });
            }
        }

        static GameObject Inactive(GameObject o)
        {
            // The earlier Muted value is restored instead of being cleared, so a call during
            // Setup's quiet stretch leaves the trace quiet.
            var muted = Engine.Muted;
            Engine.Muted = true;
            o.SetActive(false);
            Engine.Muted = muted;
            return o;
        }

        static void Apply(string state)
        {
            // Clauses apply left to right. In KidneyCancerGP1 this parents movingInjection under
            // movingInjectionGp1 first, then movingInjection2 under movingInjection.
            foreach (var clause in state.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                // Every clause needs a colon, because parts[1] holds its names.
                var parts = clause.Split(':');
                var key = parts[0].Trim();
                foreach (var name in parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    // The last dot splits off a child index, so "Character1.0" names child 0 of
                    // Character1. The parent is made if it is missing, but it must already have a
                    // child at that index.
                    var dot = name.LastIndexOf('.');
                    var o = dot < 0 ? Object(name) : Object(name[..dot]).transform.GetChild(int.Parse(name[(dot + 1)..])).gameObject;
                    switch (key)
                    {
                        case "NotMove": o.tag = "NotMove"; break;
                        case "hidden": o.GetComponent<Image>().enabled = false; break;
                        case "unseen": o.GetComponent<SpriteRenderer>().enabled = false; break;
                        case "off": o.GetComponent<BoxCollider2D>().enabled = false; break;
                        case "empty": o.GetComponent<Image>().fillAmount = 0; break;
                        case "locked": o.GetComponent<Button>().interactable = false; break;
                        // under[6..] drops "under ", so "under movingInjectionGp1" parents the
                        // named objects under movingInjectionGp1. A key matching no case is
                        // skipped without notice.
                        case var under when under.StartsWith("under "): o.transform.SetParent(Object(under[6..]).transform); break;
                    }
                }
            }
        }
    }
}
