using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MyClasses.UI
{
    /// <summary>
    /// Lets the player drag this UI element around; listeners hear when a drag begins.
    /// </summary>
    public class MyUGUIDragHandler : MonoBehaviour, IBeginDragHandler, IDragHandler
    {
        [Serializable]
        public class PointerEvent : UnityEvent<PointerEventData>
        {
        }

        public PointerEvent OnEventPointerBeginDrag = new PointerEvent();

        public void OnBeginDrag(PointerEventData eventData)
        {
            OnEventPointerBeginDrag.Invoke(eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            transform.position = eventData.position;
        }
    }
}
