using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BackKeyTests
{
    [Fact]
    public void ExittapLoadsStartOnEscape()
    {
        var s = Scene.New();
        s.Run("object exittap");
        s.Run("key Escape");
        Assert.Equal("start", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void TapexitQuitsOnlyOnTwoPressesWithinTwoSeconds()
    {
        var s = Scene.New();
        s.Run("object Tapexit");
        s.Run("key Escape");
        Assert.True(Scene.Shown("Canvas/back"));
        s.Run("wait 3");
        Assert.False(Scene.Shown("Canvas/back"));
        s.Run("key Escape");
        Assert.True(Scene.Shown("Canvas/back"));
        Assert.False(Player.Quit);
        s.Run("wait 1");
        s.Run("key Escape");
        Assert.True(Player.Quit);
    }
}
