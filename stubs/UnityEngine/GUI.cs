// Stand-in for the Unity engine: immediate-mode GUI. Each OnGUI pass records the buttons drawn;
// a tap from the host goes to the first button of the next pass whose rect holds the point
// (origin at the top left), and a held finger makes a RepeatButton true on every pass.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public static Color backgroundColor { get; set; } = new Color(1, 1, 1, 1);

        // host side: the buttons of the last pass, and the finger
        public static List<(Rect rect, string texture)> Drawn { get; private set; } = new List<(Rect, string)>();
        static List<(Rect, string)> drawing = new List<(Rect, string)>();
        static Vector2? tap, hold;

        public static void Tap(Vector2 point) => tap = point;

        public static void Hold(Vector2? point) => hold = point;

        public static bool Button(Rect position, Texture image)
        {
            drawing.Add((position, image?.name));
            if (tap is Vector2 p && position.Contains(p))
            {
                tap = null;
                return true;
            }
            return false;
        }

        public static bool RepeatButton(Rect position, Texture image)
        {
            drawing.Add((position, image?.name));
            return hold is Vector2 p && position.Contains(p);
        }

        internal static void EndPass()
        {
            Drawn = drawing;
            drawing = new List<(Rect, string)>();
            tap = null;
        }
    }
}
