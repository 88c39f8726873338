// Stands in for Unity's built-in components that only hold values headless: AudioSource, Animator (with its clips' animation events), ParticleSystem, Camera, Canvas, CanvasGroup, CanvasRenderer; and RectTransformUtility.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { }
    }

    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void Play(string stateName) { }
        /// <summary>The animation events of the controller's clips, as its file sets them: "isShow=false -> DeactivePanel" calls that method on the object's behaviours when the clip that setting the bool plays ends (at once, headless).</summary>
        public string[] clipEvents = new string[0];

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
            foreach (var e in clipEvents)
            {
                var sides = e.Split(new[] { " -> " }, System.StringSplitOptions.None);
                if (sides[0] == name + "=" + (value ? "true" : "false")) gameObject.SendMessage(sides[1]);
            }
        }
        public bool GetBool(string name) { return bools.TryGetValue(name, out var v) && v; }
    }

    public sealed class ParticleSystem : Component
    {
        public Color startColor { get; set; } = Color.white;
        public float time { get; set; }
        public void Play() { }
    }

    public sealed class Camera : Behaviour
    {
        /// <summary>The first enabled camera tagged "MainCamera" in the loaded scenes.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.Live(typeof(Camera))) if (c.enabled && c.tag == "MainCamera") return c;
                return null;
            }
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }

    public sealed class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public static void ForceUpdateCanvases() { }
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }

    public sealed class CanvasRenderer : Component
    {
        public void SetAlpha(float alpha) { }
    }

    public static class RectTransformUtility
    {
        /// <summary>Screen point to the rect's local space, taking the world position as the screen position (no camera headless).</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 position, Camera cam, out Vector2 localPoint)
        {
            localPoint = position - (Vector2)rect.position;
            return true;
        }

        /// <summary>Whether the screen point lies inside the rect as placed and scaled in the world (the world position taken as the screen position).</summary>
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out var point);
            var r = rect.rect;
            var scale = rect.lossyScale;
            return point.x >= r.x * scale.x && point.x <= (r.x + r.width) * scale.x && point.y >= r.y * scale.y && point.y <= (r.y + r.height) * scale.y;
        }
    }
}
