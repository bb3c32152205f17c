using System.Linq;
using System.Reflection;
using UnityEngine;
using Vuforia;
using Xunit;

public class SentenceCardTests
{
    [Theory]
    [InlineData("buttonScript")] [InlineData("buttonScriptap")] [InlineData("JagWagscript")] [InlineData("Mapscript")]
    [InlineData("Ragscript")] [InlineData("Tapscript")] [InlineData("Tapmapscript")] [InlineData("Sapscript")]
    [InlineData("Manscriptt")] [InlineData("Matscriptt")] [InlineData("Tanscriptt")] [InlineData("Vanscriptt")]
    [InlineData("SamCapscript")] [InlineData("SamMapscript")] [InlineData("Sapnapscript")] [InlineData("Samclapscript")]
    [InlineData("Jagscript")] [InlineData("Satscriptt")] [InlineData("Bagscript")] [InlineData("BagFlagscript")]
    [InlineData("Capscript")] [InlineData("Catscriptt")] [InlineData("Fanscriptt")] [InlineData("Hatscriptt")]
    [InlineData("Fatcatscriptt")] [InlineData("JagRagscript")] [InlineData("DadLadscript")] [InlineData("Dadgiftscript")]
    [InlineData("Flagscript")] [InlineData("Capmapscript")] [InlineData("DadMadscript")] [InlineData("Dadgladscript")]
    [InlineData("manunderscript")]
    public void FoundShowsTheWordButtonsAndEachWordPlays(string script)
    {
        var s = Scene.New();
        var card = s.Card(script, "card");
        var buttons = card.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.Contains("Button")).Select(f => (GameObject)f.GetValue(card)).ToArray();
        var sounds = card.transform.GetComponentsInChildren<AudioSource>(true);
        s.Run("select 1");
        Assert.All(buttons, b => Assert.False(b.activeSelf));
        s.Run("found card");
        Assert.All(buttons, b => Assert.True(b.activeSelf));
        Assert.True(Scene.Playing("card/AllAudio"));
        // a change between found statuses leaves the sentence as it is
        Scene.Find("card/AllAudio").GetComponent<AudioSource>().Stop();
        card.GetComponent<TrackableBehaviour>().Report(TrackableBehaviour.Status.EXTENDED_TRACKED);
        Assert.False(Scene.Playing("card/AllAudio"));

        // a card without an "a" in its sentence has no AButton for aButton
        var words = card.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => m.GetParameters().Length == 0 && !(m.Name == "aButton" && card.GetType().GetField("AButton") == null)).ToArray();
        foreach (var word in words)
        {
            var before = sounds.Where(a => a.isPlaying).ToArray();
            s.Run($"click {script}.{word.Name}");
            Assert.Contains(sounds, a => a.isPlaying && !before.Contains(a));
        }

        s.Run("lost card");
        Assert.All(buttons, b => Assert.False(b.activeSelf));
        Assert.False(Scene.Playing("card/AllAudio"));
        Assert.True(Scene.Shown("Canvas/MSG"));

        // in the US set too, a word stops the word before it, and a loss stops every sound
        s.Run("select 0");
        s.Run("found card");
        foreach (var word in words)
        {
            s.Run($"click {script}.{word.Name}");
            Assert.Single(sounds, a => a.isPlaying && !a.name.StartsWith("All"));
        }
        s.Run("lost card");
        Assert.DoesNotContain(sounds, a => a.isPlaying);
    }

    [Fact]
    public void BagFlagShowsTheHintAgainWhenLost()
    {
        var s = Scene.New();
        s.Card("BagFlagscript", "bagflag");
        s.Run("found bagflag");
        Assert.False(Scene.Shown("Canvas/MSG"));
        s.Run("lost bagflag");
        Assert.True(Scene.Shown("Canvas/MSG"));
    }
}
