// Test helpers: a fresh scene in its own data folder, built by the example, and short reads of
// what the user sees and hears.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    public static Example.Session New(string dir = null) =>
        new Example.Session(dir ?? Path.Combine(Path.GetTempPath(), "phonics-tests", Guid.NewGuid().ToString("N")));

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

    // the children of the object in the order they are shown, frame by frame
    public static List<string> Revealed(string path, float seconds)
    {
        var shown = new List<string>();
        for (float t = 0; t < seconds; t += Player.Step)
        {
            var before = new HashSet<Transform>();
            foreach (Transform c in Find(path).transform)
                if (c.gameObject.activeSelf)
                    before.Add(c);
            Player.Frame();
            foreach (Transform c in Find(path).transform)
                if (c.gameObject.activeSelf && !before.Contains(c))
                    shown.Add(c.gameObject.name);
        }
        return shown;
    }
}
