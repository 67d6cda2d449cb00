// Stand-in for the Unity engine: only what the scripts and the start call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public record struct Vector2(float x, float y);

    public struct Vector3 {
        public float x, y, z;
        public static readonly Vector3 zero;
    }

    public class Transform {
        public Vector3 eulerAngles, position;
        /// <summary>
        /// Only yaw turns the move here, while Unity uses the full rotation.
        /// </summary>
        public void Translate(float x, float y, float z) {
            float heading = eulerAngles.y * MathF.PI / 180;
            position.x += x * MathF.Cos(heading) + z * MathF.Sin(heading);
            position.y += y;
            position.z += z * MathF.Cos(heading) - x * MathF.Sin(heading);
        }
    }

    public class Material {
        public Vector2 mainTextureOffset;
    }

    public class Renderer {
        public Material material = new();
    }

    public class MonoBehaviour {
        public Transform transform = new();
        public List<object> components = new();
        public T GetComponent<T>() => (T)components.Find(component => component is T);
    }

    public static class Input {
        public static Dictionary<string, float> axes = new();
        /// <summary>
        /// An unknown axis name gives 0 here, while Unity throws.
        /// </summary>
        public static float GetAxis(string name) => axes.GetValueOrDefault(name);
    }

    public static class Time {
        public static float time;
    }
}
