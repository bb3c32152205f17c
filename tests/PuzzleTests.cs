using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PuzzleTests
{
    static string Remark() => Scene.Find("PuzzleHorse/Remark").GetComponent<Text>().text;

    [Fact]
    public void ThisIsHorseCompletesAndTheHighScoreIsKept()
    {
        var s = Scene.New();
        var puzzle = (PuzzleHorse)s.Object("PuzzleHorse");
        s.Run("click PuzzleHorse.IsButton");
        s.Run("click PuzzleHorse.HorseButton");
        Assert.Equal("Make Sentence", Remark());
        s.Run("click PuzzleHorse.ThisButton");
        Assert.Equal("Correct", Remark());
        Assert.True(puzzle.Horse.activeSelf);
        Assert.False(puzzle.Horse1.activeSelf);
        Assert.Equal(10, puzzle.score);
        s.Run("click PuzzleHorse.ThisButton");
        Assert.Equal("Make Sentence", Remark());
        Assert.Equal(10, puzzle.score);
        Application.Quit();

        s = Scene.New(Application.persistentDataPath);
        s.Object("PuzzleHorse");
        s.Run("wait 0.1");
        Assert.Equal("HighScore: 10", Scene.Find("PuzzleHorse/HighScore").GetComponent<Text>().text);
    }

    [Fact]
    public void ASentenceCompletesOnlyWithTheWordsOfOneGroup()
    {
        var s = Scene.New();
        var puzzle = (PuzzleHorse)s.Object("PuzzleHorse");
        s.Run("click PuzzleHorse.ThisButton");
        s.Run("click PuzzleHorse.IsButton");
        s.Run("click PuzzleHorse.HorsesButton");
        Assert.Equal("Make Sentence", Remark());
        s.Run("click PuzzleHorse.HorseButton");
        Assert.Equal("Make Sentence", Remark());
        s.Run("click PuzzleHorse.TheseButton");
        s.Run("click PuzzleHorse.AreButton");
        Assert.Equal("Make Sentence", Remark());
        s.Run("click PuzzleHorse.HorsesButton");
        Assert.Equal("Correct", Remark());
        Assert.True(puzzle.Horse2.activeSelf);
    }
}
