// Stands in for UnityEngine.GameObject: a RectTransform, a component list, active state and tag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal const byte Live = 0, Building = 1, Asset = 2;

        [NonSerialized] internal readonly List<Component> comps = new List<Component>();
        [NonSerialized] internal bool self = true;
        [NonSerialized] internal byte state;        // of a root: Live, Building (not yet woken) or Asset (a prefab)
        [NonSerialized] internal SceneData scene;   // of a root
        [NonSerialized] readonly Transform _transform;

        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, GameObject.Live) { Engine.AddRoot(this); }
        /// <summary>An object outside every scene: a prefab (Asset) or a clone being made (Building).</summary>
        internal GameObject(string name, byte state)
        {
            this.name = name;
            this.state = state;
            _transform = new RectTransform();
            _transform.go = this;
            comps.Add(_transform);
        }

        public Transform transform { get { return _transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return self; } }
        public bool activeInHierarchy { get { return self && (_transform.parent != null ? _transform.parent.gameObject.activeInHierarchy : state == Live); } }
        internal GameObject Root { get { return _transform.root.gameObject; } }

        public void SetActive(bool value)
        {
            if (value == self) return;
            bool was = activeInHierarchy;
            self = value;
            Engine.ActiveChanged(this, was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!r.m_Type0.IsAbstract && GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            if (typeof(Transform).IsAssignableFrom(type)) return _transform;
            var c = (Component)Activator.CreateInstance(type, true);
            Engine.Attach(this, c);
            Wiring.Fill(c);
            if (activeInHierarchy) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in comps) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        /// <summary>Calls the method of that name, if any, on each behaviour of the object.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var b in GetComponents<MonoBehaviour>())
                b.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)?.Invoke(b, null);
        }

        public T[] GetComponents<T>()
        {
            var l = new List<T>();
            foreach (var c in comps) if (!c.destroyed && c is T t) l.Add(t);
            return l.ToArray();
        }
        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            var a = GetComponentsInChildren<T>(includeInactive);
            return a.Length > 0 ? a[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var l = new List<T>();
            Collect(this, includeInactive, l);
            return l.ToArray();
        }
        static void Collect<T>(GameObject g, bool all, List<T> l)
        {
            if (!all && !g.activeInHierarchy) return;
            foreach (var c in g.comps) if (!c.destroyed && c is T t) l.Add(t);
            foreach (var ch in g._transform.children) Collect(ch.gameObject, all, l);
        }
        public T GetComponentInParent<T>()
        {
            var a = GetComponentsInParent<T>();
            return a.Length > 0 ? a[0] : default(T);
        }
        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            var l = new List<T>();
            for (var t = _transform; t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy)
                    foreach (var c in t.gameObject.comps) if (!c.destroyed && c is T r) l.Add(r);
            return l.ToArray();
        }
    }
}
