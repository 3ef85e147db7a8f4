// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement), which is not
// on these machines. It holds only the members that the scripts and the example call. Player is the
// stand-in's own: it keeps the scene's objects and runs the engine's frame loop, one RunFrame a frame of
// 1/60 s of game time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            // Nothing here holds engine memory, so there is nothing to free.
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time)
        {
            Player.Invoke(this, methodName, time);
        }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform as its transform here; Unity gives a new
            // GameObject a plain Transform.
            transform = AddComponent<RectTransform>();
            Player.Objects.Add(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            Player.Added(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public void SetActive(bool value)
        {
            // Only the flag changes; Unity would also call OnEnable or OnDisable on the object's
            // scripts.
            activeSelf = value;
        }

        // Finds only active objects, as the engine does.
        public static GameObject Find(string name)
        {
            return Player.Objects.FirstOrDefault(o => o.activeSelf && o.name == name);
        }
    }

    /// <summary>
    /// The engine's frame loop: Awake when a component is added, Start before its first Update,
    /// Update every frame while its object is active, and each Invoke once its delay has passed.
    /// </summary>
    public static class Player
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
        static readonly List<(double due, MonoBehaviour target, string method)> invokes = new List<(double, MonoBehaviour, string)>();
        static int frame;

        static double time
        {
            get { return frame / 60.0; }
        }

        // Drops the scene, as loading a new one does.
        public static void NewScene()
        {
            Objects.Clear();
            notStarted.Clear();
            invokes.Clear();
            frame = 0;
            Application.isPlaying = true;
        }

        public static void RunFrame()
        {
            foreach (MonoBehaviour behaviour in notStarted.Where(b => b.gameObject.activeSelf).ToList())
            {
                notStarted.Remove(behaviour);
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in Objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
                Call(behaviour, "Update");
            foreach (var invoke in invokes.Where(i => i.due <= time + 1e-6).ToList())
            {
                invokes.Remove(invoke);
                Call(invoke.target, invoke.method);
            }
            frame++;
        }

        internal static void Added(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                // Awake runs even on an inactive object here; Unity calls it only once the object
                // is active.
                Call(behaviour, "Awake");
                notStarted.Add(behaviour);
            }
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay)
        {
            invokes.Add((time + delay, target, method));
        }

        static void Call(object target, string method)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
                info.Invoke(target, null);
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class RectTransform : Transform
    {
        public Vector3 position;
        public Vector2 anchoredPosition;
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public override string ToString()
        {
            // Unity's own ToString prints a fixed number of decimals; this prints the shortest
            // invariant form, so 1 shows as 1.
            return FormattableString.Invariant($"({x}, {y})");
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"({x}, {y}, {z})");
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static void InitState(int seed)
        {
            // The seed drives System.Random, so a seed gives other numbers than the same seed in
            // Unity.
            random = new System.Random(seed);
        }

        // The upper bound is excluded.
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// A settable field here, which Quit clears and Player.NewScene sets again; Unity's
        /// isPlaying is a read-only property.
        /// </summary>
        public static bool isPlaying = true;

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }

        public static void Quit()
        {
            isPlaying = false;
        }
    }

    public class Animator : Component
    {
        public readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            // Any name is stored; Unity's Animator only sets parameters its controller defines and
            // warns on others.
            parameters[name] = value;
        }

        public bool GetBool(string name)
        {
            return parameters.TryGetValue(name, out bool value) && value;
        }
    }

    public static class GUIUtility
    {
        public static string systemCopyBuffer;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed sizes here; in Unity these are read-only properties giving the real screen size.
        /// </summary>
        public static int width = 1080;
        public static int height = 1920;
    }

    public enum TextureFormat
    {
        RGB24
    }

    // There is no renderer here, so a texture holds no pixels.
    public class Texture2D : Object
    {
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }
    }

    public class WaitForEndOfFrame
    {
    }

    /// <summary>
    /// Loads the class whose full name is the Java class name and calls its static methods.
    /// </summary>
    public class AndroidJavaClass
    {
        readonly Type type;

        public AndroidJavaClass(string className)
        {
            type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            type.GetMethod(methodName).Invoke(null, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)type.GetMethod(methodName).Invoke(null, args);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
