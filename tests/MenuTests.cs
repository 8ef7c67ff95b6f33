using UnityEngine;
using Xunit;

public class MenuTests
{
    [Theory]
    [InlineData(0, "BackgroundMusic plays")]
    [InlineData(1, "BackgroundMusic paused")]
    public void TheMainMenuFollowsTheMusicSettingAndPlayLeadsThroughTheFadeToSelection(int music, string heard)
    {
        using var play = new Play("MainMenu", 0, ("Music", music));
        Assert.Contains(heard, play.Run("wait 0.1"));
        var trace = play.Run("call PlayButtonPress", "wait 0.9");
        Assert.Contains("FadeObject fade-out", trace);
        Assert.DoesNotContain("scene SelectionScene loaded", trace);
        Assert.Contains("scene SelectionScene loaded", play.Run("wait 0.2"));
        Assert.Equal("SelectionScene", Engine.LoadedScene);
    }
}
