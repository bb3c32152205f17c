// Stand-in for the Unity engine: the value types (Vector2, Vector3, Rect, Color, Color32) and the
// geometry of rays, planes and Physics.Raycast against the box colliders of the scene.
using System;
using V = System.Numerics.Vector3;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

        public override string ToString() => $"({x:0.##}, {y:0.##})";
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero => new Vector3(0, 0, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        internal static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        internal V V => new V(x, y, z);
        internal static Vector3 From(V v) => new Vector3(v.X, v.Y, v.Z);

        public override string ToString() => $"({x + 0f:0.##}, {y + 0f:0.##}, {z + 0f:0.##})";
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }

        // host side
        public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color clear => new Color(0, 0, 0, 0);
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Ray
    {
        internal Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = Vector3.From(V.Normalize(direction.V));
        }

        public Vector3 GetPoint(float distance) => origin + direction * distance;
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    public struct Plane
    {
        readonly V normal;
        readonly float distance;

        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            normal = V.Normalize(inNormal.V);
            distance = -V.Dot(normal, inPoint.V);
        }

        public bool Raycast(Ray ray, out float enter)
        {
            float d = V.Dot(ray.direction.V, normal);
            if (Math.Abs(d) < 1e-6f)
            {
                enter = 0;
                return false;
            }
            enter = -(V.Dot(ray.origin.V, normal) + distance) / d;
            return enter > 0;
        }
    }

    public static class Physics
    {
        // each enabled collider is a box around its transform, sized by the transform's scale
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float best = maxDistance;
            foreach (var o in GameObject.All.ToArray())
            {
                var c = o.GetComponent<Collider>();
                if (c == null || !c.enabled || !o.activeInHierarchy)
                    continue;
                var half = o.transform.lossyScale * 0.5f;
                var center = o.transform.position;
                if (Hit(ray, center - half, center + half, out float t) && t <= best)
                {
                    best = t;
                    hitInfo.transform = o.transform;
                }
            }
            return hitInfo.transform != null;
        }

        static bool Hit(Ray r, Vector3 min, Vector3 max, out float t)
        {
            float near = 0, far = float.MaxValue;
            float[] o = { r.origin.x, r.origin.y, r.origin.z }, d = { r.direction.x, r.direction.y, r.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) { t = 0; return false; }
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            t = near;
            return near <= far;
        }
    }
}
