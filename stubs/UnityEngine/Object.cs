// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour and MonoBehaviour, with
// the scene's object list, component lookup, activation and the message calls of the player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o) => o != null && !o.destroyed;

        public override string ToString() => name + " (" + GetType().Name + ")";
    }

    public class GameObject : Object
    {
        // host side: every object of the active scene
        public static readonly List<GameObject> All = new List<GameObject>();

        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public GameObject gameObject => this;

        // host side: a rectTransform object stands in for a uGUI element
        public GameObject(string name = "GameObject", Transform parent = null, bool rectTransform = false)
        {
            this.name = name;
            transform = rectTransform ? new RectTransform() : new Transform();
            transform.gameObject = this;
            transform.SetParent(parent);
            All.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        // host side: adds a component as the scene or the Inspector would; Awake runs at once when active
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchy)
                Player.Awaken(c);
            return c;
        }

        public T GetComponent<T>() => (T)(object)Components().FirstOrDefault(c => c is T);

        // host side
        public T[] GetComponents<T>() => Components().OfType<T>().ToArray();

        internal IEnumerable<Component> Components() => new Component[] { transform }.Concat(components);

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was && !activeInHierarchy)
                Player.Disable(this);
            else if (!was && activeInHierarchy)
                Player.Enable(this);
        }

        public static GameObject Find(string name) => All.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) => All.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
    }

    public class Component : Object
    {
        GameObject owner;

        public GameObject gameObject
        {
            get => owner;
            internal set { owner = value; name = value.name; }
        }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            Collect(transform, includeInactive, found);
            return found.ToArray();
        }

        static void Collect<T>(Transform t, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !t.gameObject.activeInHierarchy)
                return;
            found.AddRange(t.gameObject.Components().OfType<T>());
            foreach (Transform child in t)
                Collect(child, includeInactive, found);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<(string method, float time)> invokes = new List<(string, float)>();

        public void Invoke(string methodName, float time) => invokes.Add((methodName, Time.clock + time));

        public bool IsInvoking(string methodName) => invokes.Any(i => i.method == methodName);

        public void CancelInvoke() => invokes.Clear();

        public void CancelInvoke(string methodName) => invokes.RemoveAll(i => i.method == methodName);

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine(this, routine);
            Player.coroutines.Add(c);
            c.Step();
            return c;
        }

        public static void print(object message) => Debug.Log(message);

        // host side: calls a message or invoked method by name, private ones included
        public bool SendMessage(string methodName)
        {
            for (var t = GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    try { m.Invoke(this, null); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                    return true;
                }
            }
            return false;
        }
    }

    public class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal readonly int frame = Player.Frames;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        // runs the routine to its next yield once what it waits on is over
        internal void Step()
        {
            if (done || !owner)
                return;
            switch (routine.Current)
            {
                case WaitForSeconds w when w.until > Time.clock:
                    return;
                case WWW www:
                    www.Wait();
                    break;
            }
            if (!routine.MoveNext())
            {
                done = true;
                return;
            }
            if (routine.Current is WaitForSeconds ws)
                ws.until = Time.clock + ws.seconds;
        }
    }

    public class YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        internal float until;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class AsyncOperation : YieldInstruction
    {
    }
}
