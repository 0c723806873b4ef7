// A plain stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement),
// not Unity itself: only the members that the game's scripts use, with the engine behaviour they
// rely on (scene loading, Awake/Start/Update, coroutines, fixed 1/60 s frames, PlayerPrefs in a file).
// Nothing is drawn: the host program (example/) builds the scenes, runs the frames and prints the screen.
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
    }

    public class HideInInspector : Attribute { }

    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        internal bool destroyed;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            AddComponent(typeof(Transform));
        }

        /// <summary>
        /// There are no parents here, so only the object's own flag and whether its scene was
        /// unloaded count; in Unity, activeInHierarchy also needs every parent to be active.
        /// </summary>
        public bool activeInHierarchy { get { return active && !destroyed; } }

        public Transform transform { get { return GetComponent<Transform>(); } }

        public void SetActive(bool value)
        {
            active = value;
            if (value && !Engine.building)
            {
                Engine.Awake(this);
            }
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            if (component is MonoBehaviour || component is Animator)
            {
                Engine.behaviours.Add((Behaviour)component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>()
        {
            // Only this object's own components are searched; Unity also searches its children.
            return GetComponent<T>();
        }

        public static GameObject Find(string name)
        {
            return all.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
        }

        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo method = behaviour.GetType().GetMethod(methodName, Engine.Methods);
                if (method != null)
                {
                    received = true;
                    Engine.Call(behaviour, method, method.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public void SendMessage(string methodName, object value = null)
        {
            gameObject.SendMessage(methodName, value);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine };
            // The coroutine is not tied to its behaviour. Unlike in Unity, it keeps running when
            // the GameObject is deactivated, and it ends only when it finishes or a scene load
            // clears the list.
            Engine.coroutines.Add(coroutine);
            coroutine.MoveNext();
            return coroutine;
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal int resumeFrame;

        internal void MoveNext()
        {
            bool running = false;
            try
            {
                running = routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            if (!running)
            {
                Engine.coroutines.Remove(this);
                return;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            // Waits are counted in whole frames here: 1.5 s is ceil(90 − 0.001) = 90 frames. Any
            // other yielded value, null included, resumes on the next frame.
            resumeFrame = Engine.frame + (wait == null ? 1 : Math.Max(1, (int)Math.Ceiling(wait.seconds / Time.deltaTime - 0.001f)));
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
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
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return max > min ? random.Next(min, max) : min;
        }

        public static float Range(float min, float max)
        {
            return min + (float)(random.NextDouble() * (max - min));
        }
    }

    public static class Time
    {
        /// <summary>
        /// Every frame is 1/60 s of game time here, unlike Unity, where deltaTime is the measured
        /// length of the last frame.
        /// </summary>
        public static float deltaTime { get { return 1f / 60f; } }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static KeyCode? keyDown;

        public static Touch[] touches { get; internal set; } = new Touch[0];

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> prefs = new Dictionary<string, object>();
        static string path;

        // Reads the file that keeps the game data between runs.
        internal static void Load(string file)
        {
            path = file;
            prefs.Clear();
            if (File.Exists(path))
            {
                foreach (string[] entry in File.ReadAllLines(path).Select(l => l.Split('\t')))
                {
                    prefs[entry[0]] = entry[1] == "int" ? int.Parse(entry[2]) : entry[1] == "float" ? float.Parse(entry[2]) : (object)entry[2];
                }
            }
        }

        public static void Save()
        {
            File.WriteAllLines(path, prefs.Select(p => p.Key + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + p.Value));
        }

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            prefs.Remove(key);
        }

        public static int GetInt(string key)
        {
            return prefs.TryGetValue(key, out object value) && value is int ? (int)value : 0;
        }

        public static float GetFloat(string key)
        {
            return prefs.TryGetValue(key, out object value) && value is float ? (float)value : 0f;
        }

        public static string GetString(string key)
        {
            return prefs.TryGetValue(key, out object value) && value is string ? (string)value : "";
        }

        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            prefs[key] = value;
        }

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen) { }
    }

    public static class Application
    {
        public static int targetFrameRate;

        public static void Quit()
        {
            // Unity starts to close the application; here only a flag is set, and the end of the
            // next Engine.Frame sends OnApplicationQuit and saves the PlayerPrefs.
            Engine.quitting = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public class AudioClip : Object { }

    public class Sprite : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;

        /// <summary>
        /// No sound is played here.
        /// </summary>
        public void Play() { }

        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, float> floats = new Dictionary<string, float>();
        HashSet<string> triggers = new HashSet<string>();

        // The one looping clip that the scene may give: 1 s long at speed 1, its speed is the float
        // parameter clipSpeed, and at the end of each loop it sends clipEvent to its own GameObject.
        internal string clipSpeed;
        internal string clipEvent;
        float clipTime;

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        public void SetTrigger(string name)
        {
            // Triggers are only stored here; unlike Unity's Animator, nothing reacts to them.
            triggers.Add(name);
        }

        internal void Play()
        {
            if (clipEvent == null)
            {
                return;
            }
            floats.TryGetValue(clipSpeed, out float speed);
            clipTime += speed * Time.deltaTime;
            if (clipTime >= 1f)
            {
                clipTime -= 1f;
                gameObject.SendMessage(clipEvent);
            }
            else if (clipTime < 0f)
            {
                clipTime += 1f;
            }
        }
    }

    // The engine's loop: scene loads and frames, driven by the host program.
    internal static class Engine
    {
        internal const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static List<Behaviour> behaviours = new List<Behaviour>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static Action<string> buildScene;
        internal static string sceneToLoad;
        internal static bool building, quitting, quit;
        internal static int frame;

        internal static void Call(MonoBehaviour behaviour, MethodInfo method, object[] args = null)
        {
            try
            {
                method.Invoke(behaviour, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        static void Call(MonoBehaviour behaviour, string methodName, params object[] args)
        {
            MethodInfo method = behaviour.GetType().GetMethod(methodName, Methods, Type.GetTypeArray(args));
            if (method != null)
            {
                Call(behaviour, method, args);
            }
        }

        // The phone's home key: the app goes to the background.
        internal static void Pause()
        {
            Behaviours<MonoBehaviour>().ForEach(b => Call(b, "OnApplicationPause", true));
        }

        static List<T> Behaviours<T>()
        {
            return behaviours.Where(b => b.gameObject.activeInHierarchy).OfType<T>().ToList();
        }

        internal static void Awake(GameObject gameObject)
        {
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().Where(b => !b.awoken).ToList())
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
        }

        internal static void LoadScene(string sceneName)
        {
            GameObject.all.ForEach(g => g.destroyed = true);
            GameObject.all.Clear();
            behaviours.Clear();
            coroutines.Clear();
            building = true;
            buildScene(sceneName);
            building = false;
            Debug.Log("Loaded scene " + sceneName);
            foreach (GameObject gameObject in GameObject.all.Where(g => g.activeInHierarchy).ToList())
            {
                Awake(gameObject);
            }
            StartNew();
        }

        static void StartNew()
        {
            foreach (MonoBehaviour behaviour in Behaviours<MonoBehaviour>().Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
        }

        internal static void Frame()
        {
            frame++;
            StartNew();
            foreach (Animator animator in Behaviours<Animator>())
            {
                animator.Play();
            }
            foreach (MonoBehaviour behaviour in Behaviours<MonoBehaviour>().Where(b => b.gameObject.activeInHierarchy))
            {
                // `enabled` is never checked here, so a disabled behaviour still gets Update,
                // where Unity would skip it.
                Call(behaviour, "Update");
            }
            foreach (Coroutine coroutine in coroutines.Where(c => c.resumeFrame <= frame).ToList())
            {
                coroutine.MoveNext();
            }
            if (quitting)
            {
                Behaviours<MonoBehaviour>().ForEach(b => Call(b, "OnApplicationQuit"));
                PlayerPrefs.Save();
                quit = true;
            }
            else if (sceneToLoad != null)
            {
                string sceneName = sceneToLoad;
                sceneToLoad = null;
                LoadScene(sceneName);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            // As in Unity, the load comes later. Here it is only recorded, and Engine.Frame loads
            // the scene after that frame's coroutines.
            Engine.sceneToLoad = sceneName;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public int fontSize;
    }

    public class Image : Component
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Selectable : Component
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            List<Action> listeners = new List<Action>();

            public void AddListener(Action call)
            {
                listeners.Add(call);
            }

            public void RemoveAllListeners()
            {
                listeners.Clear();
            }

            public void Invoke()
            {
                listeners.ToList().ForEach(l => l());
            }
        }
    }

    public class Slider : Selectable
    {
        public float minValue;
        float max = 1f;
        float current;

        public float maxValue
        {
            get { return max; }
            set { max = value; this.value = current; }
        }

        public float value
        {
            get { return current; }
            set { current = Math.Clamp(value, minValue, max); }
        }
    }
}
