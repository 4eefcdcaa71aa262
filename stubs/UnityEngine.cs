// Stand-in for the Unity engine (UnityEngine): a plain replacement with only the members that the
// game's scripts call. Scene objects live in PlayerLoop.cs; sounds and animations are logged, since
// no device plays them here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static implicit operator bool(Object obj) { return obj != null && !obj.destroyed; }

        /// <summary>
        /// Takes only a GameObject, and a component passed here fails the cast; Unity accepts a
        /// component and destroys just that component.
        /// </summary>
        public static void DestroyImmediate(Object obj) { PlayerLoop.Destroy((GameObject)obj); }

        /// <summary>
        /// Takes only a GameObject; Unity also takes a component and keeps that component's
        /// GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { ((GameObject)target).keep = true; }

        public static T FindObjectOfType<T>() where T : Object { return FindObjectsOfType<T>().FirstOrDefault(); }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return PlayerLoop.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        bool active = true;

        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<RectTransform>();
            PlayerLoop.objects.Add(this);
        }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            active = value;
            if (wasActive && !activeInHierarchy)
                PlayerLoop.Disable(this);
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T GetComponentInChildren<T>() { return transform.GetComponentInChildren<T>(); }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Any tag string is accepted, and no match gives null; Unity throws for a tag that is not
        /// defined in the project.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return PlayerLoop.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        /// <summary>
        /// Inactive children are searched as well, depth first; Unity's overload without arguments
        /// skips inactive GameObjects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            for (int i = 0; found == null && i < transform.childCount; i++)
                found = transform.GetChild(i).GetComponentInChildren<T>();
            return found;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, enableSent, started;

        public void StartCoroutine(IEnumerator routine) { PlayerLoop.StartCoroutine(this, routine); }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public int childCount { get { return children.Count; } }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                parentTransform?.children.Add(this);
            }
        }

        public Transform GetChild(int index) { return children[index]; }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
    }

    // Empty: GameControllerLevel9 only names it in an alias.
    public static class Random { }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Animator : Behaviour
    {
        static readonly List<string> states = new List<string>();

        /// <summary>
        /// Each new name gets the next index, counting from 0, rather than Unity's hash of the
        /// string, so these numbers differ from Unity's.
        /// </summary>
        public static int StringToHash(string name)
        {
            if (!states.Contains(name))
                states.Add(name);
            return states.IndexOf(name);
        }

        /// <summary>
        /// Layer and normalizedTime are ignored here; Unity uses them to pick the layer and the
        /// starting point of the state.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            Debug.Log("Animator " + name + " plays " + states[stateNameHash]);
        }
    }

    public class Animation : Behaviour
    {
        public void Play() { Debug.Log("Animation " + name + " plays"); }
    }

    public class Collider2D : Behaviour { }

    public class AudioSource : Behaviour
    {
        public void Play() { Debug.Log("Sound " + name + " plays"); }
    }

    // Kept as key=value lines in PlayerPrefs.txt in Application.persistentDataPath, written by Save and
    // when the program ends, as Unity writes them at quit.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string file;

        static PlayerPrefs() { AppDomain.CurrentDomain.ProcessExit += (sender, e) => Save(); }

        static Dictionary<string, string> Values
        {
            get
            {
                string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
                if (values == null || file != path)
                {
                    file = path;
                    values = new Dictionary<string, string>();
                    foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
                        if (line.Contains('='))
                            values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static int GetInt(string key, int defaultValue = 0)
        {
            string value;
            int result;
            return Values.TryGetValue(key, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static void SetInt(string key, int value) { Values[key] = value.ToString(CultureInfo.InvariantCulture); }

        public static string GetString(string key, string defaultValue = "")
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value) { Values[key] = value; }

        public static void Save()
        {
            if (values != null)
                File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Application
    {
        // The environment variable PERSISTENT_DATA_PATH, else ./persistent.
        public static string persistentDataPath
        {
            get
            {
                string path = Path.GetFullPath(Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") ?? "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        // The language of the OS culture, Unknown where the enum has no such name.
        public static SystemLanguage systemLanguage
        {
            get
            {
                SystemLanguage language;
                string englishName = new CultureInfo(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).EnglishName.Split(' ')[0];
                return Enum.TryParse(englishName, out language) ? language : SystemLanguage.Unknown;
            }
        }
    }

    /// <summary>
    /// Only some of Unity's names are here, so their numeric values differ from Unity's enum, which
    /// starts with Afrikaans.
    /// </summary>
    public enum SystemLanguage
    {
        Chinese, Danish, Dutch, English, Finnish, French, German, Greek, Indonesian, Italian, Japanese, Korean,
        Norwegian, Polish, Portuguese, Russian, SerboCroatian, Spanish, Swedish, Thai, Turkish, Vietnamese, Unknown
    }

    public class TextAsset : Object
    {
        public string text { get; }

        public TextAsset(string text) { this.text = text; }
    }

    // Loads from the Resources folder beside the built program.
    public static class Resources
    {
        /// <summary>
        /// Any file with this name, whatever its extension, comes back as a TextAsset of its text;
        /// Unity returns the asset as its own type.
        /// </summary>
        public static Object Load(string path)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            return file == null ? null : new TextAsset(File.ReadAllText(file));
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    // file:// URLs are read from disk, http:// ones fetched with HttpClient.
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task<byte[]> download;

        public WWW(string url)
        {
            Uri uri = new Uri(url);
            download = uri.IsFile ? ReadFile(uri.LocalPath) : client.GetByteArrayAsync(uri);
        }

        static Task<byte[]> ReadFile(string path)
        {
            try { return Task.FromResult(File.ReadAllBytes(path)); }
            catch (Exception e) { return Task.FromException<byte[]>(e); }
        }

        // Simulated frames pass in no real time, so the player loop waits here until the download has ended.
        internal void Wait() { Task.WaitAny(download); }

        public byte[] bytes { get { return download.Result; } }
        public string error { get { return download.IsFaulted ? download.Exception.InnerException.Message : null; } }

        // Unity frees the request's native memory here; this stand-in's shared HttpClient holds none for it.
        public void Dispose() { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Only logs the name; Unity loads the scene at the end of the frame and unloads the
        /// current scene's objects.
        /// </summary>
        public static void LoadScene(string sceneName) { Debug.Log("LoadScene " + sceneName); }
    }
}
