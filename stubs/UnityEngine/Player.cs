// Stand-in for the Unity engine: the player loop and the game clock. The host steps frames; each
// frame runs Start where it is due, Update, the invoked methods and coroutines whose time has
// come, then OnGUI, and at its end a scene load that was asked for.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static float clock;

        public static float deltaTime { get; internal set; }

        public static float realtimeSinceStartup => clock;
    }

    // host side
    public static class Player
    {
        public const float Step = 0.02f;
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        public static bool Quit { get; internal set; }
        internal static int Frames;

        // host side: an empty scene, a clock at zero and the data folder that persistentDataPath names
        public static void Reset(string dataPath)
        {
            Clear();
            Time.clock = 0;
            Quit = false;
            Application.Reset(dataPath);
            SceneManagement.SceneManager.Reset();
        }

        static IEnumerable<MonoBehaviour> Live() =>
            GameObject.All.ToArray().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>().ToArray());

        static IEnumerable<MonoBehaviour> Starting() => Live().Where(b => !b.started && b.enabled);

        // host side: a behaviour has not had its Start yet
        public static bool Unstarted => Starting().Any();

        public static void Frame()
        {
            if (Quit)
                return;
            Frames++;
            Time.deltaTime = Step;
            Time.clock += Step;
            Input.NextFrame();
            foreach (var b in Starting().ToArray())
            {
                b.started = true;
                b.SendMessage("Start");
            }
            Each("Update");
            foreach (var b in Live().ToArray())
            {
                foreach (var due in b.invokes.Where(i => i.time <= Time.clock).OrderBy(i => i.time).ToArray())
                {
                    b.invokes.Remove(due);
                    if (!Quit && b)
                        b.SendMessage(due.method);
                }
            }
            foreach (var c in coroutines.Where(c => c.frame != Frames).ToArray())
                c.Step();
            coroutines.RemoveAll(c => c.done);
            Each("OnGUI");
            GUI.EndPass();
            SceneManagement.SceneManager.Finish();
        }

        // host side: the frames of that many seconds, with what the host does after each
        public static void Run(float seconds, System.Action eachFrame = null)
        {
            for (float t = 0; t < seconds - Step / 2; t += Step)
            {
                Frame();
                eachFrame?.Invoke();
            }
        }

        static void Each(string message)
        {
            foreach (var b in Live())
            {
                if (!Quit && b && b.enabled && b.started && b.gameObject.activeInHierarchy)
                    b.SendMessage(message);
            }
        }

        internal static void Awaken(Component c)
        {
            if (c is MonoBehaviour b && !b.awoken)
            {
                b.awoken = true;
                b.SendMessage("Awake");
            }
        }

        internal static void Enable(GameObject o)
        {
            foreach (var c in o.components.ToArray())
                Awaken(c);
            foreach (Transform child in o.transform)
                if (child.gameObject.activeSelf)
                    Enable(child.gameObject);
        }

        internal static void Disable(GameObject o)
        {
            foreach (var b in o.components.OfType<MonoBehaviour>().ToArray())
                b.SendMessage("OnDisable");
            foreach (Transform child in o.transform)
                if (child.gameObject.activeSelf)
                    Disable(child.gameObject);
        }

        // OnDisable for every active object, then the objects are gone
        internal static void Unload()
        {
            foreach (var o in GameObject.All.ToArray())
                if (o.activeInHierarchy && o.transform.parent == null)
                    Disable(o);
            Clear();
        }

        // the objects are gone, with their coroutines
        static void Clear()
        {
            foreach (var o in GameObject.All)
                o.destroyed = true;
            GameObject.All.Clear();
            coroutines.Clear();
        }
    }
}
