/*
 * Runs the timed animations and step-completion effects for the surgery tools, as coroutines on
 * this MonoBehaviour. Each one waits, adds and later removes tween components, and then, depending
 * on StaticVariables.gamePlayNo, shows a tick image, starts the coin reward and the tool's return
 * through string-named coroutines, and retags trays. Those tags, together with the shared static
 * counters such as stichCount and the dirt counts, carry the game's progress from one step to the
 * next. Scene objects are reached through GameObject.Find by name, which only finds active
 * objects.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


public partial class CollisionCheck : MonoBehaviour
{
    #region GP3 AND GP12 ANIMATION STARTS

    /// <summary>
    /// Plays the bandage step for gameplays 3 and 12. Any other gameplay number does nothing after
    /// the first wait.
    /// </summary>
    private IEnumerator BandageAnimation(GameObject image)
    {

        // The 0.8 s pause delays the bandage animation before any tween starts.
        yield return new WaitForSeconds(0.8f);
        if (StaticVariables.gamePlayNo == 3)
        {
            GameObject.Find("Bandage").AddComponent<TweenScale>();
            // Grows the bandage vertically from zero height to full height over 1 s. Gameplay 12
            // stops at 0.7 height instead.
            GameObject.Find("Bandage").GetComponent<TweenScale>().from = new Vector3(1f, 0f);
            GameObject.Find("Bandage").GetComponent<TweenScale>().to = new Vector3(1f, 1f);
            GameObject.Find("Bandage").GetComponent<TweenScale>().duration = 1f;

            // AddComponent followed by GetComponent sets up the first TweenPosition on the object.
            // A leftover tween would take these settings in place of the new one, so each tween is
            // destroyed once it has run.
            image.AddComponent<TweenPosition>();
            image.GetComponent<TweenPosition>().from = new Vector3(-55f, 212f);
            image.GetComponent<TweenPosition>().to = new Vector3(97f, -159f);
            image.GetComponent<TweenPosition>().duration = 1f;
            // 1.1 s is the 1 s tween plus a 0.1 s margin, so the tween has finished before it is
            // removed.
            yield return new WaitForSeconds(1.1f);
            Destroy(image.GetComponent<TweenPosition>());
            // Reparents the bandage image under Tray once it has moved.
            image.transform.SetParent(GameObject.Find("Tray").transform);
            GameObject.Find("BandageTick").GetComponent<Image>().enabled = true;
            // The coroutines are started by name, so the names must match methods on this
            // MonoBehaviour exactly.
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            StartCoroutine("moveBackTool", GameObject.Find("BandageTray"));
        }
        else if (StaticVariables.gamePlayNo == 12)
        {
            GameObject.Find("Bandage").AddComponent<TweenScale>();
            GameObject.Find("Bandage").GetComponent<TweenScale>().from = new Vector3(1f, 0f);
            GameObject.Find("Bandage").GetComponent<TweenScale>().to = new Vector3(1f, 0.7f);
            GameObject.Find("Bandage").GetComponent<TweenScale>().duration = 1f;

            GameObject.Find("BandageTick").GetComponent<Image>().enabled = true;
            StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            // Character 3 uses a different start and end position for the bandage image.
            if (StaticVariables.CharacterSelect == 3)
            {
                image.AddComponent<TweenPosition>();
                image.GetComponent<TweenPosition>().from = new Vector3(-163f, 257f);
                image.GetComponent<TweenPosition>().to = new Vector3(-59f, 84f);
                image.GetComponent<TweenPosition>().duration = 1f;
            }
            else
            {
                image.AddComponent<TweenPosition>();
                image.GetComponent<TweenPosition>().from = new Vector3(-172f, 191f);
                image.GetComponent<TweenPosition>().to = new Vector3(-49f, -32f);
                image.GetComponent<TweenPosition>().duration = 1f;
            }
            yield return new WaitForSeconds(1.1f);
            Destroy(image.GetComponent<TweenPosition>());
            // In gameplay 12 the returning object is BandageMove rather than BandageTray, and the
            // image is not reparented.
            StartCoroutine("moveBackTool", GameObject.Find("BandageMove"));
        }
    }
    #endregion

    #region GP3,GP5,GP9(Stiching) AND GP12 ANIMATION STARTS
    /// <summary>
    /// Finishes one stitch. The current stichCount picks the sprite frame, and a count of 5 or more
    /// completes the step and resets the count to 0.
    /// </summary>
    private IEnumerator StichingAnimationHandler(GameObject gObject)
    {
        yield return new WaitForSeconds(1f);
        // Waits 1 s before removing the TweenPosition on gObject.
        Destroy(gObject.GetComponent<TweenPosition>());
        if (StaticVariables.gamePlayNo == 12)
        {
            // With stichCount 3, this loads "Kidney-cancer/G-4/3".
            GameObject.Find("Cut").GetComponent<Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-4/" + StaticVariables.stichCount);
            if (StaticVariables.stichCount < 5)
            {
                // Below 5 stitches, the needle is untagged and the circle hint is shown so the
                // player can stitch again.
                gObject.tag = "Untagged";
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
            }
            else
            {
                // The count is reset before the reward, so the next stitching round starts from
                // frame 0.
                StaticVariables.stichCount = 0;
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
                GameObject.Find("BandageButton").tag = "Untagged";
                GameObject.Find("Needle2Tick").GetComponent<Image>().enabled = true;

                StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                StartCoroutine("moveBackTool", gObject.gameObject);
            }
        }
        else
        {
            // Every gameplay other than 12 uses the mouth-cancer frames, including gameplays 3, 5
            // and 9.
            GameObject.Find("Stich").GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-3/Stich/" + StaticVariables.stichCount);
            if (StaticVariables.stichCount < 5)
            {
                GameObject.Find("NeedleTray").tag = "Untagged";
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = true;
            }
            else
            {
                // The hint is hidden only on completion; below 5 stitches it stays visible.
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
                gObject.transform.SetParent(GameObject.Find("Tray").transform);
                StaticVariables.stichCount = 0;
                StartCoroutine("moveBackTool", GameObject.Find("NeedleTray"));
                // Any other gameplay number still resets the count and returns the tool, but shows
                // no tick and gives no coins.
                if (StaticVariables.gamePlayNo == 3)
                {
                    GameObject.Find("BandageTray").tag = "Untagged";
                    GameObject.Find("NeedleTick").GetComponent<Image>().enabled = true;
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                }
                else if (StaticVariables.gamePlayNo == 5)
                {
                    GameObject.Find("SprayBottleTray").tag = "Untagged";
                    // Gameplay 5 reached from the kidney surgery shows Needle1Tick instead of
                    // NeedleTick.
                    if (StaticVariables.GamePlayFromKidneySurgery)
                    {
                        GameObject.Find("Needle1Tick").GetComponent<Image>().enabled = true;
                    }
                    else
                    {
                        GameObject.Find("NeedleTick").GetComponent<Image>().enabled = true;
                    }
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                }
                else if (StaticVariables.gamePlayNo == 9)
                {
                    GameObject.Find("SprayBottleTray").tag = "Untagged";
                    GameObject.Find("NeedleTick").GetComponent<Image>().enabled = true;
                    StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                }
            }
        }
    }
    #endregion

    #region GP5,GP9 ANIMATION STARTS
    /// <summary>
    /// Resets a dropped cancer piece. The object passed in must have at least one child, because
    /// the child at index 0 holds the tweens and the image.
    /// </summary>
    private IEnumerator DroppingCancerPiecesEnd(GameObject image)
    {
        yield return new WaitForSeconds(0.5f);
        // After 0.5 s the child's movement and scaling tweens are removed.
        Destroy(image.transform.GetChild(0).gameObject.GetComponent<TweenPosition>());
        Destroy(image.transform.GetChild(0).gameObject.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.1f);
        // The child is hidden and moved back to the parent's anchor origin, ready for the next
        // drop.
        image.transform.GetChild(0).GetComponent<Image>().enabled = false;
        image.transform.GetChild(0).GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 0f);
        // Turning the parent's 2D collider back on lets it register collisions again.
        image.GetComponent<BoxCollider2D>().enabled = true;
    }
    #endregion

    #region ALL SUCKER ANIMATION STARTS
    IEnumerator ScaleOutSuckerDirt(GameObject image)
    {
        // The counts are read before the waits, so only the spot that made a count complete ends
        // the step, even when another spot was cleaned within the waits.
        int mouthCount = StaticVariables.MouthSuckerDirtCountGP2;
        int tumorCount = StaticVariables.TumorSuckerDirtCountGP;
        // The 0.2 s wait comes after the counts are captured.
        yield return new WaitForSeconds(0.2f);
        print("Sucker Scale" + image.name);
        // Starts a 0.3 s grow to 1.2 scale, but the tween is destroyed after only 0.1 s, so it
        // gives a short pulse.
        image.AddComponent<TweenScale>();
        image.GetComponent<TweenScale>().from = new Vector2(1f, 1f);
        image.GetComponent<TweenScale>().to = new Vector2(1.2f, 1.2f);
        image.GetComponent<TweenScale>().duration = 0.3f;
        image.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        Destroy(image.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.1f);
        // Then shrinks the dirt from full size to zero over 0.3 s. This tween is not removed here,
        // so the dirt stays at zero scale.
        image.AddComponent<TweenScale>();
        image.GetComponent<TweenScale>().from = new Vector2(1f, 1f);
        image.GetComponent<TweenScale>().to = new Vector2(0f, 0f);
        image.GetComponent<TweenScale>().duration = 0.3f;
        image.GetComponent<TweenScale>().enabled = true;
        if (StaticVariables.gamePlayNo == 2)
        {
            // Gameplays 2 and 8 finish on the captured count of 3 and do not reset their counters
            // here.
            if (mouthCount == 3)
            {
                GameObject.Find("SuckerTray").tag = "NotMove";
                GameObject.Find("SprayTray").tag = "Untagged";
                GameObject.Find("SuckerTick").GetComponent<Image>().enabled = true;
                StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("moveBackTool", GameObject.Find("SuckerTool"));
            }

        }
        else if (StaticVariables.gamePlayNo == 4)
        {
            // Gameplays 4 and 5 read SkinSuckerDirtCountGP live, with thresholds of 3 and 4.
            if (StaticVariables.SkinSuckerDirtCountGP == 3)
            {
                GameObject.Find("SuckerTray").tag = "NotMove";
                StartCoroutine("moveBackTool", GameObject.Find("SuckerTool"));
                // The skin count is reset to 0 here so the next round counts from zero.
                StaticVariables.SkinSuckerDirtCountGP = 0;
                GameObject.Find("TorchTray").tag = "Untagged";
                GameObject.Find("SuckerTick").GetComponent<Image>().enabled = true;
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            }
        }
        else if (StaticVariables.gamePlayNo == 5)
        {
            if (StaticVariables.SkinSuckerDirtCountGP == 4)
            {
                GameObject.Find("SuckerTray").tag = "NotMove";
                StartCoroutine("moveBackTool", GameObject.Find("SuckerTool"));
                StaticVariables.SkinSuckerDirtCountGP = 0;
                GameObject.Find("SprayTray").tag = "Untagged";
                GameObject.Find("SuckerTick").GetComponent<Image>().enabled = true;
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
            }
        }
        else if (StaticVariables.gamePlayNo == 8)
        {
            if (tumorCount == 3)
            {
                GameObject.Find("SuckerTray").tag = "NotMove";
                GameObject.Find("SprayTray").tag = "Untagged";
                GameObject.Find("SuckerTick").GetComponent<Image>().enabled = true;
                StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                GameObject.Find("Hint").GetComponent<Image>().enabled = false;
                StartCoroutine("moveBackTool", GameObject.Find("SuckerTool"));
            }
        }
        // Waits 0.5 s, which outlasts the 0.3 s shrink, before removing any position and rotation
        // tweens left on the dirt.
        yield return new WaitForSeconds(0.5f);
        Destroy(image.GetComponent<TweenPosition>());
        Destroy(image.GetComponent<TweenRotation>());
    }
    #endregion

    #region GP11 INJECTION ANIMATIONS STARTS

    /// <summary>
    /// Removes the injection object's position and rotation tweens 0.8 s after the call, so later
    /// tweens added to it are the ones configured.
    /// </summary>
    IEnumerator InjectionAnimationDestroy(GameObject obj)
    {
        yield return new WaitForSeconds(0.8f);
        Destroy(obj.GetComponent<TweenPosition>());
        Destroy(obj.GetComponent<TweenRotation>());
    }

    #endregion

}
