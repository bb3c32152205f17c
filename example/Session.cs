// The example's scene and commands: builds the scene as Unity would load it, fills what the
// Inspector would fill, hands the user's input to the player loop, and reports what changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vuforia;

namespace Example
{
    public class Session
    {
        // the picture folder that the card scripts move their snapshots to
        public const string Gallery = "/mnt/sdcard/DCIM/ABCLearn/";
        static readonly Assembly Scripts = typeof(fourScript).Assembly;

        readonly TextWriter output;
        readonly string data;
        public readonly GameObject Canvas;
        public readonly Dropdown Dropdown;

        public Session(string dataPath, int width = 1000, int height = 600, TextWriter output = null)
        {
            this.output = output ?? TextWriter.Null;
            data = dataPath;
            Screen.width = width;
            Screen.height = height;
            Player.Reset(dataPath);
            CameraDevice.Reset();
            VuforiaRenderer.Reset();
            WebCamTexture.Picture = null;
            Canvas = new GameObject("Canvas");
            Canvas.AddComponent<Canvas>();
            foreach (var child in new[] { "MSG", "back", "Swap", "Snap" })
                new GameObject(child, Canvas.transform).SetActive(child != "back");
            new GameObject("fruit", Canvas.transform, true).AddComponent<Text>();
            Dropdown = new GameObject("Dropdown", Canvas.transform, true).AddComponent<Dropdown>();
            new GameObject("camsound").AddComponent<AudioSource>();
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<UnityEngine.Camera>();
            camera.transform.position = new Vector3(0, 5, -10);
            camera.transform.LookAt(Vector3.zero, new Vector3(0, 1, 0));
        }

        // an image target of that name carrying the script
        public MonoBehaviour Card(string script, string target, string tag = null)
        {
            var o = new GameObject(target) { tag = tag ?? "Untagged" };
            o.SetActive(false);
            o.AddComponent<ImageTargetBehaviour>().TrackableName = target;
            var b = Wire(o, script);
            o.SetActive(true);
            return b;
        }

        // a plain scene object carrying the script: a model at the origin, with a renderer and a collider
        public MonoBehaviour Object(string script)
        {
            var o = new GameObject(script);
            o.SetActive(false);
            o.AddComponent<MeshRenderer>();
            o.AddComponent<Collider>();
            var b = Wire(o, script);
            o.SetActive(true);
            return b;
        }

        MonoBehaviour Wire(GameObject o, string script)
        {
            var type = Scripts.GetTypes().FirstOrDefault(t => t.Name == script && typeof(MonoBehaviour).IsAssignableFrom(t))
                ?? throw new ArgumentException("no script " + script);
            var b = (MonoBehaviour)o.AddComponent(type);
            // a group card's pictures obj1..objN sit inside its GroupObj
            foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(b) == null).OrderBy(f => f.Name != "GroupObj"))
            {
                if (f.FieldType == typeof(GameObject))
                {
                    var group = Regex.IsMatch(f.Name, @"^obj\d+$") ? type.GetField("GroupObj")?.GetValue(b) as GameObject : null;
                    var g = new GameObject(f.Name, (group ?? o).transform);
                    g.AddComponent<MeshRenderer>();
                    g.AddComponent<Collider>();
                    g.AddComponent<Text>();
                    g.AddComponent<Animation>();
                    g.AddComponent<AudioSource>();
                    f.SetValue(b, g);
                }
                else if (f.FieldType == typeof(AudioSource))
                    f.SetValue(b, new GameObject(f.Name, o.transform).AddComponent<AudioSource>());
                else if (f.FieldType == typeof(Texture2D))
                    f.SetValue(b, new Texture2D(f.Name));
                else if (f.FieldType == typeof(Text) || f.FieldType == typeof(RawImage))
                    f.SetValue(b, new GameObject(f.Name, Canvas.transform, true).AddComponent(f.FieldType));
                else if (f.FieldType == typeof(Dropdown))
                    f.SetValue(b, Dropdown);
                else if (f.FieldType.IsArray)
                    f.SetValue(b, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                else if (f.FieldType == typeof(string))
                    f.SetValue(b, "");
            }
            return b;
        }

        // the last script of that name in the scene
        public MonoBehaviour Script(string name) =>
            GameObject.All.SelectMany(o => o.GetComponents<MonoBehaviour>()).LastOrDefault(b => b.GetType().Name == name)
            ?? throw new ArgumentException("no script " + name + " in the scene");

        public static GameObject Named(string name) =>
            GameObject.All.FirstOrDefault(o => o.name == name && o.transform.parent == null) ?? GameObject.All.FirstOrDefault(o => o.name == name);

        // Start runs before the user's first input reaches a new object
        void Begin()
        {
            if (Player.Unstarted)
                Player.Frame();
        }

        public void Run(string line)
        {
            var before = new State(data);
            var a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (a[0])
            {
                case "card": Card(a[1], a[2], a.Length > 3 ? a[3] : null); break;
                case "object": Object(a[1]); break;
                case "set": Set(a[1], string.Join(" ", a.Skip(2))); break;
                case "found": Report(a[1], TrackableBehaviour.Status.TRACKED); break;
                case "lost": Report(a[1], TrackableBehaviour.Status.NOT_FOUND); break;
                case "press":
                    Begin();
                    GUI.Tap(Button(a[1]));
                    Player.Frame();
                    break;
                case "hold":
                    Begin();
                    GUI.Hold(Button(a[1]));
                    Player.Run(Number(a[2]));
                    GUI.Hold(null);
                    Player.Frame();
                    break;
                case "click":
                    Begin();
                    var sm = a[1].Split('.');
                    var script = Script(sm[0]);
                    script.GetType().GetMethod(sm[1], Type.EmptyTypes).Invoke(script, null);
                    Player.Frame();
                    break;
                case "key":
                    Begin();
                    var key = Enum.Parse<KeyCode>(a[1]);
                    Input.PressKey(key);
                    Player.Frame();
                    Input.ReleaseKey(key);
                    Player.Frame();
                    break;
                case "select":
                    Begin();
                    Dropdown.value = int.Parse(a[1]);
                    Player.Frame();
                    break;
                case "touch":
                    Begin();
                    Input.AddTouch(new Touch { phase = Enum.Parse<TouchPhase>(a[1], true), position = new Vector2(Number(a[2]), Number(a[3])) });
                    Player.Frame();
                    break;
                case "camera":
                    Begin();
                    WebCamTexture.Picture = Path.GetFullPath(a[1]);
                    Player.Frame();
                    break;
                case "wait":
                    // what changes is told frame by frame, and how things moved at the end
                    var start = before;
                    Player.Run(Number(a[1]), () =>
                    {
                        var now = new State(data);
                        before.Report(now, output, false);
                        before = now;
                    });
                    start.Moves(before, output);
                    return;
                default: throw new ArgumentException("unknown command " + a[0]);
            }
            var after = new State(data);
            before.Report(after, output, true);
        }

        static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        void Report(string target, TrackableBehaviour.Status status)
        {
            Begin();
            var t = GameObject.All.Select(o => o.GetComponent<TrackableBehaviour>()).FirstOrDefault(t => t != null && t.TrackableName == target)
                ?? throw new ArgumentException("no card " + target);
            t.Report(status);
            Player.Frame();
        }

        static Vector2 Button(string texture)
        {
            var b = GUI.Drawn.FirstOrDefault(d => d.texture == texture);
            if (b.texture == null)
                throw new ArgumentException("no button " + texture + " on screen");
            return new Vector2(b.rect.x + b.rect.width / 2, b.rect.y + b.rect.height / 2);
        }

        void Set(string target, string value)
        {
            var sf = target.Split('.');
            var b = Script(sf[0]);
            var f = b.GetType().GetField(sf[1], BindingFlags.Public | BindingFlags.Instance) ?? throw new ArgumentException("no field " + target);
            object v = f.FieldType == typeof(GameObject) ? Named(value) ?? throw new ArgumentException("no object " + value)
                : f.FieldType == typeof(Vector3) ? Vector(value)
                : Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture);
            f.SetValue(b, v);
        }

        static Vector3 Vector(string s)
        {
            var p = s.Split(',').Select(Number).ToArray();
            return new Vector3(p[0], p[1], p[2]);
        }

        // what the user sees and hears at one moment
        class State
        {
            readonly Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
            readonly Dictionary<AudioSource, bool> sounds = new Dictionary<AudioSource, bool>();
            readonly Dictionary<Text, string> texts = new Dictionary<Text, string>();
            readonly Dictionary<GameObject, string> poses = new Dictionary<GameObject, string>();
            readonly HashSet<string> files = new HashSet<string>();
            readonly string buttons, camera;
            readonly int loads, urls, vibrations;
            readonly bool quit, webcam;

            public State(string data)
            {
                foreach (var o in GameObject.All)
                {
                    shown[o] = o.activeSelf;
                    var pose = o.transform;
                    poses[o] = $"position {pose.position} rotation {pose.localEulerAngles} scale {pose.localScale}" + (o.GetComponent<MeshRenderer>() is MeshRenderer r ? " order " + r.sortingOrder : "");
                    foreach (var s in o.GetComponents<AudioSource>())
                        sounds[s] = s.isPlaying;
                    foreach (var t in o.GetComponents<Text>())
                        texts[t] = t.text;
                }
                foreach (var dir in new[] { data, Gallery }.Where(Directory.Exists))
                    files.UnionWith(Directory.GetFiles(dir));
                buttons = string.Join(" ", GUI.Drawn.Select(d => d.texture));
                var c = CameraDevice.Instance;
                webcam = WebCamTexture.Current != null && WebCamTexture.Current.isPlaying;
                camera = $"{c.GetCameraDirection()}{(c.Running ? "" : " stopped")} mirror {VuforiaRenderer.Instance.GetVideoBackgroundConfig().reflection} torch {(c.Torch ? "on" : "off")}";
                loads = SceneManager.Loads;
                urls = Application.OpenedUrls.Count;
                vibrations = Handheld.Vibrations;
                quit = Player.Quit;
            }

            static string Path(GameObject o) => o.transform.parent == null ? o.name : Path(o.transform.parent.gameObject) + "/" + o.name;

            public void Moves(State now, TextWriter w)
            {
                foreach (var kv in now.poses.Where(kv => poses.TryGetValue(kv.Key, out var p) && p != kv.Value))
                    w.WriteLine("moved  " + Path(kv.Key) + " " + kv.Value);
            }

            public void Report(State now, TextWriter w, bool moves)
            {
                if (moves)
                    Moves(now, w);
                foreach (var kv in now.sounds.Where(kv => !sounds.TryGetValue(kv.Key, out var p) ? kv.Value : p != kv.Value))
                    w.WriteLine("sound  " + Path(kv.Key.gameObject) + (kv.Value ? " plays" : " stops"));
                foreach (var kv in now.shown.Where(kv => shown.TryGetValue(kv.Key, out var p) && p != kv.Value))
                    w.WriteLine((kv.Value ? "shown  " : "hidden ") + Path(kv.Key));
                if (now.buttons != buttons)
                    w.WriteLine("gui    " + (now.buttons.Length == 0 ? "(none)" : now.buttons));
                foreach (var kv in now.texts.Where(kv => (texts.TryGetValue(kv.Key, out var p) ? p : "") != kv.Value))
                    w.WriteLine("text   " + Path(kv.Key.gameObject) + ": " + kv.Value.Replace("\n", "\\n"));
                if (now.loads != loads)
                    w.WriteLine("scene  " + SceneManager.GetActiveScene().name);
                foreach (var f in now.files.Except(files))
                    w.WriteLine("file   + " + f);
                foreach (var f in files.Except(now.files))
                    w.WriteLine("file   - " + f);
                foreach (var u in Application.OpenedUrls.Skip(urls))
                    w.WriteLine("url    " + u);
                if (now.vibrations != vibrations)
                    w.WriteLine("vibrate");
                if (now.camera != camera)
                    w.WriteLine("camera " + now.camera);
                if (now.webcam != webcam)
                    w.WriteLine("webcam " + (now.webcam ? "on" : "off"));
                if (now.quit && !quit)
                    w.WriteLine("quit");
            }
        }
    }
}
