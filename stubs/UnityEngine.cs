// Stand-in for the Unity engine, which can't be had here: only the members the game's scripts
// call, plus the host's side (Engine) that runs frames and taps as the engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 d = target - current;
            float distance = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
            return distance <= maxDistanceDelta ? target : current + d * (maxDistanceDelta / distance);
        }

        public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
    }

    public class Sprite
    {
        public string name;
    }

    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject()
        {
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform => GetComponent<Transform>();
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Engine.time + time));
    }

    public class Camera : Component
    {
        public float orthographicSize = 5;

        /// <summary>
        /// Every new Camera becomes Camera.main in this stub, while Unity's Camera.main is the
        /// enabled camera tagged MainCamera.
        /// </summary>
        public Camera() => main = this;

        public static Camera main { get; internal set; }

        /// <summary>Orthographic: the screen's centre lies at the camera, 2 * orthographicSize units high.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unitsPerPixel = 2 * orthographicSize / Screen.height;
            return transform.position + new Vector3((position.x - Screen.width / 2f) * unitsPerPixel,
                (position.y - Screen.height / 2f) * unitsPerPixel, position.z);
        }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen sizes are writable fields here; Unity's Screen.width and Screen.height are
        /// read-only properties.
        /// </summary>
        public static int width = 800, height = 600;
    }

    public static class Input
    {
        /// <summary>
        /// The pointer position can be set here, while Unity's Input.mousePosition is read-only.
        /// </summary>
        public static Vector3 mousePosition { get; set; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Application
    {
        internal static string levelToLoad;

        /// <summary>
        /// This is null until a load in this stub, while Unity's loadedLevelName names the scene
        /// already open.
        /// </summary>
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name) => levelToLoad = name;
    }

    /// <summary>The host's side of the engine: it runs frames and delivers taps.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour behaviour, string name, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static float time;

        /// <summary>Leaves an empty scene, with no level loaded, at time 0.</summary>
        public static void Reset()
        {
            objects.Clear();
            invokes.Clear();
            time = Time.deltaTime = 0;
            Application.levelToLoad = Application.loadedLevelName = null;
            Camera.main = null;
            Input.mousePosition = new Vector3();
        }

        /// <summary>One frame: Start where it is due, Update, the invokes that fall due, then a level load.</summary>
        public static void Step(float deltaTime)
        {
            time += deltaTime;
            Time.deltaTime = deltaTime;
            StartBehaviours();
            foreach (MonoBehaviour behaviour in ActiveBehaviours())
            {
                Start(behaviour);
                Send(behaviour, "Update");
            }
            foreach (var invoke in invokes.Where(i => i.due <= time + 1e-4f).ToList())
            {
                invokes.Remove(invoke);
                if (!Send(invoke.behaviour, invoke.name))
                    Console.Error.WriteLine($"Trying to Invoke method: {invoke.behaviour.GetType().Name}.{invoke.name} couldn't be called.");
            }
            if (Application.levelToLoad != null)
            {
                Application.loadedLevelName = Application.levelToLoad;
                Application.levelToLoad = null;
            }
        }

        public static void Press(GameObject target) => Mouse(target, "OnMouseDown");

        public static void Release(GameObject target) => Mouse(target, "OnMouseUp");

        static void Mouse(GameObject target, string message)
        {
            StartBehaviours();
            foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
                Send(behaviour, message);
        }

        static void StartBehaviours()
        {
            foreach (MonoBehaviour behaviour in ActiveBehaviours())
                Start(behaviour);
        }

        static List<MonoBehaviour> ActiveBehaviours() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void Start(MonoBehaviour behaviour)
        {
            if (behaviour.started) return;
            behaviour.started = true;
            Send(behaviour, "Start");
        }

        /// <summary>Calls a message method by name, private ones too, as the engine does.</summary>
        static bool Send(MonoBehaviour behaviour, string name)
        {
            for (Type type = behaviour.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(behaviour, null);
                    return true;
                }
            }
            return false;
        }
    }
}
