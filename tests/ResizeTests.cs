using UnityEngine;
using Xunit;

public class ResizeTests
{
    [Fact]
    public void KeypadKeysResizeTheModelWhileItsButtonsShow()
    {
        var s = Scene.New();
        var cat = (fourScript)s.Card("fourScript", "cat");
        s.Run("key KeypadPlus");
        Assert.Equal(1f, cat.Obj1.transform.localScale.x);
        s.Run("found cat");
        s.Run("key KeypadPlus");
        s.Run("key KeypadPlus");
        s.Run("key KeypadMinus");
        Assert.Equal(1.01f, cat.Obj1.transform.localScale.x, 4);

        var one = (OnescaleRead4)s.Card("OnescaleRead4", "one");
        s.Run("found one");
        s.Run("key KeypadMinus");
        Assert.Equal(0.99f, one.Object1.transform.localScale.y, 4);

        var carrot = (fnvscript)s.Card("fnvscript", "Carrot");
        s.Run("set fnvscript.scaling 0.01");
        s.Run("found Carrot");
        s.Run("key UpArrow");
        Assert.True(carrot.Object.transform.localScale.z > 1f);
        s.Run("key DownArrow");
        Assert.Equal(1f, carrot.Object.transform.localScale.z, 4);
    }
}
