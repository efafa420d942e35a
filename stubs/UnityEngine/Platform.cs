// Stand-in for the Unity engine (not the real engine): time, input set by the host, screen, log, saved
// preferences, device settings, resources, yield instructions and attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }

        /// <summary>
        /// Fixed at 0.02 seconds, unlike Unity, where deltaTime is the measured length of the last
        /// frame.
        /// </summary>
        public static float deltaTime { get { return 0.02f; } }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    /// <summary>Input for one frame; the host sets it with the stand-in's Press, Click and AddTouch.</summary>
    public static class Input
    {
        static readonly HashSet<string> keys = new HashSet<string>();
        static readonly List<Touch> touches = new List<Touch>();
        static bool click;

        public static Vector3 mousePosition { get; private set; }

        public static int touchCount { get { return touches.Count; } }

        public static bool GetKeyDown(string name) { return keys.Contains(name); }

        /// <summary>
        /// Only button 0 can report a press; Unity also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && click; }

        public static Touch GetTouch(int index) { return touches[index]; }

        public static void Press(string key) { keys.Add(key); }

        public static void Click(Vector3 screenPosition) { click = true; mousePosition = screenPosition; }

        public static void AddTouch(Vector2 position, TouchPhase phase) { touches.Add(new Touch { position = position, phase = phase }); }

        internal static void Clear() { keys.Clear(); touches.Clear(); click = false; }
    }

    public static class Screen
    {
        /// <summary>
        /// Screen size is fixed at 1080 by 1920 here, while Unity reports the actual window or
        /// display.
        /// </summary>
        public static int width { get { return 1080; } }

        public static int height { get { return 1920; } }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        /// <summary>
        /// Draws nothing; in Unity the ray appears in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    public enum SystemLanguage { English, French, Unknown }

    public static class Application
    {
        /// <summary>The folder named by UNITY_PERSISTENT_DATA_PATH, or persistent/ under the temp folder; made if missing.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                switch (CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
                {
                    case "fr": return SystemLanguage.French;
                    case "en": return SystemLanguage.English;
                    default: return SystemLanguage.Unknown;
                }
            }
        }
    }

    /// <summary>Integers kept in PlayerPrefs.txt under persistentDataPath, one "key=value" a line.</summary>
    public static class PlayerPrefs
    {
        static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static string loadedFrom;
        static Dictionary<string, int> values;

        /// <summary>The file is read once per persistentDataPath, not at every call (scripts read some keys every frame).</summary>
        static Dictionary<string, int> Read()
        {
            string file = File;
            if (file == loadedFrom) return values;
            loadedFrom = file;
            values = !System.IO.File.Exists(file) ? new Dictionary<string, int>() : System.IO.File.ReadAllLines(file).Select(l => l.Split('='))
                .ToDictionary(p => string.Join("=", p.Take(p.Length - 1)), p => int.Parse(p.Last(), CultureInfo.InvariantCulture));
            return values;
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return Read().TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> all = Read();
            all[key] = value;
            System.IO.File.WriteAllLines(File, all.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
        }
    }

    public static class Resources
    {
        /// <summary>Reads Resources/&lt;path&gt;.xml or .txt beside the program.</summary>
        public static Object Load(string path)
        {
            foreach (string ext in new[] { ".xml", ".txt" })
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                if (System.IO.File.Exists(file)) return new TextAsset(System.IO.File.ReadAllText(file)) { name = path };
            }
            return null;
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal bool done;
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public sealed class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max) { }
    }

    public sealed class HideInInspector : Attribute
    {
    }

    public sealed class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is dropped, and AddComponent reads no attributes, so nothing adds the required
        /// component, unlike Unity, where adding a component also adds those it requires.
        /// </summary>
        public RequireComponent(Type type) { }
    }

    public static class Social
    {
        /// <summary>The Play Games user: the one platform this game activates.</summary>
        public static SocialPlatforms.ILocalUser localUser { get { return GooglePlayGames.PlayGamesPlatform.Instance.localUser; } }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
    }
}

namespace UnityEngine.Assertions
{
    /// <summary>Only the namespace is used (PlayerController's using).</summary>
    public static class Assert
    {
    }
}
