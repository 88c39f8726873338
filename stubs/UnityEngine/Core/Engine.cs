// Stands in for the Unity player loop: one frame loop on one thread, the loaded scenes' objects, lifecycle calls in Unity's order, and the hooks the start program sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    internal sealed class SceneData
    {
        internal string name;
        internal readonly List<Transform> roots = new List<Transform>();
    }

    public static class Engine
    {
        /// <summary>Creates the roots of the named scene (called while the scene loads); false if the scene is unknown.</summary>
        public static Func<string, bool> SceneBuilder;
        /// <summary>Asked first for each serialized field still null when a behaviour is created; returns the value, or null to fall through.</summary>
        public static Func<Component, FieldInfo, object> FieldFiller;
        /// <summary>Gives the prefab (see NewPrefab) at a Resources path, or null.</summary>
        public static Func<string, GameObject> PrefabProvider;
        /// <summary>Called each frame after coroutines and LateUpdate, before end-of-frame destroys (DOTween's stand-in runs its tweens here).</summary>
        public static readonly List<Action> AfterFrame = new List<Action>();

        internal static readonly SceneData ddol = new SceneData { name = "DontDestroyOnLoad" };
        internal static SceneData active = new SceneData { name = "" }, loading;
        internal static readonly List<SceneData> scenes = new List<SceneData> { active, ddol };
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
        static readonly List<KeyValuePair<string, AsyncOperation>> loads = new List<KeyValuePair<string, AsyncOperation>>();
        static readonly List<GameObject> loose = new List<GameObject>();
        static readonly List<Action> later = new List<Action>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        /// <summary>Runs one frame: pending scene loads, Start, Update, coroutines, LateUpdate, AfterFrame, end-of-frame coroutines, destroys.</summary>
        public static void Tick(float deltaTime)
        {
            Time.Advance(deltaTime);
            var now = later.ToArray();
            later.Clear();
            foreach (var a in now) Guard(a);
            while (loads.Count > 0)
            {
                var l = loads[0];
                loads.RemoveAt(0);
                Load(l.Key, l.Value);
            }
            foreach (var b in behaviours.ToArray())
                if (!b.started && b.enabled && !b.destroyed && b.go.activeInHierarchy)
                {
                    b.started = true;
                    if (Call(b, "Start") is IEnumerator e) StartCoroutine(b, e, null);
                }
            Each("Update");
            Resume(false);
            Each("LateUpdate");
            foreach (var a in AfterFrame.ToArray()) Guard(a);
            Resume(true);
            foreach (var d in doomed.ToArray())
                if (d.Value <= Time.now) { doomed.Remove(d); DestroyNow(d.Key); }
            keys.Clear();
        }

        /// <summary>For tests: destroys every object of every scene at once and forgets pending loads, callbacks, keys and cached resources; the clock keeps running.</summary>
        public static void Reset()
        {
            foreach (var s in scenes.ToArray()) Unload(s);
            active = new SceneData { name = "" };
            scenes.Clear();
            scenes.Add(active);
            scenes.Add(ddol);
            foreach (var c in coroutines.ToArray()) End(c);
            doomed.Clear(); loads.Clear(); later.Clear(); keys.Clear();
            Resources.cache.Clear();
            QuitRequested = false;
        }

        /// <summary>Holds a key down for the next frame (Input.GetKeyDown).</summary>
        public static void PressKey(KeyCode key) { keys.Add(key); }

        /// <summary>Marks the quit and saves PlayerPrefs (no behaviour of the game has OnApplicationQuit).</summary>
        public static void Quit() { QuitRequested = true; PlayerPrefs.Save(); }

        /// <summary>Set once the game has called Application.Quit.</summary>
        public static bool QuitRequested { get; private set; }

        /// <summary>The root objects of the loaded scenes in order, then those kept by DontDestroyOnLoad.</summary>
        public static List<GameObject> Roots()
        {
            var l = new List<GameObject>();
            foreach (var s in scenes) if (s != ddol) foreach (var t in s.roots) if (t.go.state == GameObject.Live) l.Add(t.go);
            foreach (var t in ddol.roots) if (t.go.state == GameObject.Live) l.Add(t.go);
            return l;
        }

        /// <summary>The names from the root down to t, joined by '/'.</summary>
        /// <summary>The names from the root down; a child named like an earlier sibling (copies of one prefab) gets its place among them: Item, Item#2, ...</summary>
        public static string PathOf(Transform t)
        {
            if (t.parent == null) return t.name;
            int same = t.parent.children.TakeWhile(s => s != t).Count(s => s.name == t.name);
            return PathOf(t.parent) + "/" + t.name + (same > 0 ? "#" + (same + 1) : "");
        }

        /// <summary>A tap: OnPointerClick on the first object from go upwards that handles it, if go is active and not behind a CanvasGroup that blocks raycasts.</summary>
        public static bool Tap(GameObject go)
        {
            if (!go || !go.activeInHierarchy) return false;
            foreach (var g in go.GetComponentsInParent<CanvasGroup>()) if (!g.blocksRaycasts) return false;
            var data = new PointerEventData(EventSystem.current) { position = go.transform.position };
            for (var t = go.transform; t != null; t = t.parent)
                if (ExecuteEvents.Execute<IPointerClickHandler>(t.gameObject, data, (h, d) => h.OnPointerClick((PointerEventData)d))) return true;
            return false;
        }

        /// <summary>A drag from go onto where onto lies: OnBeginDrag, OnDrag and OnEndDrag on the first object from go upwards that handles drags, if go is active; false if nothing took the drag.</summary>
        public static bool Drag(GameObject go, GameObject onto)
        {
            if (!go || !go.activeInHierarchy) return false;
            for (var t = go.transform; t != null; t = t.parent)
            {
                if (!t.GetComponents<Component>().Any(c => c is IDragHandler && (!(c is Behaviour b) || b.isActiveAndEnabled))) continue;
                var data = new PointerEventData(EventSystem.current) { position = go.transform.position };
                ExecuteEvents.Execute<IBeginDragHandler>(t.gameObject, data, (h, d) => h.OnBeginDrag((PointerEventData)d));
                data.position = onto.transform.position;
                ExecuteEvents.Execute<IDragHandler>(t.gameObject, data, (h, d) => h.OnDrag((PointerEventData)d));
                ExecuteEvents.Execute<IEndDragHandler>(t.gameObject, data, (h, d) => h.OnEndDrag((PointerEventData)d));
                return true;
            }
            return false;
        }

        /// <summary>A prefab: a GameObject outside every scene whose behaviours never wake; Instantiate clones it.</summary>
        public static GameObject NewPrefab(string name)
        {
            return new GameObject(name, GameObject.Asset);
        }

        /// <summary>A fresh child of owner named name carrying type (a Component type, or GameObject), wired like a serialized field.</summary>
        public static object NewChild(Component owner, string name, Type type) { return Wiring.NewChild(owner, name, type); }

        /// <summary>Runs a callback at the start of the next frame (stand-in services answer this way).</summary>
        internal static void Later(Action a) { later.Add(a); }

        // ---- objects ----

        internal static void AddRoot(GameObject g)
        {
            g.scene = loading ?? active ?? ddol;
            g.state = loading != null ? GameObject.Building : GameObject.Live;
            g.scene.roots.Add(g.transform);
            if (loading != null) loose.Add(g);
        }
        internal static void RemoveRoot(GameObject g) { g.scene?.roots.Remove(g.transform); }
        internal static List<Transform> RootList(GameObject g) { return g.scene != null ? g.scene.roots : new List<Transform>(); }
        internal static void MoveToScene(GameObject root, SceneData s)
        {
            RemoveRoot(root);
            root.scene = s;
            s.roots.Add(root.transform);
        }

        internal static void Attach(GameObject g, Component c)
        {
            c.go = g;
            g.comps.Add(c);
            if (c is MonoBehaviour b) behaviours.Add(b);
        }

        internal static IEnumerable<Object> Live(Type type)
        {
            foreach (var r in Roots())
            {
                if (!r.activeInHierarchy) continue;
                foreach (var t in r.GetComponentsInChildren<Transform>())
                {
                    if (type.IsInstanceOfType(t.go)) yield return t.go;
                    foreach (var c in t.go.comps) if (type.IsInstanceOfType(c) && !c.destroyed) yield return c;
                }
            }
        }

        // ---- lifecycle ----

        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        static MethodInfo Find(Type type, string name)
        {
            var key = new KeyValuePair<Type, string>(type, name);
            if (methods.TryGetValue(key, out var m)) return m;
            for (var t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var x in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (x.Name == name && x.GetParameters().Length == 0 && !x.IsGenericMethod) { m = x; break; }
            return methods[key] = m;
        }

        internal static object Call(MonoBehaviour b, string name)
        {
            var m = Find(b.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(b, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return null;
        }

        static void Guard(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        static void Each(string name)
        {
            foreach (var b in behaviours.ToArray())
                if (b.started && b.enabled && !b.destroyed && b.go.activeInHierarchy) Call(b, name);
        }

        /// <summary>Awake (once) and OnEnable of a component whose object is active in the hierarchy.</summary>
        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour b) || b.destroyed) return;
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.enabled && !b.onEnabled && !b.destroyed && b.go.activeInHierarchy)
            {
                b.onEnabled = true;
                Call(b, "OnEnable");
            }
        }

        static void Sleep(MonoBehaviour b)
        {
            if (!b.onEnabled) return;
            b.onEnabled = false;
            Call(b, "OnDisable");
        }

        internal static void EnabledChanged(MonoBehaviour b)
        {
            if (b.enabled) Wake(b); else Sleep(b);
        }

        internal static void ActiveChanged(GameObject g, bool was)
        {
            bool now = g.activeInHierarchy;
            if (now && !was) Activate(g);
            else if (was && !now) Deactivate(g);
        }

        static void Activate(GameObject g)
        {
            if (!g.activeInHierarchy) return;
            foreach (var c in g.comps.ToArray()) Wake(c);
            foreach (var t in g.transform.children.ToArray()) Activate(t.go);
        }

        static void Deactivate(GameObject g)
        {
            foreach (var c in g.comps.ToArray())
                if (c is MonoBehaviour b)
                {
                    Sleep(b);
                    StopCoroutines(b, co => true);
                }
            foreach (var t in g.transform.children.ToArray()) if (t.go.self) Deactivate(t.go);
        }

        /// <summary>Makes roots built while their scene or clone was being made live, then wakes them.</summary>
        internal static void Go(List<GameObject> made)
        {
            foreach (var g in made) g.state = GameObject.Live;
            foreach (var g in made) if (!g.destroyed) Activate(g);
        }

        // ---- destroy ----

        internal static void QueueDestroy(Object o, float delay) { doomed.Add(new KeyValuePair<Object, double>(o, Time.now + delay)); }

        internal static void DestroyNow(Object o)
        {
            if ((object)o == null || o.destroyed) return;
            if (o is GameObject g)
            {
                if (g.activeInHierarchy) Deactivate(g);
                Doom(g);
                var t = g.transform;
                if (t._parent != null) t._parent.children.Remove(t); else RemoveRoot(g);
            }
            else if (o is Transform) Debug.LogError("Destroying the Transform is not allowed");
            else if (o is Component c)
            {
                if (c is MonoBehaviour b) { Sleep(b); Finish(b); }
                c.destroyed = true;
                c.go.comps.Remove(c);
            }
            else o.destroyed = true;
        }

        static void Doom(GameObject g)
        {
            foreach (var c in g.comps.ToArray()) if (c is MonoBehaviour b) Finish(b);
            foreach (var t in g.transform.children.ToArray()) Doom(t.go);
            foreach (var c in g.comps) c.destroyed = true;
            g.destroyed = true;
        }

        static void Finish(MonoBehaviour b)
        {
            StopCoroutines(b, c => true);
            if (b.awoken) Call(b, "OnDestroy");
            behaviours.Remove(b);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string method)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, routine = routine, method = method };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (var c in coroutines.ToArray())
                if (c.owner == (object)owner && which(c)) End(c);
        }

        static void End(Coroutine c)
        {
            c.done = true;
            coroutines.Remove(c);
        }

        static void Step(Coroutine co)
        {
            while (!co.done)
            {
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e is TargetInvocationException t ? t.InnerException : e); End(co); return; }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0)
                    {
                        End(co);
                        foreach (var x in coroutines.ToArray()) if (x.wait == co) Step(x);
                        return;
                    }
                    continue;
                }
                var y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is Coroutine sub && sub.done) continue;
                co.wait = y;
                co.frame = Time.frameCount;
                co.until = y is WaitForSeconds w ? Time.now + w.seconds : y is WaitForSecondsRealtime r ? Time.realNow + r.seconds : 0;
                return;
            }
        }

        static void Resume(bool endOfFrame)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done || co.wait is WaitForEndOfFrame != endOfFrame) continue;
                var y = co.wait;
                bool ready = y is WaitForSeconds ? Time.now + 1e-6 >= co.until
                    : y is WaitForSecondsRealtime ? Time.realNow + 1e-6 >= co.until
                    : y is AsyncOperation op ? op.isDone && co.frame < Time.frameCount
                    : y is Coroutine sub ? sub.done
                    : endOfFrame || co.frame < Time.frameCount;
                if (ready) Step(co);
            }
        }

        // ---- scenes ----

        internal static void QueueLoad(string name, AsyncOperation op) { loads.Add(new KeyValuePair<string, AsyncOperation>(name, op)); }

        static void Load(string name, AsyncOperation op)
        {
            bool single = op.mode == SceneManagement.LoadSceneMode.Single;
            if (single)
                foreach (var s in scenes.ToArray())
                    if (s != ddol) Unload(s);
            var scene = new SceneData { name = name };
            scenes.Add(scene);
            if (single || active == null) active = scene;
            loading = scene;
            loose.Clear();
            try
            {
                if (SceneBuilder == null || !SceneBuilder(name)) Debug.LogError("Scene '" + name + "' couldn't be loaded: the scene table does not hold it");
            }
            catch (Exception e) { Debug.LogException(e); }
            loading = null;
            var made = new List<GameObject>(loose);
            loose.Clear();
            Go(made);
            op.Complete();
        }

        internal static void Unload(SceneData s)
        {
            foreach (var t in s.roots.ToArray()) DestroyNow(t.go);
            scenes.Remove(s);
            if (active == s) active = scenes.FindLast(x => x != ddol);
        }
    }
}
