using Vuforia;
using Xunit;

public class CameraTests
{
    [Theory]
    [InlineData("DirSwap", "SwapCamera")]
    [InlineData("SwapandSnap", "SwapCam")]
    public void SwapTurnsTheCameraToTheFrontAndBack(string script, string swap)
    {
        var s = Scene.New();
        s.Object(script);
        s.Run($"click {script}.{swap}");
        Assert.Equal(CameraDevice.CameraDirection.CAMERA_FRONT, CameraDevice.Instance.GetCameraDirection());
        Assert.True(CameraDevice.Instance.Running);
        s.Run($"click {script}.{swap}");
        Assert.Equal(CameraDevice.CameraDirection.CAMERA_BACK, CameraDevice.Instance.GetCameraDirection());
        Assert.True(CameraDevice.Instance.Running);
    }

    [Fact]
    public void DirSwapSwitchesTheTorch()
    {
        var s = Scene.New();
        s.Object("DirSwap");
        s.Run("click DirSwap.turnflashlighton");
        Assert.True(CameraDevice.Instance.Torch);
        s.Run("click DirSwap.turnflashlightoff");
        Assert.False(CameraDevice.Instance.Torch);
    }
}
