using UnityEngine.SceneManagement;
using Xunit;

public class PictureGroupTests
{
    [Theory]
    [InlineData("All", "BackPress")]
    [InlineData("Allag", "PressBack")]
    [InlineData("Allan", "backButton")]
    [InlineData("Allap", "backButton")]
    [InlineData("Allat", "PressBack")]
    public void FoundShowsTheFirstPictureEachObjectShowsItsOwnAndBackGoesHome(string script, string back)
    {
        var s = Scene.New();
        s.Card(script, "group");
        s.Run("select 1");
        s.Run("found group");
        Assert.True(Scene.Shown("group/obj1"));
        Assert.True(Scene.Shown("group/Object4"));
        s.Run($"click {script}.object3");
        Assert.True(Scene.Shown("group/obj3"));
        Assert.False(Scene.Shown("group/obj1"));
        Assert.True(Scene.Playing("group/objectaudio3"));
        s.Run("lost group");
        Assert.False(Scene.Shown("group/obj3"));
        Assert.False(Scene.Shown("group/Object1"));
        Assert.False(Scene.Playing("group/objectaudio3"));
        // in the US set too, a picture stops the one before it, and a loss stops every sound
        s.Run("select 0");
        s.Run("found group");
        s.Run($"click {script}.object1");
        s.Run($"click {script}.object2");
        Assert.False(Scene.Playing("group/objectaudio1US"));
        s.Run("lost group");
        Assert.False(Scene.Playing("group/objectaudio2US"));
        s.Run($"click {script}.{back}");
        Assert.Equal("homestart", SceneManager.GetActiveScene().name);
    }
}
