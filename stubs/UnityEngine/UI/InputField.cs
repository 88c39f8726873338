// Stands in for UnityEngine.UI.InputField: text with its events, caret and limits; typing is setting text and invoking onEndEdit.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [Serializable] public class SubmitEvent : UnityEvent<string> { }

        string _text = "";
        int _limit;
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public Graphic placeholder { get; set; }
        /// <summary>
        /// This value is only stored: no on-screen keyboard opens here, unlike Unity on a touch
        /// device.
        /// </summary>
        public TouchScreenKeyboardType keyboardType { get; set; }
        public int caretPosition { get; set; }

        public int characterLimit
        {
            get { return _limit; }
            set { _limit = Math.Max(0, value); text = _text; }
        }

        public string text
        {
            get { return _text; }
            set
            {
                var v = value ?? "";
                if (_limit > 0 && v.Length > _limit) v = v.Substring(0, _limit);
                if (v == _text) return;
                _text = v;
                caretPosition = Math.Min(caretPosition, v.Length);
                onValueChanged.Invoke(v);
            }
        }

        internal override void Dress()
        {
            gameObject.AddComponent<Image>();
            placeholder = (Graphic)Wiring.NewChild(this, "Placeholder", typeof(Text));
        }
    }
}

namespace UnityEngine
{
    public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
}
