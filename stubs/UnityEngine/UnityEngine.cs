// Stand-in for the Unity engine (UnityEngine): the objects, components, coroutines, textures,
// sprites, sounds, asset bundles and maths that the mod calls. Plain: no rendering, no frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; } = "";
        internal bool destroyed;
        internal Object CloneObject() => (Object)MemberwiseClone();

        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull == bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other is null && !this;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        /// <summary>Destroys at once: the stand-in has no frames to wait for.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            // The delay t is ignored and nothing waits for the end of the frame, whereas Unity
            // destroys the object after t seconds, late in the frame.
            if (obj is null) return;
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                GameObject.All.Remove(go);
                foreach (Component c in go.components) c.destroyed = true;
                foreach (Transform child in go.transform.children.ToList()) Destroy(child.gameObject);
                go.transform.SetParent(null);
            }
            if (obj is Component comp && !(obj is Transform)) comp.gameObject?.components.Remove(comp);
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject?.transform;
        public T GetComponent<T>() => gameObject == null ? default : gameObject.GetComponent<T>();
        public new string name { get => gameObject?.name ?? base.name; set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
    }

    public class Behaviour : Component
    {
    }

    /// <summary>A started coroutine: it runs at once, and from a wait on it goes on a step each frame.</summary>
    public sealed class Coroutine
    {
        internal static readonly List<Coroutine> Waiting = new List<Coroutine>();
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private readonly MonoBehaviour owner;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

        /// <summary>Runs until the routine ends (true) or, unless told to run through, waits for a later frame (false).</summary>
        internal bool Step(bool runThroughWaits = false)
        {
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext()) { stack.Pop(); continue; }
                // Any other yielded value, such as a Coroutine returned by StartCoroutine, is
                // stepped past at once. Unity would wait on it, and for a Coroutine that means
                // waiting until it ends.
                if (top.Current is IEnumerator inner) stack.Push(inner);
                else if (!runThroughWaits && (top.Current is WaitForSeconds || top.Current == null)) return false;
            }
            return true;
        }

        /// <summary>One frame: each waiting coroutine whose object still lives goes on.</summary>
        public static void NextFrame()
        {
            foreach (Coroutine c in Waiting.ToList())
                if (!c.owner || c.Step()) Waiting.Remove(c);
        }
    }

    /// <summary>Coroutines that never wait run to their end at once, nested enumerators included.</summary>
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine(this, routine);
            if (!c.Step()) Coroutine.Waiting.Add(c);
            return c;
        }

        /// <summary>Runs the routine to its end at once, nested enumerators included; waits do not wait.</summary>
        public static void Run(IEnumerator routine)
        {
            if (routine != null) new Coroutine(null, routine).Step(runThroughWaits: true);
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> All = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject() : this("GameObject") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            All.Add(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            type.GetMethod("Awake", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(c, null);
            return c;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 position { get; set; }
        public Transform parent { get; private set; }
        public void SetParent(Transform p, bool worldPositionStays = true)
        {
            // worldPositionStays is ignored and position never changes here. Unity, given false,
            // keeps the local position, so the world position moves.
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }
    }

    public class WaitForSeconds
    {
        /// <summary>
        /// The seconds are dropped: the wait ends at the next Coroutine.NextFrame call, whereas
        /// Unity waits that many scaled seconds.
        /// </summary>
        public WaitForSeconds(float seconds) { }
    }
    public static class Debug
    {
        public static void Log(object message) => Write(message, LogType.Log);
        public static void LogError(object message) => Write(message, LogType.Error);
        private static void Write(object message, LogType type)
        {
            Console.WriteLine(message);
            Application.Raise(message?.ToString(), type);
        }
    }

    public static class Random
    {
        internal static System.Random rng = new System.Random();
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static float value => (float)rng.NextDouble();
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0f) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 back => new Vector3(0, 0, -1);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1);
        public static Color red => new Color(1, 0, 0);
        public static Color blue => new Color(0, 0, 1);
    }

    public enum TextureFormat { RGBA32 = 4, ARGB32 = 5 }
    public enum FilterMode { Point, Bilinear, Trilinear }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    }

    public class Texture2D : Texture
    {
        public TextureFormat format { get; }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            this.format = format;
        }
        internal void Resize(int w, int h) { width = w; height = h; }
    }

    public static class ImageConversion
    {
        /// <summary>Reads the size from a PNG header; fails on null or unreadable data, as Unity does.</summary>
        public static bool LoadImage(this Texture2D tex, byte[] data, bool markNonReadable = false)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            byte[] sig = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            // Only PNG data is accepted, and only width and height are read from the header; no
            // pixels are decoded. Unity also loads JPG data, which this stub rejects with false.
            if (data.Length < 24 || !sig.SequenceEqual(data.Take(8))) return false;
            int w = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
            int h = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            tex.Resize(w, h);
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f)
        {
            if (texture == null) throw new ArgumentNullException(nameof(texture));
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture.name };
        }
    }

    public class AudioClip : Object
    {
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
    }

    /// <summary>An asset bundle read from a stream.</summary>
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromStream(Stream stream)
        {
            if (stream == null) return null;
            // The stream is never read, so any non-null stream gives an empty bundle, whereas
            // Unity returns null for data that is not a bundle.
            return new AssetBundle { name = "bundle" };
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static void Raise(string message, LogType type) => logMessageReceived?.Invoke(message, "", type);
    }
}

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
}
