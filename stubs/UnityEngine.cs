// Stand-in for the Unity engine (UnityEngine): only the members the game's scripts call. There is no
// rendering, physics or audio device; the host (example/ or a test) makes the GameObjects and sends
// the engine's messages (Start, Update, clicks, OnTriggerEnter, ...) with SendMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, an object destroyed by a level load compares equal to null.
        static bool Dead(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => Dead(a) ? Dead(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => base.Equals(o);
        public override int GetHashCode() => base.GetHashCode();

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object =>
            GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().ToArray();

        public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).keep = true;
    }

    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        internal bool keep;
        public Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Matches the whole name only, while Unity also accepts a '/' path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => all.FirstOrDefault(g => g.activeSelf && g.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            // Awake runs here even on an inactive object, unlike Unity, which waits until the
            // object is activated; Start is never scheduled.
            component.Call("Awake", null);
            if (activeSelf)
                component.Call("OnEnable", null);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            activeSelf = value;
            // Every component gets OnEnable or OnDisable here, even a disabled behaviour, which
            // Unity skips.
            foreach (Component c in components.ToArray())
                c.Call(value ? "OnEnable" : "OnDisable", null);
        }

        public void SendMessage(string methodName, object value = null)
        {
            // A message that no component has is dropped silently, while Unity's default logs an
            // error.
            foreach (Component c in components.ToArray())
                c.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // Calls the named method, public or not, declared here or on a base class, as the engine's messages do.
        internal object Call(string methodName, object value)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            }
            return null;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        // No frames pass here: the coroutine runs through to its end at once.
        public void StartCoroutine(string methodName)
        {
            IEnumerator routine = (IEnumerator)Call(methodName, null);
            while (routine.MoveNext()) { }
        }
    }

    public class Transform : Component
    {
        List<Transform> children = new List<Transform>();
        Transform parentTran;
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public Transform parent
        {
            get => parentTran;
            // Only relinks the child, while Unity keeps the world position by changing
            // localPosition.
            set
            {
                parentTran?.children.Remove(this);
                parentTran = value;
                value?.children.Add(this);
            }
        }
    }

    public class Collider : Behaviour { }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static readonly Vector3 zero = new Vector3(0, 0, 0);
        public static readonly Vector3 one = new Vector3(1, 1, 1);
        public static readonly Vector3 right = new Vector3(1, 0, 0);
        public static Vector3 operator *(float d, Vector3 v) => new Vector3(d * v.x, d * v.y, d * v.z);
        public static Vector3 operator -(Vector3 v) => new Vector3(-v.x, -v.y, -v.z);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout;
    }

    public static class RenderSettings
    {
        public static float fogStartDistance;
        public static float fogEndDistance;
    }

    public static class Application
    {
        public static string loadedLevelName = string.Empty;

        // Loading a level destroys every object not kept by DontDestroyOnLoad.
        public static void LoadLevel(string name)
        {
            // No scene objects are created here; the host makes them after the load.
            foreach (GameObject g in GameObject.all.Where(g => !g.keep).ToArray())
            {
                GameObject.all.Remove(g);
                g.destroyed = true;
                g.components.ForEach(c => c.destroyed = true);
            }
            loadedLevelName = name;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Stays 0 unless the host sets it, while Unity sets it every frame.
        /// </summary>
        public static float deltaTime;
        public static float unscaledDeltaTime;
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static int GetInt(string key, int defaultValue = 0) => prefs.TryGetValue(key, out object v) ? (int)v : defaultValue;
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static string GetString(string key, string defaultValue = "") => prefs.TryGetValue(key, out object v) ? (string)v : defaultValue;
        public static void SetString(string key, string value) => prefs[key] = value;
        public static void DeleteAll() => prefs.Clear();
        // Kept in memory for the process: saving only says so.
        public static void Save() => Console.WriteLine("PlayerPrefs saved");
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class AudioClip : Object { }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            // Any AudioClip path gives an empty named clip, where Unity returns null for a missing
            // one; text loads only from a .txt file under Resources beside the program.
            if (typeof(T) == typeof(AudioClip))
                return new AudioClip { name = path } as T;
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            return File.Exists(file) ? new TextAsset { name = path, text = File.ReadAllText(file) } as T : null;
        }
    }

    public class AudioSource : Behaviour
    {
        // The speaker: says which clip plays.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) =>
            Console.WriteLine("Sound " + clip.name + " volume " + volume);
    }
}
