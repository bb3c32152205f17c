// Stand-in for the Unity engine: keys and touches. The host presses and releases keys and puts
// fingers on the screen; each lasts for the next frame only.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Return = 13,
        Escape = 27,
        KeypadPlus = 270,
        KeypadMinus = 269,
        UpArrow = 273,
        DownArrow = 274,
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Ended,
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> nextDown = new HashSet<KeyCode>(), nextUp = new HashSet<KeyCode>();
        internal static readonly List<Touch> nextTouches = new List<Touch>();

        public static Touch[] touches { get; private set; } = new Touch[0];

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        public static bool GetKeyUp(KeyCode key) => up.Contains(key);

        // host side
        public static void PressKey(KeyCode key) => nextDown.Add(key);

        public static void ReleaseKey(KeyCode key) => nextUp.Add(key);

        public static void AddTouch(Touch touch) => nextTouches.Add(touch);

        internal static void NextFrame()
        {
            down.Clear(); down.UnionWith(nextDown); nextDown.Clear();
            up.Clear(); up.UnionWith(nextUp); nextUp.Clear();
            touches = nextTouches.ToArray(); nextTouches.Clear();
        }
    }
}
