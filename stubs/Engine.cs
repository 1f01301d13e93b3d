// Stand-in for the Unity engine (UnityEngine): the player loop, scene loading, input, time, Application,
// Debug and PlayerPrefs. Not Unity: the host fills Scenes, then calls Start, Frame and Show.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class Engine
    {
        public const float Step = 0.02f;
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static bool Quitted { get; internal set; }
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Object> destroyed = new List<Object>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<string> labels = new List<string>();
        internal static int frame;
        internal static float loadTime;
        internal static string next;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        // As at the program's launch: no time, no signed-in service, the stored PlayerPrefs; then the first scene.
        public static void Start(string scene, string prefsFile)
        {
            frame = 0;
            Time.time = 0;
            Quitted = false;
            PlayerPrefs.Open(prefsFile);
            Social.Active = null;
            GooglePlayGames.PlayGamesPlatform.instance = null;
            AGSClient.Reset();
            Load(scene);
        }

        // Takes an object and its children out of the scene: a prefab, or a destroyed object.
        public static void Prefab(GameObject gameObject)
        {
            gameObject.live = false;
            objects.Remove(gameObject);
            foreach (Transform child in gameObject.transform.children)
                Prefab(child.gameObject);
        }

        internal static IEnumerable<Component> Live() { return objects.ToList().SelectMany(g => g.components.ToList()); }

        // One frame: Start, the tap or back key, Update, coroutines, OnGUI, destroys, then a scene asked for (OnDestroy as the old one unloads).
        public static void Frame(int tapX = -1, int tapY = -1, bool back = false)
        {
            frame++;
            Time.time = frame * Step;
            for (Component c; (c = Live().FirstOrDefault(k => !k.started)) != null; )
            {
                c.started = true;
                Send(c, "Start");
            }
            Input.mouse = tapX >= 0;
            Input.escape = back;
            if (Input.mouse && Hit(tapX, tapY) is GameObject hit)
                foreach (Component c in hit.components.ToList())
                    Send(c, "OnMouseDown");
            foreach (Component c in Live())
                Send(c, "Update");
            foreach (Coroutine c in coroutines.ToList())
            {
                if (!c.owner.gameObject.live)
                    coroutines.Remove(c);
                else if (frame >= c.frame && Time.time >= c.due - 0.0001f)
                    c.Resume();
            }
            labels.Clear();
            foreach (Component c in Live())
                Send(c, "OnGUI");
            Input.mouse = Input.escape = false;
            // Each destroyed entry is taken as a GameObject, and its scripts get no OnDestroy;
            // Unity's Destroy also removes single components and sends OnDestroy.
            foreach (Object o in destroyed)
                Prefab((GameObject)o);
            destroyed.Clear();
            if (next != null)
                Load(next);
        }

        static void Load(string scene)
        {
            foreach (Component c in Live())
                Send(c, "OnDestroy");
            foreach (GameObject g in objects)
                g.live = false;
            objects.Clear();
            coroutines.Clear();
            labels.Clear();
            next = null;
            Application.loadedLevelName = scene;
            loadTime = Time.time;
            Console.WriteLine("scene: " + scene);
            Scenes[scene]();
        }

        // Messages are found by name whatever their access, inherited too.
        static MethodInfo Message(Type type, string name)
        {
            if (!messages.TryGetValue((type, name), out MethodInfo m))
            {
                for (Type t = type; m == null && t != typeof(Component); t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, name)] = m;
            }
            return m;
        }

        static void Send(Component c, string name)
        {
            try { Message(c.GetType(), name)?.Invoke(c, null); }
            catch (TargetInvocationException e) { Console.WriteLine("error: " + e.InnerException.Message + " in " + c.GetType().Name + "." + name); }
        }

        // The camera's view: its centre in screen pixels, y from the top, and pixels per world unit.
        static void View(out float cx, out float cy, out float unit)
        {
            Camera cam = Camera.main;
            unit = cam.rect.height * Screen.height / (2 * cam.orthographicSize);
            cx = (cam.rect.x + cam.rect.width / 2) * Screen.width;
            cy = (1 - cam.rect.y - cam.rect.height / 2) * Screen.height;
        }

        // The topmost object with an OnMouseDown whose x-z footprint holds the tapped point.
        static GameObject Hit(int x, int y)
        {
            View(out float cx, out float cy, out float unit);
            float wx = (x - cx) / unit, wz = (cy - y) / unit;
            // Unity sends OnMouseDown only when a ray hits a Collider. Here no collider is needed,
            // just a script with OnMouseDown and a footprint taken from position and localScale.
            return objects.Where(g => g.components.Any(c => Message(c.GetType(), "OnMouseDown") != null))
                .Where(g => Math.Abs(wx - g.transform.position.x) <= g.transform.localScale.x / 2
                    && Math.Abs(wz - g.transform.position.z) <= g.transform.localScale.z / 2)
                .OrderByDescending(g => g.transform.position.y).FirstOrDefault();
        }

        public static string Show()
        {
            StringBuilder s = new StringBuilder("show: " + Application.loadedLevelName + "\n");
            foreach (string label in labels)
                s.Append(label + "\n");
            foreach (GameObject g in objects.Where(g => g.transform.parent == null))
                Describe(g, "", s);
            return s.ToString();
        }

        static void Describe(GameObject g, string indent, StringBuilder s)
        {
            View(out float cx, out float cy, out float unit);
            Transform t = g.transform;
            Vector3 r = t.localRotation.eulerAngles;
            s.Append(indent + g.name + " [" + string.Join(" ", g.components.Skip(1).Select(c => c.GetType().Name)) + "] at "
                + Numbers((float)Math.Round(cx + t.position.x * unit), (float)Math.Round(cy - t.position.z * unit)) + " scale " + Numbers(t.localScale.x, t.localScale.y, t.localScale.z)
                + " rot " + Numbers(r.x, r.y, r.z));
            if (g.renderer != null)
            {
                Material m = g.renderer.material;
                s.Append(" color " + Numbers(m.color.r, m.color.g, m.color.b) + " texture " + (m.mainTexture == null ? "none" : m.mainTexture.name));
            }
            if (g.GetComponent<GUIText>() != null)
                s.Append(" text \"" + g.GetComponent<GUIText>().text + "\" size " + g.GetComponent<GUIText>().fontSize);
            if (g.GetComponent<Camera>() != null)
                s.Append(" view " + g.GetComponent<Camera>().rect);
            if (g.GetComponent<GUITexture>() != null)
                s.Append(" inset " + g.GetComponent<GUITexture>().pixelInset);
            s.Append("\n");
            foreach (Transform child in t.children)
                Describe(child.gameObject, indent + "  ", s);
        }

        internal static string Numbers(params float[] values)
        {
            return string.Join(",", values.Select(v => v.ToString("0.##", CultureInfo.InvariantCulture)));
        }
    }

    public enum KeyCode { Escape }

    // On Android the back key arrives as Escape.
    public static class Input
    {
        internal static bool mouse, escape;
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouse; }
        /// <summary>
        /// The key argument is ignored, so any key asked for reads the back flag; Unity answers for
        /// the named key alone.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) { return escape; }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// Unity's deltaTime is the measured length of the last frame. Here it is always 0.02 s, so
        /// a turn of 360 degrees per second advances 7.2 degrees every frame.
        /// </summary>
        public static float deltaTime { get { return Engine.Step; } }
        public static float timeSinceLevelLoad { get { return time - Engine.loadTime; } }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        // Only asks: the scene changes after the current frame.
        public static void LoadLevel(string name) { Engine.next = name; }
        public static void OpenURL(string url) { Console.WriteLine("url: " + url); }

        public static void Quit()
        {
            Console.WriteLine("quit");
            Engine.Quitted = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine("log: " + message); }
    }

    // Kept in a plain key=value file, so the values last from run to run.
    public static class PlayerPrefs
    {
        static string file;
        static Dictionary<string, int> values;

        internal static void Open(string path)
        {
            file = path;
            values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
        }

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return values.TryGetValue(key, out int value) ? value : 0; }

        /// <summary>
        /// Each SetInt rewrites the file at once, while Unity keeps changes in memory until
        /// PlayerPrefs.Save or quitting.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            values[key] = value;
            File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
    }
}
