// Stand-in for the Unity engine: Transform and RectTransform, a parent/child hierarchy whose local
// position, rotation and scale compose into world values, with Find, Rotate and LookAt.
using System.Collections;
using System.Collections.Generic;
using Q = System.Numerics.Quaternion;
using V = System.Numerics.Vector3;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();
        Q localRotation = Q.Identity;
        Vector3 localEuler;

        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        // host side
        public void SetParent(Transform p)
        {
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }

        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        public Transform Find(string n) => children.Find(c => c.gameObject.name == n);

        internal Q rotation => parent == null ? localRotation : parent.rotation * localRotation;

        internal Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

        internal Vector3 TransformPoint(Vector3 p) => position + Vector3.From(V.Transform(Vector3.Scale(lossyScale, p).V, rotation));

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.TransformPoint(localPosition);
            set
            {
                if (parent == null) { localPosition = value; return; }
                var d = V.Transform((value - parent.position).V, Q.Inverse(parent.rotation));
                var s = parent.lossyScale;
                localPosition = new Vector3(d.X / s.x, d.Y / s.y, d.Z / s.z);
            }
        }

        public Vector3 localEulerAngles
        {
            get => localEuler;
            set { localEuler = Normalized(value); localRotation = Euler(value); }
        }

        public Vector3 eulerAngles
        {
            get => parent == null ? localEuler : ToEuler(rotation);
            set { if (parent == null) localEulerAngles = value; else SetLocal(Q.Inverse(parent.rotation) * Euler(value)); }
        }

        public Vector3 up => Vector3.From(V.Transform(V.UnitY, rotation));

        public void Rotate(Vector3 eulers) => SetLocal(localRotation * Euler(eulers));

        public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            var z = V.Normalize((worldPosition - position).V);
            var x = V.Normalize(V.Cross(worldUp.V, z));
            var y = V.Cross(z, x);
            var m = new System.Numerics.Matrix4x4(x.X, x.Y, x.Z, 0, y.X, y.Y, y.Z, 0, z.X, z.Y, z.Z, 0, 0, 0, 0, 1);
            var world = Q.CreateFromRotationMatrix(m);
            SetLocal(parent == null ? world : Q.Inverse(parent.rotation) * world);
        }

        void SetLocal(Q q)
        {
            localRotation = Q.Normalize(q);
            localEuler = ToEuler(localRotation);
        }

        const float Rad = (float)System.Math.PI / 180f;

        // Unity's order: z first, then x, then y
        static Q Euler(Vector3 e) => Q.CreateFromYawPitchRoll(e.y * Rad, e.x * Rad, e.z * Rad);

        static Vector3 ToEuler(Q q)
        {
            float r12 = 2 * (q.Y * q.Z - q.W * q.X), r02 = 2 * (q.X * q.Z + q.W * q.Y), r22 = 1 - 2 * (q.X * q.X + q.Y * q.Y);
            float r10 = 2 * (q.X * q.Y + q.W * q.Z), r11 = 1 - 2 * (q.X * q.X + q.Z * q.Z);
            float x = (float)System.Math.Asin(System.Math.Clamp(-r12, -1f, 1f));
            return Normalized(new Vector3(x / Rad, (float)System.Math.Atan2(r02, r22) / Rad, (float)System.Math.Atan2(r10, r11) / Rad));
        }

        static float Wrap(float a)
        {
            a %= 360f;
            if (a < 0)
                a += 360f;
            return a >= 360f ? 0 : a;
        }

        static Vector3 Normalized(Vector3 e) => new Vector3(Wrap(e.x), Wrap(e.y), Wrap(e.z));
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    }
}
