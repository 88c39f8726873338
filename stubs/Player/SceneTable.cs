// Stands in for the scene and prefab files: per scene its root objects, per prefab path its objects, each with its behaviours (type names, resolved against the game's assembly) and inspector wiring.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityPlayer
{
    /// <summary>One object of a scene or prefab file. A child named like a serialized field the behaviours above already filled is that object, given more.</summary>
    sealed class Obj
    {
        public readonly string Name;
        public readonly string[] Types;
        public Obj[] Children = new Obj[0];
        /// <summary>"[Type.]event -> Type.Method": a persistent call from a UnityEvent of this object to a behaviour of the same scene or prefab.</summary>
        public string[] Calls = new string[0];
        /// <summary>The text of the first Text at or under the object (a button's label).</summary>
        public string Text;
        public string Tag;

        public Obj(string name, params string[] types)
        {
            Name = name;
            Types = types;
        }
    }

    static class SceneTable
    {
        static Obj Canvases()
        {
            return new Obj("Canvas", "CoreFramework.UI.CanvasManager") { Children = new[] { new Obj("Main", "UnityEngine.Canvas"), new Obj("Overlay", "UnityEngine.Canvas") } };
        }

        static Obj Button(string name, string label, string handler)
        {
            return new Obj(name, "UnityEngine.UI.Button") { Text = label, Calls = new[] { "onClick -> " + handler } };
        }

        static readonly Dictionary<string, Obj[]> Scenes = new Dictionary<string, Obj[]>
        {
            ["LoginScene"] = new[]
            {
                Canvases(),
                new Obj("LoginScene", "LoginSceneViewController", "SceneNetworkController")
                {
                    Calls = new[]
                    {
                        "SceneNetworkController.OnConnected -> LoginSceneViewController.OnConnectSuccess",
                        "SceneNetworkController.OnLoginSuccess -> LoginSceneViewController.OnUserLoginSuccess",
                    },
                    Children = new[]
                    {
                        Button("_buttonFacebook", "Facebook", "LoginSceneViewController.OnFacebookButtonClick"),
                        Button("_buttonGooglePlus", "Google", "LoginSceneViewController.OnGooglePlusButtonClick"),
                        Button("_buttonGameCenter", "Game Center", "LoginSceneViewController.OnGameCenterButtonClick"),
                        Button("ButtonGuest", "Chơi ngay", "LoginSceneViewController.OnPlayAsGuestButtonClick"),
                        Button("ButtonSupport", "Hỗ trợ", "LoginSceneViewController.OnSupportBtnClick"),
                        new Obj("_zoomEffectLayer", "UnityEngine.CanvasGroup"),
                    },
                },
            },
        };

        static readonly Dictionary<string, Obj> Prefabs = new Dictionary<string, Obj>
        {
            ["Prefabs/DialogLayer/DialogLayer"] = new Obj("DialogLayer", "UnityEngine.UI.Image", "UnityEngine.UI.Button") { Tag = "DialogLayer" },
            ["Prefabs/DialogText/DialogText"] = new Obj("DialogText", "DialogTextV2"),
        };

        static readonly Assembly[] Assemblies = { Assembly.Load("Assembly-CSharp"), typeof(GameObject).Assembly };

        /// <summary>Engine.SceneBuilder: creates the scene's roots; false for a scene the table does not hold.</summary>
        public static bool Build(string scene)
        {
            if (!Scenes.TryGetValue(scene, out var roots)) return false;
            var made = new List<KeyValuePair<Obj, GameObject>>();
            foreach (var o in roots) Make(o, new GameObject(o.Name), made);
            Wire(made);
            return true;
        }

        /// <summary>Engine.PrefabProvider: the prefab at a Resources path, or null.</summary>
        public static GameObject Prefab(string path)
        {
            if (!Prefabs.TryGetValue(path, out var o)) return null;
            var made = new List<KeyValuePair<Obj, GameObject>>();
            var g = Make(o, Engine.NewPrefab(o.Name), made);
            Wire(made);
            return g;
        }

        static GameObject Make(Obj o, GameObject g, List<KeyValuePair<Obj, GameObject>> made)
        {
            foreach (var name in o.Types)
            {
                var t = Resolve(name);
                if (t != null && g.GetComponent(t) == null) g.AddComponent(t);
            }
            if (o.Tag != null) g.tag = o.Tag;
            made.Add(new KeyValuePair<Obj, GameObject>(o, g));
            foreach (var c in o.Children)
            {
                var child = g.transform.Find(c.Name);
                if (child == null)
                {
                    var first = c.Types.Length > 0 ? Resolve(c.Types[0]) : null;
                    var r = Engine.NewChild(g.transform, c.Name, first ?? typeof(GameObject));
                    Make(c, r as GameObject ?? ((Component)r).gameObject, made);
                }
                else Make(c, child.gameObject, made);
            }
            if (o.Text != null)
            {
                var texts = g.GetComponentsInChildren<Text>(true);
                if (texts.Length > 0) texts[0].text = o.Text;
            }
            return g;
        }

        static void Wire(List<KeyValuePair<Obj, GameObject>> made)
        {
            foreach (var m in made)
                foreach (var call in m.Key.Calls)
                {
                    var sides = call.Split(new[] { " -> " }, StringSplitOptions.None);
                    var ev = Event(m.Value, sides[0]);
                    int dot = sides[1].LastIndexOf('.');
                    var target = Behaviour(made, sides[1].Substring(0, dot));
                    if (ev != null && target != null) ev.AddPersistentListener(target, sides[1].Substring(dot + 1));
                    else Debug.LogWarning("scene table: cannot wire " + call + " on " + m.Value.name);
                }
        }

        /// <summary>The UnityEvent named by "Type.member", or by "member" on any component of g.</summary>
        static UnityEventBase Event(GameObject g, string member)
        {
            int dot = member.LastIndexOf('.');
            var type = dot < 0 ? typeof(Component) : Resolve(member.Substring(0, dot));
            if (type == null) return null;
            var name = member.Substring(dot + 1);
            foreach (var c in g.GetComponents<Component>())
            {
                if (!type.IsInstanceOfType(c)) continue;
                var f = c.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                var p = f == null ? c.GetType().GetProperty(name) : null;
                if ((f?.GetValue(c) ?? p?.GetValue(c)) is UnityEventBase e) return e;
            }
            return null;
        }

        static Component Behaviour(List<KeyValuePair<Obj, GameObject>> made, string typeName)
        {
            var t = Resolve(typeName);
            if (t != null)
                foreach (var m in made)
                {
                    var c = m.Value.GetComponent(t);
                    if (c != null) return c;
                }
            return null;
        }

        static Type Resolve(string name)
        {
            foreach (var a in Assemblies)
            {
                var t = a.GetType(name);
                if (t != null) return t;
            }
            Debug.LogWarning("scene table: no type " + name);
            return null;
        }
    }
}
