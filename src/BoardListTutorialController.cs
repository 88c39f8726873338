/*
 * Runs a one-time tutorial over the board list. Start shows it when this user's PlayerPrefs flag
 * is unset or test mode is on. A coroutine then fades in a dark overlay, opens the money-sorter
 * dropdown and raises each target above the overlay. Hide stops any running show, reverses those
 * steps and finally deactivates the object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using CoreFramework;
using System.Collections.Generic;
using DG.Tweening;

public class BoardListTutorialController : MonoBehaviour {

    public static bool _isTestMode = false;

    public List<Transform> _targets;
    public BoardListListViewController _listViewController;

    public GameObject _overlay;

    void Start()
    {
        // The key includes the user id, so each profile on the device gets its own flag. The flag
        // is written before the coroutine starts, so a tutorial closed early still counts as seen.
        if (_isTestMode || PlayerPrefs.GetInt("BoardListTutorial_1.5_" + CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId, 0) == 0)
        {
            // Test mode is cleared here, so it forces only a single showing.
            _isTestMode = false;

            PlayerPrefs.SetInt("BoardListTutorial_1.5_" + CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId, 1);

            {
                Transform target = _listViewController.GetItem(2);
                if (target)
                {
                    _targets.Add(target);
                }
            }
            

            StartCoroutine(_ShowTutorial());
        }
    }

    public void Hide()
    {
        if (gameObject.activeSelf)
        {
            StopAllCoroutines();
            StartCoroutine(_HideTutorial());
        }
    }

    IEnumerator _ShowTutorial()
    {
        yield return new WaitForSeconds(0.1f);

        _overlay.SetActive(true);

        Image overlayImage = _overlay.GetComponent<Image>();
        Color color = Color.black;
        color.a = 0.0f;
        overlayImage.color = color;
        overlayImage.DOFade(0.8f, 0.3f);

        yield return new WaitForSeconds(0.3f);

        _listViewController.ShowMoneySorterDropdownDialog();

        foreach (Transform item in _targets)
        {
            // An overriding Canvas on the Frontground sorting layer draws the target above the
            // overlay. The GraphicRaycaster added below lets that nested canvas still receive
            // clicks.
            Canvas canvas = item.GetOrAddComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingLayerName = "Frontground";

            item.GetChildAtLast().gameObject.SetActive(true);

            GraphicRaycaster ray = item.GetOrAddComponent<GraphicRaycaster>();
        }
    }

    IEnumerator _HideTutorial()
    {
        _overlay.GetComponent<Image>().DOFade(0.0f, 0.15f);

        yield return new WaitForSeconds(0.1f);

        _listViewController.HideMoneySorterDropdownDialog();

        foreach (Transform item in _targets)
        {
            // The canvas is null-checked because Hide can stop the show before the canvas was
            // added. An existing canvas stays attached with only its sorting override turned off.
            Canvas canvas = item.GetComponent<Canvas>();
            if (canvas)
            {
                canvas.overrideSorting = false;
            }

            item.GetChildAtLast().gameObject.SetActive(false);
        }

        yield return new WaitForSeconds(0.05f);

        gameObject.SetActive(false);
    }
}
