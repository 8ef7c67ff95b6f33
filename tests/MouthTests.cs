/*
 * Plays each of the three mouth screens through to its end with the command lists Play builds.
 * Each finished tool must show its tick and leave the next tray Untagged, the coins must add up,
 * and NextScene must lead on. A last test checks what locked trays, early releases and cleaned
 * spots do.
 */
using UnityEngine;
using Xunit;

public class MouthTests
{
    [Fact]
    public void InjectionCatcherAndTorchLeadToTheSecondScreen()
    {
        // Patient 2. The injection is dragged in and its handle pulled 14 times, then the catcher
        // and the torch follow in that order.
        using var play = new Play("MouthCancerGP1", 2);
        var trace = play.Run("wait 1.5", Play.Drag("InjectionTray", "InjectionColl", "movingInjection2"),
            Play.Times(14, "call injectionFillingDrag SyringeHandle"), "wait 2");
        Assert.Contains("Character2 active", trace);
        Assert.Contains("Character2.0 shown", trace);
        Assert.Contains("InjectionTick shown", trace);
        // Each finished step is followed by the next tray's tag turning to Untagged.
        Assert.Contains("CatcherTray tag Untagged", trace);
        trace = play.Run("call CatcherButtonPress CatcherTray", "wait 2.2");
        Assert.Contains("Character2 sprite Mouth-Cancer/G-1/Characters/2/6", trace);
        Assert.Contains("CatcherTick shown", trace);
        Assert.Contains("TorchTray tag Untagged", trace);
        trace = play.Run(Play.Drag("TorchTray", "LightColl", "TorchLight"), "wait 1.5");
        Assert.Contains("TorchLightTick shown", trace);
        // Three steps at 20 coins each, starting from 0, give 60.
        Assert.Equal(60, Play.Coins);
        play.NextScene("MouthCancerGP2");
        Assert.Equal(2, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void SuckerSprayDropperAndCameraLeadToTheThirdScreen()
    {
        using var play = new Play("MouthCancerGP2", 3);
        // Sucker on three spots, spray on five, dropper on four, then the camera: four steps at 20
        // coins make 80.
        var trace = play.Run("wait 1.2", Play.Suckers(3));
        Assert.Contains("SuckerTick shown", trace);
        Assert.Contains("SprayTray tag Untagged", trace);
        trace = play.Run(Play.Showers);
        Assert.Contains("ShowerTick shown", trace);
        Assert.Contains("DropperTray tag Untagged", trace);
        trace = play.Run(Play.Droppers);
        Assert.Contains("DropperTick shown", trace);
        Assert.Contains("CameraTray tag Untagged", trace);
        trace = play.Run(Play.Drag("CameraTray", "CameraInjury", "CameraTool"), "wait 1.5");
        Assert.Contains("CameraTick shown", trace);
        Assert.Equal(80, Play.Coins);
        play.NextScene("MouthCancerGP3");
        Assert.Equal(3, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void LaserCottonNeedleAndBandageLeadToTheLastScreen()
    {
        using var play = new Play("MouthCancerGP3", 1);
        // Laser, cotton, four stitches and the bandage: four ticked steps at 20 coins make 80.
        var trace = play.Run("wait 1.2", Play.Laser);
        Assert.Contains("LargeCancer hidden", trace);
        Assert.Contains("LazerTick shown", trace);
        Assert.Contains("CottonTray tag Untagged", trace);
        trace = play.Run(Play.Cotton("CottonTray", "Cotton"));
        Assert.Contains("CottonTick shown", trace);
        Assert.Contains("NeedleTray tag Untagged", trace);
        trace = play.Run(Play.Stitches);
        // Each stitch advances the Stich sprite, reaching 5 after the fourth.
        for (var k = 2; k <= 5; k++) Assert.Contains($"Stich sprite Mouth-Cancer/G-3/Stich/{k}", trace);
        Assert.Contains("NeedleTick shown", trace);
        Assert.Contains("BandageTray tag Untagged", trace);
        trace = play.Run(Play.Drag("BandageTray", "Stich", "BandageTray"), "wait 3.5");
        Assert.Contains("BandageTick shown", trace);
        Assert.Equal(80, Play.Coins);
        play.NextScene("LastGamePlay");
        Assert.Equal(3, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void LockedTraysOnlyShakeEarlyReleasesGoHomeAndCleanSpotsTakeNoMoreContacts()
    {
        using var play = new Play("MouthCancerGP1", 1);
        // Dragging the still-locked torch tray shows no torch light and only scales the tray above
        // 1.1. Pressing the locked catcher gives no tick.
        var trace = play.Run("wait 1.2", "call BeginDrag TorchTray", "wait 0.1");
        Assert.DoesNotContain("TorchLight shown", trace);
        Assert.True(Play.Object("TorchTray").transform.localScale.x > 1.1f);
        trace = play.Run("call CatcherButtonPress CatcherTray", "wait 2");
        Assert.DoesNotContain("CatcherTick", trace);

        // Letting go at once hides the moving injection and shows the tray again, still Untagged.
        trace = play.Run("call BeginDrag InjectionTray", "call EndDrag InjectionTray", "wait 0.3");
        Assert.Contains("movingInjectionGp1 inactive", trace);
        Assert.Contains("InjectionTray shown", trace);
        Assert.Equal("Untagged", Play.Object("InjectionTray").tag);

        Assert.True(Player.Host.Start("MouthCancerGP2", 1));
        // SuckerDirt1 is touched twice, 0.1 seconds apart. The second touch finds its collider
        // off, so the count stays at 1.
        trace = play.Run("wait 1.2", "call BeginDrag SuckerTray", "touch SuckerDirt1 SuckerTool", "wait 0.1", "touch SuckerDirt1 SuckerTool");
        Assert.Contains("no contact: SuckerDirt1's collider is off", trace);
        Assert.Equal(1, StaticVariables.MouthSuckerDirtCountGP2);
    }
}
