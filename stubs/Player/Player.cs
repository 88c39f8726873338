// Stands in for the Unity player: starts the server stand-in (unless a setting names another server), loads the first scene from the scene table, runs the frame loop and takes typed commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityPlayer
{
    public sealed class Options
    {
        /// <summary>The game server; with no Port the server stand-in is started in-process on a free loopback port. Default: $GAME_SERVER_HOST, $GAME_SERVER_PORT.</summary>
        public string Host = Environment.GetEnvironmentVariable("GAME_SERVER_HOST") ?? "127.0.0.1";
        public int? Port = int.TryParse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT"), out var p) ? p : (int?)null;
        /// <summary>Application.persistentDataPath; PlayerPrefs live in playerprefs.txt there.</summary>
        public string DataDir = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "card-player");
        /// <summary>Resources.DataRoot: the data files (src/Resources, copied beside the program).</summary>
        public string ResourcesDir = Environment.GetEnvironmentVariable("UNITY_RESOURCES") ?? Path.Combine(AppContext.BaseDirectory, "Resources");
        public string FirstScene = "LoginScene";
        public float FrameTime = 1f / 30;
        /// <summary>Whether frames keep to the wall clock (the network answers in real time).</summary>
        public bool Paced = true;
    }

    public sealed class Player
    {
        Options options;
        readonly Stopwatch clock = new Stopwatch();
        TimeSpan next;

        /// <summary>The server stand-in started in-process, or null when another server was named.</summary>
        public GameServer.Server Server { get; private set; }

        public void Start(Options o)
        {
            options = o;
            Engine.Reset();
            Application.persistentDataPath = o.DataDir;
            PlayerPrefs.FilePath = Path.Combine(o.DataDir, "playerprefs.txt");
            Resources.DataRoot = o.ResourcesDir;
            SystemInfo.deviceUniqueIdentifier = DeviceId(o.DataDir);
            if (o.Port == null) GameServer.Accounts.File = Path.Combine(o.DataDir, "accounts.json");
            int port = o.Port ?? (Server = new GameServer.Server()).Port;
            var socket = System.Type.GetType("CoreFramework.SocketEx.SocketObject, Assembly-CSharp");
            socket?.GetField("Host")?.SetValue(null, o.Port == null ? "127.0.0.1" : o.Host);
            socket?.GetField("Port")?.SetValue(null, port);
            Engine.SceneBuilder = SceneTable.Build;
            Engine.PrefabProvider = SceneTable.Prefab;
            Engine.FieldFiller = SceneTable.Field;
            SceneManager.LoadScene(o.FirstScene);
            clock.Restart();
            next = TimeSpan.Zero;
            Step(1);
        }

        /// <summary>Runs frames, each after the last has had its time when Paced.</summary>
        public void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                if (options.Paced)
                {
                    var wait = next - clock.Elapsed;
                    if (wait > TimeSpan.Zero) Thread.Sleep(wait);
                    next = TimeSpan.FromTicks(Math.Max(next.Ticks, clock.Elapsed.Ticks)) + TimeSpan.FromSeconds(options.FrameTime);
                }
                Engine.Tick(options.FrameTime);
            }
        }

        public void RunFor(float seconds) { Step((int)Math.Ceiling(seconds / options.FrameTime)); }

        /// <summary>Steps frames until done holds or the seconds run out; returns done.</summary>
        public bool RunUntil(Func<bool> done, float seconds)
        {
            for (int n = (int)Math.Ceiling(seconds / options.FrameTime); n > 0 && !done(); n--) Step(1);
            return done();
        }

        /// <summary>The active scene, then each active button, input field and text (outside them), and each picture the game set, by path.</summary>
        public List<string> Screen()
        {
            var lines = new List<string> { "scene " + SceneManager.GetActiveScene().name };
            foreach (var g in Active())
            {
                var path = Engine.PathOf(g.transform);
                var s = g.GetComponent<Selectable>();
                if (s is UnityEngine.UI.Button && s.isActiveAndEnabled) lines.Add("button " + path + " " + Quote(Label(g)) + Off(s));
                else if (s is InputField f && s.isActiveAndEnabled) lines.Add("input " + path + " " + Quote(f.text) + Off(s));
                else if (s is Toggle o && s.isActiveAndEnabled) lines.Add("toggle " + path + " " + Quote(Label(g)) + (o.isOn ? " on" : " off") + Off(s));
                else if (s is Slider d && Switch(s) && s.isActiveAndEnabled) lines.Add("slider " + path + " " + Quote(Label(g)) + " " + d.value.ToString(CultureInfo.InvariantCulture) + Off(s));
                else if (!string.IsNullOrEmpty(TextOf(g)) && Owner(g.transform.parent) == null)
                    lines.Add("text " + path + " " + Quote(TextOf(g)));
                else if (g.GetComponent<Image>() is Image i && i.sprite != null && i.isActiveAndEnabled)
                    lines.Add("image " + path + " " + i.sprite.name);
            }
            return lines;
        }

        /// <summary>Taps the active object at that path, or with that name when only one has it; false if nothing took the tap.</summary>
        public bool Tap(string pathOrName) { return Engine.Tap(Find(pathOrName)); }

        /// <summary>Drags the active object at that path or name onto where the other lies; false if nothing took the drag.</summary>
        public bool Drag(string pathOrName, string onto) { return Engine.Drag(Find(pathOrName), Find(onto)); }

        /// <summary>Types into an input field: sets its text with the caret after it, as typing leaves it, and ends the edit.</summary>
        public void Type(string pathOrName, string text)
        {
            var f = Find(pathOrName).GetComponent<InputField>() ?? throw new ArgumentException(pathOrName + " is no input field");
            f.caretPosition = text.Length;
            f.text = text;
            f.onEndEdit.Invoke(f.text);
        }

        /// <summary>The active object at that path, or the only active one with that name.</summary>
        public GameObject Find(string pathOrName)
        {
            var named = new List<GameObject>();
            foreach (var g in Active())
            {
                if (Engine.PathOf(g.transform) == pathOrName) return g;
                if (g.name == pathOrName) named.Add(g);
            }
            if (named.Count == 1) return named[0];
            throw new ArgumentException(named.Count == 0 ? "nothing active at " + pathOrName : named.Count + " active objects are named " + pathOrName + "; give the path");
        }

        /// <summary>The device's id, made once per data directory as an install would.</summary>
        static string DeviceId(string dir)
        {
            var file = Path.Combine(dir, "device-id.txt");
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(dir);
                File.WriteAllText(file, Guid.NewGuid().ToString("N"));
            }
            return File.ReadAllText(file).Trim();
        }

        /// <summary>The game's static state a new process would not have: its network layer, torn down as a logout does, and these types' static fields.</summary>
        static readonly string[] Fresh = { "LoginSceneViewController", "NativeUtilities.SocialNative.SocialManager", "DialogSpecialDeal", "FreeNcoinSceneController", "SettingSceneController" };

        /// <summary>Destroys every object, leaves the game's statics as a new process has them and stops the server stand-in.</summary>
        public void Stop()
        {
            var game = System.Reflection.Assembly.Load("Assembly-CSharp");
            game.GetType("NetworkService.CoreService")?.GetMethod("Cleanup")?.Invoke(null, null);
            // Nor the session that cleanup keeps for a reconnect.
            var cache = game.GetType("CacheManager");
            cache?.GetMethod("DestroyInstance")?.Invoke(cache.BaseType.GetProperty("Default").GetValue(null), null);
            foreach (var t in Array.ConvertAll(Fresh, n => game.GetType(n)))
            {
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                t.TypeInitializer?.Invoke(null, null);
            }
            Engine.Reset();
            Engine.SceneBuilder = null;
            Engine.PrefabProvider = null;
            Engine.FieldFiller = null;
            Server?.Dispose();
            Server = null;
        }

        static IEnumerable<GameObject> Active()
        {
            foreach (var r in Engine.Roots())
                foreach (var t in r.GetComponentsInChildren<Transform>()) yield return t.gameObject;
        }

        static string TextOf(GameObject g) { return g.GetComponent<Text>()?.text ?? g.GetComponent<TMP_Text>()?.text; }

        /// <summary>The button or field whose label a text at t is: the nearest one above with no other selectable below it (a dialog's tap-outside layer holds whole dialogs).</summary>
        static Selectable Owner(Transform t)
        {
            var s = t == null ? null : t.GetComponentInParent<Selectable>();
            return s == null || Tappables(s.gameObject) == 1 ? s : null;
        }

        /// <summary>The buttons, toggles, switches and fields at or under g (a slider inside a row is part of its picture).</summary>
        static int Tappables(GameObject g)
        {
            int n = 0;
            foreach (var s in g.GetComponentsInChildren<Selectable>()) if (s is UnityEngine.UI.Button || s is Toggle || s is InputField || Switch(s)) n++;
            return n;
        }

        /// <summary>A slider the scene wires to a handler: the player sets it (a switch), it does not only show a value.</summary>
        static bool Switch(Selectable s) { return s is Slider d && d.onValueChanged.GetPersistentEventCount() > 0; }

        /// <summary>The active texts under a button or toggle, joined; a button whose first text is empty shows a picture, named by its sprite.</summary>
        static string Label(GameObject g)
        {
            if (Tappables(g) > 1) return "";
            var parts = new List<string>();
            var picture = g.GetComponent<Image>()?.sprite;
            bool first = true;
            foreach (var t in g.GetComponentsInChildren<Transform>())
            {
                var s = TextOf(t.gameObject);
                if (s == null) continue;
                if (first && s == "" && picture != null) parts.Add(picture.name);
                if (s != "") parts.Add(s);
                first = false;
            }
            return string.Join(" | ", parts);
        }

        static string Quote(string s) { return "\"" + s.Replace("\n", "\\n") + "\""; }

        static string Off(Selectable s) { return s.IsInteractable() ? "" : " (disabled)"; }

        /// <summary>
        /// dotnet run --project stubs/Player -- [--server host:port] [--data dir] [--resources dir]
        /// Commands: screen | tap &lt;path or name&gt; | type &lt;path or name&gt; &lt;text&gt; | drag &lt;path or name&gt; &lt;onto&gt; | wait &lt;seconds&gt; | quit
        /// </summary>
        public static int Main(string[] args)
        {
            var o = new Options();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                var v = args[i + 1];
                switch (args[i])
                {
                    case "--server": int c = v.LastIndexOf(':'); o.Host = v.Substring(0, c); o.Port = int.Parse(v.Substring(c + 1)); break;
                    case "--data": o.DataDir = v; break;
                    case "--resources": o.ResourcesDir = v; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            var lines = new ConcurrentQueue<string>();
            new Thread(() =>
            {
                string l;
                while ((l = Console.ReadLine()) != null) lines.Enqueue(l);
                lines.Enqueue("quit");
            }) { IsBackground = true }.Start();

            var player = new Player();
            player.Start(o);
            player.Server?.StartClock();
            Console.WriteLine(player.Server != null ? "server stand-in on 127.0.0.1:" + player.Server.Port : "server " + o.Host + ":" + o.Port);
            while (!Engine.QuitRequested)
            {
                player.Step(1);
                while (!Engine.QuitRequested && lines.TryDequeue(out var line))
                {
                    var w = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (w.Length == 0) continue;
                    try
                    {
                        switch (w[0])
                        {
                            case "screen": foreach (var s in player.Screen()) Console.WriteLine(s); break;
                            case "tap": Console.WriteLine(player.Tap(line.Trim().Substring(4).Trim()) ? "tapped" : "nothing took the tap"); break;
                            case "type": player.Type(w[1], w.Length > 2 ? w[2] : ""); break;
                            case "drag": Console.WriteLine(player.Drag(w[1], w[2]) ? "dragged" : "nothing took the drag"); break;
                            case "wait": player.RunFor(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
                            case "quit": player.Stop(); return 0;
                            default: Console.WriteLine("commands: screen | tap <path or name> | type <path or name> <text> | drag <path or name> <onto path or name> | wait <seconds> | quit"); break;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e is ArgumentException || e is FormatException || e is IndexOutOfRangeException ? e.Message : e.ToString());
                    }
                }
            }
            player.Stop();
            return 0;
        }
    }
}
