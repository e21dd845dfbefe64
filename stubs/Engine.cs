// Stand-in for the Unity engine (not the engine itself): objects, components, the frame loop,
// coroutines and scene loading, just enough for the game's scripts to run in a console host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; }

        public GameObject(string name, bool active = true)
        {
            this.name = name;
            activeSelf = active;
            Engine.objects.Add(this);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public IEnumerable<Component> GetComponents() => components;

        /// <summary>
        /// This only flips the flag; Unity would also call OnEnable or OnDisable on the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Unity's GameObject.Find returns only active objects, but this stub also finds inactive
        /// ones, which Wire and the tests rely on to reach hidden panels.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class AsyncOperation
    {
        public float progress;
        public bool isDone;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();
        public static int Range(int min, int max) => generator.Next(min, max);
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
    }

    public class Animator : Behaviour
    {
        public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        public void SetInteger(string name, int value) => parameters[name] = value;
        public void SetBool(string name, bool value) => parameters[name] = value;
    }

    public class AudioClip : Object
    {
        public readonly float length;
        public AudioClip(string name, float length) { this.name = name; this.length = length; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        bool playing;
        double startedAt;

        public bool isPlaying => playing && clip != null && (loop || Engine.time - startedAt < clip.length);
        public void Play() { playing = true; startedAt = Engine.time; }
        public void Stop() => playing = false;
    }

    // The host's side of the engine: it registers the scenes, loads one and runs the frames.
    public static class Engine
    {
        class Routine { public IEnumerator body; public double resumeAt; public int frame; }

        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static List<GameObject> objects = new List<GameObject>();
        static List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static double time;
        static int frameCount;
        internal static string pending;
        internal static AsyncOperation pendingOperation;

        // Loads a scene in place of the current one, whose started scripts get OnDestroy first.
        public static void Load(string scene)
        {
            foreach (var script in objects.SelectMany(o => o.GetComponents().OfType<MonoBehaviour>()).Where(s => s.started).ToList())
                Call(script, "OnDestroy");
            objects = new List<GameObject>();
            routines = new List<Routine>();
            pending = null;
            pendingOperation = null;
            scenes[scene]();
        }

        internal static void StartCoroutine(IEnumerator body)
        {
            var routine = new Routine { body = body };
            routines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            routine.frame = frameCount;
            try
            {
                if (!routine.body.MoveNext()) { routines.Remove(routine); return; }
                routine.resumeAt = routine.body.Current is WaitForSeconds wait ? time + wait.seconds : 0;
            }
            catch (Exception e)
            {
                routines.Remove(routine);
                Console.Error.WriteLine(e);
            }
        }

        static void Call(MonoBehaviour script, string name)
        {
            var key = (script.GetType(), name);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = key.Item1.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try { method?.Invoke(script, null); }
            catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
        }

        static IEnumerable<MonoBehaviour> Scripts() =>
            objects.ToList().Where(o => o.activeSelf).SelectMany(o => o.GetComponents().OfType<MonoBehaviour>().ToList()).Where(s => s.enabled);

        // Runs one frame: Start for new scripts, then Update, then the coroutines, then the saved
        // values are written and a pending load is done.
        public static void Frame(float deltaTime)
        {
            frameCount++;
            time += deltaTime;
            Time.deltaTime = deltaTime;
            // Awake and OnEnable are never called here, unlike in Unity; Start runs on the first
            // frame that a script is enabled and its object is active.
            foreach (var script in Scripts().Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in Scripts().Where(s => s.started).ToList())
                Call(script, "Update");
            foreach (var routine in routines.ToList())
                if (routine.frame != frameCount && time + 1e-4 >= routine.resumeAt && routines.Contains(routine))
                    Step(routine);
            PlayerPrefs.Save();
            if (pendingOperation != null && pendingOperation.progress < 0.9f)
                pendingOperation.progress += 0.3f;
            else if (pending != null)
            {
                var operation = pendingOperation;
                Load(pending);
                if (operation != null) { operation.progress = 1; operation.isDone = true; }
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string name) => Engine.pending = name;

        public static AsyncOperation LoadSceneAsync(string name)
        {
            Engine.pending = name;
            return Engine.pendingOperation = new AsyncOperation();
        }
    }
}
