/*
 * Checks the menus and shared screens by playing scenes through Play and asserting on the returned
 * trace text, the loaded scene and saved PlayerPrefs values. Each test builds its own Play with a
 * starting scene, a patient number and settings. Play writes those settings before the scene
 * starts. Run returns only what its own commands traced, so each assertion sees just that stretch.
 * The clock carries over between Runs, so a later Run's waits show what followed an earlier call.
 * Several tests start the host on another scene partway through, within the same Play.
 */
using System.Linq;
using System.Text.RegularExpressions;
using PELDERIXAndroidInApp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Counts non-overlapping matches of line in text. Escape makes characters such as dots or
    /// parentheses match literally, so "sound buttonSound" traced twice gives 2.
    /// </summary>
    static int Count(string text, string line) => Regex.Matches(text, Regex.Escape(line)).Count;

    [Theory]
    [InlineData(0, "BackgroundMusic plays")]
    [InlineData(1, "BackgroundMusic paused")]
    public void TheMainMenuFollowsTheMusicSettingAndPlayLeadsThroughTheFadeToSelection(int music, string heard)
    {
        // Music 0 is expected to play the background music and 1 to pause it, one case per
        // InlineData row.
        using var play = new Play("MainMenu", 0, ("Music", music));
        Assert.Contains(heard, play.Run("wait 0.1"));
        // After 0.9 seconds the fade-out has begun but SelectionScene is not yet loaded. The 0.2
        // seconds after that bring the load, so the scene change falls between 0.9 and 1.1 seconds
        // after the press.
        var trace = play.Run("call PlayButtonPress", "wait 0.9");
        Assert.Contains("FadeObject fade-out", trace);
        Assert.DoesNotContain("scene SelectionScene loaded", trace);
        Assert.Contains("scene SelectionScene loaded", play.Run("wait 0.2"));
        Assert.Equal("SelectionScene", Engine.LoadedScene);
    }

    [Fact]
    public void ThePlayerReportsWhatItCannotDoAndGoesOn()
    {
        using var play = new Play();
        // Starting an unknown scene returns false rather than throwing, and the same host can then
        // start MainMenu.
        Assert.False(Player.Host.Start("LastScreen"));
        Assert.True(Player.Host.Start("MainMenu"));
        // Each bad command only adds an error line to the trace. The press and the 1.1-second wait
        // after them still reach SelectionScene, which shows that running continues past errors.
        var trace = play.Run("jump", "call Fly", "wait soon", "wait 0.1", "call PlayButtonPress", "wait 1.1");
        Assert.Contains("error: unknown command jump", trace);
        Assert.Contains("error: no script here has a method Fly", trace);
        Assert.Contains("error: wait: not a number", trace);
        Assert.Equal("SelectionScene", Engine.LoadedScene);
    }

    [Fact]
    public void TheMainMenuBlinksItsLightAndShowsOneInterstitial()
    {
        using var play = new Play();
        var trace = play.Run("wait 4");
        // Trace lines carry a time column, so the light is hidden 1.5 seconds in and shown again
        // 0.32 seconds later.
        Assert.Contains("1.50  Light hidden", trace);
        Assert.Contains("1.82  Light shown", trace);
        // The interstitial is cached before it is shown, and in four seconds it is shown exactly
        // once.
        Assert.True(trace.IndexOf("interstitial cached") < trace.IndexOf("interstitial shown"));
        Assert.Equal(1, Count(trace, "Chartboost interstitial shown"));
        // The Play button's scale tween is expected to run ping-pong.
        Assert.Equal(UITweener.Style.PingPong, Play.Object("Play").GetComponent<TweenScale>().style);
    }

    [Fact]
    public void TheLinksOpenTheirAddresses()
    {
        using var play = new Play();
        // Three link buttons are called but only two button sounds are expected, so one of the
        // three links plays no button sound.
        var trace = play.Run("call PrivacyClicked", "call MoreApps", "call RateApp", "wait 0.1");
        Assert.Contains("open URL http://kidsgames.example/privacy.html", trace);
        Assert.Contains($"open URL {AdNetworkID_Android.MORE_APPS_URL}", trace);
        Assert.Contains($"open URL {AdNetworkID_Android.RateApp_URL}", trace);
        Assert.Equal(2, Count(trace, "sound buttonSound"));
    }

    [Fact]
    public void TheSelectionScreenShowsCoinsMusicAndTheUnlocksSaved()
    {
        // TotalCoins 5 is shown zero-padded as "05". Music 1 gives paused music and the sound-off
        // sprite. Character2Unlock 1 turns Lock1 off and makes Character2 interactable, while
        // Lock2 stays.
        using var play = new Play("SelectionScene", 0, ("TotalCoins", 5), ("Music", 1), ("Character2Unlock", 1));
        var trace = play.Run("wait 1.6");
        Assert.Contains("TotalCoinsShow text \"05\"", trace);
        Assert.Contains("BackgroundMusic paused", trace);
        Assert.Contains("SoundButton sprite UI/sound-off", trace);
        Assert.Contains("Lock1 inactive", trace);
        Assert.Contains("Character2 interactable", trace);
        Assert.DoesNotContain("Lock2 inactive", trace);
        Assert.Contains("Character1 sprite Selections-Screen/thumb-1-1", trace);
        Assert.Contains("AdMob interstitial YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID loaded", trace);
    }

    [Fact]
    public void ChoosingAPatientDrawsAnOperationAndLoadsItsFirstSceneAfterTheFade()
    {
        using var play = new Play("SelectionScene");
        // LastGamePlayed is set after the scene starts and before LoadLevel. The operation drawn
        // into gamePlayNo must therefore leave out 1 and be one of 4, 7 or 10.
        StaticVariables.LastGamePlayed = 1;
        var trace = play.Run("wait 0.1", "call LoadLevel 3", "wait 1.5");
        Assert.Equal(3, StaticVariables.CharacterSelect);
        // Maps each possible draw to the scene it opens with. Single throws when gamePlayNo is
        // none of 4, 7 or 10, so a draw of 1 fails the test here.
        var first = new[] { (4, "SkinCancerGP1"), (7, "BrainTumorCancerGP1"), (10, "KidneyCancerGP1") }
            .Single(p => p.Item1 == StaticVariables.gamePlayNo).Item2;
        Assert.Equal(first, Engine.LoadedScene);
        // The fade-out starts before the interstitial is shown.
        Assert.True(trace.IndexOf("FadeObject fade-out") < trace.IndexOf("AdMob interstitial YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID shown"));
    }

    [Fact]
    public void PatientTwoUnlocksForTwoHundredCoinsAndOnlyWithThem()
    {
        // 150 coins is short of the 200 price, so the call turns to a purchase. Play sets
        // TestPurchasesPay to false, so the purchase is unpaid, and Lock1 and the coin total stay
        // as they were.
        using var play = new Play("SelectionScene", 0, ("TotalCoins", 150));
        var trace = play.Run("call UnlockCharacter2");
        Assert.Contains("billing: purchase com.syrinia.cancer.surgerysimulator.unlockall unpaid", trace);
        Assert.NotNull(GameObject.Find("Lock1"));
        Assert.Equal(150, PlayerPrefs.GetInt("TotalCoins"));

        // With 250 coins the unlock takes 200, so the display reads "50", and the unlock flag is
        // saved as 1.
        PlayerPrefs.SetInt("TotalCoins", 250);
        trace = play.Run("call UnlockCharacter2");
        Assert.Contains("Lock1 inactive", trace);
        Assert.Contains("CoinsUnlock inactive", trace);
        Assert.Contains("Character2 interactable", trace);
        Assert.Contains("TotalCoinsShow text \"50\"", trace);
        Assert.Equal(1, PlayerPrefs.GetInt("Character2Unlock"));
    }

    [Fact]
    public void UnlockingAllNeedsAPaidPurchaseAndLastsToTheNextVisit()
    {
        using var play = new Play("SelectionScene");
        // Without payment Lock3 stays and UnlockAllCharacters stays 0.
        play.Run("call UnlockScreen");
        Assert.NotNull(GameObject.Find("Lock3"));
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockAllCharacters"));

        // Turning on paid test purchases lets the same call unlock every character.
        AndroidInAppPurchases.TestPurchasesPay = true;
        var trace = play.Run("call UnlockScreen");
        Assert.Contains("Lock3 inactive", trace);
        Assert.Contains("Character4 interactable", trace);

        // Going back to MainMenu and pressing Play reloads SelectionScene. Lock2 being off and
        // Character3 interactable there show the unlock was read back on the new visit.
        play.Run("call backButton", "wait 0.1", "call PlayButtonPress", "wait 1.2");
        Assert.Equal("SelectionScene", Engine.LoadedScene);
        Assert.False(Play.Object("Lock2").activeSelf);
        Assert.True(Play.Object("Character3").GetComponent<Button>().interactable);
    }

    [Theory]
    [InlineData("SelectionScene")]
    [InlineData("MouthCancerGP1")]
    [InlineData("LastGamePlay")]
    [InlineData("FinalScreen")]
    public void TheMusicButtonPausesAndPlaysAndSavesTheSetting(string scene)
    {
        // Music starts on in each of these scenes, so the first press pauses it and saves 1, and
        // the second plays it and saves 0.
        using var play = new Play(scene);
        var trace = play.Run("wait 0.1", "call musicButton");
        Assert.Contains("BackgroundMusic paused", trace);
        Assert.Contains("SoundButton sprite UI/sound-off", trace);
        Assert.Equal(1, PlayerPrefs.GetInt("Music"));
        trace = play.Run("call musicButton");
        Assert.Contains("BackgroundMusic plays", trace);
        Assert.Contains("SoundButton sprite UI/sound-on", trace);
        Assert.Equal(0, PlayerPrefs.GetInt("Music"));
    }

    [Fact]
    public void TheSoundButtonFlipsTheSavedSoundSetting()
    {
        using var play = new Play("SelectionScene");
        // Sound starts at 0, and each call flips the saved value.
        play.Run("call SoundButton");
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        play.Run("call SoundButton");
        Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
    }

    [Theory]
    [InlineData("SelectionScene")]
    [InlineData("SkinCancerGP1")]
    [InlineData("LastGamePlay")]
    [InlineData("FinalScreen")]
    public void TheSettingsPanelSlidesOutAndBackWithItsButtonLockedMeanwhile(string scene)
    {
        using var play = new Play(scene);
        // The button is looked up once before the panel moves, and the same object is checked
        // throughout.
        var setting = GameObject.Find("SettingButton");
        // Half a second into opening, the button is still locked. By 0.7 seconds it is unlocked,
        // with Home at y 290 and Sound at y 180. Closing brings both back to y 400 within 0.7
        // seconds.
        play.Run("wait 0.1", "call settingBtnClick", "wait 0.5");
        Assert.False(setting.GetComponent<Button>().interactable);
        play.Run("wait 0.2");
        Assert.True(setting.GetComponent<Button>().interactable);
        Assert.Equal(290f, Play.Object("HomeButton").transform.localPosition.y);
        Assert.Equal(180f, Play.Object("SoundButton").transform.localPosition.y);
        play.Run("call settingBtnClick", "wait 0.7");
        Assert.True(setting.GetComponent<Button>().interactable);
        Assert.Equal(400f, Play.Object("HomeButton").transform.localPosition.y);
        Assert.Equal(400f, Play.Object("SoundButton").transform.localPosition.y);
    }

    [Fact]
    public void BackAndHomeReturnToTheMenus()
    {
        using var play = new Play("SelectionScene");
        play.Run("call backButton", "wait 0.1");
        Assert.Equal("MainMenu", Engine.LoadedScene);

        // Patient 1 on the second kidney screen. Finishing the fade animation sets
        // GamePlayFromKidneySurgery, and Home clears it while returning to SelectionScene.
        Assert.True(Player.Host.Start("KidneyCancerGP2", 1));
        play.Run("wait 0.1", "call FadingAnimFinish", "wait 0.1");
        Assert.True(StaticVariables.GamePlayFromKidneySurgery);
        play.Run("call HomeButton", "wait 0.1");
        Assert.Equal("SelectionScene", Engine.LoadedScene);
        Assert.False(StaticVariables.GamePlayFromKidneySurgery);

        Assert.True(Player.Host.Start("LastGamePlay", 1));
        // stichCount is set by hand to show that Home on LastGamePlay resets it to 0.
        StaticVariables.stichCount = 3;
        play.Run("call HomeButton", "wait 0.1");
        Assert.Equal("SelectionScene", Engine.LoadedScene);
        Assert.Equal(0, StaticVariables.stichCount);

        Assert.True(Player.Host.Start("FinalScreen", 1));
        // On FinalScreen, Home goes through the fade. At 0.8 seconds the scene is unchanged, and
        // by 1.1 seconds it is SelectionScene.
        var trace = play.Run("wait 0.1", "call HomeButton", "wait 0.8");
        Assert.Contains("FadeObject fade-out", trace);
        Assert.Equal("FinalScreen", Engine.LoadedScene);
        play.Run("wait 0.3");
        Assert.Equal("SelectionScene", Engine.LoadedScene);
    }

    [Fact]
    public void TheChecklistOpensAndClosesAndTheKidneyPassUsesChecklistOne()
    {
        using var play = new Play("MouthCancerGP2");
        // The checklist button toggles. The first press scales checklist to 1 and shows
        // CoinsPanel, and the second scales it to 0 and hides the panel, each within 0.4 seconds.
        var trace = play.Run("wait 0.1", "call ToolCheckButtonClick", "wait 0.4");
        Assert.Contains("CoinsPanel shown", trace);
        Assert.Equal(1f, Play.Object("checklist").transform.localScale.x);
        trace = play.Run("call ToolCheckButtonClick", "wait 0.4");
        Assert.Contains("CoinsPanel hidden", trace);
        Assert.Equal(0f, Play.Object("checklist").transform.localScale.x);

        // After the kidney fade finishes, the same button opens checklist1 and leaves checklist
        // inactive.
        Assert.True(Player.Host.Start("KidneyCancerGP2", 1));
        play.Run("wait 0.1", "call FadingAnimFinish", "wait 0.1", "call ToolCheckButtonClick", "wait 0.4");
        Assert.False(Play.Object("checklist").activeSelf);
        Assert.Equal(1f, Play.Object("checklist1").transform.localScale.x);
    }

    [Fact]
    public void AFinishedStepPaysTwentyCoinsThatLastToTheNextRun()
    {
        // Patient 1 on the third skin screen with 40 coins. Dragging the ice onto its spot
        // finishes a step.
        using var play = new Play("SkinCancerGP3", 1, ("TotalCoins", 40));
        play.Run("wait 1.2", "call BeginDrag IceTray", "touch IceColl IceTool", "wait 3.0");
        // Three seconds after the touch the coins are still unpaid. Within 0.4 seconds more they
        // become 60, shown and saved, with the 20Coins image nearly opaque.
        Assert.Equal(40, PlayerPrefs.GetInt("TotalCoins"));
        var coin = Play.Object("20Coins").GetComponent<Image>();
        var trace = play.Run("wait 0.4");
        Assert.Contains("PlayerPrefs TotalCoins = 60", trace);
        Assert.Contains("TotalCoinsShow text \"60\"", trace);
        Assert.True(coin.alpha > 0.8f);
        // After another 2.5 seconds the 20Coins image has faded below 0.1 alpha.
        play.Run("wait 2.5");
        Assert.True(coin.alpha < 0.1f);

        // The prefs path is assigned again before the next scene starts, and SelectionScene must
        // still show the 60 coins.
        PlayerPrefs.FilePath = PlayerPrefs.FilePath;
        Assert.True(Player.Host.Start("SelectionScene"));
        Assert.Contains("TotalCoinsShow text \"60\"", play.Run("wait 0.1"));
    }

    [Fact]
    public void TheLightShowEndsWithNextLeadingToTheFinalScreen()
    {
        using var play = new Play("LastGamePlay", 2);
        // Patient 2's character sprite is used. At 6.9 seconds the light is on and Next is not yet
        // shown. By 7.1 seconds Light2 is hidden and NextButton is shown.
        var trace = play.Run("wait 0.1", "call LightStartButtonPress LightStartButton", "wait 6.9");
        Assert.Contains("Character sprite Last_gameplay/2", trace);
        Assert.Contains("LightStartButton hidden", trace);
        Assert.Contains("DarkBg shown", trace);
        Assert.Contains("Light2 shown", trace);
        Assert.DoesNotContain("NextButton shown", trace);
        trace = play.Run("wait 0.2");
        Assert.Contains("Light2 hidden", trace);
        Assert.Contains("NextButton shown", trace);
        // Next leads to FinalScreen within 1.1 seconds.
        play.Run("call NextButton", "wait 1.1");
        Assert.Equal("FinalScreen", Engine.LoadedScene);
    }

    [Fact]
    public void TheHealedPatientTellsTheStoryThenTheCongratulationAndAnAdvertFollow()
    {
        using var play = new Play("FinalScreen", 2);
        // Within 8 seconds patient 2's character and background appear and the popup story begins.
        // Within 3.5 seconds more the story is complete, the popup closes, and the congratulation
        // popup bounces in with an advert.
        var trace = play.Run("wait 8");
        Assert.Contains("Character2 active", trace);
        Assert.Contains("bg sprite FinalScreen/2/bg", trace);
        Assert.StartsWith("I was suffering", Play.Object("PopupText").GetComponent<Text>().text);
        trace = play.Run("wait 3.5");
        Assert.EndsWith("really good and happy.", Play.Object("PopupText").GetComponent<Text>().text);
        Assert.Contains("Popup inactive", trace);
        var popup = Play.Object("CongratulationPopup").GetComponent<TweenScale>();
        Assert.Equal(UITweener.Method.BounceIn, popup.method);
        Assert.Contains("ad: Unity Ads shown", trace);
    }

    [Fact]
    public void TheSheetSlidesInAndTheFinalNextLeadsToTheLastScreen()
    {
        using var play = new Play("MouthCancerGP3", 1);
        // The sheet button starts the Chadar position tween, scales its own button to 0 and shows
        // NextButtonFinal within 0.8 seconds.
        var trace = play.Run("wait 0.1", "call ChadarButtonPress ChadarButton", "wait 0.8");
        Assert.True(Play.Object("Chadar").GetComponent<TweenPosition>().enabled);
        Assert.Equal(0f, Play.Object("ChadarButton").transform.localScale.x);
        Assert.Contains("NextButtonFinal shown", trace);
        // NextButtonFinal has LastGamePlay loaded within 0.1 seconds.
        play.Run("call NextButtonFinal ChadarButton", "wait 0.1");
        Assert.Equal("LastGamePlay", Engine.LoadedScene);
    }
}
