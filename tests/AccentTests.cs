using System.IO;
using UnityEngine;
using Xunit;

public class AccentTests
{
    [Fact]
    public void WordLangAndReturnButtonsPlayAndCount()
    {
        var s = Scene.New();
        var cat = (fourScript)s.Card("fourScript", "cat");
        s.Run("found cat");
        s.Run("press word2");
        Assert.True(Scene.Playing("cat/wordsound2"));
        Assert.False(Scene.Playing("cat/allobj1sound"));
        s.Run("press lang");
        Assert.True(Scene.Playing("cat/allobj1sound"));
        s.Run("key Return");
        Assert.Equal(2, cat.DefaultLang_Cat_Count);

        s.Card("TwoScript", "be");
        s.Run("found be");
        s.Run("select 1");
        s.Run("press secondlang");
        Assert.True(Scene.Playing("be/allobj1soundUS"));
    }

    [Fact]
    public void SentenceCardsDrawTheirTwoSentenceButtons()
    {
        var s = Scene.New();
        s.Card("Hatscriptt", "hat");
        s.Run("found hat");
        s.Run("select 2");
        // Return replays the sentence in the chosen accent alone
        s.Run("key Return");
        Assert.True(Scene.Playing("hat/AllAudio"));
        Assert.False(Scene.Playing("hat/AllAudioTel"));
        s.Run("press secondlang");
        Assert.True(Scene.Playing("hat/AllAudioTel"));
        s.Run("press locallang");
        Assert.True(Scene.Playing("hat/AllAudio"));
    }

    [Theory]
    [InlineData(0, "wordsound1")]
    [InlineData(1, "wordsound1US")]
    [InlineData(2, "wordsound1")]
    public void WordCardsPlayTheUsSetOnlyForEntryOne(int entry, string sound)
    {
        var s = Scene.New();
        s.Card("fourScript", "cat");
        s.Run("found cat");
        s.Run("select " + entry);
        s.Run("press word1");
        Assert.True(Scene.Playing("cat/" + sound));
    }

    [Theory]
    [InlineData("Catscriptt", 0, "AllAudioUS")]
    [InlineData("Catscriptt", 2, "AllAudio")]
    [InlineData("All", 0, "objectaudio2US")]
    [InlineData("All", 1, "objectaudio2")]
    public void SentenceAndPictureCardsPlayTheUsSetOnlyForEntryZero(string script, int entry, string sound)
    {
        var s = Scene.New();
        s.Card(script, "card");
        s.Run("select " + entry);
        s.Run("found card");
        if (script == "All")
            s.Run("click All.object2");
        Assert.True(Scene.Playing("card/" + sound));
    }

    [Fact]
    public void TheAccentSavedInOneRunIsReadBackInTheNext()
    {
        var s = Scene.New();
        s.Card("fourScript", "cat");
        s.Run("select 1");
        s = Scene.New(Application.persistentDataPath);
        s.Card("fourScript", "cat");
        s.Run("wait 0.1");
        Assert.Equal(1, s.Dropdown.value);
    }
}
