/*
 * Checks on SelectionScene that the random operation draw leaves out the last one played, and that
 * each numbered sound clip plays only after its delay.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class SoundAndChoiceTests
{
    [Fact]
    public void TheOperationDrawnIsOneOfTheFourAndNeverTheOnePlayedLast()
    {
        using var play = new Play("SelectionScene");
        var selection = Play.Script<SelectionScript>();
        foreach (var last in new[] { 0, 1, 4, 7, 10 })
        {
            StaticVariables.LastGamePlayed = last;
            // Each case takes 300 draws, expected to cover every allowed value. A last of 0
            // excludes nothing, so all four must appear.
            var drawn = Enumerable.Range(0, 300).Select(_ => selection.randomValueFunction()).Distinct().OrderBy(n => n);
            Assert.Equal(new[] { 1, 4, 7, 10 }.Where(n => n != last), drawn);
        }
    }

    [Fact]
    public void EachSoundNumberPlaysItsClipAfterTheDelay()
    {
        using var play = new Play("SelectionScene");
        var sounds = Play.Object("SoundEffects").GetComponent<SoundEffectPlay>();
        // Clips are found by reflection, and their field order is taken as the sound number. There
        // must be 16 AudioClip fields.
        var clips = typeof(SoundEffectPlay).GetFields().Where(f => f.FieldType == typeof(AudioClip)).ToArray();
        Assert.Equal(16, clips.Length);
        for (var n = 0; n < clips.Length; n++)
        {
            sounds.audioClipSound(n, 0.5f);
            // Each clip must be silent at 0.45 seconds and traced by its field name by 0.55
            // seconds.
            Assert.DoesNotContain("sound ", play.Run("wait 0.45"));
            Assert.Contains($"sound {clips[n].Name}\n", play.Run("wait 0.1"));
        }
    }
}
