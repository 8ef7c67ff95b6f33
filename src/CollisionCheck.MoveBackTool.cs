/*
 * Sends a dragged tool back to a fixed spot after use and runs the timed watch sequence that
 * follows a cotton step, both as coroutines on this MonoBehaviour. moveBackTool picks a branch
 * from StaticVariables.gamePlayNo and the tool's name, tweens the tool with iTween, then hides it
 * and shows or re-skins its tray or button. Each branch starts ButtonViberation by name, and some
 * also chain WatchAnim or LoadNextScene. WatchAnim plays a timer, then unlocks the next step for
 * the current gamePlayNo. Every scene object is found by name with GameObject.Find, so each must
 * exist and be active when its line runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class CollisionCheck : MonoBehaviour
{

    /// <summary>
    /// Receives the dropped tool and chooses the target by both scene number and object name. The
    /// same name can go to a different place in each scene, for example SuckerTool returns to x
    /// -261 in scene 2 but x 68 in scene 4. A scene or name with no branch does nothing after the
    /// first wait.
    /// </summary>
    private IEnumerator moveBackTool(GameObject gobject)
    {
        // Pause before the return move begins. With the 0.25 s tween and the 0.26 s wait below,
        // the tool swaps to its tray about 0.46 s after this coroutine starts.
        yield return new WaitForSeconds(0.20f);

        if (StaticVariables.gamePlayNo == 1)
        {

        }
        else if (StaticVariables.gamePlayNo == 2)
        {
            if (gobject.name == "SuckerTool")
            {

                // Because islocal is true, the target is a position relative to the tool's parent,
                // not a world position. The tween lasts 0.25 s.
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-261, -442, 0),
                      "time", 0.25, "islocal", true));



                // Waits 0.01 s longer than the tween, so the tool is hidden only after it has
                // reached the tray position.
                yield return new WaitForSeconds(0.26f);
                // Only the Image component is disabled. The GameObject stays active, so
                // GameObject.Find and later drags can still reach it.
                gobject.GetComponent<Image>().enabled = false;
                // The tray keeps its GameObject active while its Image is off. That matters
                // because GameObject.Find only returns active objects. A missing tray makes this
                // line throw.
                GameObject.Find("SuckerTray").GetComponent<Image>().enabled = true;
                // Starting a coroutine by string looks up a method of that name on this script and
                // passes the tray as its single argument.
                StartCoroutine("ButtonViberation", GameObject.Find("SuckerTray").gameObject);


            }
            else if (gobject.name == "SprayTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-111, -380, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);

                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SprayTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SprayTray").gameObject);

            }
        }
        else if (StaticVariables.gamePlayNo == 3)
        {
            if (gobject.name == "LazerTool")
            {
                print("LAzer Move Back");

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-248, -600, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                // The laser tool has a child Image that must be hidden with it. GetChild(0) throws
                // if the tool has no child.
                gobject.transform.GetChild(0).GetComponent<Image>().enabled = false;
                GameObject.Find("LazerTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("LazerTray").gameObject);

            }

            else if (gobject.name == "Cotton")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-89, -512, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("CottonTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("CottonTray").gameObject);
                // The cotton return also starts the watch sequence, which unlocks the next step
                // for scenes 3, 4, 7, 11 and 12.
                StartCoroutine("WatchAnim");

            }

            else if (gobject.name == "NeedleTray")
            {
                // The needle tray itself is what was dragged, so there is no separate tray to
                // show. Its rotation is reset to zero before it slides back, and its Image stays
                // on.
                gobject.transform.localRotation = Quaternion.Euler(0, 0, 0);

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(46, -27, 0),
                          "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);


                // The tray is looked up again by name rather than passed as gobject. This assumes
                // the name is unique in the scene.
                StartCoroutine("ButtonViberation", GameObject.Find("NeedleTray").gameObject);

            }

            else if (gobject.name == "BandageTray")
            {
                gobject.transform.localRotation = Quaternion.Euler(0, 0, 0);

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(215, -8, 0),
                          "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);

                StartCoroutine("ButtonViberation", GameObject.Find("BandageTray").gameObject);

                // The bandage return ends scene 3. The scene load starts right after the tray's
                // vibration, in the same frame.
                StartCoroutine("LoadNextScene");

            }


        }
        else if (StaticVariables.gamePlayNo == 4)
        {
            if (gobject.name == "Cotton")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-212, -512, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("CottonTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("CottonTray").gameObject);
                StartCoroutine("WatchAnim");

            }
            else if (gobject.name == "SuckerTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(68, -442, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SuckerTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SuckerTray").gameObject);

            }
        }
        else if (StaticVariables.gamePlayNo == 5)
        {
            if (gobject.name == "SuckerTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-227, -465, 0),
                   "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SuckerTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SuckerTray").gameObject);

            }
            else if (gobject.name == "LazerTool")
            {
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-238, -577, 0),
                   "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                gobject.transform.GetChild(0).GetComponent<Image>().enabled = false;
                GameObject.Find("LazerTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("LazerTray").gameObject);

            }
            else if (gobject.name == "SprayTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-43, -380, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SprayTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SprayTray").gameObject);

            }

            else if (gobject.name == "NeedleTray")
            {
                gobject.transform.localRotation = Quaternion.Euler(0, 0, 0);
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-23, -27, 0),
                         "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);


                StartCoroutine("ButtonViberation", GameObject.Find("NeedleTray").gameObject);

            }

            else if (gobject.name == "SprayBottle")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(198, -470, 0),
                           "time", 0.25f, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SprayBottleTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SprayBottleTray").gameObject);

                // In scene 5 the load waits one more second, about 1.46 s after the coroutine
                // began. The scene 9 branch below starts it with no extra wait.
                yield return new WaitForSeconds(1);

                StartCoroutine("LoadNextScene");


            }

        }

        else if (StaticVariables.gamePlayNo == 6)
        {
            if (gobject.name == "IceTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-198, -519, 0),
                                     "time", 0.25f, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("IceTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("IceTray").gameObject);


            }
            else if (gobject.name == "GelTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(2, -444, 0),
                                     "time", 0.25f, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("GelTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("GelTray").gameObject);

            }
        }
        else if (StaticVariables.gamePlayNo == 7)
        {
            if (gobject.name == "Cotton")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-58, -523, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("CottonTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("CottonTray").gameObject);
                StartCoroutine("WatchAnim");

            }
            else if (gobject.name == "HairMachineMove")
            {

                // Unlike the other tools, this one is drawn with a SpriteRenderer. Its local
                // target is in its parent's units, far smaller than the UI targets used elsewhere.
                iTween.MoveTo(gobject.gameObject, iTween.Hash("position", new Vector3(-2.44f, -4.86f, 0),
               "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                // A SpriteRenderer is disabled here, not an Image, because that is what draws this
                // object.
                gobject.GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("HairMachineTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("HairMachineTray").gameObject);

            }
        }
        else if (StaticVariables.gamePlayNo == 8)
        {
            if (gobject.name == "SuckerTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-212, -442, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SuckerTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SuckerTray").gameObject);


            }
            else if (gobject.name == "SprayTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-23, -380, 0),
                       "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SprayTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SprayTray").gameObject);

            }
        }

        else if (StaticVariables.gamePlayNo == 9)
        {
            if (gobject.name == "LazerTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-227, -465, 0),
                   "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                gobject.transform.GetChild(0).GetComponent<Image>().enabled = false;
                GameObject.Find("LazerTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("LazerTray").gameObject);

            }
            else if (gobject.name == "NeedleTray")
            {
                gobject.transform.localRotation = Quaternion.Euler(0, 0, 0);
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-23, -27, 0),
                         "time", 0.25, "islocal", true));



                yield return new WaitForSeconds(0.26f);


                StartCoroutine("ButtonViberation", GameObject.Find("NeedleTray").gameObject);

            }
            else if (gobject.name == "SprayBottle")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(198, -470, 0),
                           "time", 0.25f, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("SprayBottleTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("SprayBottleTray").gameObject);


                StartCoroutine("LoadNextScene");


            }
        }
        else if (StaticVariables.gamePlayNo == 10)
        {
            if (gobject.name == "movingOxygen")
            {

                // In scene 10 each tool returns to a button rather than a tray. The oxygen and
                // blood pressure tools share the same target.
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-235f, 311f, 0f),
                     "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                // Resources.Load reads from a Resources folder by path without extension. If
                // nothing is found it returns null, and the button's sprite becomes empty.
                GameObject.Find("OxygenButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-oxygen");

                StartCoroutine("ButtonViberation", GameObject.Find("OxygenButton").gameObject);

            }
            else if (gobject.name == "movingBpTool")
            {
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-235f, 311f, 0f),
                    "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                // The blood pressure tool carries a Text child, which is hidden together with its
                // Image.
                gobject.transform.GetChild(0).GetComponent<Text>().enabled = false;
                GameObject.Find("BloodPressureButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-bp");

                StartCoroutine("ButtonViberation", GameObject.Find("BloodPressureButton").gameObject);

            }
            else if (gobject.name == "movingThermometer")
            {
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-233f, -36f, 0f),
                     "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("ThermometerButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-thermometer");

                StartCoroutine("ButtonViberation", GameObject.Find("ThermometerButton").gameObject);
            }

            else if (gobject.name == "movingXray")
            {
                // The X-ray waits a full second before anything moves, so the display can stay up
                // before it retracts. The swap happens about 1.46 s after start.
                yield return new WaitForSeconds(1f);
                // PlayReverse runs the display's TweenPosition back toward its start position at
                // the same moment the X-ray tool starts its 0.25 s return.
                GameObject.Find("XrayDisplay").GetComponent<TweenPosition>().PlayReverse();
                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-196, -198, 0),
                                  "time", 0.25, "islocal", true));
                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("XrayButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/button-x-ray");
                StartCoroutine("ButtonViberation", GameObject.Find("XrayButton").gameObject);
            }




        }
        else if (StaticVariables.gamePlayNo == 11)
        {
            // Scene 11 has only the cotton branch. It is identical to the scene 12 cotton branch.
            if (gobject.name == "CottonMove")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-230f, -433, 0),
                 "time", 0.25, "islocal", true));

                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                // The button is re-skinned instead of swapping to a separate tray object, as in
                // scene 10.
                GameObject.Find("CottonButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/button-cotton");
                StartCoroutine("ButtonViberation", GameObject.Find("CottonButton").gameObject);
                StartCoroutine("WatchAnim");
            }

        }
        else if (StaticVariables.gamePlayNo == 12)
        {
            if (gobject.name == "CottonMove")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-230f, -433, 0),
                 "time", 0.25, "islocal", true));

                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("CottonButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/button-cotton");
                StartCoroutine("ButtonViberation", GameObject.Find("CottonButton").gameObject);
                StartCoroutine("WatchAnim");
            }
            else if (gobject.name == "GelMove")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(2f, -444f, 0f),
                                   "time", 0.25f, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("GelButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/gel");
                StartCoroutine("ButtonViberation", GameObject.Find("GelButton").gameObject);
            }
            else if (gobject.name == "Needle")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(79f, -507f, 0f),
                                   "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("NeedleButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/niddle");
                StartCoroutine("ButtonViberation", GameObject.Find("NeedleButton").gameObject);
            }
            else if (gobject.name == "BandageMove")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(240f, -498f, 0f),
                                   "time", 0.25, "islocal", true));


                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("BandageButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/bandage");
                StartCoroutine("ButtonViberation", GameObject.Find("BandageButton").gameObject);
                // The bandage is the last tool of scene 12, so its return also starts the next
                // scene load.
                StartCoroutine("LoadNextScene");
            }

        }

        else if (StaticVariables.gamePlayNo == 13)
        {
            // Scene 13 uses the same targets and trays as scene 6.
            if (gobject.name == "IceTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(-198, -519, 0),
                                     "time", 0.25f, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("IceTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("IceTray").gameObject);


            }
            else if (gobject.name == "GelTool")
            {

                iTween.MoveTo(gobject, iTween.Hash("position", new Vector3(2, -444, 0),
                                     "time", 0.25f, "islocal", true));



                yield return new WaitForSeconds(0.26f);
                gobject.GetComponent<Image>().enabled = false;
                GameObject.Find("GelTray").GetComponent<Image>().enabled = true;
                StartCoroutine("ButtonViberation", GameObject.Find("GelTray").gameObject);
            }
        }

    }

    /// <summary>
    /// Runs a 1.5 s watch spin with a ticking sound and a fade of CottonInjury2. It then, for
    /// scenes 3, 4, 7, 11 and 12, clears a tag to unlock the next tool, plays stars and starts the
    /// coin reward. Other scene numbers get only the watch and the fade.
    /// </summary>
    IEnumerator WatchAnim()
    {
        // A zero-second wait still yields, so the rest runs on a later frame, not inside the
        // caller's frame.
        yield return new WaitForSeconds(0.0f);

        GameObject.Find("TimerSound").GetComponent<AudioSource>().Play();

        GameObject.Find("Watch").GetComponent<Image>().enabled = true;
        GameObject.Find("Watch").transform.GetChild(0).GetComponent<Image>().enabled = true;

        // A new TweenRotation is added on every run. The Destroy after the wait removes it, so the
        // GetComponent calls on the next run find the fresh one and not a stale one.
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.AddComponent<TweenRotation>();
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().from = new Vector3(0, 0, 0);
        // The hand turns from 0 to -360 degrees on z, one full clockwise turn, over the 1.5 s
        // duration set next.
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().to = new Vector3(0, 0, -360);
        GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>().duration = 1.5f;
        GameObject.Find("Watch").transform.GetChild(0).GetComponent<TweenRotation>().PlayForward();


        // The third argument makes the fade ignore time scale. Its 1.7 s runs 0.2 s past the
        // watch, so the injury is still fading when the unlock below fires.
        GameObject.Find("CottonInjury2").GetComponent<Image>().CrossFadeAlpha(0.0f, 1.7f, true);

        // This matches the rotation's 1.5 s duration, so the tween component is removed just as
        // the turn completes.
        yield return new WaitForSeconds(1.5f);
        Destroy(GameObject.Find("Watch").transform.GetChild(0).transform.gameObject.GetComponent<TweenRotation>());

        // The watch is hidden and the sound stopped only after the spin, so both stay in step with
        // the rotation.
        GameObject.Find("Watch").GetComponent<Image>().enabled = false;
        GameObject.Find("Watch").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.Find("TimerSound").GetComponent<AudioSource>().Stop();

        // Each scene unlocks its next step by clearing a tag on a different object. BeginDrag
        // skips a tray tagged NotMove, so the Untagged tray can be dragged.
        if (StaticVariables.gamePlayNo == 3)
        {
            // Scene 3 unlocks the needle tray, which moveBackTool later returns to x 46 when it is
            // dropped.
            GameObject.Find("NeedleTray").tag = "Untagged";
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("CottonTick").GetComponent<Image>().enabled = true;
            // CoinsRewardAnim gets the 20Coins object as its single argument. It is started by
            // name like the other coroutines.
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        else if (StaticVariables.gamePlayNo == 4)
        {
            GameObject.Find("InjectionTray").tag = "Untagged";
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("CottonTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        else if (StaticVariables.gamePlayNo == 7)
        {
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("InjectionTray").tag = "Untagged";
            GameObject.Find("CottonTick").GetComponent<Image>().enabled = true;
            // Only scene 7 also shows the hand hint and turns on its TweenPosition, so the hint
            // moves as well as appears.
            GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }
        else if (StaticVariables.gamePlayNo == 11)
        {
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            // In scene 11 the knife button is unlocked instead of a tray, and its tick object is
            // Cotton1Tick, not CottonTick.
            GameObject.Find("KnifeButton").tag = "Untagged";
            GameObject.Find("Cotton1Tick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            // The circle hint is turned on after the reward starts, in the same frame.
            GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
        }
        else if (StaticVariables.gamePlayNo == 12)
        {
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("GelButton").tag = "Untagged";
            GameObject.Find("Cotton2Tick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        }

    }



}
