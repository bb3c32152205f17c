using UnityEngine;
using Xunit;

public class MotionTests
{
    [Fact]
    public void RotateSpinsByItsDegreesPerSecond()
    {
        var s = Scene.New();
        var r = s.Object("Rotate");
        s.Run("set Rotate.rotation 0,90,0");
        s.Run("wait 0.5");
        Assert.Equal(45f, r.transform.localEulerAngles.y, 1);
    }

    [Fact]
    public void RotateOnlyResetsThePoseTurnsWhileHeldAndPlaysWordAndPhonic()
    {
        var s = Scene.New();
        var card = (RotateOnly)s.Card("RotateOnly", "r");
        card.Object.transform.localEulerAngles = new Vector3(0, 30, 0);
        s.Run("wait 0.1");
        card.Object.transform.localEulerAngles = new Vector3(0, 100, 0);
        s.Run("found r");
        Assert.Equal(30f, card.Object.transform.localEulerAngles.y, 2);
        Assert.True(Scene.Playing("r/Word"));
        s.Run("hold Rotate 0.5");
        Assert.InRange(card.Object.transform.localEulerAngles.y, 30 + 70 * 0.5f - 1, 30 + 70 * 0.6f + 1);
        s.Run("press Phonics");
        Assert.True(Scene.Playing("r/Phonic"));
        Assert.False(Scene.Playing("r/Word"));
        s.Run("press Spell");
        Assert.True(Scene.Playing("r/Word"));
        Assert.False(Scene.Playing("r/Phonic"));
    }

    [Fact]
    public void ATouchPicksTheObjectUnderTheFingerAndSlidesItOnThePlane()
    {
        var s = Scene.New();
        var box = s.Object("DragObject").transform;
        s.Run("touch began 200 300");
        s.Run("touch moved 600 300");
        Assert.Equal(0f, box.position.x);
        s.Run("touch began 500 300");
        s.Run("touch moved 600 300");
        Assert.True(box.position.x > 0.5f);
        Assert.Equal(0f, box.position.y, 4);
        s.Run("touch ended 600 300");
        var x = box.position.x;
        s.Run("touch moved 700 300");
        Assert.Equal(x, box.position.x);
    }
}
