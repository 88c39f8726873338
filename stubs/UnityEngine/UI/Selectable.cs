// Stands in for UnityEngine.UI's selectables: Selectable, Button (a tap invokes onClick), Toggle and ToggleGroup, Slider (a tap moves it to its other end).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public struct SpriteState
    {
        public Sprite pressedSprite { get; set; }
        public Sprite disabledSprite { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }

        public bool interactable { get; set; } = true;
        public Transition transition { get; set; } = Transition.ColorTint;
        public SpriteState spriteState { get; set; }
        Graphic _target;
        /// <summary>Defaults to the object's own Graphic, as the editor sets it when the component is added.</summary>
        public Graphic targetGraphic { get { return _target ?? GetComponent<Graphic>(); } set { _target = value; } }
        public Image image { get { return targetGraphic as Image; } set { targetGraphic = value; } }

        /// <summary>Called by no one headless; the start program may call it before typing into an InputField.</summary>
        public virtual void OnSelect(BaseEventData eventData) { }

        /// <summary>interactable, and no CanvasGroup above says otherwise.</summary>
        public virtual bool IsInteractable()
        {
            if (!interactable) return false;
            foreach (var g in GetComponentsInParent<CanvasGroup>(true)) if (!g.interactable) return false;
            return true;
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) onClick.Invoke();
        }

        internal override void Dress()
        {
            gameObject.AddComponent<Image>();
            Wiring.NewChild(this, "Text", typeof(Text));
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }

        bool _isOn;
        ToggleGroup _group;
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

        public ToggleGroup group
        {
            get { return _group; }
            set
            {
                _group?.toggles.Remove(this);
                _group = value;
                if (value == null) return;
                value.toggles.Add(this);
                if (_isOn) value.NotifyToggleOn(this);
            }
        }

        public bool isOn
        {
            get { return _isOn; }
            set
            {
                if (_isOn == value) return;
                // The last one on in a group that allows none stays on, and says so as Unity's does.
                if (!value && _group != null && !_group.allowSwitchOff && _group.toggles.Contains(this) && !_group.Others(this)) { onValueChanged.Invoke(true); return; }
                _isOn = value;
                if (value) _group?.NotifyToggleOn(this);
                onValueChanged.Invoke(value);
            }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) isOn = !isOn;
        }

        protected override void OnEnable() { if (_group != null && !_group.toggles.Contains(this)) _group.toggles.Add(this); }
        protected override void OnDisable() { _group?.toggles.Remove(this); }
    }

    public class ToggleGroup : UIBehaviour
    {
        [NonSerialized] internal readonly List<Toggle> toggles = new List<Toggle>();
        public bool allowSwitchOff { get; set; }

        internal bool Others(Toggle t) { foreach (var x in toggles) if (x != t && x.isOn) return true; return false; }

        public void NotifyToggleOn(Toggle t)
        {
            foreach (var x in toggles.ToArray()) if (x != t && x.isOn) x.isOn = false;
        }

        public void SetAllTogglesOff()
        {
            bool keep = allowSwitchOff;
            allowSwitchOff = true;
            foreach (var x in toggles.ToArray()) x.isOn = false;
            allowSwitchOff = keep;
        }
    }

    /// <summary>A tap moves the handle to the end of the track it is not at (a two-state slider is a switch).</summary>
    public class Slider : Selectable, IPointerClickHandler
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }

        float _value;
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public bool wholeNumbers { get; set; }
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        public float value
        {
            get { return wholeNumbers ? Mathf.Round(_value) : _value; }
            set
            {
                var v = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers) v = Mathf.Round(v);
                if (v == _value) return;
                _value = v;
                onValueChanged.Invoke(v);
            }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) value = value < maxValue ? maxValue : minValue;
        }
    }
}
