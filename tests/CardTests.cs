using System.Linq;
using System.Reflection;
using UnityEngine;
using Vuforia;
using Xunit;

public class CardTests
{
    [Fact]
    public void FoundShowsTheModelAndLostFloatsItInFrontOfTheCamera()
    {
        var s = Scene.New();
        var cat = (fourScript)s.Card("fourScript", "cat", "fourscript6");
        var hat = (fourScript)s.Card("fourScript", "hat", "fourscript6");
        cat.Obj1.transform.localEulerAngles = new Vector3(0, 90, 0);
        s.Run("found hat");
        s.Run("found cat");
        Assert.True(cat.Obj1.activeSelf);
        Assert.False(hat.Obj1.activeSelf);
        Assert.True(Scene.Playing("cat/allobj1sound"));
        Assert.False(Scene.Shown("Canvas/MSG"));
        Assert.Equal(1, cat.Card_Cat_Count);

        s.Run("lost cat");
        Assert.False(Scene.Playing("cat/allobj1sound"));
        Assert.Contains(GUI.Drawn, d => d.texture == "word1");
        var front = Camera.main.ScreenToWorldPoint(new Vector3(500, 600 / 3.5f, Camera.main.nearClipPlane + 25));
        Assert.Equal(front.x, cat.Obj1.transform.position.x, 3);
        Assert.Equal(front.z, cat.Obj1.transform.position.z, 3);

        s.Run("found cat");
        Assert.Equal(new Vector3(0, 0, 0).ToString(), cat.Obj1.transform.localPosition.ToString());
        Assert.Equal(90, cat.Obj1.transform.eulerAngles.y, 3);
        Assert.Equal(2, cat.Card_Cat_Count);
    }

    [Theory]
    [InlineData("fourScript", "cat", "Obj1")]
    [InlineData("ThreeScript", "lad", "Obj1")]
    [InlineData("FiveScript", "rag", "Obj1")]
    [InlineData("SixScript", "bagflag", "Obj1")]
    [InlineData("AllScript", "eall", "GroupObj")]
    [InlineData("AllScript1", "eall", "GroupObj")]
    [InlineData("TwoScript", "be", null)]
    [InlineData("fnvscript", "Carrot", "Object")]
    public void EachWordCardCountsItsSightingAndKeepsItsButtonsWhenLost(string script, string card, string model)
    {
        var s = Scene.New();
        var b = s.Card(script, card);
        // a card lying turned and off the centre, with a model turned on it
        b.transform.position = new Vector3(3, 0, 0);
        b.transform.localEulerAngles = new Vector3(0, 90, 0);
        var m = model == null ? null : (GameObject)b.GetType().GetField(model).GetValue(b);
        if (m != null)
            m.transform.localEulerAngles = new Vector3(10, 20, 0);
        s.Run("found " + card);
        Assert.False(Scene.Shown("Canvas/MSG"));
        Assert.Contains(b.GetType().GetFields(), f => f.Name.StartsWith("Card_") && f.GetValue(b) is 1);
        s.Run("lost " + card);
        Assert.DoesNotContain(b.transform.GetComponentsInChildren<AudioSource>(true), a => a.isPlaying);
        if (m == null)
            return;
        // the model floats at the middle of the screen and comes back to its pose on the card
        Assert.Equal(0, m.transform.position.x, 3);
        s.Run("found " + card);
        Assert.Equal(10, m.transform.localEulerAngles.x, 3);
        Assert.Equal(20, m.transform.localEulerAngles.y, 3);
    }

    [Fact]
    public void AGroupCardsPictureFloatsWithItsGroupAndAnotherTaggedCardHidesTheGroup()
    {
        var s = Scene.New();
        var all = (AllScript)s.Card("AllScript", "enall", "allscript");
        var all1 = (AllScript1)s.Card("AllScript1", "enall1", "allscript1");
        all1.obj5.transform.localEulerAngles = new Vector3(0, 30, 0);
        s.Run("found enall");
        s.Run("lost enall");
        Assert.NotEqual(0, all.obj1.transform.position.z);
        Assert.Equal(all.GroupObj.transform.position.ToString(), all.obj1.transform.position.ToString());
        s.Run("found enall");
        Assert.Equal(new Vector3(0, 0, 0).ToString(), all.obj1.transform.position.ToString());
        s.Run("found enall1");
        Assert.False(all.GroupObj.activeSelf);
        // every picture of the group comes back to its own pose, the fifth too
        s.Run("lost enall1");
        s.Run("found enall1");
        Assert.Equal(30, all1.obj5.transform.localEulerAngles.y, 3);
    }

    [Fact]
    public void OnlyDetectedTrackedAndExtendedTrackedCountAsFound()
    {
        var s = Scene.New();
        var cat = (fourScript)s.Card("fourScript", "cat");
        s.Run("found cat");
        var target = cat.GetComponent<TrackableBehaviour>();
        foreach (var status in new[] { TrackableBehaviour.Status.DETECTED, TrackableBehaviour.Status.EXTENDED_TRACKED })
        {
            target.Report(TrackableBehaviour.Status.UNKNOWN);
            Assert.False(cat.mGUIbutton1);
            target.Report(status);
            Assert.True(cat.mGUIbutton1);
        }
    }

    [Fact]
    public void AModelFloatsOnlyAfterAFirstSighting()
    {
        var s = Scene.New();
        var cat = (fourScript)s.Card("fourScript", "cat");
        s.Run("lost cat");
        Assert.Empty(GUI.Drawn);
        Assert.Equal(0, cat.Obj1.transform.position.z);
    }
}
