using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SnapshotTests
{
    static string[] Pictures() => Directory.GetFiles(Application.persistentDataPath, "*.png");

    [Fact]
    public void SnapCapturesAfterHalfASecondThenBringsTheButtonsBackAndMovesThePicture()
    {
        var s = Scene.New();
        s.Card("fourScript", "cat");
        s.Run("found cat");
        s.Run("lost cat");
        s.Run("press Snap");
        s.Run("wait 0.3");
        Assert.Empty(GUI.Drawn);
        Assert.Empty(Pictures());
        Assert.False(Scene.Playing("camsound"));
        s.Run("wait 0.3");
        var picture = Assert.Single(Pictures());
        Assert.True(Scene.Playing("camsound"));
        Assert.Empty(GUI.Drawn);
        s.Run("wait 0.5");
        Assert.NotEmpty(GUI.Drawn);
        Assert.Empty(Pictures());
        Assert.True(File.Exists(Example.Session.Gallery + Path.GetFileName(picture)));
    }

    [Fact]
    public void SnapWhileTrackedHidesTheButtonsAndBringsBackOneSet()
    {
        var s = Scene.New();
        s.Card("fourScript", "van");
        s.Run("found van");
        s.Run("press Snap");
        s.Run("wait 0.6");
        Assert.Empty(GUI.Drawn);
        s.Run("wait 0.5");
        Assert.Single(GUI.Drawn, d => d.texture == "Snap");
    }

    [Fact]
    public void ASentenceCardsScreenshotLandsInThePictureFolder()
    {
        var s = Scene.New();
        var card = s.Card("manunderscript", "under");
        s.Run("wait 0.1");
        card.SendMessage("Screenshot");
        s.Run("wait 0.6");
        Assert.Empty(Pictures());
        Assert.Contains(Directory.GetFiles(Example.Session.Gallery), f => Path.GetFileName(f).StartsWith("ABCLearn_under_"));
    }

    [Fact]
    public void RotateOnlySnapsWithItsClick()
    {
        var s = Scene.New();
        s.Card("RotateOnly", "r");
        s.Run("found r");
        s.Run("press Snap");
        Assert.False(Scene.Shown("r/Swap"));
        s.Run("wait 0.6");
        Assert.True(Scene.Playing("r/camclick"));
        s.Run("wait 0.5");
        Assert.True(Scene.Shown("r/Swap"));
        Assert.Empty(Pictures());
    }

    [Fact]
    public void SwapandSnapHidesItsButtonsWhileItCaptures()
    {
        var s = Scene.New();
        s.Object("SwapandSnap");
        s.Run("click SwapandSnap.SnapShot");
        Assert.False(Scene.Shown("Canvas/Swap"));
        Assert.False(Scene.Shown("Canvas/Snap"));
        Assert.True(Scene.Playing("SwapandSnap/camclick"));
        s.Run("wait 0.6");
        Assert.Single(Pictures());
        s.Run("wait 0.5");
        Assert.True(Scene.Shown("Canvas/Swap"));
        Assert.True(Scene.Shown("Canvas/Snap"));
    }
}
