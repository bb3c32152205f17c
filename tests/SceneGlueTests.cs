using UnityEngine;
using Vuforia;
using Xunit;

public class SceneGlueTests
{
    [Fact]
    public void VitaminShowsItsPictureAndPlaysAfterTwoSeconds()
    {
        var s = Scene.New();
        s.Object("Vitaminscript");
        s.Run("wait 1.9");
        Assert.False(Scene.Shown("Vitaminscript/textImage"));
        s.Run("wait 0.2");
        Assert.True(Scene.Shown("Vitaminscript/textImage"));
        Assert.True(Scene.Playing("Vitaminscript/vitaminAudio"));
    }

    [Fact]
    public void SetSortingOrderSetsTheMeshRenderersOrder()
    {
        var s = Scene.New();
        var o = s.Object("SetSortingOrder");
        s.Run("set SetSortingOrder.sortingOrder 5");
        s.Run("wait 0.1");
        Assert.Equal(5, o.GetComponent<MeshRenderer>().sortingOrder);
    }

    [Fact]
    public void DefaultHandlerEnablesWhatIsUnderTheTargetOnFoundAndDisablesItOnLost()
    {
        var s = Scene.New();
        var target = s.Card("DefaultTrackableEventHandler", "t");
        var model = new GameObject("model", target.transform);
        var parts = new Behaviour[] { model.AddComponent<Canvas>(), model.AddComponent<Terrain>() };
        var renderer = model.AddComponent<MeshRenderer>();
        var collider = model.AddComponent<Collider>();
        s.Run("lost t");
        Assert.False(renderer.enabled || collider.enabled || parts[0].enabled || parts[1].enabled);
        s.Run("found t");
        Assert.True(renderer.enabled && collider.enabled && parts[0].enabled && parts[1].enabled);
    }

    [Fact]
    public void AwakeInstallsTheVuforiaFactory()
    {
        var s = Scene.New();
        BehaviourComponentFactory.Instance = null;
        s.Object("ComponentFactoryStarterBehaviour");
        Assert.IsType<VuforiaBehaviourComponentFactory>(BehaviourComponentFactory.Instance);
    }
}
