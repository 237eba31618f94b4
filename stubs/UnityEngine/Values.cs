// Stand-in for Unity's value types and math helpers (Vector3, Quaternion, Mathf, Random): the
// members the scripts call, computed in Unity's left-handed axes and degrees.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public override string ToString() { return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")"; }
    }

    // Kept as Euler angles; a rotation turns a vector about z, then x, then y, as Unity does.
    public struct Quaternion
    {
        Vector3 euler;

        public static Quaternion Euler(float x, float y, float z) { return new Quaternion { euler = new Vector3(x, y, z) }; }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            double z = rotation.euler.z * Math.PI / 180, x = rotation.euler.x * Math.PI / 180, y = rotation.euler.y * Math.PI / 180;
            var p = new Vector3((float)(point.x * Math.Cos(z) - point.y * Math.Sin(z)), (float)(point.x * Math.Sin(z) + point.y * Math.Cos(z)), point.z);
            p = new Vector3(p.x, (float)(p.y * Math.Cos(x) - p.z * Math.Sin(x)), (float)(p.y * Math.Sin(x) + p.z * Math.Cos(x)));
            return new Vector3((float)(p.x * Math.Cos(y) + p.z * Math.Sin(y)), p.y, (float)(-p.x * Math.Sin(y) + p.z * Math.Cos(y)));
        }
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }

        // Takes the shorter way round, so 350 to 10 passes through 0.
        public static float LerpAngle(float a, float b, float t)
        {
            float delta = ((b - a) % 360 + 360) % 360;
            if (delta > 180) delta -= 360;
            return a + delta * Clamp01(t);
        }

        internal static float Clamp01(float t) { return t < 0 ? 0 : t > 1 ? 1 : t; }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        public static int Range(int min, int max) { return generator.Next(min, max); }
    }
}
