/*
 * Finishes the treatment steps of a drag-and-drop mini-game. Timed coroutines play each tool's
 * closing animation, then mark the step done and open the next tool. Several of these routines
 * follow one order: play StarParticles, change a tray or button tag, show a tick image, start
 * CoinsRewardAnim with the 20Coins object, and start moveBackTool with the tool. OnTriggerStay2D
 * fades dirt spots under the spray tool, counts cleared spots in StaticVariables and hands off to
 * ShowerTreatment; it also stamps masking circles while the hair machine touches the hair. Every
 * object is looked up by name with GameObject.Find at each use, and branches are chosen by
 * StaticVariables.gamePlayNo and CharacterSelect, so scene names and these shared statics must
 * match the strings and values here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class CollisionCheck : MonoBehaviour
{
    /// <summary>
    /// Acts on the passed tool after a 0.5 s wait. For Scissor1 it only swaps which scissor button
    /// image shows. For Scissor2 it completes the step: it restyles ScissorButton1, unlocks the
    /// camera button, shows a tick and coins, moves both scissors to character-specific local spots
    /// over 0.25 s, and scales KnifeCut. Any other name does nothing after the wait.
    /// </summary>
    IEnumerator ScissorAnim(GameObject gobject)
    {
        yield return new WaitForSeconds(0.5f);
        if (gobject.name == "Scissor1")
        {
            // Hides the first scissor button and shows ScissorButton1, which the Scissor2 branch
            // later gives the Button-scissor sprite.
            GameObject.Find("ScissorButton").GetComponent<Image>().enabled = false;
            GameObject.Find("ScissorButton1").GetComponent<Image>().enabled = true;
        }
        else if (gobject.name == "Scissor2")
        {
            GameObject.Find("ScissorButton1").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/Button-scissor");
            GameObject.Find("CameraButton").tag = "Untagged";
            GameObject.Find("ScissorTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            // Characters 2 and 4 share one pair of positions, while 1 and 3 each have their own.
            // For any other CharacterSelect value neither scissor moves, but KnifeCut below still
            // scales.
            if (StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4)
            {
                // With islocal set, iTween reads the target as a local position, so these numbers
                // are in the parent's space.
                iTween.MoveTo(gobject.gameObject, iTween.Hash("position", new Vector3(-250, -48, 0f), "time", 0.25, "islocal", true));
                iTween.MoveTo(GameObject.Find("Scissor1"), iTween.Hash("position", new Vector3(12f, 118f, 0f), "time", 0.25, "islocal", true));
            }
            else if (StaticVariables.CharacterSelect == 1)
            {
                iTween.MoveTo(gobject.gameObject, iTween.Hash("position", new Vector3(-243f, 59f, 0f), "time", 0.25, "islocal", true));
                iTween.MoveTo(GameObject.Find("Scissor1"), iTween.Hash("position", new Vector3(4f, 215f, 0f), "time", 0.25, "islocal", true));
            }
            else if (StaticVariables.CharacterSelect == 3)
            {
                iTween.MoveTo(gobject.gameObject, iTween.Hash("position", new Vector3(-251f, 127f, 0f), "time", 0.25, "islocal", true));
                iTween.MoveTo(GameObject.Find("Scissor1"), iTween.Hash("position", new Vector3(12f, 291f, 0f), "time", 0.25, "islocal", true));
            }
            // Only x is given, so iTween keeps KnifeCut's current y and z scale and grows or
            // shrinks x to 1 over 0.25 s.
            iTween.ScaleTo(GameObject.Find("KnifeCut"), iTween.Hash("x", 1, "time", 0.25));
        }
    }

    /// <summary>
    /// Waits 3 s so the oxygen particles can run before the step is closed. Only children 0 and 1
    /// of OxygenParticles are stopped, so that object needs particle systems at those two indices.
    /// </summary>
    IEnumerator OxygenMaskAnimFinish(GameObject image)
    {
        yield return new WaitForSeconds(3f);
        GameObject.Find("OxygenParticles").transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("OxygenParticles").transform.GetChild(1).GetComponent<ParticleSystem>().Stop();
        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
        // Each finished step untags the next tool's button, which unlocks that tool: BeginDrag
        // skips a button tagged NotMove. BloodPressure comes after oxygen, the thermometer after
        // blood pressure, and the X-ray after the thermometer.
        GameObject.Find("BloodPressureButton").tag = "Untagged";
        GameObject.Find("OxygenTick").GetComponent<Image>().enabled = true;
        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
        GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
        // The object passed in is the one sent back, so the caller must pass the oxygen tool
        // itself.
        StartCoroutine("moveBackTool", image.gameObject);
    }

    /// <summary>
    /// Has no loop of its own. It is called repeatedly by name and ends the repetition with
    /// CancelInvoke once the reading reaches 120. Each call adds 2 to BpValue and shows it, so a
    /// start of 100 reaches 120 on the tenth call.
    /// </summary>
    public void bpTextAnimation()
    {
        BpValue = BpValue + 2;
        GameObject.Find("BPText").GetComponent<Text>().text = BpValue.ToString();
        // On the call that reaches 120, the final reading is redrawn and the step is closed: the
        // thermometer is unlocked, the BP tick and coins are shown, the hand hint restarts and the
        // moving BP tool is sent back.
        if (BpValue == 120)
        {
            BpValue = 120;
            CancelInvoke("bpTextAnimation");
            GameObject.Find("BPText").GetComponent<Text>().text = BpValue.ToString();
            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
            GameObject.Find("ThermometerButton").tag = "Untagged";
            GameObject.Find("BpTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
            GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
            StartCoroutine("moveBackTool", GameObject.Find("movingBpTool"));
        }
    }

    /// <summary>
    /// Plays a short dip in the thermometer bar after a 4 s reading delay. The bar's one TweenScale
    /// is reused twice with new values: y goes from 0.7 to 0.65, then from 0.6 to 0.7, each over
    /// 0.2 s. The 0.3 s waits let one pass end before the next is set up. The step closes 5.1 s
    /// after the start (4 + 0.3 + 0.3 + 0.5).
    /// </summary>
    IEnumerator scaleTemperatureBar()
    {
        yield return new WaitForSeconds(4f);
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().from = new Vector2(1f, 0.7f);
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().to = new Vector2(1f, 0.65f);
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().duration = 0.2f;
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().delay = 0f;
        // The second pass does not set delay, so it keeps the 0 written here.
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().from = new Vector2(1f, 0.6f);
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().to = new Vector2(1f, 0.7f);
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().duration = 0.2f;
        GameObject.Find("thermometerBar").GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        // Plays the thermometer background's position tween backwards and gives it 0.5 s before
        // the reward.
        GameObject.Find("thermometerBack").GetComponent<TweenPosition>().PlayReverse();
        yield return new WaitForSeconds(0.5f);
        // StarParticles is shared by many steps, so this step moves it to (0, 319) in anchored
        // coordinates before playing it.
        GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 319f);
        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("XrayButton").tag = "Untagged";
        GameObject.Find("ThermTick").GetComponent<Image>().enabled = true;
        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        StartCoroutine("moveBackTool", GameObject.Find("movingThermometer"));
    }

    /// <summary>
    /// Unity calls this on every physics step while another 2D collider stays inside this object's
    /// trigger, so each branch runs many times per touch. The component sits on the target, a dirt
    /// spot or HairColl, and collisionObject is the tool. gamePlayNo is tested first, so the hair
    /// branch is reached only when gamePlayNo is neither 2 nor 8.
    /// </summary>
    void OnTriggerStay2D(Collider2D collisionObject)
    {
        // In mode 2, each of five dirt spots keeps its own opacity in StaticVariables.showerDirt1
        // to showerDirt5. The spray takes 0.02 off per physics step, and CrossFadeAlpha with
        // duration 0 applies the new value at once. From 1, about 50 steps of overlap clear a
        // spot; the exact count depends on float rounding.
        if (StaticVariables.gamePlayNo == 2)
        {
            if (collisionObject.name == "SprayTool")
            {

                if (gameObject.name == "ShowerDirt1")
                {
                    if (StaticVariables.showerDirt1 > 0)
                    {
                        StaticVariables.showerDirt1 = (StaticVariables.showerDirt1 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt1, 0, true);
                        // The collider is disabled on the step the spot clears, which stops
                        // further stay calls for it, so each spot adds to MouthShowerDirtCountGP2
                        // once. The star burst is moved to the spot's local position, and
                        // ShowerTreatment gets the spray tool. The fifth spot to clear brings the
                        // count to five and closes the step there.
                        if (StaticVariables.showerDirt1 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.MouthShowerDirtCountGP2++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt2")
                {
                    if (StaticVariables.showerDirt2 > 0)
                    {
                        StaticVariables.showerDirt2 = (StaticVariables.showerDirt2 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt2, 0, true);
                        if (StaticVariables.showerDirt2 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.MouthShowerDirtCountGP2++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt3")
                {
                    if (StaticVariables.showerDirt3 > 0)
                    {
                        StaticVariables.showerDirt3 = (StaticVariables.showerDirt3 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt3, 0, true);
                        if (StaticVariables.showerDirt3 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.MouthShowerDirtCountGP2++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt4")
                {
                    if (StaticVariables.showerDirt4 > 0)
                    {
                        StaticVariables.showerDirt4 = (StaticVariables.showerDirt4 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt4, 0, true);
                        if (StaticVariables.showerDirt4 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.MouthShowerDirtCountGP2++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt5")
                {
                    if (collisionObject.name == "SprayTool")
                    {
                        if (StaticVariables.showerDirt5 > 0)
                        {
                            StaticVariables.showerDirt5 = (StaticVariables.showerDirt5 - 0.02f);
                            gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt5, 0, true);
                            if (StaticVariables.showerDirt5 <= 0)
                            {
                                gameObject.GetComponent<BoxCollider2D>().enabled = false;
                                StaticVariables.MouthShowerDirtCountGP2++;
                                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                                StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                            }
                        }
                    }
                }
            }
        }
        else if (StaticVariables.gamePlayNo == 8)
        {
            // Mode 8 runs the same fade on the same five opacity values but counts into
            // TumorShowerDirtCountGP3. It also puts each cleared spot's value back to 1, so the
            // next reader of that static finds full opacity again.
            if (collisionObject.name == "SprayTool")
            {
                if (gameObject.name == "ShowerDirt1")
                {
                    if (StaticVariables.showerDirt1 > 0)
                    {
                        StaticVariables.showerDirt1 = (StaticVariables.showerDirt1 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt1, 0, true);
                        if (StaticVariables.showerDirt1 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            // The reset comes after the collider is disabled, so this trigger
                            // cannot fade the spot again. Its image keeps the alpha it was just
                            // given.
                            StaticVariables.showerDirt1 = 1;
                            StaticVariables.TumorShowerDirtCountGP3++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt2")
                {
                    if (StaticVariables.showerDirt2 > 0)
                    {
                        StaticVariables.showerDirt2 = (StaticVariables.showerDirt2 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt2, 0, true);
                        if (StaticVariables.showerDirt2 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.showerDirt2 = 1;
                            StaticVariables.TumorShowerDirtCountGP3++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt3")
                {
                    if (StaticVariables.showerDirt3 > 0)
                    {
                        StaticVariables.showerDirt3 = (StaticVariables.showerDirt3 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt3, 0, true);
                        if (StaticVariables.showerDirt3 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.showerDirt3 = 1;
                            StaticVariables.TumorShowerDirtCountGP3++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt4")
                {
                    if (StaticVariables.showerDirt4 > 0)
                    {
                        StaticVariables.showerDirt4 = (StaticVariables.showerDirt4 - 0.02f);
                        gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt4, 0, true);
                        if (StaticVariables.showerDirt4 <= 0)
                        {
                            gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.showerDirt4 = 1;
                            StaticVariables.TumorShowerDirtCountGP3++;
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                            GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                            StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                        }
                    }
                }
                else if (gameObject.name == "ShowerDirt5")
                {
                    if (collisionObject.name == "SprayTool")
                    {
                        if (StaticVariables.showerDirt5 > 0)
                        {
                            StaticVariables.showerDirt5 = (StaticVariables.showerDirt5 - 0.02f);
                            gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt5, 0, true);
                            if (StaticVariables.showerDirt5 <= 0)
                            {
                                gameObject.GetComponent<BoxCollider2D>().enabled = false;
                                StaticVariables.showerDirt5 = 1;
                                StaticVariables.TumorShowerDirtCountGP3++;
                                GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = gameObject.transform.localPosition;
                                GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();

                                StartCoroutine("ShowerTreatment", collisionObject.gameObject);
                            }
                        }
                    }
                }
            }
        }

        else if (collisionObject.name == "HairMachineMove" && gameObject.name == "HairColl")
        {
            // While the hair machine overlaps HairColl, every physics step adds a new BiteNew
            // object under Bites at ChipImage's world position, so the number of objects grows
            // with time spent there. Each one gets a SpriteMaskingPart and a SpriteRenderer
            // showing the class's circle sprite at sorting order 1, then is passed to
            // SpriteMask.updateFor.
            GameObject ChipNew = new GameObject("BiteNew");
            ChipNew.transform.parent = GameObject.Find("Bites").transform;
            ChipNew.transform.position = GameObject.Find("ChipImage").transform.position;
            ChipNew.AddComponent<SpriteMaskingPart>();
            SpriteRenderer sr = ChipNew.AddComponent<SpriteRenderer>();
            sr.sprite = circle;
            sr.sortingOrder = 1;
            SpriteMask.updateFor(ChipNew.transform);

        }
    }

    /// <summary>
    /// Started by OnTriggerStay2D with the spray tool each time a spot clears. After 0.1 s, the run
    /// whose count was five closes the step for its mode: it locks the spray tray with NotMove,
    /// unlocks the dropper tray, stops the shower sound if it is playing, and stops the tool's
    /// particles. It then shows the mode's tick (ShowerTick in mode 2, SprayTick in mode 8) and
    /// coins. Runs with any other count end with no effect.
    /// </summary>
    IEnumerator ShowerTreatment(GameObject image)
    {
        // The counts are read before the wait, so only the spot that made a count five ends the
        // step, even when another spot was cleaned within the wait.
        int mouthCount = StaticVariables.MouthShowerDirtCountGP2;
        int tumorCount = StaticVariables.TumorShowerDirtCountGP3;
        yield return new WaitForSeconds(0.1f);
        // Both the saved count and the current mode must match, so a mode change during the 0.1 s
        // wait skips the close.
        if (mouthCount == 5 && StaticVariables.gamePlayNo == 2)
        {
            GameObject.Find("SprayTray").tag = "NotMove";
            if (GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
            }
            // image is the spray tool from the trigger, so its first child must carry a
            // ParticleSystem.
            image.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
            GameObject.Find("DropperTray").tag = "Untagged";
            GameObject.Find("ShowerTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("Hint").GetComponent<Image>().enabled = false;
            StartCoroutine("moveBackTool", image.gameObject);
        }
        else if (tumorCount == 5 && StaticVariables.gamePlayNo == 8)
        {
            if (GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
            }
            GameObject.Find("SprayTray").tag = "NotMove";
            image.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();
            GameObject.Find("DropperTray").tag = "Untagged";
            GameObject.Find("SprayTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("Hint").GetComponent<Image>().enabled = false;
            StartCoroutine("moveBackTool", image.gameObject);
        }
    }

    /// <summary>
    /// After 0.5 s the gel image takes the gel-1 sprite. After another 0.5 s its TweenPosition is
    /// destroyed, the hand hint starts rotating and the tool is sent back. Unity removes the
    /// destroyed component at the end of the frame, not at once. This routine shows no tick and
    /// gives no coins.
    /// </summary>
    IEnumerator GelAnim(GameObject image)
    {
        yield return new WaitForSeconds(0.5f);
        image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-3/gel-1");
        yield return new WaitForSeconds(0.5f);
        Destroy(image.GetComponent<TweenPosition>());
        GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
        GameObject.Find("HandHint").GetComponent<TweenRotation>().enabled = true;
        // CircleHint is placed only in mode 12, at an anchored spot chosen by CharacterSelect.
        // With any other character value it stays where it was.
        if (StaticVariables.gamePlayNo == 12)
        {
            if (StaticVariables.CharacterSelect == 1)
            {
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-150f, 156f);
            }
            else if (StaticVariables.CharacterSelect == 2)
            {
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-149f, 156f);
            }
            else if (StaticVariables.CharacterSelect == 3)
            {
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-151f, 247f);
            }
            else if (StaticVariables.CharacterSelect == 4)
            {
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-152f, 158f);
            }
        }
        StartCoroutine("moveBackTool", image.gameObject);
    }

    /// <summary>
    /// Unlike most finishing routines, this one sends the tool back first, 2 s in, and gives the
    /// rewards 0.5 s later. It untags the gel tray, so gel is the step that follows ice.
    /// </summary>
    IEnumerator IceAnimationFinish(GameObject image)
    {
        yield return new WaitForSeconds(2f);
        StartCoroutine("moveBackTool", image.gameObject);
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("GelTray").tag = "Untagged";
        GameObject.Find("IceTick").GetComponent<Image>().enabled = true;
        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
        GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
    }

    /// <summary>
    /// Flips between the spray-1 and spray sprites at 0.1, 0.3, 0.5 and 0.7 s and calls
    /// MSState.audioClipSound with the third flip. It then waits 0.7 s more, so the tick, coins and
    /// stars appear 1.4 s after the start.
    /// </summary>
    IEnumerator SprayBottleAnim(GameObject image)
    {
        yield return new WaitForSeconds(0.1f);
        image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-2/spray-1");
        yield return new WaitForSeconds(0.2f);
        image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-2/spray");
        yield return new WaitForSeconds(0.2f);
        MSState.audioClipSound(8, 0f);
        image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-2/spray-1");
        yield return new WaitForSeconds(0.2f);
        image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-2/spray");
        yield return new WaitForSeconds(0.7f);
        GameObject.Find("SprayBottleTick").GetComponent<Image>().enabled = true;
        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
        StartCoroutine("moveBackTool", image.gameObject);
    }

    /// <summary>
    /// Checks the lazer hit counts of three modes. A count of 7 in mode 3 unlocks the cotton tray;
    /// a count of 7 in mode 5 or mode 9 unlocks the needle tray. Each closing branch waits 0.2 s
    /// more, locks the lazer tray with NotMove, shows the lazer tick and coins, hides Hint, and
    /// sends back the object named LazerTool rather than the argument.
    /// </summary>
    IEnumerator CancerLazerFinish(GameObject image)
    {
        // The counts are read before the wait, so only the hit that made a count seven ends the
        // step, even when another piece was hit in the same frame.
        int mouthCount = StaticVariables.MouthLazerDiseaseCount;
        int skinCount = StaticVariables.SkinLazerDiseaseCount;
        int tumorCount = StaticVariables.TumorLazerDiseaseCount;
        // A zero-second wait still suspends the coroutine, so the checks below run only after
        // StartCoroutine has returned to its caller.
        yield return new WaitForSeconds(0f);
        if (mouthCount == 7 && StaticVariables.gamePlayNo == 3)
        {
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("LazerTray").tag = "NotMove";
            GameObject.Find("CottonTray").tag = "Untagged";
            GameObject.Find("LazerTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("Hint").GetComponent<Image>().enabled = false;
            StartCoroutine("moveBackTool", GameObject.Find("LazerTool"));
        }
        else if (skinCount == 7 && StaticVariables.gamePlayNo == 5)
        {
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("LazerTray").tag = "NotMove";
            GameObject.Find("NeedleTray").tag = "Untagged";
            GameObject.Find("LazerTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("Hint").GetComponent<Image>().enabled = false;
            StartCoroutine("moveBackTool", GameObject.Find("LazerTool"));
        }
        else if (tumorCount == 7 && StaticVariables.gamePlayNo == 9)
        {
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("LazerTray").tag = "NotMove";
            GameObject.Find("NeedleTray").tag = "Untagged";
            GameObject.Find("LazerTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            GameObject.Find("Hint").GetComponent<Image>().enabled = false;
            StartCoroutine("moveBackTool", GameObject.Find("LazerTool"));
        }
    }
}
