// Stand-in for DOTween's shortcut extensions (DG.Tweening.ShortcutExtensions and the UI ones): the DO* methods the game calls on engine objects.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Vector3 Lerp(Vector3 a, Vector3 b, float f) { return a + (b - a) * f; }
        static Vector2 Lerp(Vector2 a, Vector2 b, float f) { return a + (b - a) * f; }
        static Color Lerp(Color a, Color b, float f) { return new Color(a.r + (b.r - a.r) * f, a.g + (b.g - a.g) * f, a.b + (b.b - a.b) * f, a.a + (b.a - a.a) * f); }

        static Tweener V3(object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration)
        {
            return new Tweener<Vector3>(target, get, set, Lerp, end, duration);
        }

        static Tweener V2(object target, Func<Vector2> get, Action<Vector2> set, Vector2 end, float duration)
        {
            return new Tweener<Vector2>(target, get, set, Lerp, end, duration);
        }

        static Tweener Alpha(object target, Func<Color> get, Action<Color> set, float end, float duration)
        {
            return DOTween.To(target, () => get().a, a => { var c = get(); c.a = a; set(c); }, end, duration);
        }

        // Transform

        public static Tweener DOMove(this Transform t, Vector3 endValue, float duration, bool snapping = false)
        {
            // The snapping argument is ignored here and in the other DO methods that take it,
            // while real DOTween rounds the tweened values to whole numbers when it is true.
            return V3(t, () => t.position, v => t.position = v, endValue, duration);
        }

        public static Tweener DOMoveX(this Transform t, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(t, () => t.position.x, x => { var p = t.position; p.x = x; t.position = p; }, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform t, Vector3 endValue, float duration, bool snapping = false)
        {
            return V3(t, () => t.localPosition, v => t.localPosition = v, endValue, duration);
        }

        public static Tweener DOLocalMoveX(this Transform t, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(t, () => t.localPosition.x, x => { var p = t.localPosition; p.x = x; t.localPosition = p; }, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform t, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(t, () => t.localPosition.y, y => { var p = t.localPosition; p.y = y; t.localPosition = p; }, endValue, duration);
        }

        public static Tweener DOScale(this Transform t, Vector3 endValue, float duration)
        {
            return V3(t, () => t.localScale, v => t.localScale = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform t, float endValue, float duration)
        {
            return t.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleY(this Transform t, float endValue, float duration)
        {
            return DOTween.To(t, () => t.localScale.y, y => { var s = t.localScale; s.y = y; t.localScale = s; }, endValue, duration);
        }

        public static Tweener DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            // Only FastBeyond360 is told apart here, so WorldAxisAdd and LocalAxisAdd behave like
            // Fast and turn to endValue as an absolute angle, whereas real DOTween adds endValue
            // to the current rotation.
            return V3(t, () => From(t.eulerAngles, endValue, mode), v => t.eulerAngles = v, endValue, duration);
        }

        public static Tweener DOLocalRotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return V3(t, () => From(t.localEulerAngles, endValue, mode), v => t.localEulerAngles = v, endValue, duration);
        }

        // In Fast mode each angle starts within 180 degrees of its end, so the turn takes the short way.
        static Vector3 From(Vector3 start, Vector3 end, RotateMode mode)
        {
            if (mode == RotateMode.FastBeyond360) return start;
            return new Vector3(Near(start.x, end.x), Near(start.y, end.y), Near(start.z, end.z));
        }

        static float Near(float a, float b) { return b + (float)Math.IEEERemainder(a - b, 360); }

        // A Catmull-Rom curve from the current position through the waypoints, one equal share of
        // the time per segment.
        public static Tweener DOPath(this Transform t, Vector3[] path, float duration, PathType pathType, PathMode pathMode = PathMode.Full3D, int resolution = 10)
        {
            Vector3[] p = null;
            // pathType, pathMode and resolution are ignored, so every path is curved, while real
            // DOTween draws straight segments for PathType.Linear.
            return DOTween.To(t, () =>
            {
                p = new Vector3[path.Length + 1];
                p[0] = t.position;
                path.CopyTo(p, 1);
                return 0f;
            }, f =>
            {
                int n = p.Length - 1;
                if (n == 0 || f >= 1) { t.position = p[n]; return; }
                float s = Math.Max(0, f) * n;
                int i = Math.Min((int)s, n - 1);
                float u = s - i;
                Vector3 p0 = p[Math.Max(i - 1, 0)], p1 = p[i], p2 = p[i + 1], p3 = p[Math.Min(i + 2, n)];
                t.position = ((p1 * 2) + (p2 - p0) * u + (p0 * 2 - p1 * 5 + p2 * 4 - p3) * (u * u) + (p1 * 3 - p0 - p2 * 3 + p3) * (u * u * u)) * 0.5f;
            }, 1f, duration);
        }

        public static Tweener DOShakePosition(this Transform t, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            Vector3 origin = default(Vector3);
            var rnd = new System.Random();
            // vibrato and randomness are ignored in this stub, and a new random offset is drawn on
            // every update rather than at the rate that vibrato sets in real DOTween.
            return DOTween.To(t, () => { origin = t.localPosition; return 0f; }, f =>
            {
                float k = f >= 1 ? 0 : fadeOut ? 1 - f : 1;
                var r = new Vector3((float)rnd.NextDouble() * 2 - 1, (float)rnd.NextDouble() * 2 - 1, (float)rnd.NextDouble() * 2 - 1);
                t.localPosition = origin + new Vector3(r.x * strength.x, r.y * strength.y, r.z * strength.z) * k;
            }, 1f, duration).SetEase(Ease.Linear);
        }

        public static Tweener DOShakePosition(this Camera target, float duration, float strength = 3, int vibrato = 10, float randomness = 90, bool fadeOut = true)
        {
            var s = target.transform.DOShakePosition(duration, new Vector3(strength, strength, strength), vibrato, randomness, false, fadeOut);
            s.target = target;
            return s;
        }

        // RectTransform

        public static Tweener DOAnchorPos(this RectTransform t, Vector2 endValue, float duration, bool snapping = false)
        {
            return V2(t, () => t.anchoredPosition, v => t.anchoredPosition = v, endValue, duration);
        }

        public static Tweener DOAnchorPosX(this RectTransform t, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(t, () => t.anchoredPosition.x, x => { var p = t.anchoredPosition; p.x = x; t.anchoredPosition = p; }, endValue, duration);
        }

        public static Tweener DOAnchorPosY(this RectTransform t, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(t, () => t.anchoredPosition.y, y => { var p = t.anchoredPosition; p.y = y; t.anchoredPosition = p; }, endValue, duration);
        }

        public static Tweener DOSizeDelta(this RectTransform t, Vector2 endValue, float duration, bool snapping = false)
        {
            return V2(t, () => t.sizeDelta, v => t.sizeDelta = v, endValue, duration);
        }

        // UI

        public static Tweener DOFade(this Graphic g, float endValue, float duration)
        {
            return Alpha(g, () => g.color, c => g.color = c, endValue, duration);
        }

        public static Tweener DOFade(this Outline o, float endValue, float duration)
        {
            return Alpha(o, () => o.effectColor, c => o.effectColor = c, endValue, duration);
        }

        public static Tweener DOFade(this CanvasGroup g, float endValue, float duration)
        {
            return DOTween.To(g, () => g.alpha, a => g.alpha = a, endValue, duration);
        }

        public static Tweener DOColor(this Graphic g, Color endValue, float duration)
        {
            return new Tweener<Color>(g, () => g.color, c => g.color = c, Lerp, endValue, duration);
        }

        public static Tweener DOFillAmount(this Image image, float endValue, float duration)
        {
            return DOTween.To(image, () => image.fillAmount, f => image.fillAmount = f, endValue, duration);
        }

        public static Tweener DOPreferredSize(this LayoutElement e, Vector2 endValue, float duration, bool snapping = false)
        {
            return V2(e, () => new Vector2(e.preferredWidth, e.preferredHeight), v => { e.preferredWidth = v.x; e.preferredHeight = v.y; }, endValue, duration);
        }

        // Control by target

        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }
        /// <summary>
        /// DOPause and DOComplete return nothing in this stub, while the real ones return the
        /// number of tweens they affected.
        /// </summary>
        public static void DOPause(this Component target) { DOTween.ForTarget(target, t => t.Pause()); }
        public static void DOComplete(this Component target) { DOTween.ForTarget(target, t => t.Complete()); }
    }
}
