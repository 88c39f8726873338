// Stands in for Unity's static services: Time (stepped by Engine.Tick), Debug (console), Application, Screen, Input, Handheld, PlayerPrefs (a file), and their enums.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now, realNow;
        public static float deltaTime { get; private set; }
        public static float time { get { return (float)now; } }
        public static float unscaledTime { get { return (float)realNow; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            deltaTime = dt * timeScale;
            realNow += dt;
            now += deltaTime;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        /// <summary>Log to standard output, the rest to standard error.</summary>
        static void Write(LogType type, object message)
        {
            var s = message?.ToString() ?? "Null";
            if (type == LogType.Log) Console.WriteLine(s);
            else Console.Error.WriteLine(type + ": " + s);
        }
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        static string dataPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH") ?? Path.Combine(Path.GetTempPath(), "unity-player");
        /// <summary>An existing folder; the start program may set it. Defaults to $UNITY_PERSISTENT_DATA_PATH or a folder under the temp directory.</summary>
        public static string persistentDataPath { get { Directory.CreateDirectory(dataPath); return dataPath; } set { dataPath = value; } }
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// The platform defaults to Android and can be set here, whereas Unity's
        /// Application.platform is read-only and reports the platform the player actually runs on.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static string version { get; set; } = "1.0.0";
        public static string identifier { get; set; } = "com.example.cardgame";
        /// <summary>The links handed to the phone (a web page, an SMS to send), for a test to read; the phone opens none.</summary>
        public static readonly List<string> openedURLs = new List<string>();
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); openedURLs.Add(url); }
        public static void Quit() { Engine.Quit(); }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is a settable fixed 1280 by 720 here, whereas Unity's Screen.width and
        /// height are read-only and report the real display.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public enum KeyCode { None = 0, Backspace = 8, Return = 13, Escape = 27, Space = 32 }

    public static class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;
        public static Vector3 mousePosition { get; set; }
        public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
        /// <summary>
        /// Mouse buttons always read as not pressed here, whereas Unity reports the real button
        /// state.
        /// </summary>
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// The device fields are fixed, settable strings here, whereas Unity's SystemInfo values
        /// are read-only and come from the device.
        /// </summary>
        public static string deviceUniqueIdentifier { get; set; } = "headless-device";
        public static string deviceModel { get; set; } = "Headless";
        public static string deviceName { get; set; } = Environment.MachineName;
        public static string operatingSystem { get; set; } = Environment.OSVersion.ToString();
    }

    public static class Handheld
    {
        /// <summary>
        /// Does nothing here, whereas Unity vibrates the phone.
        /// </summary>
        public static void Vibrate() { }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;

        /// <summary>The file the values live in: $UNITY_PLAYERPREFS, or playerprefs.txt under Application.persistentDataPath; the start program may set it.</summary>
        public static string FilePath { get; set; } = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");

        static string PathNow { get { return FilePath ?? Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null && loadedFrom == PathNow) return values;
                loadedFrom = PathNow;
                values = new Dictionary<string, string>();
                if (File.Exists(loadedFrom))
                    foreach (var line in File.ReadAllLines(loadedFrom, Encoding.UTF8))
                    {
                        int i = line.IndexOf('\t');
                        if (i > 0) values[Unescape(line.Substring(0, i))] = Unescape(line.Substring(i + 1));
                    }
                return values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            var b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }

        /// <summary>
        /// Every set rewrites the whole file at once, whereas Unity keeps changes in memory until
        /// Save or quit.
        /// </summary>
        static void Set(string key, string v) { Values[key] = v; Save(); }

        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        /// <summary>
        /// All values are stored as text, so GetInt parses whatever string is stored and GetString
        /// returns an int's digits; Unity keeps the types apart and returns the default when they
        /// differ.
        /// </summary>
        public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out var v) && int.TryParse(v, out var r) ? r : defaultValue; }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out var v) ? v : defaultValue; }

        public static void Save()
        {
            if (values == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(loadedFrom)));
            var b = new StringBuilder();
            foreach (var kv in values) b.Append(Escape(kv.Key)).Append('\t').Append(Escape(kv.Value)).Append('\n');
            File.WriteAllText(loadedFrom, b.ToString(), Encoding.UTF8);
        }
    }
}
