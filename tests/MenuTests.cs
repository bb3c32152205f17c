using System.Linq;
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

    [Fact]
    public void EachMenuWordPlaysAndStopsTheOtherSeven()
    {
        var s = Scene.New();
        s.Object("startScript");
        var words = new[] { "this", "is", "a", "man", "fan", "van", "tan", "color" };
        foreach (var word in words)
        {
            s.Run("click startScript." + word + "audio");
            Assert.Equal(new[] { word + "sound" }, words.Select(w => w + "sound").Where(w => Scene.Playing("startScript/" + w)));
        }
    }
}
