// Stands in for UnityEngine.UI.Dropdown: options, the chosen value (shown in captionText) and onValueChanged.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable
    {
        [Serializable]
        public class OptionData
        {
            public OptionData(string text) { this.text = text; }
            public string text { get; set; }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }

        int _value;
        public List<OptionData> options { get; set; } = new List<OptionData>();
        public Text captionText { get; set; }
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();

        public int value
        {
            get { return _value; }
            set
            {
                var v = options.Count == 0 ? 0 : Mathf.Clamp(value, 0, options.Count - 1);
                if (v == _value) return;
                _value = v;
                RefreshShownValue();
                onValueChanged.Invoke(v);
            }
        }

        void RefreshShownValue()
        {
            if (captionText != null) captionText.text = _value < options.Count ? options[_value].text ?? "" : "";
        }

        public void AddOptions(List<string> texts)
        {
            foreach (var t in texts) options.Add(new OptionData(t));
            RefreshShownValue();
        }
        public void ClearOptions()
        {
            options.Clear();
            _value = 0;
            RefreshShownValue();
        }

        internal override void Dress() { captionText = (Text)Wiring.NewChild(this, "Label", typeof(Text)); }
    }
}
