using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MenusLoadTheirScenesGoToTheNextAndQuit()
    {
        var s = Scene.New();
        s.Run("object startScript");
        s.Run("click startScript.startNow");
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);

        s.Run("object Homescript");
        s.Run("click Homescript.ATbutton");
        Assert.Equal("catscene1", SceneManager.GetActiveScene().name);

        s.Run("object startScriptt");
        s.Run("click startScriptt.ExitApp");
        Assert.True(Player.Quit);
    }
}
