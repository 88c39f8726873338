// Stands in for Unity's serialization: filling a new behaviour's serialized fields as a scene file would, and Instantiate's deep copy of a hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.Events;

namespace UnityEngine
{
    internal static class Wiring
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        /// <summary>
        /// Nested plain objects stop at 8 levels here, whereas Unity's serializer goes to 10.
        /// </summary>
        const int MaxDepth = 8;
        static readonly Assembly engine = typeof(Object).Assembly;
        static readonly Dictionary<Type, List<FieldInfo>> cache = new Dictionary<Type, List<FieldInfo>>();
        static int depth;

        static bool Mine(Type t) { return t.Assembly == engine; }

        /// <summary>The fields Unity would serialize: public or [SerializeField], of a serializable type (engine classes: all but [NonSerialized]).</summary>
        static List<FieldInfo> Serialized(Type type)
        {
            if (cache.TryGetValue(type, out var l)) return l;
            l = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(Fields))
                    if (!f.IsNotSerialized && !f.IsInitOnly && (Mine(t) || (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Storable(f.FieldType)))
                        l.Add(f);
            return cache[type] = l;
        }

        static bool Storable(Type t)
        {
            if (t.IsArray) return t.GetArrayRank() == 1 && Storable(t.GetElementType());
            // A list or array whose elements are themselves lists or arrays counts as storable
            // here, whereas Unity does not serialize nested collections.
            if (IsList(t)) return Storable(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || typeof(UnityEventBase).IsAssignableFrom(t)
                || Mine(t) && t.IsValueType || Plain(t);
        }

        /// <summary>A new instance by its parameterless constructor, or uninitialised when it has none.</summary>
        internal static object New(Type t)
        {
            return t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
        }

        static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

        static bool Plain(Type t)
        {
            return t.IsSerializable && !t.IsAbstract && !t.IsGenericType && t.Assembly != typeof(object).Assembly
                && !typeof(Delegate).IsAssignableFrom(t) && !typeof(Object).IsAssignableFrom(t);
        }

        // ---- filling ----

        internal static void Fill(Component c, bool ask = true)
        {
            if (!Mine(c.GetType())) FillObject(c, c, ask, 0);
        }

        static void FillObject(object target, Component owner, bool ask, int level)
        {
            foreach (var f in Serialized(target.GetType()))
            {
                if (Mine(f.DeclaringType)) continue;
                var v = ask ? Engine.FieldFiller?.Invoke(owner, f) : null;
                if (v != null) f.SetValue(target, v);
                else
                {
                    v = f.GetValue(target);
                    if (v == null && !f.IsDefined(typeof(HideInInspector), false))
                    {
                        v = Default(owner, f.Name, f.FieldType);
                        if (v != null) f.SetValue(target, v);
                    }
                }
                if (v != null && Plain(f.FieldType) && level < MaxDepth) FillObject(v, owner, ask, level + 1);
            }
        }

        static object Default(Component owner, string name, Type t)
        {
            if (t == typeof(string)) return "";
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            if (IsList(t) || typeof(UnityEventBase).IsAssignableFrom(t) && !t.IsAbstract || Plain(t)) return New(t);
            // A null MonoBehaviour field takes a matching component from the owner's parents or
            // from an active scene root, whereas Unity leaves an unassigned reference empty.
            if (typeof(MonoBehaviour).IsAssignableFrom(t) && !Mine(t))
            {
                for (var p = owner.transform; p != null; p = p.parent)
                    foreach (var c in p.go.comps) if (t.IsInstanceOfType(c) && !c.destroyed) return c;
                if (owner.go.Root.state != GameObject.Asset)
                    foreach (var r in Engine.Roots())
                        foreach (var c in r.comps) if (t.IsInstanceOfType(c) && !c.destroyed && r.activeInHierarchy) return c;
            }
            // A null GameObject or Component field gets a new child object here, and an engine
            // asset field gets a new instance named after the field; Unity creates neither and
            // leaves the field empty.
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
                return depth < MaxDepth && !t.IsAbstract && !t.ContainsGenericParameters ? NewChild(owner, name, t) : null;
            if (typeof(Object).IsAssignableFrom(t) && Mine(t) && !t.IsAbstract && !typeof(ScriptableObject).IsAssignableFrom(t))
            {
                var a = (Object)Activator.CreateInstance(t, true);
                a.name = name;
                return a;
            }
            return null;
        }

        /// <summary>What Unity's serializer gives a data object's fields left out of its file: "" and empty lists.</summary>
        internal static void Defaults(object o)
        {
            foreach (var f in Serialized(o.GetType()))
                if (f.GetValue(o) == null && (f.FieldType == typeof(string) || f.FieldType.IsArray || IsList(f.FieldType)))
                    f.SetValue(o, Default(null, f.Name, f.FieldType));
        }

        internal static object NewChild(Component owner, string name, Type t)
        {
            var g = new GameObject(name, GameObject.Building);
            g.transform._parent = owner.transform;
            owner.transform.children.Add(g.transform);
            if (t == typeof(GameObject)) return g;
            if (typeof(Transform).IsAssignableFrom(t)) return g.transform;
            depth++;
            try
            {
                var c = g.AddComponent(t);
                c.Dress();
                return c;
            }
            finally { depth--; }
        }

        // ---- Instantiate ----

        internal static Object Clone(Object original, Transform parent, bool worldStays)
        {
            var src = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            var pairs = new List<Component>();
            var root = Tree(src, null, map, pairs);
            root.name = src.name + "(Clone)";
            for (int i = 0; i < pairs.Count; i += 2) CopyFields(pairs[i], pairs[i + 1], map, 0);
            for (int i = 1; i < pairs.Count; i += 2) Fill(pairs[i], false);
            if (parent != null)
            {
                root.transform._parent = parent;
                parent.children.Add(root.transform);
                // Only the world position is kept here, whereas Unity's Instantiate in world space
                // also keeps world rotation and scale.
                if (worldStays) root.transform.position = src.transform.position;
            }
            else Engine.AddRoot(root);
            Engine.ActiveChanged(root, false);
            return map[original];
        }

        static GameObject Tree(GameObject s, Transform parent, Dictionary<Object, Object> map, List<Component> pairs)
        {
            var g = new GameObject(s.name, GameObject.Building);
            if (parent != null) { g.transform._parent = parent; parent.children.Add(g.transform); }
            g.self = s.self; g.tag = s.tag;
            map[s] = g;
            map[s.transform] = g.transform;
            pairs.Add(s.transform); pairs.Add(g.transform);
            foreach (var c in s.comps)
            {
                if (c is Transform || c.destroyed) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                Engine.Attach(g, n);
                map[c] = n;
                pairs.Add(c); pairs.Add(n);
            }
            foreach (var ch in s.transform.children) Tree(ch.go, g.transform, map, pairs);
            return g;
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map, int level)
        {
            foreach (var f in Serialized(from.GetType())) f.SetValue(to, Copy(f.GetValue(from), map, level));
        }

        static object Copy(object v, Dictionary<Object, Object> map, int level)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object o) return map.TryGetValue(o, out var r) ? r : o;
            if (v is UnityEventBase e) return e.Clone(x => x != null && map.TryGetValue(x, out var y) ? y : x);
            if (v is Array a)
            {
                var n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(Copy(a.GetValue(i), map, level), i);
                return n;
            }
            if (IsList(v.GetType()))
            {
                var n = (IList)Activator.CreateInstance(v.GetType());
                foreach (var x in (IList)v) n.Add(Copy(x, map, level));
                return n;
            }
            if (Plain(v.GetType()) && level < MaxDepth)
            {
                var n = New(v.GetType());
                CopyFields(v, n, map, level + 1);
                return n;
            }
            return v;
        }
    }
}
