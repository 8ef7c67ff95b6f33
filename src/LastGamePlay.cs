/*
 * Runs a lighting step for the chosen character. When the player presses the start button, the
 * screen darkens and three lights blink at different rates for six seconds. The lights then go out
 * and a next button appears. Start loads the character sprite from
 * "Last_gameplay/<CharacterSelect>" and applies the PlayerPrefs "Music" flag to the background
 * music and the sound button. NextButton resets the shared variables and plays the fade, after
 * which FadeEnd loads FinalScreen, while HomeButton returns to SelectionScene directly. The
 * settings and music buttons work as on the final screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LastGamePlay : MonoBehaviour
{

    public GameObject FadeObject;
    SoundEffectPlay MSState;

    void Start()
    {
        GameObject.Find("Character").GetComponent<Image>().sprite = Resources.Load<Sprite>("Last_gameplay/" + StaticVariables.CharacterSelect);
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
        FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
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
    }
    void Update()
    {
    }
    /// <summary>
    /// Track whether each light is currently faded in; each LightsAnimation coroutine flips its own
    /// flag.
    /// </summary>
    bool Lights1On;
    bool Lights2On;
    bool Lights3On;
    public void LightStartButtonPress(RectTransform image)
    {
        // Hides the pressed button. DarkBg is set to alpha 0 before it is enabled, so it starts
        // transparent and then fades to opaque over 1.8 s.
        image.GetComponent<Image>().enabled = false;
        GameObject.Find("DarkBg").GetComponent<Image>().CrossFadeAlpha(0f, 0.0f, true);
        GameObject.Find("DarkBg").GetComponent<Image>().enabled = true;
        GameObject.Find("DarkBg").GetComponent<Image>().CrossFadeAlpha(1f, 1.8f, true);
        // The periods 1.0, 1.4 and 0.6 s are each light's step time doubled (0.5, 0.7 and 0.3 s).
        // Each on or off toggle, a wait plus a fade, therefore fits inside one period.
        InvokeRepeating("LightAnimRepeat1", 0.2f, 1.0f);
        InvokeRepeating("LightAnimRepeat2", 0.2f, 1.4f);
        InvokeRepeating("LightAnimRepeat3", 0.2f, 0.6f);
        StartCoroutine("StopLightAnim");
    }
    IEnumerator StopLightAnim()
    {
        // After six seconds the repeats stop. One more second later, all three light images are
        // disabled and NextButton is shown.
        yield return new WaitForSeconds(6.0f);
        CancelInvoke("LightAnimRepeat1");
        CancelInvoke("LightAnimRepeat2");
        CancelInvoke("LightAnimRepeat3");
        yield return new WaitForSeconds(1.0f);
        GameObject.Find("Light1").GetComponent<Image>().enabled = false;
        GameObject.Find("Light2").GetComponent<Image>().enabled = false;
        GameObject.Find("Light3").GetComponent<Image>().enabled = false;
        GameObject.Find("NextButton").GetComponent<Image>().enabled = true;
    }
    void LightAnimRepeat1()
    {
        StartCoroutine("LightsAnimation1");
    }
    /// <summary>
    /// Toggles Light1. When off, it sets alpha 0, waits 0.5 s, enables the image and fades in over
    /// 0.5 s. When on, it waits 0.5 s and fades out over 0.5 s, leaving the image enabled but
    /// transparent.
    /// </summary>
    IEnumerator LightsAnimation1()
    {
        if (!Lights1On)
        {
            GameObject.Find("Light1").GetComponent<Image>().CrossFadeAlpha(0f, 0.0f, true);
            yield return new WaitForSeconds(0.5f);
            GameObject.Find("Light1").GetComponent<Image>().enabled = true;
            GameObject.Find("Light1").GetComponent<Image>().CrossFadeAlpha(1f, 0.5f, true);
            Lights1On = true;
        }
        else
        {
            yield return new WaitForSeconds(0.5f);
            GameObject.Find("Light1").GetComponent<Image>().CrossFadeAlpha(0f, 0.5f, true);
            Lights1On = false;
        }
    }
    void LightAnimRepeat2()
    {
        StartCoroutine("LightsAnimation2");
    }
    /// <summary>
    /// Same toggle as LightsAnimation1, using 0.7 s steps.
    /// </summary>
    IEnumerator LightsAnimation2()
    {
        if (!Lights2On)
        {
            GameObject.Find("Light2").GetComponent<Image>().CrossFadeAlpha(0f, 0.0f, true);
            yield return new WaitForSeconds(0.7f);
            GameObject.Find("Light2").GetComponent<Image>().enabled = true;
            GameObject.Find("Light2").GetComponent<Image>().CrossFadeAlpha(1f, 0.7f, true);
            Lights2On = true;
        }
        else
        {
            yield return new WaitForSeconds(0.7f);
            GameObject.Find("Light2").GetComponent<Image>().CrossFadeAlpha(0f, 0.7f, true);
            Lights2On = false;
        }
    }
    void LightAnimRepeat3()
    {
        StartCoroutine("LightsAnimation3");
    }
    /// <summary>
    /// Same toggle using 0.3 s steps, the fastest of the three lights.
    /// </summary>
    IEnumerator LightsAnimation3()
    {
        if (!Lights3On)
        {
            GameObject.Find("Light3").GetComponent<Image>().CrossFadeAlpha(0f, 0.0f, true);
            yield return new WaitForSeconds(0.3f);
            GameObject.Find("Light3").GetComponent<Image>().enabled = true;
            GameObject.Find("Light3").GetComponent<Image>().CrossFadeAlpha(1f, 0.3f, true);
            Lights3On = true;
        }
        else
        {
            yield return new WaitForSeconds(0.3f);
            GameObject.Find("Light3").GetComponent<Image>().CrossFadeAlpha(0f, 0.3f, true);
            Lights3On = false;
        }
    }

    /// <summary>
    /// Resets the shared state before the fade; FadeEnd then loads FinalScreen.
    /// </summary>
    public void NextButton()
    {
        MSState.audioClipSound(0, 0);
        StaticVariables.ResetAllVariables();
        FadeObject.SetActive(true);
        FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }
    public void FadeEnd()
    {
        Application.LoadLevel("FinalScreen");
    }
    /// <summary>
    /// Unlike NextButton, this loads SelectionScene at once, with no fade.
    /// </summary>
    public void HomeButton()
    {
        MSState.audioClipSound(0, 0);
        StaticVariables.ResetAllVariables();
        Application.LoadLevel("SelectionScene");
    }
    /// <summary>
    /// Flips the stored "Music" flag together with the sound button sprite, so Start restores the
    /// same state later.
    /// </summary>
    public void musicButton(RectTransform image)
    {
        MSState.audioClipSound(0, 0);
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
    bool settingClick = true;
    /// <summary>
    /// Slides the home and sound buttons as on the final screen, but also plays a click sound. The
    /// settings button stays disabled until settigAnimFinish. The callback sits on the tween that
    /// ends last: SoundButton when opening and HomeButton when closing, both at 0.6 s.
    /// </summary>
    public void settingBtnClick()
    {
        MSState.audioClipSound(0, 0);
        GameObject.Find("SettingButton").GetComponent<Button>().interactable = false;
        if (settingClick)
        {
            settingClick = false;
            GameObject.Find("HomeButton").AddComponent<TweenPosition>();
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().from = new Vector2(260f, 400f);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().to = new Vector2(260f, 290f);
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("HomeButton").GetComponent<TweenPosition>().enabled = true;

            GameObject.Find("SoundButton").AddComponent<TweenPosition>();
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2(260f, 400f);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2(260f, 180f);
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay = 0.4f;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;
            GameObject.Find("SoundButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
        }
        else
        {
            settingClick = true;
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
    /// Re-enables the settings button and destroys both TweenPosition components, so each later
    /// click adds fresh ones.
    /// </summary>
    public void settigAnimFinish()
    {
        GameObject.Find("SettingButton").GetComponent<Button>().interactable = true;
        Destroy(GameObject.Find("HomeButton").GetComponent<TweenPosition>());
        Destroy(GameObject.Find("SoundButton").GetComponent<TweenPosition>());
    }
}
