using Xunit;

public class SentenceCardTests
{
    [Fact]
    public void BagFlagShowsTheHintAgainWhenLost()
    {
        var s = Scene.New();
        s.Card("BagFlagscript", "bagflag");
        s.Run("found bagflag");
        Assert.False(Scene.Shown("Canvas/MSG"));
        s.Run("lost bagflag");
        Assert.True(Scene.Shown("Canvas/MSG"));
    }
}
