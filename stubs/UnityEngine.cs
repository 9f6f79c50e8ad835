/*
 * Stand-in of the Unity engine (not Unity itself): only the members that the scripts and the
 * example call, each doing its plain work, so the scripts build and run under the dotnet SDK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class ScriptableObject { }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject() { transform = AddComponent<Transform>(); }

        /// <summary>
        /// Unlike Unity, which calls Awake while adding a component to an active object, this only
        /// records the component, so callers send Awake themselves.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the named method on every component that has one, as the engine does.
        public void SendMessage(string methodName)
        {
            // A component without the method is skipped silently, whereas Unity by default logs an
            // error when no component receives the message.
            foreach (Component component in components.ToList())
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => magnitude > 0 ? this * (1 / magnitude) : zero;
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    // Keeps the Euler angles it is built from, each in 0 to 360.
    public struct Quaternion
    {
        public Vector3 eulerAngles { get; private set; }
        /// <summary>
        /// Unlike Unity, which stores a real rotation and may read back a different but equivalent
        /// triple, this keeps the wrapped angles: Euler(-30, 370, 0) reads (330, 10, 0).
        /// </summary>
        public static Quaternion Euler(Vector3 euler) =>
            new Quaternion { eulerAngles = new Vector3(Wrap(euler.x), Wrap(euler.y), Wrap(euler.z)) };
        private static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color white => new Color(1, 1, 1, 1);
        public static Color black => new Color(0, 0, 0, 1);
    }

    public class ParticleSystem : Component
    {
        private MinMaxGradient startColor;
        public MainModule main => new MainModule(this);

        // Writes straight through to its ParticleSystem.
        public struct MainModule
        {
            private readonly ParticleSystem system;
            internal MainModule(ParticleSystem system) { this.system = system; }
            public MinMaxGradient startColor { get => system.startColor; set => system.startColor = value; }
        }

        public record struct MinMaxGradient(Color color);
    }

    public static class Time
    {
        /// <summary>
        /// This value is fixed here, while Unity updates it each frame.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();
        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
    }

    public static class Application
    {
        // The working folder, unless a test sets it.
        public static string persistentDataPath = Directory.GetCurrentDirectory();
    }

    // Keeps its keys in a file under persistentDataPath, so they last between runs.
    public static class PlayerPrefs
    {
        private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        private static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string>();

        public static string GetString(string key, string defaultValue) => Load().GetValueOrDefault(key, defaultValue);
        public static int GetInt(string key, int defaultValue) => int.Parse(GetString(key, defaultValue.ToString()));
        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        public static void SetString(string key, string value)
        {
            Dictionary<string, string> prefs = Load();
            prefs[key] = value;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(prefs));
        }
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public class HideInInspectorAttribute : Attribute { }
}
