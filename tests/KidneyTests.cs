/*
 * Plays the kidney screens in order, including the pass through the skin screen with
 * SkinTests.SecondScreen, plus a knife test. After each run it checks trace lines, positions, fill
 * amounts, coin totals, StaticVariables.gamePlayNo and the kidney flag after moving to the next
 * scene. As in the brain tests, each coin total checked is 20 per tick asserted: five ticks give
 * 100 on the first screen and four give 80 on the others.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class KidneyTests
{
    [Fact]
    public void OxygenPressureThermometerXrayAndInjectionLeadToTheSecondScreen()
    {
        // The 4 matches the Character4 expected below; KidneyCancerGP2 with 1 and KidneyCancerGP4
        // with 3 likewise expect the G-2/1 and G-2/3 character sprites.
        using var play = new Play("KidneyCancerGP1", 4);
        var trace = play.Run("wait 1.5", Play.Drag("OxygenButton", "OxygenColl", "movingOxygen"), "wait 3.2");
        Assert.Contains("Character4 active", trace);
        Assert.Contains("skeleton sprite Kidney-cancer/G-1/Character/4/skelton", trace);
        Assert.Contains("OxygenTick shown", trace);
        trace = play.Run(Play.Drag("BloodPressureButton", "BpCollider", "movingBpTool"), "wait 6.2");
        // The Text setter writes only on a change, so this line shows BPText was set to 120 during
        // the run.
        Assert.Contains("BPText text \"120\"", trace);
        Assert.Contains("BpTick shown", trace);
        trace = play.Run(Play.Drag("ThermometerButton", "ThermCollider", "movingThermometer"), "wait 5.3");
        Assert.Contains("ThermTick shown", trace);
        trace = play.Run("call BeginDrag XrayButton", "pointer 30 40", "call Drag XrayButton");
        // Compared as strings because the stub's Vector3 ToString rounds to two decimals, so float
        // error smaller than that in the dragged position does not fail the check.
        Assert.Equal(new Vector3(70, -90, -10).ToString(), Play.Object("skeleton").transform.localPosition.ToString());
        trace = play.Run("touch XrayCollider movingXray", "call EndDrag XrayButton", "wait 1.6");
        Assert.Contains("XrayTick shown", trace);
        // A drag begun and ended with no touch in between comes first; the full drag after it must
        // still reach the tick.
        trace = play.Run("call BeginDrag InjectionButton", "call EndDrag InjectionButton", "wait 0.3",
            Play.Drag("InjectionButton", "InjectionColl", "movingInjection2"),
            Play.Times(14, "call injectionFillingDrag SyringeHandle"), "wait 2");
        Assert.Contains("InjectionTick shown", trace);
        Assert.Equal(100, Play.Coins);
        play.NextScene("KidneyCancerGP2");
        Assert.Equal(11, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void CottonKnifeScissorsAndCameraLeadToTheSkinScreenWithTheKidneyFlag()
    {
        using var play = new Play("KidneyCancerGP2", 1);
        var trace = play.Run("wait 1.2");
        Assert.Contains("Character sprite Kidney-cancer/G-2/1", trace);
        // In the stub anchoredPosition is the local position, so this checks where KnifeCut stands
        // once the screen has started.
        Assert.Equal(new Vector2(-121f, 134f).ToString(), Play.Object("KnifeCut").GetComponent<RectTransform>().anchoredPosition.ToString());
        trace = play.Run(Play.Cotton("CottonButton", "CottonMove"));
        Assert.Contains("Cotton1Tick shown", trace);
        play.Run(Play.Drag("KnifeButton", "KnifeCut", "knife"), "pointer 0 500", "call KnifeDrag knife");
        // Seventy-seven one-unit downward moves, y 499 to 423; at the 0.013 one such move gives in
        // the last test, they sum to 1.001, which fillAmount clamps to 1.
        for (var y = 499; y > 499 - 77; y--) trace = play.Run($"pointer 0 {y}", "call KnifeDrag knife");
        Assert.Equal(1f, Play.Object("KnifeCut").GetComponent<Image>().fillAmount);
        Assert.Contains("KnifeTick shown", trace);
        trace = play.Run(Play.Drag("ScissorButton", "ScissorCutColl1", "Scissor1"), "wait 0.6",
            Play.Drag("ScissorButton1", "ScissorCutColl2", "Scissor2"), "wait 0.6");
        // The second scissor drag starts from ScissorButton1, which the trace must show being
        // enabled.
        Assert.Contains("ScissorButton1 shown", trace);
        Assert.Contains("ScissorTick shown", trace);
        trace = play.Run(Play.Drag("CameraButton", "CameraInjury", "CameraMove"), "wait 1.5");
        Assert.Contains("CameraTick shown", trace);
        Assert.Equal(80, Play.Coins);
        play.NextScene("SkinCancerGP2");
        Assert.Equal(5, StaticVariables.gamePlayNo);
        Assert.True(StaticVariables.GamePlayFromKidneySurgery);
    }

    [Fact]
    public void TheKidneyPassThroughTheSkinScreenUsesItsOwnChecklistAndTickAndGoesOnToTheFourthScreen()
    {
        using var play = new Play("KidneyCancerGP2", 2);
        // FadingAnimFinish is called directly, and the checklist must be set inactive before the
        // skin steps run.
        var trace = play.Run("wait 0.1", "call FadingAnimFinish", "wait 0.1");
        Assert.Contains("checklist inactive", trace);
        trace = SkinTests.SecondScreen(play);
        Assert.Contains("Needle1Tick shown", trace);
        // "Needle1Tick shown" does not contain "NeedleTick shown", so this check and the one above
        // can both hold.
        Assert.DoesNotContain("NeedleTick shown", trace);
        play.NextScene("KidneyCancerGP4");
        Assert.Equal(12, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void CottonGelStitchesAndBandageLeadToTheLastScreen()
    {
        using var play = new Play("KidneyCancerGP4", 3);
        var trace = play.Run("wait 1.3", Play.Cotton("CottonButton", "CottonMove"));
        Assert.Contains("Character sprite Kidney-cancer/G-2/3", trace);
        Assert.Contains("Cotton2Tick shown", trace);
        trace = play.Run(Play.Drag("GelButton", "GelColl", "GelMove"), "wait 1.2", "call GelPastePress GelPaste", "wait 1.7");
        Assert.Contains("GelTick shown", trace);
        play.Run(Play.Drag("NeedleButton", "stichCollider1", "Needle"), "wait 1.1");
        // The first stitch is dragged from NeedleButton, stitches 2 to 4 from the Needle itself,
        // each to the next stichCollider and 1.1 apart.
        for (var k = 2; k <= 4; k++) trace = play.Run(Play.Drag("Needle", $"stichCollider{k}", "Needle"), "wait 1.1");
        Assert.Contains("Cut sprite Kidney-cancer/G-4/5", trace);
        Assert.Contains("Needle2Tick shown", trace);
        trace = play.Run(Play.Drag("BandageButton", "BandageColl", "BandageMove"), "wait 3.5");
        Assert.Contains("BandageTick shown", trace);
        Assert.Equal(80, Play.Coins);
        play.NextScene("LastGamePlay");
        Assert.Equal(12, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void UpwardKnifeStrokesCutNothing()
    {
        using var play = new Play("KidneyCancerGP2", 2);
        play.Run("wait 1.2", Play.Cotton("CottonButton", "CottonMove"),
            Play.Drag("KnifeButton", "KnifeCut", "knife"), "pointer 0 100", "call KnifeDrag knife");
        // Ten repeats at 200 add no movement after the first; with 100 to 200 and 200 to 300 both
        // upward, the fill must stay 0.
        play.Run(Play.Times(10, "pointer 0 200", "call KnifeDrag knife"));
        play.Run("pointer 0 300", "call KnifeDrag knife");
        Assert.Equal(0f, Play.Object("KnifeCut").GetComponent<Image>().fillAmount);
        play.Run("pointer 0 299", "call KnifeDrag knife");
        // Going from 300 to 299 is one unit down, the first downward move of this test, and it
        // must cut exactly 0.013.
        Assert.Equal(0.013f, Play.Object("KnifeCut").GetComponent<Image>().fillAmount);
    }
}
