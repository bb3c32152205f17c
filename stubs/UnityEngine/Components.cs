// Stand-in for the Unity engine: the built-in components. Renderers, colliders, canvases and
// terrains hold their enabled flag; AudioSource and Animation keep a playing state that the host
// reads (nothing is heard); Camera does the math of a plain perspective camera.
using System;
using System.Linq;
using V = System.Numerics.Vector3;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class Canvas : Behaviour
    {
    }

    public class Terrain : Behaviour
    {
    }

    public class GUIText : Behaviour
    {
    }

    public class Animation : Behaviour
    {
        // host side
        public bool isPlaying { get; private set; }

        public bool Play() => isPlaying = true;
    }

    public class AudioSource : Behaviour
    {
        // host side
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class Camera : Behaviour
    {
        // host side: the vertical field of view in degrees
        public float fieldOfView = 60f;

        public float nearClipPlane => 0.3f;

        public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        // the camera whose render callback is running; no script has one, so there is none
        public static Camera current => null;

        // the camera-space direction through a screen point, with z = 1
        V Direction(Vector3 p)
        {
            float half = (float)Math.Tan(fieldOfView * Math.PI / 360.0);
            float aspect = (float)Screen.width / Screen.height;
            return new V((p.x / Screen.width * 2 - 1) * half * aspect, (p.y / Screen.height * 2 - 1) * half, 1);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) =>
            transform.position + Vector3.From(V.Transform(Direction(position) * position.z, transform.rotation));

        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(transform.position, Vector3.From(V.Transform(Direction(position), transform.rotation)));
    }
}
