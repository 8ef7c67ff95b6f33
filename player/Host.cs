// The host's part of the game: starts a scene on the Unity stand-in and turns typed commands into the
// taps, drags and contacts a player would make.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// Keeps no state of its own: each command works on the Engine's live scene, the scene's
    /// ControllerObject and the static game variables that Start sets.
    /// </summary>
    public static class Host
    {
        /// <summary>Starts the game at a scene; a treatment scene gets its gamePlayNo, and the patient (1-4) when given.</summary>
        public static bool Start(string scene, int patient = 0)
        {
            // Reset comes first, so a run starts at time 0 with no objects, routines, invokes or
            // counted errors left over.
            Engine.Reset();
            // With these two hooks, a scene load that a script asks for is refused unless Scenes
            // knows the name, and every load builds its scene through Scenes.Setup.
            Engine.SceneExists = Scenes.Known;
            Engine.SetupScene = Scenes.Setup;
            if (!Scenes.Known(scene))
            {
                Engine.Error($"no scene named {scene}");
                return false;
            }
            // Only treatment scenes set gamePlayNo; MainMenu and the other menu scenes leave it as
            // it is.
            if (Scenes.GamePlayNo.TryGetValue(scene, out var number)) StaticVariables.gamePlayNo = number;
            // The default of 0 leaves CharacterSelect unchanged, so only a patient given on the
            // command line overrides it.
            if (patient > 0) StaticVariables.CharacterSelect = patient;
            Engine.LoadScene(scene);
            return true;
        }

        public static void Quit() => Engine.Quit();

        public static void Execute(string line)
        {
            // A null separator array splits on any whitespace, and empty entries are dropped, so
            // runs of spaces or tabs between arguments do no harm.
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith('#')) return;
            // Scripts added since the last frame, by scene setup or by the previous command, get
            // Start before this input reaches them.
            Engine.StartPending();
            Engine.Write("> " + line.Trim());
            try
            {
                switch (words[0])
                {
                    case "call": Call(words[1], words.Length > 2 ? words[2] : null); break;
                    case "touch": Contact(words[1], words[2], "OnTriggerEnter2D"); break;
                    case "stay":
                        // The count comes from Number, so it is a float and a fraction rounds up:
                        // "stay A B 2.5" runs with i at 2.5, 1.5 and 0.5, which gives three
                        // contacts and three frames. With no count given, it runs once.
                        for (var i = words.Length > 3 ? Number(words[3]) : 1; i > 0; i--)
                        {
                            Contact(words[1], words[2], "OnTriggerStay2D");
                            Engine.Step();
                        }
                        break;
                    // Lookup already logs a missing object, and the null-conditional call then
                    // skips the message.
                    case "send": Lookup(words[1])?.SendMessage(words[2]); break;
                    case "pointer": Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0); break;
                    // Run steps whole frames of 1/60 s until it reaches the time, so "wait 1" runs
                    // 60 frames.
                    case "wait": Engine.Run(Number(words[1])); break;
                    case "show": Show(words[1]); break;
                    default: Engine.Error($"unknown command {words[0]}"); break;
                }
            }
            catch (IndexOutOfRangeException)
            {
                Engine.Error($"{words[0]}: missing argument");
            }
            catch (FormatException)
            {
                Engine.Error($"{words[0]}: not a number");
            }
        }

        /// <summary>
        /// The invariant culture makes "1.5" parse the same way whatever the machine's locale is.
        /// </summary>
        static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

        static GameObject Lookup(string name)
        {
            var found = GameObject.Find(name);
            if (found == null) Engine.Error($"no active object named {name}");
            return found;
        }

        /// <summary>A button, pointer or drag event: the public method of that name on the scene's scripts.</summary>
        static void Call(string method, string argument)
        {
            // Methods are looked up only on the ControllerObject's scripts, and the first script
            // in component order that has a public instance method of that name wins.
            var controller = Lookup(Scenes.Controller);
            var target = controller?.GetComponents<MonoBehaviour>()
                .Select(script => (script, method: script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance)))
                .FirstOrDefault(x => x.method != null);
            // target is a nullable tuple: it is null when the controller is missing or when no
            // script matches.
            if (target?.method == null)
            {
                Engine.Error($"no script here has a method {method}");
                return;
            }
            var parameters = target.Value.method.GetParameters();
            var args = new object[parameters.Length];
            // The typed argument is converted only for a method with exactly one parameter; in
            // every other case the argument slots stay null.
            if (parameters.Length == 1 && argument != null)
            {
                var type = parameters[0].ParameterType;
                // The text is truncated toward zero, so "3.7" passes 3.
                if (type == typeof(int)) args[0] = (int)Number(argument);
                else if (type == typeof(string)) args[0] = argument;
                else
                {
                    // Any other parameter type takes the argument as an object name. A GameObject
                    // parameter gets the object itself, and any other type gets its transform.
                    var found = Lookup(argument);
                    if (found == null) return;
                    args[0] = type == typeof(GameObject) ? found : found.transform;
                }
            }
            Engine.Invoke(target.Value.script, target.Value.method, args);
        }

        /// <summary>A trigger contact: A's scripts hear of B's collider when both colliders are on.</summary>
        static void Contact(string targetName, string toolName, string message)
        {
            var target = Lookup(targetName);
            var tool = Lookup(toolName);
            if (target == null || tool == null) return;
            var targetCollider = target.GetComponent<BoxCollider2D>();
            var toolCollider = tool.GetComponent<BoxCollider2D>();
            // The contact needs both BoxCollider2D components to be present and enabled; the
            // negation covers a missing or destroyed component.
            if (!targetCollider || !targetCollider.enabled || !toolCollider || !toolCollider.enabled)
            {
                // This is a plain trace line, not an Error, so a contact with a switched-off
                // collider does not raise ErrorCount.
                Engine.Write($"no contact: {(!targetCollider || !targetCollider.enabled ? targetName : toolName)}'s collider is off");
                return;
            }
            // A target with no CollisionCheck gets one, with its public fields filled as scene
            // scripts are, and StartPending then runs its Start before the message arrives.
            if (target.GetComponents<CollisionCheck>().Length == 0) Scenes.Fill(target.AddComponent<CollisionCheck>());
            Engine.StartPending();
            target.SendMessage(message, toolCollider);
        }

        static void Show(string name)
        {
            // Existing also finds inactive objects, unlike Lookup, so show can report on hidden
            // objects.
            var o = Engine.Existing(name);
            if (o == null)
            {
                Engine.Error($"no object named {name}");
                return;
            }
            var t = o.transform;
            Engine.Write($"{name}: {(o.activeInHierarchy ? "active" : "inactive")}, tag {o.tag}, at {t.localPosition}, scale {t.localScale}, parent {t.parent?.name ?? "-"}, {t.childCount} children");
            foreach (var c in o.GetComponents<Component>())
                Engine.Write($"  {c.GetType().Name}{Describe(c)}");
        }

        /// <summary>
        /// The arms are tried in order, so a component that matches an earlier arm never reaches
        /// the general Behaviour arm, and a component that matches none prints only its type name.
        /// </summary>
        static string Describe(Component c) => c switch
        {
            Image i => $" {(i.enabled ? "shown" : "hidden")}, sprite {(i.sprite ? i.sprite.name : "none")}, alpha {i.alpha:0.##}, fill {i.fillAmount:0.###}",
            Text x => $" \"{x.text}\"",
            Button b => b.interactable ? " interactable" : " not interactable",
            UITweener u => $" {(u.enabled ? "playing" : "stopped")}",
            SpriteMask m => $" with {m.parts.Count} parts",
            Behaviour b => b.enabled ? " on" : " off",
            _ => "",
        };
    }
}
