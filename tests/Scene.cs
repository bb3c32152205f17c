// Test helpers: a fresh scene in its own data folder, built by the example, and short reads of
// what the user sees and hears.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    public static Example.Session New(int width = 1000, int height = 600)
    {
        var dir = Path.Combine(Path.GetTempPath(), "phonics-tests", Guid.NewGuid().ToString("N"));
        return new Example.Session(dir, width, height);
    }

    public static GameObject Find(string path)
    {
        var parts = path.Split('/');
        var t = Example.Session.Named(parts[0]).transform;
        foreach (var p in parts[1..])
            t = t.Find(p);
        return t.gameObject;
    }

    public static bool Playing(string path) => Find(path).GetComponent<AudioSource>().isPlaying;

    public static bool Shown(string path) => Find(path).activeSelf;

}
