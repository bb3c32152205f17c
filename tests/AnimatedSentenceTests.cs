using Xunit;

public class AnimatedSentenceTests
{
    [Fact]
    public void ManscriptUnderPlaysItsSentenceInTheAccentAndShowsItsWords()
    {
        var s = Scene.New();
        s.Object("Manscript");
        s.Run("select 0");
        s.Run("click Manscript.UnderObj");
        Assert.True(Scene.Playing("Manscript/UndersoundUS"));
        s.Run("wait 2.5");
        foreach (var word in new[] { "Man1text", "Is1text", "Undertext", "Thetext", "Fan1text" })
            Assert.True(Scene.Shown("Manscript/" + word));
        s.Run("select 1");
        s.Run("click Manscript.UnderObj");
        Assert.True(Scene.Playing("Manscript/Undersound"));
    }
}
