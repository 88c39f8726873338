// Stand-in for DOTween's core (DG.Tweening): Tween, Tweener, Sequence, DOTween, DOVirtual and the settings the game calls; tweens advance after each frame's updates.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    /// <summary>
    /// Only five of DOTween's eases exist in this stub; the library's Ease enum has many more, such
    /// as InSine and OutBounce.
    /// </summary>
    public enum Ease { Linear, OutQuad, InOutExpo, OutBack, OutElastic }
    public enum LoopType { Restart, Yoyo }
    public enum RotateMode { Fast, FastBeyond360 }
    public enum PathType { CatmullRom }
    public enum PathMode { Full3D }

    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    public abstract class Tween
    {
        internal object target;
        internal float duration, delay, position;
        internal int loops = 1, lastLoop;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal bool playing = true, started, complete, killed, nested;
        internal TweenCallback onStart, onUpdate, onComplete;

        internal Tween() { DOTween.active.Add(this); }

        internal float Span { get { return duration <= 0 ? 0 : loops < 0 ? float.PositiveInfinity : duration * loops; } }

        // Moves to a time since the start (after the delay), across loops, and renders it.
        internal void Goto(float to)
        {
            if (!started) { started = true; onStart?.Invoke(); }
            float span = Span;
            position = Math.Max(0, Math.Min(to, span));
            int loop = duration > 0 ? (int)(position / duration) : 0;
            float t = position - loop * duration;
            if (position >= span) { loop = Math.Max(loops - 1, 0); t = duration; }
            if (loop != lastLoop) { Render(loopType == LoopType.Yoyo && lastLoop % 2 == 1 ? 0 : duration); lastLoop = loop; }
            Render(loopType == LoopType.Yoyo && loop % 2 == 1 ? duration - t : t);
            onUpdate?.Invoke();
            bool done = position >= span;
            if (done && !complete) { complete = true; onComplete?.Invoke(); }
            else if (!done) complete = false;
        }

        internal abstract void Render(float t);

        internal float Eased(float t) { return DOTween.Evaluate(ease, duration > 0 ? t / duration : 1); }

        public void Play() { playing = true; }
        public void Pause() { playing = false; }
        public bool IsPlaying() { return playing && !killed && !complete; }

        public void Complete()
        {
            if (killed || nested || loops < 0) return;
            Goto(Span);
            Kill();
        }

        public void Kill(bool complete = false)
        {
            if (nested) return;
            if (complete) Complete();
            killed = true;
        }
    }

    public abstract class Tweener : Tween
    {
        public abstract Tweener ChangeStartValue(object newStartValue, float newDuration = -1);
    }

    sealed class Tweener<T> : Tweener
    {
        readonly Func<T> get;
        readonly Action<T> set;
        readonly Func<T, T, float, T> lerp;
        readonly T end;
        T start;
        bool hasStart;

        internal Tweener(object target, Func<T> get, Action<T> set, Func<T, T, float, T> lerp, T end, float duration)
        {
            this.target = target; this.get = get; this.set = set; this.lerp = lerp; this.end = end; this.duration = duration;
        }

        internal override void Render(float t)
        {
            if (!hasStart) { start = get(); hasStart = true; }
            set(lerp(start, end, Eased(t)));
        }

        /// <summary>
        /// DOTween rewinds a tween whose start value is changed, but this stub keeps its elapsed
        /// position. It only stores the new start and sets it on the target at once.
        /// </summary>
        public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1)
        {
            start = newStartValue is T v ? v : (T)Convert.ChangeType(newStartValue, typeof(T));
            hasStart = true;
            if (newDuration > 0) duration = newDuration;
            set(start);
            return this;
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<(Tween tween, float at)> items = new List<(Tween, float)>();
        float lastAt;

        internal Sequence() { ease = Ease.Linear; }

        public Sequence Append(Tween t) { return Insert(duration, t); }
        public Sequence Join(Tween t) { return Insert(lastAt, t); }

        /// <summary>
        /// This Insert is private in the stub. DOTween's Sequence offers a public
        /// Insert(atPosition, tween).
        /// </summary>
        Sequence Insert(float at, Tween t)
        {
            t.nested = true;
            DOTween.active.Remove(t);
            items.Add((t, at));
            lastAt = at;
            duration = Math.Max(duration, at + t.Span);
            return this;
        }

        internal override void Render(float t)
        {
            float st = Eased(t) * duration;
            for (int i = items.Count - 1; i >= 0; i--)
            {
                var c = items[i];
                if (st <= c.at && c.tween.started && c.tween.position > 0) c.tween.Goto(0);
            }
            foreach (var c in items)
            {
                float lt = Math.Min(st - c.at, c.tween.Span);
                if (st > c.at && (!c.tween.started || lt != c.tween.position)) c.tween.Goto(lt);
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        /// <summary>
        /// This stub applies loops even to a tween that has already started, whereas DOTween's
        /// SetLoops has no effect once a tween has started.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> active = new List<Tween>();

        static DOTween() { UnityEngine.Engine.AfterFrame.Add(Update); }

        public static Sequence Sequence() { return new Sequence(); }

        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            ForTarget(targetOrId, t => { t.Kill(complete); n++; });
            return n;
        }

        internal static void ForTarget(object target, Action<Tween> action)
        {
            foreach (var t in active.ToArray())
                if (!t.killed && ReferenceEquals(t.target, target)) action(t);
        }

        // Advances every playing tween by the frame's deltaTime. As in DOTween's safe mode, a tween
        // whose target was destroyed, or that throws, is killed and the error logged.
        static void Update()
        {
            float dt = UnityEngine.Time.deltaTime;
            foreach (var t in active.ToArray())
            {
                if (t.killed || !t.playing) continue;
                if (t.target is UnityEngine.Object o && o == null) { t.killed = true; continue; }
                float step = dt;
                if (t.delay > 0) { t.delay -= step; if (t.delay > 0) continue; step = -t.delay; t.delay = 0; }
                try { t.Goto(t.position + step); }
                catch (Exception e) { t.killed = true; UnityEngine.Debug.LogException(e); }
                if (t.complete) t.killed = true;
            }
            active.RemoveAll(t => t.killed);
        }

        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InOutExpo:
                    if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1 - 0.5f * (float)Math.Pow(2, 10 - 20 * t);
                case Ease.OutBack:
                    t -= 1;
                    return t * t * (2.70158f * t + 1.70158f) + 1;
                case Ease.OutElastic:
                    if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
                    return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - 0.075) * 2 * Math.PI / 0.3) + 1);
                default: return -t * (t - 2);
            }
        }

        internal static Tweener<float> To(object target, Func<float> get, Action<float> set, float end, float duration)
        {
            return new Tweener<float>(target, get, set, (a, b, f) => a + (b - a) * f, end, duration);
        }
    }

    public static class DOVirtual
    {
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        {
            return DOTween.To(null, () => from, onVirtualUpdate.Invoke, to, duration);
        }
    }
}
