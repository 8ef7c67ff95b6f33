/*
 * Drives short tween effects and a coin reward sequence for CollisionCheck, using coroutines and
 * InvokeRepeating. Each effect adds a TweenScale or TweenPosition at run time, sets it up and
 * enables it, then destroys it after its duration so the next run can add a fresh one. The coin
 * reward chains three steps through the shared StaticVariables.coinRewardAlpha. CoinsRewardAnim
 * starts CoinsRewardAlpha, which at full alpha credits 20 coins and hands over to
 * CoinsRewardFadeOut.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class CollisionCheck : MonoBehaviour
{
    /// <summary>
    /// Waits 0.26 s, scales obj up to 1.2 over 0.1 s, then plays the same tween in reverse back to
    /// 1.0. ButtonTweenDestroy removes the tween once the reverse has had its 0.1 s.
    /// </summary>
    IEnumerator ButtonViberation(GameObject obj)
    {
        yield return new WaitForSeconds(0.26f);
        obj.gameObject.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector2(1.0f, 1.0f);
        obj.GetComponent<TweenScale>().to = new Vector2(1.2f, 1.2f);
        obj.GetComponent<TweenScale>().duration = 0.1f;
        obj.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        obj.GetComponent<TweenScale>().PlayReverse();
        StartCoroutine("ButtonTweenDestroy", obj.gameObject);
    }
    IEnumerator ButtonTweenDestroy(GameObject gobject)
    {
        yield return new WaitForSeconds(0.1f);
        Destroy(gobject.GetComponent<TweenScale>());
    }
    IEnumerator LoadNextScene()
    {
        yield return new WaitForSeconds(1.0f);
        // After one second, starts the existing TweenScale on LevelUpPopup with a bounce-in curve.
        GameObject.Find("LevelUpPopup").GetComponent<TweenScale>().enabled = true;
        GameObject.Find("LevelUpPopup").GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
    }
    IEnumerator CoinsRewardAnim(GameObject obj)
    {
        yield return new WaitForSeconds(0.1f);
        // Starts the alpha ramp on "20Coins", which runs alongside the motion below.
        InvokeRepeating("CoinsRewardAlpha", 0.1f, 0.05f);
        obj.AddComponent<TweenPosition>();
        // The coin starts at toolChecklistButton's local position and rises 150 units while
        // growing from 0 to 3 over 0.3 s.
        obj.GetComponent<TweenPosition>().from = new Vector2(GameObject.Find("toolChecklistButton").transform.localPosition.x, GameObject.Find("toolChecklistButton").transform.localPosition.y);
        obj.GetComponent<TweenPosition>().to = new Vector2(GameObject.Find("toolChecklistButton").transform.localPosition.x, GameObject.Find("toolChecklistButton").transform.localPosition.y + 150.0f);
        obj.GetComponent<TweenPosition>().duration = 0.3f;
        obj.GetComponent<TweenPosition>().enabled = true;
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector2(0.0f, 0.0f);
        obj.GetComponent<TweenScale>().to = new Vector2(3.0f, 3.0f);
        obj.GetComponent<TweenScale>().duration = 0.3f;
        obj.GetComponent<TweenScale>().enabled = true;
        // Waiting 0.31 s outlasts the 0.3 s tweens, so both are removed only after they finish. A
        // second short tween then settles the scale from 3 to 2.5.
        yield return new WaitForSeconds(0.31f);
        Destroy(obj.GetComponent<TweenScale>());
        Destroy(obj.GetComponent<TweenPosition>());
        yield return new WaitForSeconds(0.01f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector2(3.0f, 3.0f);
        obj.GetComponent<TweenScale>().to = new Vector2(2.5f, 2.5f);
        obj.GetComponent<TweenScale>().duration = 0.05f;
        obj.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.055f);
        Destroy(obj.GetComponent<TweenScale>());
    }
    public void CoinsRewardAlpha()
    {
        // Adds 0.1 every 0.05 s, so starting from 0 it reaches 1 after about ten ticks, roughly
        // half a second. A duration of 0 sets the alpha at once.
        StaticVariables.coinRewardAlpha += 0.1f;
        if (StaticVariables.coinRewardAlpha < 1.0f)
        {
            GameObject.Find("20Coins").GetComponent<Image>().CrossFadeAlpha(StaticVariables.coinRewardAlpha, 0.0f, true);
        }
        else
        {
            CancelInvoke("CoinsRewardAlpha");
            // Runs once per reward because CancelInvoke has already stopped the repeat. "{0:00}"
            // pads to two digits, so 5 coins shows as "05".
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 20);
            GameObject.Find("TotalCoinsShow").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
            InvokeRepeating("CoinsRewardFadeOut", 0.1f, 0.2f);
        }
    }
    public void CoinsRewardFadeOut()
    {
        // Steps alpha down by 0.1 every 0.2 s, so from 1 the fade takes about two seconds before
        // the repeat cancels itself.
        StaticVariables.coinRewardAlpha -= 0.1f;
        if (StaticVariables.coinRewardAlpha > 0.0f)
        {
            GameObject.Find("20Coins").GetComponent<Image>().CrossFadeAlpha(StaticVariables.coinRewardAlpha, 0.0f, true);
        }
        else
        {
            CancelInvoke("CoinsRewardFadeOut");
        }
    }
}
