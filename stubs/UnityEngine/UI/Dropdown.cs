// Stands in for UnityEngine.UI.Dropdown: options, the chosen value (shown in captionText) and onValueChanged; a tap opens the list of options as toggles ("Dropdown List/Item N: text"), a tap on one chooses it.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable, IPointerClickHandler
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

        GameObject list;

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) Show();
        }

        public void Show()
        {
            if (list) return;
            list = new GameObject("Dropdown List");
            list.transform.SetParent(transform);
            for (int i = 0; i < options.Count; i++)
            {
                // Unity clones the dropdown's template for each item and needs that template to
                // open. Here each item is a bare object with a Toggle and a Text child, so no
                // template is needed.
                var item = new GameObject("Item " + i + ": " + options[i].text);
                item.transform.SetParent(list.transform);
                var toggle = item.AddComponent<Toggle>();
                ((Text)Wiring.NewChild(toggle, "Item Label", typeof(Text))).text = options[i].text;
                toggle.isOn = i == _value;
                int chosen = i;
                toggle.onValueChanged.AddListener(on => { value = chosen; Hide(); });
            }
        }

        public void Hide()
        {
            if (list) Destroy(list);
            list = null;
        }

        internal override void Dress() { captionText = (Text)Wiring.NewChild(this, "Label", typeof(Text)); }
    }
}
