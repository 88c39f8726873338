// Stands in for UnityEngine.Events: UnityAction, UnityEvent and UnityEvent<T...>, with persistent (scene-wired) calls added by the start program's scene table.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
        sealed class Persistent
        {
            internal Object target;
            internal string method;
            internal object arg;
            internal bool hasArg;
        }

        List<Persistent> persistent = new List<Persistent>();
        [NonSerialized] List<Delegate> runtime = new List<Delegate>();

        /// <summary>
        /// A call wired as in the inspector: target.method() or target.method(arg) with a fixed argument,
        /// or, when no argument is given and the method takes the event's arguments, target.method(event args).
        /// </summary>
        public void AddPersistentListener(Object target, string method, object arg = null)
        {
            // A null fixed argument counts as no argument here, so the method gets the event's
            // arguments or none; in Unity, a call set to take an object argument with none
            // assigned is passed null.
            persistent.Add(new Persistent { target = target, method = method, arg = arg, hasArg = arg != null });
        }

        public int GetPersistentEventCount() { return persistent.Count; }

        protected void Add(Delegate d) { runtime.Add(d); }
        protected void Remove(Delegate d) { runtime.Remove(d); }
        public void RemoveAllListeners() { runtime.Clear(); }

        protected void Call(object[] args)
        {
            foreach (var p in persistent.ToArray())
            {
                if (!p.target) continue;
                var m = Find(p, args);
                if (m == null) { Debug.LogError("No method " + p.method + " on " + p.target.GetType().Name); continue; }
                Run(() => m.Invoke(p.target, m.GetParameters().Length == 0 ? null : p.hasArg ? new[] { p.arg } : args));
            }
            foreach (var d in runtime.ToArray()) Run(() => d.DynamicInvoke(args));
        }

        static void Run(Func<object> call)
        {
            try { call(); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        static MethodInfo Find(Persistent p, object[] args)
        {
            foreach (var m in p.target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name != p.method) continue;
                int n = m.GetParameters().Length;
                if (p.hasArg ? n == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(p.arg) : n == 0 || n == args.Length) return m;
            }
            return null;
        }

        internal UnityEventBase Clone(Func<Object, Object> remap)
        {
            var e = (UnityEventBase)MemberwiseClone();
            e.runtime = new List<Delegate>();
            e.persistent = new List<Persistent>();
            foreach (var p in persistent) e.persistent.Add(new Persistent { target = remap(p.target), method = p.method, arg = p.arg is Object o ? remap(o) : p.arg, hasArg = p.hasArg });
            return e;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }
        public void RemoveListener(UnityAction call) { Remove(call); }
        public void Invoke() { Call(new object[0]); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }
        public void RemoveListener(UnityAction<T0> call) { Remove(call); }
        public void Invoke(T0 arg0) { Call(new object[] { arg0 }); }
    }
}
