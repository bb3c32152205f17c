using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class AnimatedSentenceTests
{
    [Theory]
    [InlineData("CatTrackerScript", "hat", "This Is a hattext", "CatsoundUS")]
    [InlineData("ManTracker", "fan", "Thisbutton isbutton abutton fanbutton", "mansoundUS")]
    [InlineData("ManFan", "fan", "Thisbutton isbutton abutton fanbutton", "mansoundUS")]
    public void TheCardNamePicksTheSentenceWhoseWordsAppearOneByOne(string script, string card, string words, string greeting)
    {
        var s = Scene.New();
        s.Card(script, card);
        s.Run("found " + card);
        // the card's own word is heard alone, in the US set too
        Assert.False(Scene.Playing(card + "/" + greeting));
        Assert.Equal(words.Split(' '), Scene.Revealed(card, 2.5f));
        s.Run("lost " + card);
        Assert.DoesNotContain(Scene.Find(card).transform.GetComponentsInChildren<AudioSource>(true), a => a.isPlaying);
    }

    [Fact]
    public void CatScriptButtonsShowAModelAndRevealItsSentence()
    {
        var s = Scene.New();
        s.Object("CatScript");
        s.Run("select 0");
        s.Run("click CatScript.CatObj");
        s.Run("wait 1");
        // the hat takes the cat's place, its sound and its sentence
        s.Run("click CatScript.HatObj");
        Assert.True(Scene.Shown("CatScript/Hat"));
        Assert.False(Scene.Shown("CatScript/Cat"));
        Assert.False(Scene.Shown("CatScript/Fat"));
        Assert.True(Scene.Playing("CatScript/HatsoundUS"));
        Assert.False(Scene.Playing("CatScript/CatsoundUS"));
        Assert.Equal(new[] { "This", "Is", "a", "hattext" }, Scene.Revealed("CatScript", 2));
        s.Run("click CatScript.thisaudio");
        s.Run("click CatScript.isaudio");
        Assert.True(Scene.Playing("CatScript/issoundUS"));
        Assert.False(Scene.Playing("CatScript/thissoundUS"));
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
        // a pose started before the words of the last one are written takes all the labels
        s.Run("click CatAnimation.idleCat");
        s.Run("wait 0.2");
        s.Run("click CatAnimation.sitCat");
        s.Run("wait 3");
        Assert.All(texts, t => Assert.Equal("", t.text));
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
        // another object hides the under sentence, and drops the sentence before it
        s.Run("select 0");
        s.Run("click Manscript.ManObj");
        Assert.False(Scene.Shown("Manscript/Undertext"));
        Assert.False(Scene.Playing("Manscript/Undersound"));
        s.Run("wait 1");
        s.Run("click Manscript.FanObj");
        Assert.False(Scene.Playing("Manscript/MansoundUS"));
        Assert.Equal(new[] { "This", "Is", "a", "Fantext" }, Scene.Revealed("Manscript", 2));
        s.Run("click Manscript.thisaudio");
        s.Run("click Manscript.isaudio");
        Assert.False(Scene.Playing("Manscript/thissoundUS"));
        s.Run("click Manscript.Homepage");
        Assert.Equal("homestart", SceneManager.GetActiveScene().name);
    }
}
