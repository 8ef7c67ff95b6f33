/*
 * Runs the drag-and-drop tool steps of a set of numbered gameplay scenes, with
 * StaticVariables.gamePlayNo choosing which tray or button names each scene reacts to. A drag goes
 * BeginDrag, then Drag on each pointer move, then EndDrag. BeginDrag stores the object to move in
 * imageToMove and swaps which images show, Drag makes that object follow the pointer, and EndDrag
 * tweens it back and starts DisableImage, which restores the tray or button it came from. A
 * "NotMove" tag locks a tray or button, and finished steps unlock the next one by setting its tag
 * to "Untagged", show a tick and run the shared coin reward. Coroutines, repeating invokes and
 * SendMessage targets are all named by string, so renaming any of those methods also means
 * updating the strings.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Most public handlers take the pressed RectTransform and find other scene objects by name with
/// GameObject.Find, which only returns active objects, so each named object must exist and be
/// active when its handler runs.
/// </summary>
public class TouchTools : MonoBehaviour
{
    /// <summary>
    /// The object that follows the pointer during a drag. BeginDrag assigns it; Drag, EndDrag,
    /// KnifeDrag and the scene 4, 7 and 10 branches of InjectionMoveBack read it. It keeps its last
    /// value between drags.
    /// </summary>
    GameObject imageToMove;
    /// <summary>
    /// Assigned in the Inspector rather than found by name, because GameObject.Find cannot see it
    /// while it is inactive, and BeginDrag must be able to activate it first.
    /// </summary>
    public GameObject movingInjectionGp1;
    /// <summary>
    /// Cached in Start; CatcherButtonPress and dropperPointerDown play clips through it, so both
    /// depend on Start having run.
    /// </summary>
    SoundEffectPlay MSState;
    Vector2 lastTouchPosition;
    /// <summary>
    /// Pointer position from the previous KnifeDrag call, used only to tell whether the pointer is
    /// now moving down the screen.
    /// </summary>
    Vector2 lastTouchPosition2;
    /// <summary>
    /// One-shot guard for GelPastePress; nothing in this class sets it back to false, so the gel
    /// step runs once per lifetime of this component.
    /// </summary>
    bool gelPress;
    /// <summary>
    /// Lock shared by ButtonViberation and ButtonTweenDestroy: true means no vibration tween is
    /// running, so a new one may start.
    /// </summary>
    bool tweenDestroy = true;

    /// <summary>
    /// Runs once before the first frame; needs an active object named "SoundEffects" carrying a
    /// SoundEffectPlay component.
    /// </summary>
    void Start()
    {
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
    }
   

    void Update()
    {
    }

    /// <summary>
    /// Starts a drag. For each scene it matches the pressed name, and if the object is not tagged
    /// "NotMove" it shows the tool that will move and usually hides the tray image so the tool
    /// seems lifted out of it. A press that matches no movable tool, including a locked one, only
    /// plays the vibration pulse. Hint images, particle effects and sounds for the step are
    /// switched on here and switched off again in EndDrag.
    /// </summary>
    public void BeginDrag(RectTransform image)
    {
        // Scene 1: the injection and the torch can be dragged.
        if (StaticVariables.gamePlayNo == 1)
        {
            // The group is activated before the Find call because GameObject.Find skips inactive
            // objects; in the other order the lookup would return null.
            if (image.name == "InjectionTray" && image.gameObject.tag != "NotMove")
            {
                movingInjectionGp1.SetActive(true);
                imageToMove = GameObject.Find("movingInjectionGp1");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                // Moving the tray to the last sibling draws it above its siblings in the UI.
                image.transform.SetAsLastSibling();
            }
            else if (image.name == "TorchTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("TorchLight");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;               
            }
            else
            {
                // Started by name, so only one argument can pass through; the pulse runs on the
                // pressed object itself.
                StartCoroutine("ButtonViberation", image.gameObject);
            }      
        }
        else if (StaticVariables.gamePlayNo == 2)
        {
            // Scene 2: sucker, spray, dropper and camera. The sucker branch shows the hint without
            // changing its sprite, so Hint keeps whatever sprite it already has.
            if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SuckerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "SprayTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SprayTool");
                // The spray effect is expected on the tool's first child; EndDrag stops the same
                // child system.
                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;

                // Checking isPlaying first keeps a sound that is already playing from restarting
                // at its beginning on each new press.
                if(!GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ShowerSound").GetComponent<AudioSource>().Play();
                }

                // Resources.Load reads the sprite by path under a Resources folder and gives null
                // if nothing is there; the same Hint image is reused with a different sprite per
                // tool.
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/2");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "DropperTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("DropperTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/3");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "CameraTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("CameraTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
             else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 3)
        {
            // Scene 3: laser, cotton, needle and bandage. The laser also shows its first child's
            // image, which DisableImage hides again along with the tool.
            if (image.name == "LazerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("LazerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                imageToMove.transform.GetChild(0).GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/4");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "CottonTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("Cotton");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "NeedleTray" && image.tag != "NotMove")
            {
                // The needle tray itself becomes the moving object, so no image is swapped; only
                // the circle hint appears. DisableImage later just vibrates it.
                imageToMove = image.gameObject;
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "BandageTray" && image.tag != "NotMove")
            {
                // Same as the needle tray: the tray itself moves and no hint is shown.
                imageToMove = image.gameObject;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 4)
        {
            // Scene 4 reuses tray names from scenes 1 to 3 but shows no hints; the injection
            // branch hides the tray before showing the moving injection, which ends in the same
            // state as scene 1.
            if (image.name == "CottonTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("Cotton");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "InjectionTray" && image.gameObject.tag != "NotMove")
            {
                movingInjectionGp1.SetActive(true);
                imageToMove = GameObject.Find("movingInjectionGp1");
                image.GetComponent<Image>().enabled = false;
                imageToMove.GetComponent<Image>().enabled = true;
                image.transform.SetAsLastSibling();
            }
            else if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SuckerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "TorchTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("TorchLight");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 5)
        {
            // Scene 5: sucker, laser, dropper, spray, needle and spray bottle, each with its own
            // hint sprite except the needle, which uses the circle hint.
            if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SuckerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;                
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/5");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "LazerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("LazerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                imageToMove.transform.GetChild(0).GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;                
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/4");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "DropperTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("DropperTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/3");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;

            }
            else if (image.name == "SprayTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SprayTool");
                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;

                if (!GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ShowerSound").GetComponent<AudioSource>().Play();
                }

                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/6");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "NeedleTray" && image.tag != "NotMove")
            {
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
                imageToMove = image.gameObject;
            }
            else if (image.name == "SprayBottleTray" && image.tag != "NotMove")
            {
                // The spray bottle tray swaps to a separate "SprayBottle" object, which
                // DisableImage maps back to "SprayBottleTray".
                imageToMove = GameObject.Find("SprayBottle");
                imageToMove.GetComponent<Image>().enabled = true;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/7");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 6)
        {
            // Scene 6: ice, gel and bandage, each swapping to its own tool object. Scene 13
            // repeats exactly this block.
            if (image.name == "IceTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("IceTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "GelTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("GelTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "BandageTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("BandageTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 7)
        {
            // Scene 7: hair machine, injection, cotton and camera; no hints.
            if (image.name == "HairMachineTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("HairMachine");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "InjectionTray" && image.tag != "NotMove")
            {
                movingInjectionGp1.SetActive(true);
                imageToMove = GameObject.Find("movingInjectionGp1");
                image.GetComponent<Image>().enabled = false;
                imageToMove.GetComponent<Image>().enabled = true;
                image.transform.SetAsLastSibling();
            }
            else if (image.name == "CottonTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("Cotton");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "CameraTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("CameraTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else
            {
                StartCoroutine("ButtonViberation",image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 8)
        {
            // Scene 8: the same sucker, spray and dropper handling as scene 2, with different hint
            // sprites.
            if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SuckerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/8");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "SprayTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SprayTool");
                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;

                if (!GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ShowerSound").GetComponent<AudioSource>().Play();
                }

                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/6");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "DropperTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("DropperTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/3");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 9)
        {
            // Scene 9: laser, needle and spray bottle, matching their scene 5 behaviour.
            if (image.name == "LazerTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("LazerTool");
                imageToMove.GetComponent<Image>().enabled = true;
                imageToMove.transform.GetChild(0).GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/4");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else if (image.name == "NeedleTray" && image.tag != "NotMove")
            {
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
                imageToMove = image.gameObject;
            }
            else if (image.name == "SprayBottleTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("SprayBottle");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().sprite = Resources.Load<Sprite>("Hints/7");
                GameObject.Find("Hint").GetComponent<Image>().enabled = true;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if(StaticVariables.gamePlayNo == 10)
        {
            // Scene 10 uses buttons instead of trays: the button stays visible but takes an empty
            // sprite, and DisableImage later restores its own sprite. The moving tool's 2D
            // collider is enabled here, and DisableImage does not turn it off again.
            if (image.name == "OxygenButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("movingOxygen");
                imageToMove.GetComponent<Image>().enabled = true;
                imageToMove.GetComponent<BoxCollider2D>().enabled = true;
            }
            else if (image.name == "BloodPressureButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("movingBpTool");
                imageToMove.GetComponent<Image>().enabled = true;
                imageToMove.GetComponent<BoxCollider2D>().enabled = true;
            }
            else if (image.name == "ThermometerButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("movingThermometer");
                imageToMove.GetComponent<Image>().enabled = true;
                imageToMove.GetComponent<BoxCollider2D>().enabled = true;
            }
            else if (image.name == "XrayButton" && image.tag != "NotMove")
            {
                // The X-ray tool enables no collider; instead the XrayDisplay tween plays forward,
                // and EndDrag plays it in reverse.
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("movingXray");
                imageToMove.GetComponent<Image>().enabled = true;
                GameObject.Find("XrayDisplay").GetComponent<TweenPosition>().PlayForward();
            }
            else if (image.name == "InjectionButton" && image.gameObject.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                // The group must be active before "movingInjection" can be found; it stays active
                // until DisableImage deactivates it.
                movingInjectionGp1.SetActive(true);
                imageToMove = GameObject.Find("movingInjection");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else
            {
                StartCoroutine("ButtonViberation",image.gameObject);
            }
        }
        else if(StaticVariables.gamePlayNo == 11)
        {
            // Scene 11: cotton, knife, camera and two scissor buttons, each driving its own object
            // ("Scissor1" and "Scissor2").
            if (image.name == "CottonButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("CottonMove");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "KnifeButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("knife");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "ScissorButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("Scissor1");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "ScissorButton1" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("Scissor2");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "CameraButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("CameraMove");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
        else if(StaticVariables.gamePlayNo == 12)
        {
            // Scene 12: cotton, gel, needle and bandage buttons, each swapping the button to the
            // empty sprite and showing a separate moving object.
            if (image.name == "CottonButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("CottonMove");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "GelButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("GelMove");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "NeedleButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("Needle");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else if (image.name == "BandageButton" && image.tag != "NotMove")
            {
                image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-empty");
                imageToMove = GameObject.Find("BandageMove");
                imageToMove.GetComponent<Image>().enabled = true;
            }
            else
            {
                StartCoroutine("ButtonViberation",image.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 13)
        {
            // Scene 13: identical to scene 6.
            if (image.name == "IceTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("IceTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "GelTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("GelTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else if (image.name == "BandageTray" && image.tag != "NotMove")
            {
                imageToMove = GameObject.Find("BandageTool");
                imageToMove.GetComponent<Image>().enabled = true;
                image.GetComponent<Image>().enabled = false;
            }
            else
            {
                StartCoroutine("ButtonViberation", image.gameObject);
            }
        }
    }

    /// <summary>
    /// Called on each pointer move during a drag. It moves whatever imageToMove currently holds,
    /// which BeginDrag sets for this press only when the press matched a movable tool; it does not
    /// check the scene number.
    /// </summary>
    public void Drag(RectTransform image)
    {
        if(image.tag != "NotMove")
        {

            // ScreenToWorldPoint with z = 10 places the point 10 units in front of the main
            // camera, so the tool sits under the pointer on that plane.
            imageToMove.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f));
            if (image.name == "XrayButton")
            {
                // Moves the skeleton opposite to the X-ray tool, offset by (100, -50). For
                // example, a tool local position of (40, 20, 0) puts the skeleton at (60, -70, 0),
                // so the image behind the X-ray appears to shift as it is dragged.
                GameObject.Find("skeleton").transform.localPosition = imageToMove.transform.localPosition * -1 + new Vector3(100,-50,0);
            }
            else if (image.name == "Needle")
            {
                // When the pressed object is itself named "Needle", it follows the pointer as well
                // as imageToMove.
                image.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10f));
            }
           
            
        }
       

    }

    /// <summary>
    /// Ends a drag. For each scene it tweens imageToMove back to a fixed local position over 0.25 s
    /// and starts DisableImage, which waits 0.26 s, just past the end of the tween, before hiding
    /// the tool and restoring the tray. Branches that started a hint, particles or a sound in
    /// BeginDrag switch them off here. Names with no branch, or locked ones, do nothing.
    /// </summary>
    public void EndDrag(RectTransform image)
    {
        if (StaticVariables.gamePlayNo == 1)
        {
            if (image.name == "InjectionTray" && image.tag != "NotMove")
            {
                // "islocal" makes the target a localPosition in the parent's space rather than a
                // world position.
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-202f, -496f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "TorchTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(242f, -496f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 2)
        {
            if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-261f, -442f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
            }
            else if (image.name == "SprayTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-111f, -380f, 0f), "time", .25,  "islocal", true));
                // Stops the spray particles and the shower sound that BeginDrag started for this
                // tool.
                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
                if (GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
                }
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "DropperTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(98f, -455f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "CameraTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(237f, -460f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 3)
        {
            if (image.name == "LazerTray" && image.tag != "NotMove")
            {
                // The laser, sucker, dropper and spray bottle branches in the later scenes also
                // hide the hint that BeginDrag showed.
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-248f, -620f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "CottonTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-89f, -512f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "NeedleTray" && image.tag != "NotMove")
            {
                // imageToMove is the needle tray itself here, so the tray is what tweens back.
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(46f, -27f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "BandageTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(215f, -8f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 4)
        {
            if (image.name == "CottonTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-212f, -524f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "InjectionTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(0f, -496f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(68f, -442f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "TorchTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(147f, -381f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 5)
        {
            if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-227f, -465f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "LazerTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-238f, -577f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "DropperTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(204f, -463f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "SprayTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-43f, -380f, 0f), "time", .25, "islocal", true));
                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();

                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
                if (GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
                }
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "NeedleTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-23f, -27f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "SprayBottleTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(198f, -470f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 6)
        {
            if (image.name == "IceTray" && image.tag != "NotMove")
            {
                // Scenes 6 and 13 return the ice, gel and bandage tools to the same positions.
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-198f, -519f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "GelTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(2f, -444f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "BandageTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(206f, -494f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 7)
        {
            if (image.name == "HairMachineTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-184f, -482f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "InjectionTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-58, -496, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "CottonTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(95f, -523f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "CameraTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(237f, -460f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 8)
        {
            if (image.name == "SuckerTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-212f, -442f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "SprayTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-23f, -380f, 0f), "time", .25, "islocal", true));
                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();

                imageToMove.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
                if (GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
                }
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "DropperTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(198f, -455f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 9)
        {
            if (image.name == "LazerTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-248f, -577f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "NeedleTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-23f, -27f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "SprayBottleTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(198f, -470f, 0f), "time", .25, "islocal", true));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if(StaticVariables.gamePlayNo == 10)
        {
            if (image.name == "OxygenButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-235f, 311f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "BloodPressureButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-265f, 105f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "ThermometerButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-233f, -36f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "XrayButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-196f, -198f, 0f), "time", .25, "islocal", true));
                // Slides the X-ray display back out, undoing the PlayForward from BeginDrag.
                GameObject.Find("XrayDisplay").GetComponent<TweenPosition>().PlayReverse();
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "InjectionButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-225f, -423f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if(StaticVariables.gamePlayNo == 11)
        {
            if (image.name == "CottonButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-230f, -433f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "KnifeButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-75f, -531f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "ScissorButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(96f, -481f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "ScissorButton1" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(96f, -481f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "CameraButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(237f, -461f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 12)
        {
            if (image.name == "CottonButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-230f, -433f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "GelButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-75f, -531f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "NeedleButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(96f, -481f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "BandageButton" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(237f, -461f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
        else if (StaticVariables.gamePlayNo == 13)
        {
            if (image.name == "IceTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-198f, -519f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "GelTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(2f, -444f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
            else if (image.name == "BandageTray" && image.tag != "NotMove")
            {
                iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(206f, -494f, 0f), "time", .25, "islocal", true));
                StartCoroutine("DisableImage", imageToMove.gameObject);
            }
        }
    }

    /// <summary>
    /// Called on each drag event over the syringe plunger. While StaticVariables.injHandleBool is
    /// set and the plunger is above y = -69, every call lowers it by 5 and shrinks injectionFill's
    /// y scale by 0.04. For example, starting at y = -29, eight calls reach -69 and shrink the fill
    /// by 0.32; starting at -66, one call reaches -71 and finishes. On finishing it clears the flag
    /// so later events do nothing, and then starts InjectionMoveBack.
    /// </summary>
    public void injectionFillingDrag(RectTransform image)
    {
        if (StaticVariables.injHandleBool)
        {
            if (image.transform.localPosition.y > -69f)
            {
                // The step only depends on the number of drag events, not on how far the pointer
                // moved.
                image.transform.localPosition = new Vector2(image.transform.localPosition.x, image.transform.localPosition.y - 5f);
                if (!GameObject.Find("InjectionSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("InjectionSound").GetComponent<AudioSource>().Play();
                }
                // The z scale is written as 0 each step, whatever it was before.
                GameObject.Find("injectionFill").transform.localScale = new Vector3(GameObject.Find("injectionFill").transform.localScale.x, GameObject.Find("injectionFill").transform.localScale.y - .04f, 0f);
               
                if (image.transform.localPosition.y <= -69f)
                {
                    StaticVariables.injHandleBool = false;
                    // Find returns null when no active CircleHint exists, and the implicit bool
                    // test skips the hide in that case.
                    if (GameObject.Find("CircleHint")) {
                        GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
                    }
                    StartCoroutine("InjectionMoveBack");
                }
            }
        }
        // lastTouchPosition is written here and read nowhere.
        lastTouchPosition = Input.mousePosition;
    }

    /// <summary>
    /// Runs the injection's completion after a 0.5 s pause for scenes 1, 4, 7 and 10. It tweens the
    /// syringe back, starts DisableImage on the group, plays star particles, unlocks the next tool
    /// by tag, shows the tick and starts the coin reward. Other scene numbers do nothing.
    /// </summary>
    IEnumerator InjectionMoveBack()
    {
       
        yield return new WaitForSeconds(.5f);
        if (StaticVariables.gamePlayNo == 1)
        {
            // Swaps the selected character to frame 1 of its sprite set, built from the character
            // number, for example ".../Characters/2/1" when CharacterSelect is 2.
            GameObject.Find("Character" + StaticVariables.CharacterSelect).GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/Characters/"+StaticVariables.CharacterSelect+"/1");
            // Scene 1 tweens the group itself, while scenes 4, 7 and 10 tween imageToMove.
            iTween.MoveTo(movingInjectionGp1, iTween.Hash("position", new Vector3(-202f, -496f, 0f), "time", .25, "islocal", true));
            StartCoroutine("DisableImage", movingInjectionGp1.gameObject);
            // SendMessage calls StopEyesAnimation on every component of this GameObject that
            // defines it; that method lives outside this class.
            gameObject.SendMessage("StopEyesAnimation");
            // The particles are moved to a fixed anchored position before playing.
            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-188f, -49f);
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(0.5f);
            // Half a second later the character's first child image appears.
            GameObject.Find("Character" + StaticVariables.CharacterSelect).transform.GetChild(0).GetComponent<Image>().enabled = true;
            // Clearing the tag unlocks the catcher tray for the next step.
            GameObject.Find("CatcherTray").tag = "Untagged";
            GameObject.Find("InjectionTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        else if (StaticVariables.gamePlayNo == 4)
        {
            iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-57f, -496f, 0f), "time", .25, "islocal", true));
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            StartCoroutine("DisableImage", movingInjectionGp1.gameObject);
            // Scene 4 unlocks the torch tray next and starts the hand hint moving.
            GameObject.Find("TorchTray").tag = "Untagged";
            GameObject.Find("InjectionTick").GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
            GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        else if (StaticVariables.gamePlayNo == 7)
        {
            iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(106f, -496f, 0f), "time", .25, "islocal", true));
            StartCoroutine("DisableImage", movingInjectionGp1.gameObject);
            gameObject.SendMessage("StopEyesAnimation");
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(0.5f);
            GameObject.Find("Character" + StaticVariables.CharacterSelect).transform.GetChild(0).GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
            // Scene 7 unlocks the camera tray next.
            GameObject.Find("CameraTray").tag = "Untagged";
            GameObject.Find("InjectionTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        else if(StaticVariables.gamePlayNo == 10)
        {
            iTween.MoveTo(imageToMove, iTween.Hash("position", new Vector3(-225f, -423f, 0f), "time", .25, "islocal", true));
            StartCoroutine("DisableImage", movingInjectionGp1.gameObject);
            gameObject.SendMessage("StopEyesAnimation");
            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(137f, -16f);
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(0.5f);
            GameObject.Find("Character" + StaticVariables.CharacterSelect).transform.GetChild(0).GetComponent<Image>().enabled = true;
            GameObject.Find("InjectionTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            // Scene 10 is the only branch that also pops up the level-up panel.
            StartCoroutine("LoadNextScene");
        }
    }

    /// <summary>
    /// Plays the "+20 coins" popup on obj: it rises 150 units above the checklist button while
    /// scaling from 0 to 3 in 0.3 s, then settles from 3 to 2.5 in 0.05 s. The fade in, the coin
    /// credit and the fade out run alongside through CoinsRewardAlpha.
    /// </summary>
    IEnumerator CoinsRewardAnim(GameObject obj)
    {
        yield return new WaitForSeconds(.1f);  
        // CoinsRewardAlpha first runs 0.1 s later and then every 0.05 s until it cancels itself.
        InvokeRepeating("CoinsRewardAlpha", .1f, .05f);  

        // Tweens are added fresh for each reward and destroyed afterwards, so obj carries no tween
        // between rewards.
        obj.AddComponent<TweenPosition>();
        // Both points take the checklist button's local position, so the popup starts at the
        // button and rises straight up.
        obj.GetComponent<TweenPosition>().from = new Vector2(GameObject.Find("toolChecklistButton").transform.localPosition.x,GameObject.Find("toolChecklistButton").transform.localPosition.y);
        obj.GetComponent<TweenPosition>().to = new Vector2(GameObject.Find("toolChecklistButton").transform.localPosition.x, GameObject.Find("toolChecklistButton").transform.localPosition.y + 150f);
        obj.GetComponent<TweenPosition>().duration = .3f;
        obj.GetComponent<TweenPosition>().enabled = true;

        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector2(0f,0f);
        obj.GetComponent<TweenScale>().to = new Vector2(3f, 3f);
        obj.GetComponent<TweenScale>().duration = 0.3f;
        obj.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(.31f);
        // The 0.31 s wait lets the 0.3 s tweens finish before they are removed.
        Destroy(obj.GetComponent<TweenScale>());
        Destroy(obj.GetComponent<TweenPosition>());
        // Destroy is deferred to the end of the frame, so this short wait keeps the GetComponent
        // calls below from picking up the old TweenScale.
        yield return new WaitForSeconds(.01f);

        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector2(3f, 3f);
        obj.GetComponent<TweenScale>().to = new Vector2(2.5f, 2.5f);
        obj.GetComponent<TweenScale>().duration = 0.05f;
        obj.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(.055f);
        Destroy(obj.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Fades the popup in by raising StaticVariables.coinRewardAlpha by 0.1 each tick. Starting
    /// from 0 that takes about ten ticks, half a second. When the value reaches 1 it stops itself,
    /// credits 20 coins to the saved total and starts the fade out.
    /// </summary>
    public void CoinsRewardAlpha()
    {
        StaticVariables.coinRewardAlpha += .1f;
        if (StaticVariables.coinRewardAlpha < 1f)
        {
            // A duration of 0 sets the alpha at once; the repeated ticks provide the gradual fade.
            GameObject.Find("20Coins").GetComponent<Image>().CrossFadeAlpha(StaticVariables.coinRewardAlpha, 0f, true);
        }
        else
        {
            CancelInvoke("CoinsRewardAlpha");
            // GetInt returns 0 when the key does not exist yet, so the first reward saves 20.
            PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") + 20);
            // "{0:00}" pads to at least two digits: 7 shows as "07" and 140 as "140".
            GameObject.Find("TotalCoinsShow").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
            InvokeRepeating("CoinsRewardFadeOut", .1f, .2f);
        }
    }

    /// <summary>
    /// Lowers the shared alpha by 0.1 every 0.2 s, about two seconds from 1 down to 0, and stops
    /// itself once the value is no longer above 0, leaving it near 0 for the next reward.
    /// </summary>
    public void CoinsRewardFadeOut()
    {
        StaticVariables.coinRewardAlpha -= .1f;
        if (StaticVariables.coinRewardAlpha > 0f)
        {
            GameObject.Find("20Coins").GetComponent<Image>().CrossFadeAlpha(StaticVariables.coinRewardAlpha, 0f, true);
        }
        else
        {
            CancelInvoke("CoinsRewardFadeOut");
        }
    }

    

    /// <summary>
    /// Waits 0.26 s so an EndDrag tween of 0.25 s finishes first, then matches the moving object's
    /// name to its tray or button. It hides the moving object, shows or re-skins the tray or button
    /// and vibrates it. Names with no branch do nothing.
    /// </summary>
    IEnumerator DisableImage(GameObject obj)
    {
        yield return new WaitForSeconds(0.26f);
        if (obj.name == "movingInjectionGp1")
        {
            // The group is deactivated rather than only hidden, so BeginDrag reactivates it before
            // looking it up next time.
            obj.SetActive(false);
            GameObject.Find("InjectionTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("InjectionTray").gameObject);
        }
        else if (obj.name == "TorchLight")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("TorchTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("TorchTray").gameObject);
        }
        else if (obj.name == "SuckerTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("SuckerTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("SuckerTray").gameObject);
        }
        else if (obj.name == "SprayTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("SprayTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("SprayTray").gameObject);
        }
        else if (obj.name == "DropperTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("DropperTray").gameObject);
        }
        else if (obj.name == "CameraTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("CameraTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("CameraTray").gameObject);
        }
        else if (obj.name == "LazerTool")
        {
            obj.GetComponent<Image>().enabled = false;
            obj.transform.GetChild(0).GetComponent<Image>().enabled = false;
            GameObject.Find("LazerTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("LazerTray").gameObject);
        }
        else if (obj.name == "Cotton")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("CottonTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("CottonTray").gameObject);
        }
        else if (obj.name == "NeedleTray")
        {
            // The needle and bandage trays moved themselves, so there is nothing to hide; they
            // only vibrate.
            StartCoroutine("ButtonViberation", GameObject.Find("NeedleTray").gameObject);
        }
        else if (obj.name == "BandageTray")
        {
            StartCoroutine("ButtonViberation", GameObject.Find("BandageTray").gameObject);
        }
        else if (obj.name == "SprayBottle")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("SprayBottleTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("SprayBottleTray").gameObject);
        }
        else if (obj.name == "IceTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("IceTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("IceTray").gameObject);
        }
        else if (obj.name == "GelTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("GelTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("GelTray").gameObject);
        }
        else if (obj.name == "BandageTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("BandageTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("BandageTray").gameObject);
        }
        else if (obj.name == "HairMachine")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("HairMachineTray").GetComponent<Image>().enabled = true;
            StartCoroutine("ButtonViberation", GameObject.Find("HairMachineTray").gameObject);
        }
        else if (obj.name == "movingOxygen")
        {
            // For the scene 10 tools the button gets its own sprite back in place of the empty one
            // set by BeginDrag; the collider enabled there stays on.
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("OxygenButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-oxygen");
            StartCoroutine("ButtonViberation", GameObject.Find("OxygenButton").gameObject);

        }
        else if (obj.name == "movingBpTool")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("BloodPressureButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-bp");
            StartCoroutine("ButtonViberation", GameObject.Find("BloodPressureButton").gameObject);
        }
        else if (obj.name == "movingThermometer")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("ThermometerButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-thermometer");
            StartCoroutine("ButtonViberation", GameObject.Find("ThermometerButton").gameObject);
        }
        else if (obj.name == "movingXray")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("XrayButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-x-ray");
            StartCoroutine("ButtonViberation", GameObject.Find("XrayButton").gameObject);
        }
        else if (obj.name == "movingInjection")
        {
            // This deactivates the group the injection sits under, which BeginDrag reactivates
            // before it looks this object up by name.
            movingInjectionGp1.SetActive(false);
            GameObject.Find("InjectionButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-injection");
            StartCoroutine("ButtonViberation", GameObject.Find("InjectionButton").gameObject);
        }
        else if (obj.name == "CottonMove")
        {
            obj.GetComponent<Image>().enabled = false;
            // Scene 11 buttons restore sprites from the G-2 folder; both scissor buttons share one
            // sprite.
            GameObject.Find("CottonButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/button-cotton");
            StartCoroutine("ButtonViberation", GameObject.Find("CottonButton").gameObject);
        }
        else if (obj.name == "knife")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("KnifeButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/button-Knife");
            StartCoroutine("ButtonViberation", GameObject.Find("KnifeButton").gameObject);
        }
        else if (obj.name == "Scissor1")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("ScissorButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/Button-scissor");
            StartCoroutine("ButtonViberation", GameObject.Find("ScissorButton").gameObject);
        }
        else if (obj.name == "Scissor2")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("ScissorButton1").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/Button-scissor");
            StartCoroutine("ButtonViberation", GameObject.Find("ScissorButton1").gameObject);
        }
        else if (obj.name == "CameraMove")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("CameraButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/Button-camera");
            StartCoroutine("ButtonViberation", GameObject.Find("CameraButton").gameObject);
        }
        else if (obj.name == "GelMove")
        {
            obj.GetComponent<Image>().enabled = false;
            // Scene 12 buttons restore sprites from the G-4 folder.
            GameObject.Find("GelButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/gel");
            StartCoroutine("ButtonViberation", GameObject.Find("GelButton").gameObject);
        }
        else if (obj.name == "Needle")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("NeedleButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/niddle");
            StartCoroutine("ButtonViberation", GameObject.Find("NeedleButton").gameObject);
        }
        else if (obj.name == "BandageMove")
        {
            obj.GetComponent<Image>().enabled = false;
            GameObject.Find("BandageButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/bandage");
            StartCoroutine("ButtonViberation", GameObject.Find("BandageButton").gameObject);
        }
    }

    /// <summary>
    /// Gives obj a short pulse: scale 1 to 1.2 in 0.1 s, then the same tween in reverse, after
    /// which ButtonTweenDestroy removes it. While a pulse runs, tweenDestroy is false and any
    /// further call, on any object, is skipped without queueing.
    /// </summary>
    IEnumerator ButtonViberation(GameObject obj)
    {
        yield return new WaitForSeconds(0.02f);
        if (tweenDestroy)
        {
            // Taking the lock before any wait keeps two pulses from adding two TweenScale
            // components to the same object.
            tweenDestroy = false;
            obj.gameObject.AddComponent<TweenScale>();
            obj.GetComponent<TweenScale>().from = new Vector2(1f, 1f);
            obj.GetComponent<TweenScale>().to = new Vector2(1.2f, 1.2f);
            obj.GetComponent<TweenScale>().duration = .1f;
            obj.GetComponent<TweenScale>().enabled = true;
            yield return new WaitForSeconds(0.1f);
            // Playing the tween in reverse brings the scale from 1.2 back to 1 over the same 0.1
            // s.
            obj.GetComponent<TweenScale>().PlayReverse();
            StartCoroutine("ButtonTweenDestroy", obj.gameObject);
        }
    }

    /// <summary>
    /// Removes the pulse tween once the 0.1 s reverse has run, then releases the lock so the next
    /// pulse can start.
    /// </summary>
    IEnumerator ButtonTweenDestroy(GameObject gobject)
    {
        yield return new WaitForSeconds(.1f);
        Destroy(gobject.GetComponent<TweenScale>());
        tweenDestroy = true;
    }

    /// <summary>
    /// Scene 1 catcher step. The two catcher jaws slide in from off screen over 0.5 s. The
    /// StaticVariables.CatcherButtonPressed flag makes this a single use until
    /// StaticVariables.ResetAllVariables clears it.
    /// </summary>
    public void CatcherButtonPress(RectTransform image)
    {
        if(!StaticVariables.CatcherButtonPressed && image.tag !="NotMove")
        {
            // Clip index and volume are passed to SoundEffectPlay; what the numbers select is
            // defined there.
            MSState.audioClipSound(1, 1f);
            StaticVariables.CatcherButtonPressed = true;
            // Two new tweens are added, from off screen to their resting points; CatcherAnim
            // removes them after 0.5 s.
            GameObject.Find("Catcher1").AddComponent<TweenPosition>();
            GameObject.Find("Catcher1").GetComponent<TweenPosition>().from = new Vector2(6f, -980f);
            GameObject.Find("Catcher1").GetComponent<TweenPosition>().to = new Vector2(6f, -440f);
            GameObject.Find("Catcher1").GetComponent<TweenPosition>().duration = .5f;

            GameObject.Find("Catcher2").AddComponent<TweenPosition>();
            GameObject.Find("Catcher2").GetComponent<TweenPosition>().from = new Vector2(6f, 980f);
            GameObject.Find("Catcher2").GetComponent<TweenPosition>().to = new Vector2(6f, 177f);
            GameObject.Find("Catcher2").GetComponent<TweenPosition>().duration = .5f;
            StartCoroutine("CatcherAnim");
        }
    }

    /// <summary>
    /// Runs the catcher animation after the slide-in. Timeline from the second Catcher1 tween (-440
    /// to -566 over 0.7 s): character frame 3 at 0.05 s, frame 4 at 0.25 s, frame 5 at 0.45 s,
    /// frame 6 at 0.65 s, and cleanup at 0.75 s, after that tween has ended. The step then unlocks
    /// the torch tray, shows the tick, runs the coin reward and shows the moving hand hint.
    /// </summary>
    IEnumerator CatcherAnim()
    {
        yield return new WaitForSeconds(.5f);
        // Waits the full 0.5 s slide first, so the tweens are removed only after arriving.
        Destroy(GameObject.Find("Catcher1").GetComponent<TweenPosition>());
        Destroy(GameObject.Find("Catcher2").GetComponent<TweenPosition>());
        // The 0.2 s gap also lets the deferred Destroy finish before a new tween is added to
        // Catcher1.
        yield return new WaitForSeconds(.2f);
        GameObject.Find("Catcher1").AddComponent<TweenPosition>();
        GameObject.Find("Catcher1").GetComponent<TweenPosition>().from = new Vector2(6f, -440f);
        GameObject.Find("Catcher1").GetComponent<TweenPosition>().to = new Vector2(6f, -566f);
        GameObject.Find("Catcher1").GetComponent<TweenPosition>().duration = .7f;

        yield return new WaitForSeconds(.05f);
        GameObject.Find("Character" + StaticVariables.CharacterSelect).GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/Characters/"+StaticVariables.CharacterSelect+"/3");
        yield return new WaitForSeconds(.2f);
        GameObject.Find("Character" + StaticVariables.CharacterSelect).GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/Characters/"+StaticVariables.CharacterSelect+"/4");
        yield return new WaitForSeconds(.2f);
        GameObject.Find("Character" + StaticVariables.CharacterSelect).GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/Characters/"+StaticVariables.CharacterSelect+"/5");
        yield return new WaitForSeconds(.2f);
        GameObject.Find("Character" + StaticVariables.CharacterSelect).GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/Characters/"+StaticVariables.CharacterSelect+"/6");
        yield return new WaitForSeconds(.1f);
        Destroy(GameObject.Find("Catcher1").GetComponent<TweenPosition>());
        // Only Catcher1 got a second tween; Catcher2 stays where its first tween left it.
        Destroy(GameObject.Find("Catcher2").GetComponent<TweenPosition>());
        // Unlocking the torch tray makes it the next draggable tool in scene 1.
        GameObject.Find("TorchTray").tag = "Untagged";
        GameObject.Find("CatcherTick").GetComponent<Image>().enabled = true;
        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
        GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
    }

    /// <summary>
    /// Starts the cloth's TweenPosition and, 0.5 s later, animates the pressed button away through
    /// ClothButtonMoveBack; print writes to the Unity console.
    /// </summary>
    public void ChadarButtonPress(RectTransform image)
    {
        print("Button Chadar");
        GameObject.Find("Chadar").GetComponent<TweenPosition>().enabled = true;
        StartCoroutine("ClothButtonMoveBack",image.gameObject);
    }

    /// <summary>
    /// After 0.5 s it grows the button from 1 to 1.2 in 0.15 s, then shrinks it from 1.2 to 0 in
    /// 0.03 s, and finally shows the final Next button, about 0.69 s after the press. Each tween is
    /// destroyed when it ends, leaving the scale at its last written value.
    /// </summary>
    IEnumerator ClothButtonMoveBack(GameObject image)
    {
        yield return new WaitForSeconds(.5f);
        image.gameObject.AddComponent<TweenScale>();
        image.GetComponent<TweenScale>().from = new Vector2(1f, 1f);
        image.GetComponent<TweenScale>().to = new Vector2(1.2f, 1.2f);
        image.GetComponent<TweenScale>().duration = .15f;
        image.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(.15f);

        Destroy(image.GetComponent<TweenScale>());

        // This wait lets the deferred Destroy remove the first TweenScale before the second one is
        // added and looked up.
        yield return new WaitForSeconds(.01f);

        image.gameObject.AddComponent<TweenScale>();
        image.GetComponent<TweenScale>().from = new Vector2(1.2f, 1.2f);
        image.GetComponent<TweenScale>().to = new Vector2(0f, 0f);
        image.GetComponent<TweenScale>().duration = .03f;
        image.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(.03f);

        Destroy(image.GetComponent<TweenScale>());

        GameObject.Find("NextButtonFinal").GetComponent<Image>().enabled = true;
    }

    /// <summary>
    /// The parameter is unused; the signature matches the other handlers.
    /// </summary>
    public void NextButtonFinal(RectTransform image)
    {
        // Application.LoadLevel is the older scene-loading call. It loads the operation's last
        // screen, "LastGamePlay", by name, which must be in the build settings.
        Application.LoadLevel("LastGamePlay");
    }

    /// <summary>
    /// One press squeezes one drop, but only while StaticVariables.dropperCollide is true. Clearing
    /// the flag right away ignores further presses until dropperAnimFinished sets it again. The
    /// drop falls from (-8.1, -143.5) to (-8.1, -181.4) in 0.3 s.
    /// </summary>
    public void dropperPointerDown(RectTransform image)
    {
        if (StaticVariables.dropperCollide)
        {
            MSState.audioClipSound(4, 0f);
            StaticVariables.dropperCollide = false;
            // Runs alongside the drop tween and briefly switches the dropper sprite.
            StartCoroutine("DropperImageChange");
            GameObject.Find("drop").GetComponent<Image>().enabled = true;
            GameObject.Find("drop").AddComponent<TweenPosition>();
            GameObject.Find("drop").GetComponent<TweenPosition>().from = new Vector2(-8.1f, -143.5f);
            GameObject.Find("drop").GetComponent<TweenPosition>().to = new Vector2(-8.1f, -181.4f);
            GameObject.Find("drop").GetComponent<TweenPosition>().duration = 0.3f;
            // The callback runs when the 0.3 s tween ends, and dropperAnimFinished is where the
            // drop is reset and a spot is cleaned.
            GameObject.Find("drop").GetComponent<TweenPosition>().AddOnFinished(new EventDelegate.Callback(dropperAnimFinished));
            GameObject.Find("drop").GetComponent<TweenPosition>().PlayForward();
        }
       

    }

    /// <summary>
    /// Resets the drop, then cleans the first injury spot, checked in order 1 to 5, whose flag is
    /// set and whose alpha is above 0.2. Only one spot changes per drop. Each drop lowers that
    /// spot's alpha by 0.2, so a spot starting at 1 needs about four drops, the last depending on
    /// float rounding at 0.2.
    /// </summary>
    void dropperAnimFinished()
    {
        StaticVariables.dropperCollide = true;
        // The tween is destroyed so the next press can add a fresh one; the position reset below
        // puts the drop back at its start.
        Destroy(GameObject.Find("drop").GetComponent<TweenPosition>());
        GameObject.Find("drop").GetComponent<Image>().enabled = false;
        GameObject.Find("drop").transform.localPosition = new Vector2(-8.1f, -143.5f);
        if (StaticVariables.redDirt1 && StaticVariables.redDirt1Alpha > 0.2f)
        {
            StaticVariables.redDirt1Alpha -= 0.2f;
            GameObject.Find("DropperInjury1").GetComponent<Image>().CrossFadeAlpha(StaticVariables.redDirt1Alpha, .2f, true);
            // The spot's collider is turned off after a drop; nothing in this class turns it back
            // on.
            GameObject.Find("DropperInjury1").GetComponent<BoxCollider2D>().enabled = false;
            if (StaticVariables.redDirt1Alpha <= 0.2f)
            {
                // The star particles are moved onto the cleaned spot before playing.
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = GameObject.Find("DropperInjury1").transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                StartCoroutine("MoveBackMovingObject", GameObject.Find("DropperTool").gameObject);
                // When a spot is finished, new drops stay blocked while MoveBackMovingObject
                // returns the dropper, and the spot's flag is cleared so later drops skip it.
                StaticVariables.dropperCollide = false;
                StaticVariables.redDirt1 = false;
            }
        }
        else if (StaticVariables.redDirt2 && StaticVariables.redDirt2Alpha > 0.2f)
        {
            StaticVariables.redDirt2Alpha -= 0.2f;
            GameObject.Find("DropperInjury2").GetComponent<Image>().CrossFadeAlpha(StaticVariables.redDirt2Alpha, .2f, true);
            GameObject.Find("DropperInjury2").GetComponent<BoxCollider2D>().enabled = false;
            if (StaticVariables.redDirt2Alpha <= 0.2f)
            {
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = GameObject.Find("DropperInjury2").transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                StartCoroutine("MoveBackMovingObject", GameObject.Find("DropperTool").gameObject);
                StaticVariables.dropperCollide = false;
                StaticVariables.redDirt2 = false;
            }
        }
        else if (StaticVariables.redDirt3 && StaticVariables.redDirt3Alpha > 0.2f)
        {
            StaticVariables.redDirt3Alpha -= 0.2f;
            GameObject.Find("DropperInjury3").GetComponent<Image>().CrossFadeAlpha(StaticVariables.redDirt3Alpha, .2f, true);
            GameObject.Find("DropperInjury3").GetComponent<BoxCollider2D>().enabled = false;
            if (StaticVariables.redDirt3Alpha <= 0.2f)
            {
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = GameObject.Find("DropperInjury3").transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                StartCoroutine("MoveBackMovingObject", GameObject.Find("DropperTool").gameObject);
                StaticVariables.dropperCollide = false;
                StaticVariables.redDirt3 = false;
            }
        }
        else if (StaticVariables.redDirt4 && StaticVariables.redDirt4Alpha > 0.2f)
        {
            StaticVariables.redDirt4Alpha -= 0.2f;
            GameObject.Find("DropperInjury4").GetComponent<Image>().CrossFadeAlpha(StaticVariables.redDirt4Alpha, .2f, true);
            GameObject.Find("DropperInjury4").GetComponent<BoxCollider2D>().enabled = false;
            if (StaticVariables.redDirt4Alpha <= 0.2f)
            {
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = GameObject.Find("DropperInjury4").transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                StartCoroutine("MoveBackMovingObject", GameObject.Find("DropperTool").gameObject);
                StaticVariables.dropperCollide = false;
                StaticVariables.redDirt4 = false;
            }
        }
        else if (StaticVariables.redDirt5 && StaticVariables.redDirt5Alpha > 0.2f)
        {
            StaticVariables.redDirt5Alpha -= 0.2f;
            GameObject.Find("DropperInjury5").GetComponent<Image>().CrossFadeAlpha(StaticVariables.redDirt5Alpha, .2f, true);
            GameObject.Find("DropperInjury5").GetComponent<BoxCollider2D>().enabled = false;
            if (StaticVariables.redDirt5Alpha <= 0.2f)
            {
                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = GameObject.Find("DropperInjury5").transform.localPosition;
                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                StartCoroutine("MoveBackMovingObject", GameObject.Find("DropperTool").gameObject);
                StaticVariables.dropperCollide = false;
                StaticVariables.redDirt5 = false;
            }
        }
    }

    /// <summary>
    /// Returns the dropper to its tray over 0.5 s in scenes 2, 3, 5 and 8, and checks whether every
    /// spot for that scene is clean. If so it locks the dropper tray and, in scenes 2, 5 and 8,
    /// shows the tick and the coin reward. Otherwise the tray is unlocked so the dropper can be
    /// picked up again. Other objects and scenes do nothing.
    /// </summary>
    IEnumerator MoveBackMovingObject(GameObject gobject)
    {        
        if (gobject.name == "DropperTool")
        {
            if (StaticVariables.gamePlayNo == 2)
            {
                iTween.MoveTo(GameObject.Find("DropperTool"), iTween.Hash("position", new Vector3(98f, -455f, 0f), "time", .5f, "islocal", true));
                // Scene 2 checks spots 1 to 4; a spot never dropped on keeps its starting alpha,
                // so this only passes once all four are cleaned.
                if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f && StaticVariables.redDirt4Alpha <= 0.2f)
                {
                    GameObject.Find("DropperTray").tag = "NotMove";
                    // Finishing the dropper unlocks the camera tray in scene 2.
                    GameObject.Find("CameraTray").tag = "Untagged";
                    GameObject.Find("DropperTick").GetComponent<Image>().enabled = true;
                    GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                }
                else
                {
                    GameObject.Find("DropperTray").tag = "Untagged";
                }
                // The wait matches the 0.5 s tween, so the tool is hidden and the tray shown only
                // after it arrives.
                yield return new WaitForSeconds(.5f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
            }
            else if (StaticVariables.gamePlayNo == 3)
            {
                iTween.MoveTo(GameObject.Find("DropperTool"), iTween.Hash("position", new Vector3(98f, -455f, 0f), "time", .5f, "islocal", true));
                // Scene 3 checks only spots 1 to 3 and gives no tick or coins.
                if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f)
                {
                    GameObject.Find("DropperTray").tag = "NotMove";
                    GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                }
                else
                {
                    GameObject.Find("DropperTray").tag = "Untagged";
                }
                yield return new WaitForSeconds(.5f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
            }
            else if (StaticVariables.gamePlayNo == 5)
            { 
                iTween.MoveTo(GameObject.Find("DropperTool"), iTween.Hash("position", new Vector3(204f, -463f, 0f), "time", .5f, "islocal", true));
                if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f && StaticVariables.redDirt4Alpha <= 0.2f)
                {
                    GameObject.Find("DropperTray").tag = "NotMove";
                    GameObject.Find("LazerTray").tag = "Untagged";
                    GameObject.Find("DropperTick").GetComponent<Image>().enabled = true;
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                    GameObject.Find("Hint").GetComponent<Image>().enabled = false;

                    // SendMessage calls Buttons2Animations on components of this GameObject; that
                    // method is outside this class.
                    gameObject.SendMessage("Buttons2Animations");
                }
                else
                {
                    GameObject.Find("DropperTray").tag = "Untagged";
                }
                yield return new WaitForSeconds(.5f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
            }
            else if (StaticVariables.gamePlayNo == 8)
            {
                // In scene 8, finishing the dropper also opens the level-up panel 0.8 s after the
                // tool returns to its tray.
                iTween.MoveTo(GameObject.Find("DropperTool"), iTween.Hash("position", new Vector3(198f, -455f, 0f), "time", .5f, "islocal", true));
                if (StaticVariables.redDirt1Alpha <= 0.2f && StaticVariables.redDirt2Alpha <= 0.2f && StaticVariables.redDirt3Alpha <= 0.2f && StaticVariables.redDirt4Alpha <= 0.2f)
                {
                    GameObject.Find("DropperTray").tag = "NotMove";
                    GameObject.Find("DropperTick").GetComponent<Image>().enabled = true;
                    GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                    yield return new WaitForSeconds(.5f);
                    gobject.GetComponent<Image>().enabled = false;
                    GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
                    yield return new WaitForSeconds(.8f);
                    GameObject.Find("LevelUpPopup").GetComponent<TweenScale>().enabled = true;
                    // The bounce method is set in the same frame the tween is enabled.
                    GameObject.Find("LevelUpPopup").GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
                }
                else
                {
                    GameObject.Find("DropperTray").tag = "Untagged";
                    yield return new WaitForSeconds(.5f);
                    gobject.GetComponent<Image>().enabled = false;
                    GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Puts the dropper tray back in the bottom bar: both anchors are set to bottom centre first,
    /// so the anchored position is measured from the parent's bottom edge. It also hides the tray's
    /// child image, unlocks the bone angle tray and swaps the applied hint for the arrow hint.
    /// </summary>
    void dropperMoveBack()
    {
        GameObject.Find("DropperTray").GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0f);
        GameObject.Find("DropperTray").GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0f);
        GameObject.Find("DropperTray").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.Find("DropperTray").GetComponent<Image>().enabled = true;
        GameObject.Find("DropperTray").GetComponent<RectTransform>().anchoredPosition = new Vector2(21f, -431f);
        GameObject.Find("BoneAngleTray").tag = "Untagged";
        GameObject.Find("ArrowHint").GetComponent<Image>().enabled = true;
        GameObject.Find("AppliedHint").GetComponent<Image>().enabled = false;
    }

    /// <summary>
    /// Drives the knife cut. While StaticVariables.knifeCollideWithCut is set, each drag event that
    /// moves the pointer down the screen shifts the knife by (+1.5, -2.6) and adds 0.013 to
    /// KnifeCut's fillAmount. From empty that is 77 downward events, moving the knife about 115
    /// right and 200 down. fillAmount is clamped to 1, so the last step lands on exactly 1.
    /// </summary>
    public void KnifeDrag(RectTransform image)
    {
        if (StaticVariables.knifeCollideWithCut)
        {
            // Compared with the previous call's pointer position, so upward or sideways moves add
            // nothing; the first call of a drag compares with wherever the previous drag ended.
            if (Input.mousePosition.y < lastTouchPosition2.y && GameObject.Find("KnifeCut").GetComponent<Image>().fillAmount < 1f)
            {
                image.transform.localPosition = new Vector3(image.transform.localPosition.x + 1.5f, image.transform.localPosition.y - 2.6f, 0f);
                GameObject.Find("KnifeCut").GetComponent<Image>().fillAmount = GameObject.Find("KnifeCut").GetComponent<Image>().fillAmount + .013f;
                if (GameObject.Find("KnifeCut").GetComponent<Image>().fillAmount >= 1f)
                {
                    // Clearing the flag and tagging the knife "NotMove" make later drag events
                    // ignore it.
                    StaticVariables.knifeCollideWithCut = false;
                    image.tag = "NotMove";
                    // Tweens the knife to the same position EndDrag uses for it, and unlocks the
                    // scissor button as the next tool.
                    iTween.MoveTo(image.gameObject, iTween.Hash("position", new Vector3(-75f, -531f, 0f), "time", .25, "islocal", true));
                    GameObject.Find("ScissorButton").tag = "Untagged";
                    GameObject.Find("KnifeTick").GetComponent<Image>().enabled = true;
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));

                    GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;

                    // imageToMove is the object BeginDrag picked for this drag, so DisableImage
                    // hides it and restores its button.
                    StartCoroutine("DisableImage",imageToMove.gameObject);
                }
            }
        }
        // Updated on every call, including when the cut is inactive, so the direction test always
        // uses the last event.
        lastTouchPosition2 = Input.mousePosition;
    }

    /// <summary>
    /// Shows the squeezed dropper sprite for 0.2 s and then switches back to the normal one.
    /// </summary>
    IEnumerator DropperImageChange()
    {
        // A zero wait still resumes only on the next frame, so the sprite swap happens one frame
        // after the press.
        yield return new WaitForSeconds(.0f);
        GameObject.Find("DropperTool").GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-2/Dropper-1");
        yield return new WaitForSeconds(.2f);
        GameObject.Find("DropperTool").GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-2/Dropper");
    }

    /// <summary>
    /// Applies the gel once: it stops and hides the hand hint, hides the pressed image, shows and
    /// scales its first child, then starts WatchAnim.
    /// </summary>
    public void GelPastePress(RectTransform image)
    {
        if(!gelPress)
        {
            gelPress = true;
            GameObject.Find("HandHint").GetComponent<TweenRotation>().enabled = false;
            GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
            // The hint's rotation is reset to zero so it is upright when it is later shown again.
            GameObject.Find("HandHint").transform.localRotation = Quaternion.Euler(0f, 0f,0f);
            image.GetComponent<Image>().enabled = false;
            image.transform.GetChild(0).GetComponent<Image>().enabled = true;
            image.transform.GetChild(0).GetComponent<TweenScale>().enabled = true;
            StartCoroutine("WatchAnim");
        }       
    }

    /// <summary>
    /// Shows a watch whose hand makes one turn in 1.5 s while the timer sound plays and the gel
    /// fades to transparent over 1.7 s. It then hides the watch, stops the sound and runs the
    /// scene's completion: star particles, tick, coin reward and unlocking the next tool, the
    /// bandage tray in scenes 6 and 13 or the needle button in scene 12.
    /// </summary>
    IEnumerator WatchAnim()
    {
        yield return new WaitForSeconds(0f);
        GameObject.Find("TimerSound").GetComponent<AudioSource>().Play();
        GameObject.Find("Watch").GetComponent<Image>().enabled = true;
        GameObject.Find("Watch").transform.GetChild(0).GetComponent<Image>().enabled = true;
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.AddComponent<TweenRotation>();
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().from = new Vector3(0f, 0f, 0f);
        // Rotating from 0 to -360 on z gives one full turn of the hand.
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().to = new Vector3(0f, 0f, -360f);
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().duration = 1.5f;
        GameObject.Find("Watch").transform.GetChild(0).GetComponent<TweenRotation>().PlayForward();
        // The gel fade runs 0.2 s longer than the watch, so it is still fading when the watch
        // disappears; the last argument makes it ignore Time.timeScale.
        GameObject.Find("gel").GetComponent<Image>().CrossFadeAlpha(0, 1.7f, true);
        yield return new WaitForSeconds(1.5f);
        // The hand's tween is destroyed so a later run can add a fresh one.
        Destroy(GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>());
        GameObject.Find("Watch").GetComponent<Image>().enabled = false;
        GameObject.Find("Watch").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.Find("TimerSound").GetComponent<AudioSource>().Stop();

        if (StaticVariables.gamePlayNo == 6)
        {
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("BandageTray").tag = "Untagged";
            GameObject.Find("GelTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
        }
        else if (StaticVariables.gamePlayNo == 12)
        {
            // Scene 12 unlocks the needle button and shows the circle hint in place of the hand
            // hint.
            GameObject.Find("NeedleButton").tag = "Untagged";
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("NeedleButton").tag = "Untagged";

            GameObject.Find("GelTick").GetComponent<Image>().enabled = true;
            GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        // Scene 13 mirrors scene 6's completion.
        if (StaticVariables.gamePlayNo == 13)
        {
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("BandageTray").tag = "Untagged";

            GameObject.Find("GelTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
        }
    }

    /// <summary>
    /// Only opens the level-up panel 0.2 s after it is started, with a bounce; it loads no scene
    /// itself.
    /// </summary>
    IEnumerator LoadNextScene()
    {
        yield return new WaitForSeconds(.2f);
        GameObject.Find("LevelUpPopup").GetComponent<TweenScale>().enabled = true;
        GameObject.Find("LevelUpPopup").GetComponent<TweenScale>().method = UITweener.Method.BounceIn;

    }

}
