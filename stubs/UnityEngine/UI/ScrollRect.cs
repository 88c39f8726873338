// Stands in for UnityEngine.UI.ScrollRect: content, scroll directions and positions, movement settings and onValueChanged.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        Vector2 _pos = new Vector2(0, 1);
        public RectTransform content { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public bool inertia { get; set; } = true;
        public Vector2 velocity { get; set; }
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

        public Vector2 normalizedPosition
        {
            get { return _pos; }
            set
            {
                // This setter only stores the value and notifies listeners. The content never
                // moves, and velocity and inertia do nothing, because this class has no per-frame
                // update, unlike Unity's.
                if (value == _pos) return;
                _pos = value;
                onValueChanged.Invoke(value);
            }
        }
        public float horizontalNormalizedPosition { get { return _pos.x; } set { normalizedPosition = new Vector2(value, _pos.y); } }
        public float verticalNormalizedPosition { get { return _pos.y; } set { normalizedPosition = new Vector2(_pos.x, value); } }

        internal override void Dress()
        {
            var viewport = (RectTransform)Wiring.NewChild(this, "Viewport", typeof(RectTransform));
            content = (RectTransform)Wiring.NewChild(viewport, "Content", typeof(RectTransform));
        }
    }
}
