/*
 * Plays the four brain-tumour screens, and a second operation after going home, through command
 * scripts given to Play, then checks the trace, the coin total and StaticVariables.gamePlayNo. The
 * trace lines come from the stubs: "shown" and "hidden" when a sprite renderer's or graphic's
 * enabled flag flips, "active" and "inactive" from SetActive, "tag" only when a tag actually
 * changes. Hair and Checklist are command runs shared by several tests.
 */
using UnityEngine;
using Xunit;

public class BrainTests
{
    /// <summary>
    /// The hair-machine gesture: press, move the pointer, drag, the stay and touch commands on
    /// HairColl and HairColl1 to HairColl4, then release.
    /// </summary>
    static readonly string[] Hair = { "send HairMachineMove OnMouseDown", "pointer 120 300", "send HairMachineMove OnMouseDrag",
        "stay HairColl HairMachineMove 2", "touch HairColl1 HairMachineMove", "touch HairColl2 HairMachineMove",
        "touch HairColl3 HairMachineMove", "touch HairColl4 HairMachineMove", "send HairMachineMove OnMouseUp" };

    /// <summary>
    /// Presses the checklist button twice, 0.4 apart; the mask checks in this file look at what
    /// happens to the mask across these presses.
    /// </summary>
    static readonly string[] Checklist = { "call ToolCheckButtonClick", "wait 0.4", "call ToolCheckButtonClick", "wait 0.4" };

    [Fact]
    public void HairCottonInjectionAndCameraLeadToTheSecondScreen()
    {
        // The 3 matches the MaskObj3 this run is checked against; the last test passes 2 and
        // checks MaskObj2 instead.
        using var play = new Play("BrainTumorCancerGP1", 3);
        var trace = play.Run("wait 1.5", "send HairMachineMove OnMouseDown", Checklist);
        Assert.Contains("HairMachineMove shown", trace);
        Assert.Contains("Hair hidden", trace);
        // The first MaskObj3 inactive must come before the last MaskObj3 active, so the mask has
        // to be shown again after it was first hidden during the checklist.
        Assert.True(trace.IndexOf("MaskObj3 inactive") < trace.LastIndexOf("MaskObj3 active"));
        trace = play.Run(Hair, "wait 0.5");
        Assert.Equal(2, Play.Object("Bites").GetComponent<SpriteMask>().parts.Count);
        Assert.Contains("HairTick shown", trace);
        Assert.Contains("MaskObj3 inactive", trace);
        Assert.Contains("HairMachineMove hidden", trace);
        // The tag setter writes only on a change, so this line shows CottonTray was switched to
        // Untagged during the hair run.
        Assert.Contains("CottonTray tag Untagged", trace);
        trace = play.Run(Play.Cotton("CottonTray", "Cotton"));
        Assert.Contains("CottonTick shown", trace);
        trace = play.Run(Play.Drag("InjectionTray", "InjectionColl", "movingInjection2"),
            Play.Times(14, "call injectionFillingDrag SyringeHandle"), "wait 1.2");
        Assert.Contains("InjectionTick shown", trace);
        Assert.Contains("CameraTray tag Untagged", trace);
        trace = play.Run(Play.Drag("CameraTray", "CameraInjury", "CameraTool"), "wait 1.5");
        Assert.Contains("CameraTick shown", trace);
        // Each test here expects 20 coins per tick it asserts: hair, cotton, injection and camera
        // give 80, and three ticks give 60 on the other screens.
        Assert.Equal(80, Play.Coins);
        play.NextScene("BrainTumorCancerGP2");
        Assert.Equal(8, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void SuckerSprayAndDropperLeadToTheThirdScreen()
    {
        using var play = new Play("BrainTumorCancerGP2", 4);
        var trace = play.Run("wait 1.2", Play.Suckers(3));
        Assert.Contains("SuckerTick shown", trace);
        trace = play.Run(Play.Showers);
        Assert.Contains("SprayTick shown", trace);
        trace = play.Run(Play.Droppers, "wait 1");
        Assert.Contains("DropperTick shown", trace);
        Assert.Equal(60, Play.Coins);
        play.NextScene("BrainTumorCancerGP3");
        Assert.Equal(9, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void LaserStitchesAndSprayBottleLeadToTheFourthScreen()
    {
        using var play = new Play("BrainTumorCancerGP3", 2);
        var trace = play.Run("wait 1.2", Play.Laser);
        Assert.Contains("LazerTick shown", trace);
        trace = play.Run(Play.Stitches);
        Assert.Contains("Stich sprite Mouth-Cancer/G-3/Stich/5", trace);
        Assert.Contains("NeedleTick shown", trace);
        trace = play.Run(Play.Drag("SprayBottleTray", "SprayBottleDirt", "SprayBottle"), "wait 3.5");
        Assert.Contains("SprayBottleTick shown", trace);
        Assert.Equal(60, Play.Coins);
        play.NextScene("BrainTumorCancerGP4");
        Assert.Equal(13, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void IceGelAndBandageLeadToTheLastScreen()
    {
        using var play = new Play("BrainTumorCancerGP4", 1);
        var trace = play.Run("wait 1.2", Play.IceAndGel);
        Assert.Contains("Character1 active", trace);
        Assert.Contains("IceTick shown", trace);
        Assert.Contains("GelTick shown", trace);
        trace = play.Run(Play.Drag("BandageTray", "BandageColl", "BandageTool"), "wait 1.5");
        Assert.Contains("BandageTick shown", trace);
        Assert.Equal(60, Play.Coins);
        play.NextScene("LastGamePlay");
        Assert.Equal(13, StaticVariables.gamePlayNo);
    }

    [Fact]
    public void ASecondBrainOperationAfterHomeShowsTheMaskAgainWhenTheChecklistCloses()
    {
        using var play = new Play("BrainTumorCancerGP1", 2);
        play.Run("wait 1.5", Hair, "wait 1", "call HomeButton", "wait 0.1", "call LoadLevel 2", "wait 1.5");
        // Home and LoadLevel 2 are repeated, up to ten more times, until the first brain screen is
        // the one loaded, since a single try may open another scene.
        for (var tries = 0; Engine.LoadedScene != "BrainTumorCancerGP1" && tries < 10; tries++)
            play.Run("call HomeButton", "wait 0.1", "call LoadLevel 2", "wait 1.5");
        var trace = play.Run("wait 1.5", "send HairMachineMove OnMouseDown", Checklist);
        Assert.True(trace.IndexOf("MaskObj2 inactive") < trace.LastIndexOf("MaskObj2 active"));
    }
}
