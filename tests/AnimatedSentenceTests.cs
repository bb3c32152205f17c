using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class AnimatedSentenceTests
{
    [Theory]
    [InlineData("CatTrackerScript", "cat", "This Is a cattext")]
    [InlineData("ManTracker", "man", "Thisbutton isbutton abutton manbutton")]
    [InlineData("ManFan", "fan", "Thisbutton isbutton abutton fanbutton")]
    public void TheCardNamePicksTheSentenceWhoseWordsAppearOneByOne(string script, string card, string words)
    {
        var s = Scene.New();
        s.Card(script, card);
        s.Run("found " + card);
        Assert.Equal(words.Split(' '), Scene.Revealed(card, 2.5f));
    }

    [Fact]
    public void CatScriptButtonsShowAModelAndRevealItsSentence()
    {
        var s = Scene.New();
        s.Object("CatScript");
        s.Run("select 1");
        s.Run("click CatScript.HatObj");
        Assert.True(Scene.Shown("CatScript/Hat"));
        Assert.False(Scene.Shown("CatScript/Fat"));
        Assert.True(Scene.Playing("CatScript/Hatsound"));
        Assert.Equal(new[] { "This", "Is", "a", "hattext" }, Scene.Revealed("CatScript", 2));
        s.Run("click CatScript.thisaudio");
        Assert.True(Scene.Playing("CatScript/thissound"));
        s.Run("click CatScript.NextScene");
        Assert.Equal("marker2", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void CatAnimationPosesWriteTheirSentenceWordByWord()
    {
        var s = Scene.New();
        var cat = (CatAnimation)s.Object("CatAnimation");
        s.Run("click CatAnimation.idleCat");
        Assert.True(cat.catIdle.GetComponent<Animation>().isPlaying);
        Assert.True(Scene.Playing("CatAnimation/cat"));
        var texts = new[] { cat.thistext, cat.istext, cat.atext, cat.cattext }.Select(t => t.GetComponent<Text>()).ToArray();
        var written = new List<string>();
        for (int i = 0; i < 100; i++)
        {
            s.Run("wait 0.02");
            written.AddRange(texts.Where(t => t.text != "" && !written.Contains(t.text)).Select(t => t.text));
        }
        Assert.Equal(new[] { "This", "is", "a", "Cat" }, written);
        s.Run("click CatAnimation.NextLevel");
        Assert.Equal("marker2", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ManscriptUnderPlaysItsSentenceInTheAccentAndShowsItsWords()
    {
        var s = Scene.New();
        s.Object("Manscript");
        s.Run("select 0");
        s.Run("click Manscript.UnderObj");
        Assert.True(Scene.Playing("Manscript/UndersoundUS"));
        Assert.Equal(new[] { "Man1text", "Is1text", "Undertext", "Thetext", "Fan1text" }, Scene.Revealed("Manscript", 2.5f));
        s.Run("select 1");
        s.Run("click Manscript.UnderObj");
        Assert.True(Scene.Playing("Manscript/Undersound"));
        s.Run("click Manscript.Homepage");
        Assert.Equal("homestart", SceneManager.GetActiveScene().name);
    }
}
