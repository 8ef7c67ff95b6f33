/*
 * Plays the three skin screens with Play's command lists, checking ticks, the next tray's tag, the
 * coin total and the scene each screen leads to. SecondScreen is shared, so its six steps run the
 * same way in every test that uses it. The last test checks where the dropper drops and that a
 * second gel press pays nothing.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SkinTests
{
    [Fact]
    public void CottonInjectionAndTorchLeadToTheSecondScreen()
    {
        // Patient 4 on the first skin screen, shown by the character sprite traced.
        using var play = new Play("SkinCancerGP1", 4);
        var trace = play.Run("wait 1.2", Play.Cotton("CottonTray", "Cotton"));
        Assert.Contains("Character sprite Skin-Cancer/G-1/ch-1", trace);
        Assert.Contains("CottonTick shown", trace);
        Assert.Contains("InjectionTray tag Untagged", trace);
        trace = play.Run(Play.Drag("InjectionTray", "InjectionColl", "movingInjection2"),
            Play.Times(14, "call injectionFillingDrag SyringeHandle"), "wait 1");
        Assert.Contains("InjectionTick shown", trace);
        Assert.Contains("TorchTray tag Untagged", trace);
        trace = play.Run(Play.Drag("TorchTray", "LightColl", "TorchLight"), "wait 1.5");
        Assert.Contains("TorchLightTick shown", trace);
        Assert.Equal(60, Play.Coins);
        play.NextScene("SkinCancerGP2");
        // gamePlayNo rises by one per screen, from 4 on the first skin screen to 5 after loading
        // the second.
        Assert.Equal(5, StaticVariables.gamePlayNo);
    }

    /// <summary>Plays the second skin screen's six steps and returns what they traced.</summary>
    public static string SecondScreen(Play play)
    {
        // Four sucker spots, then twenty spray touches on the one ShowerDirt. The sucker tool
        // keeps scale 1 until the droppers finish, then drops to 0 as the spray bottle appears.
        var trace = play.Run("wait 1.2", Play.Suckers(4), "call BeginDrag SprayTray", Play.Times(20, "touch ShowerDirt SprayTool"), "wait 0.5");
        Assert.Equal(1f, Play.Object("SuckerSkinGP2").transform.localScale.x);
        trace += play.Run(Play.Droppers, "wait 1.5");
        Assert.Equal(0f, Play.Object("SuckerSkinGP2").transform.localScale.x);
        Assert.Equal(1f, Play.Object("SprayBottleSkinGP2").transform.localScale.x);
        return trace + play.Run(Play.Laser, Play.Stitches, Play.Drag("SprayBottleTray", "SprayBottleDirt", "SprayBottle"), "wait 4");
    }

    [Fact]
    public void SuckerShowerDropperThenTheSecondToolsLaserNeedleAndSprayBottle()
    {
        using var play = new Play("SkinCancerGP2", 1);
        var trace = SecondScreen(play);
        foreach (var tick in new[] { "SuckerTick", "ShowerTick", "DropperTick", "LazerTick", "NeedleTick", "SprayBottleTick" })
            Assert.Contains($"{tick} shown", trace);
        // Six steps at 20 coins each make 120.
        Assert.Equal(120, Play.Coins);
        play.NextScene("SkinCancerGP3");
        Assert.Equal(6, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void IceGelAndBandageLeadToTheLastScreen()
    {
        using var play = new Play("SkinCancerGP3", 2);
        var trace = play.Run("wait 1.2", Play.IceAndGel);
        Assert.Contains("IceTick shown", trace);
        Assert.Contains("GelTray tag Untagged", trace);
        Assert.Contains("GelPaste.0 shown", trace);
        Assert.Contains("GelTick shown", trace);
        Assert.Contains("BandageTray tag Untagged", trace);
        trace = play.Run(Play.Drag("BandageTray", "BandageColl", "BandageTool"), "wait 1.5");
        Assert.Contains("BandageTick shown", trace);
        Assert.Equal(60, Play.Coins);
        play.NextScene("LastGamePlay");
    }

    [Fact]
    public void TheDropperDropsOnlyOnAnInjuryAndTheGelPressWorksOnce()
    {
        using var play = new Play("SkinCancerGP2", 1);
        play.Run("wait 1.2", Play.Suckers(4), "call BeginDrag SprayTray",
            Play.Times(20, "touch ShowerDirt SprayTool"), "wait 0.5", "call BeginDrag DropperTray");
        // Pressed before touching an injury, the dropper makes no sound. On DropperInjury1, two
        // quick presses give a single sound and leave redDirt1Alpha at 0.8.
        var trace = play.Run("call dropperPointerDown DropperTool", "wait 0.4");
        Assert.DoesNotContain("sound dropperSound", trace);
        trace = play.Run("touch DropperInjury1 DropperTool", "call dropperPointerDown DropperTool", "call dropperPointerDown DropperTool", "wait 0.4");
        Assert.Single(Regex.Matches(trace, "sound dropperSound"));
        Assert.Equal(0.8f, StaticVariables.redDirt1Alpha);

        Assert.True(Player.Host.Start("SkinCancerGP3", 2));
        trace = play.Run("wait 1.2", Play.IceAndGel, "wait 1");
        // Coins are read after the first gel press. A second press neither starts the timer sound
        // again nor pays.
        var coins = Play.Coins;
        trace += play.Run("call GelPastePress GelPaste", "wait 2");
        Assert.Single(Regex.Matches(trace, "TimerSound plays"));
        Assert.Equal(coins, Play.Coins);
    }
}
