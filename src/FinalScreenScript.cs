/*
 * Plays the end screen for the chosen character. It shows that character, types out the
 * character's story letter by letter and animates a blink and a two-frame pose. It then swaps in a
 * congratulation popup and shows an ad. StaticVariables.CharacterSelect (1 to 4) serves both as a
 * 1-based index into Character and as a resource folder name, and the PlayerPrefs "Music" flag is
 * read and written here. Update drives the typing through GetLetters, which stops the typing and
 * the pose animation and starts PopupShow once the whole text is out. The settings button slides
 * the home and sound buttons in or out and stays disabled until the slide ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class FinalScreenScript : MonoBehaviour
{
    /// <summary>
    /// Set the first time GetLetters reaches the end of the text, so the end-of-text sequence runs
    /// only once.
    /// </summary>
    bool nextBool;
    public GameObject FadeObject;
    int animCurrent;
    /// <summary>
    /// Scaled time for the typing effect; Update adds five times the frame time to it.
    /// </summary>
    float timeElapsed = 0.0f;
    SoundEffectPlay MSState;
    /// <summary>
    /// Unity Ads game ID passed to Advertisement.Initialize in Awake; it can be set in the
    /// Inspector.
    /// </summary>
    [SerializeField]
    private string gameID = "YOUR_UNITY_ADS_GAME_ID";
    public GameObject[] Character;

    string CharacterText1 = "By profession i am a teacher, i was suffering from cancer which was affecting my teaching capabilities now after having surgery i am healthy again.";
    string CharacterText2 = "I was suffering from cancer due to which i used to feel weak and dizzy and now after the surgery i am feeling really good and happy.";
    string CharacterText3 = "I am a secretary and have to assist my boss, i was suffering from cancer which was affecting my job Now after having surgery i feel really good and active.";
    string CharacterText4 = "My job is really hard and i have to involve physically, due to cancer it was hard to manage my job but now after the surgery i am all good to go!";
    /// <summary>
    /// Cleared once the text is fully shown, which stops Update from rewriting PopupText.
    /// </summary>
    bool textAnimBool = true;
    /// <summary>
    /// With timeElapsed growing by 5 per second, 3 letters per unit gives 15 letters per real
    /// second.
    /// </summary>
    float lettersPerSecond = 3f;

    /// <summary>
    /// True while the home and sound buttons are hidden; each settings click flips it.
    /// </summary>
    bool settingClick = true;

    void Start()
    {
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
        FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
        // CharacterSelect is 1-based, so character 2 activates Character[1].
        Character[StaticVariables.CharacterSelect - 1].SetActive(true);
        // Character 4 hides the bg image and shows the floor instead. The other characters load
        // "FinalScreen/<n>/bg" into bg.
        if(StaticVariables.CharacterSelect == 4)
        {
            GameObject.Find("bg").GetComponent<Image>().enabled = false;
            GameObject.Find("floor").GetComponent<Image>().enabled = true;
        }
        else
        {
            GameObject.Find("bg").GetComponent<Image>().sprite = Resources.Load<Sprite>("FinalScreen/" + StaticVariables.CharacterSelect + "/bg");
        }
        // "Music" 0 means on and 1 means off. An unset key reads as 0, so music plays by default.
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
            GameObject.Find("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("UI/sound-on");
        }
        else if (PlayerPrefs.GetInt("Music") == 1)
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
            GameObject.Find("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("UI/sound-off");
        }
        // The pose animation repeats every 0.6 s and the blink every 2 s, both starting after one
        // second.
        InvokeRepeating("CharacterAnimation", 1.0f, 0.6f);
        InvokeRepeating("eyeCloseAnimation", 1.0f, 2.0f);
        FlurryAgent.Instance.onEndSession();
        GssAdSdk.MelrovikAds.logScreen("FinalScreen");
    }
    public void eyeCloseAnimation()
    {
        StartCoroutine("EyesAnim");
    }
    /// <summary>
    /// Waits 0.5 s, then shows the character's first child image for 0.3 s.
    /// </summary>
    IEnumerator EyesAnim()
    {
        yield return new WaitForSeconds(0.5f);
        Character[StaticVariables.CharacterSelect - 1].transform.GetChild(0).GetComponent<Image>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        Character[StaticVariables.CharacterSelect - 1].transform.GetChild(0).GetComponent<Image>().enabled = false;
    }
    void Update()
    {
        if (textAnimBool)
        {
            // Example: after one real second timeElapsed is 5 and letterCount is 15, so GetLetters
            // returns the first 14 characters.
            timeElapsed += Time.deltaTime*5;
            if (StaticVariables.CharacterSelect== 1)
            {
                GameObject.Find("PopupText").GetComponent<Text>().text = GetLetters(CharacterText1, timeElapsed * lettersPerSecond);
            }
            else if (StaticVariables.CharacterSelect == 2)
            {
                GameObject.Find("PopupText").GetComponent<Text>().text = GetLetters(CharacterText2, timeElapsed * lettersPerSecond);
            }
            else if (StaticVariables.CharacterSelect == 3)
            {
                GameObject.Find("PopupText").GetComponent<Text>().text = GetLetters(CharacterText3, timeElapsed * lettersPerSecond);
            }
            else if (StaticVariables.CharacterSelect == 4)
            {
                GameObject.Find("PopupText").GetComponent<Text>().text = GetLetters(CharacterText4, timeElapsed * lettersPerSecond);
            }
        }
    }
    /// <summary>
    /// Counts characters. For example, letterCount 15 returns the first 14 characters.
    /// </summary>
    string GetLetters(string text, float letterCount)
    {
        print("Get Words Method");
        float lettersLeft = letterCount;
        for (int i = 0; i < text.Length; i++)
        {
            lettersLeft--;
            // Returns as soon as the budget runs out. A fractional count such as 3.5 goes 2.5,
            // 1.5, 0.5, -0.5 and yields 3 characters.
            if (lettersLeft <= 0)
            {
                return text.Substring(0, i);
            }
            // Reached only when letterCount exceeds the text length, meaning every character is
            // due. It then stops the typing, cancels the pose animation, hides the first child
            // image and starts PopupShow, all guarded by nextBool.
            if (i == (text.Length - 1))
            {
                if (!nextBool)
                {
                    nextBool = true;
                    textAnimBool = false;
                    CancelInvoke("CharacterAnimation");
                    Character[StaticVariables.CharacterSelect - 1].transform.GetChild(0).GetComponent<Image>().enabled = false;
                    StartCoroutine("PopupShow");
                }
            }
        }
        // The full text comes back whenever the loop ends without running out of budget.
        return text;
    }
    IEnumerator PopupShow()
    {

        // Leaves the finished text up for 1.5 s. It then hides Popup, bounces in
        // CongratulationPopup and shows an ad one second later.
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("Popup").SetActive(false);
        GameObject.Find("CongratulationPopup").GetComponent<TweenScale>().enabled = true;
        GameObject.Find("CongratulationPopup").GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
        print("Unity Call");
        yield return new WaitForSeconds(1.0f);
        ShowAd();
    }
    public void CharacterAnimation()
    {
        StartCoroutine("CharacterAnim");
    }
    /// <summary>
    /// Each run enables the second child image and shows frame 3, then frame 4 after 0.3 s. With
    /// the 0.6 s repeat, the two frames alternate.
    /// </summary>
    IEnumerator CharacterAnim()
    {
        yield return new WaitForSeconds(0.3f);
        Character[StaticVariables.CharacterSelect - 1].transform.GetChild(1).GetComponent<Image>().enabled = true;
        Character[StaticVariables.CharacterSelect - 1].transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("FinalScreen/" + StaticVariables.CharacterSelect + "/3");
        yield return new WaitForSeconds(0.3f);
        Character[StaticVariables.CharacterSelect - 1].transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("FinalScreen/" + StaticVariables.CharacterSelect + "/4");
    }
    /// <summary>
    /// Resets the shared game state and plays the fade; loading the next scene is left to FadeEnd.
    /// </summary>
    public void HomeButton()
    {
        MSState.audioClipSound(0, 0);
        StaticVariables.ResetAllVariables();
        FadeObject.SetActive(true);
        FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }
    /// <summary>
    /// Ends the Flurry session and loads SelectionScene.
    /// </summary>
    public void FadeEnd()
    {
        FlurryAgent.Instance.onEndSession();
        Application.LoadLevel("SelectionScene");
    }
    public void musicButton(RectTransform image)
    {
        MSState.audioClipSound(0, 0);
        // Flips the stored flag and the button sprite together, so Start shows the same state on
        // the next visit.
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
            GameObject.Find("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("UI/sound-off");

            PlayerPrefs.SetInt("Music", 1);
        }
        else
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
            GameObject.Find("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("UI/sound-on");
            PlayerPrefs.SetInt("Music", 0);
        }
    }
    public void settingBtnClick()
    {
        // The button stays disabled until settigAnimFinish, so a second click cannot start
        // overlapping tweens.
        GameObject.Find("SettingButton").GetComponent<Button>().interactable = false;
        if (settingClick)
        {
            settingClick = false;
            // Opening: HomeButton drops from y 400 to 290 at once, and SoundButton drops to 180
            // after a 0.4 s delay. The finish callback sits on SoundButton because its tween ends
            // last, at 0.6 s.
            GameObject.Find("HomeButton").AddComponent<TweenPosition>();
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().from = new Vector2(260f,400f);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().to = new Vector2(260f, 290f);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled = true;

            GameObject.Find("SoundButton").AddComponent<TweenPosition>();
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2(260f,400f);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2(260f,180f);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay = 0.4f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
        }
        else
        {
            settingClick = true;
            // Closing reverses the order. SoundButton leaves after 0.2 s and is done at 0.4 s,
            // while HomeButton leaves after 0.4 s and is done at 0.6 s, so the callback goes on
            // HomeButton.
            GameObject.Find("HomeButton").AddComponent<TweenPosition>();
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().from = new Vector2(260f, 290f);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().to = new Vector2(260f, 400f);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().delay = 0.4f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled = true;

            GameObject.Find("SoundButton").AddComponent<TweenPosition>();
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2(260f, 180f);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2(260f, 400f);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay = 0.2f;

            GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;            
        }
    }
    /// <summary>
    /// Re-enables the settings button and removes both TweenPosition components. The next click's
    /// AddComponent and GetComponent then act on a single fresh tween per button.
    /// </summary>
    public void settigAnimFinish()
    {
        GameObject.Find("SettingButton").GetComponent<Button>().interactable = true;
        Destroy(GameObject.Find("HomeButton").GetComponent<TweenPosition>());
        Destroy(GameObject.Find("SoundButton").GetComponent<TweenPosition>());
    }
    void Awake()
    {
        // Runs before Start, so the ad SDK is initialized before PopupShow can call ShowAd. The
        // second argument turns test mode off.
        Advertisement.Initialize(gameID, false);
    }
    public void ShowAd(string zone = "")
    {
        // If no Unity ad is ready, AlternateAdCall.CallInterstitialAd is asked for an interstitial
        // instead, with the tag "AdFail".
        if (Advertisement.IsReady())
            Advertisement.Show();
        else
            AlternateAdCall.CallInterstitialAd("AdFail");
    }
}
