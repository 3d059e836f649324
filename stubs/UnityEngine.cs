// Stand-in for the Unity engine: only the members that the scripts in src/ call, and a setter
// for Time.deltaTime so that the caller running the frames can set it.
using System.Globalization;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Time
    {
        // Seconds since the last frame; the caller running the frames sets it before each Update.
        public static float deltaTime { get; set; }
    }

    public struct Color
    {
        readonly float r, g, b, a;

        Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1, 1);
        public static Color red => new Color(1, 0, 0, 1);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
    }
}
