/*
 * Drives a row of tabs by holding the item controllers and the active index. A click slides the
 * highlight through its TabHighLightController and then moves the active state.
 * ReCenterHighLightTab instead snaps the highlight under a tab once the frame ends, and fades the
 * root group in from zero.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using DG.Tweening;


public class BaseTabController : MonoBehaviour 
{
	public GameObject _tabItem;

	public Transform _tabHighLight;

	public List<GameObject> _tabItemPool;

	public CanvasGroup _rootTabCanvasGroup;

	protected List<BaseTabItemContorller> _tabItemControllers = new List<BaseTabItemContorller> ();

	protected int _currentTabActive;

	protected TabHighLightController _tabHighLightController;

    protected virtual IEnumerator ReCenterHighLightTab (int active)
	{
        // Waiting for the end of the frame lets the tab positions read below reflect this frame's
        // layout.
        yield return new WaitForEndOfFrame();

        // Stops any running highlight tween so it cannot pull the snapped position away.
        DOTween.Kill (_tabHighLight);

        _tabHighLight.position = new Vector3(_tabItemControllers[active].transform.position.x, _tabHighLight.position.y, _tabHighLight.position.z);


        _rootTabCanvasGroup.DOFade (1f, 1f).ChangeStartValue (0f);

		ChangeTabActive (active);
	}

	protected virtual void OnTabItemClick (int index)
	{
		if (_tabHighLight != null) 
		{
			if (_tabHighLightController == null) 
			{
				_tabHighLightController = _tabHighLight.GetComponent<TabHighLightController> ();
			}
			_tabHighLightController.OnActiveHighLightTabItemEffect (_tabItemControllers [index].transform.position.x);
		}

		ChangeTabActive (index);
	}

	/// <summary>
	/// The old index is switched off before the new one is stored, so passing the same index turns
	/// that item off and back on; _currentTabActive starts at 0.
	/// </summary>
	private void ChangeTabActive (int index)
	{
        _tabItemControllers[_currentTabActive].DeActive();
        _currentTabActive = index;
        _tabItemControllers[_currentTabActive].Active();
    }
}
