/*
 * Shows one page-indicator dot per page and marks one of them by swapping sprites. Init builds the
 * dots only on its first call; later calls do nothing, even with a different total. Active gives
 * the previous dot the inactive sprite and the target the active one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class IndicatorController : MonoBehaviour {
    public GameObject _dot;
    public Sprite _activeDot;
    public Sprite _deActiveDot;

    private List<GameObject> _listDot = new List<GameObject>();
    private int _currentIndex;
    private bool _isInit = false;

    public void Init(int total, int targetIndex) {
        if (!_isInit) {
            for (int i = 0; i < total; i++) {
                GameObject gameObj = ExtensionMethods.AddChild(this.transform, _dot);
                _listDot.Add(gameObj);
            }

            Active(targetIndex);

            _isInit = true;
        }
    }

    public void Active(int targetIndex) {
        // _currentIndex starts at 0, so the first call resets dot 0; both indexes must be below
        // the dot count.
        _listDot[_currentIndex].GetComponent<Image>().sprite = _deActiveDot;
        _listDot[targetIndex].GetComponent<Image>().sprite = _activeDot;

        _currentIndex = targetIndex;
    }
}
