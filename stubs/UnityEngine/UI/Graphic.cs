// Stands in for UnityEngine.UI's graphics: Graphic, MaskableGraphic, Text (with a rough preferred size), Image.
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract class Graphic : UIBehaviour
    {
        Color _color = Color.white;
        public virtual Color color { get { return _color; } set { _color = value; } }
        public virtual Material material { get; set; }
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        string _text = "";
        public virtual string text { get { return _text; } set { _text = value ?? ""; } }
        public int fontSize { get; set; } = 14;

        /// <summary>Half the font size per character of the longest line.</summary>
        public virtual float preferredWidth
        {
            get
            {
                int n = 0;
                foreach (var l in _text.Split('\n')) n = Math.Max(n, l.Length);
                // Unity measures this with the font's glyphs, but this estimate ignores the font:
                // "ab" at size 14 is always 2 × 14 × 0.5 = 14.
                return n * fontSize * 0.5f;
            }
        }
        /// <summary>1.2 times the font size per line, wrapping at the rect's width.</summary>
        public virtual float preferredHeight
        {
            get
            {
                float w = Math.Max(1f, rectTransform.rect.width);
                int lines = 0;
                foreach (var l in _text.Split('\n')) lines += Math.Max(1, (int)Math.Ceiling(l.Length * fontSize * 0.5f / w));
                return lines * fontSize * 1.2f;
            }
        }
    }

    public class Image : MaskableGraphic
    {
        float _fill = 1f;
        public Sprite sprite { get; set; }
        public float fillAmount { get { return _fill; } set { _fill = Mathf.Clamp01(value); } }
        public void SetNativeSize()
        {
            if (sprite != null) rectTransform.sizeDelta = sprite.rect.size;
        }
    }
}
