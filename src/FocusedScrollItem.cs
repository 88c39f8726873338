/*
 * Turns a click on this list entry into an OnItemTouched call, carrying its index, sent through
 * the event system to the target given to InitData.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(Button))]
public class FocusedScrollItem : MonoBehaviour
{
	private GameObject _item;
	public int _index;

	private GameObject _target;

	private void Awake()
	{
		Button btn = (Button)GetComponent<Button>();
		btn.onClick.AddListener(OnTouch);
	}

	public void InitData (int index, GameObject target)
	{
		_index = index;
		_target = target;
	}

	public void UpdateItemData(GameObject item) {
		_item = item;
	}

	public void OnTouch()
	{
		// The index is read at click time, so a later InitData call changes what is reported.
		ExecuteEvents.Execute<IFocusedScrollViewEvent>(_target, null, (x, y) => x.OnItemTouched(_index));
	}
}
