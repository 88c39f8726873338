using System;
using System.Collections;
using ResourceSetting.Prefabs;
using UnityEngine;

/// <summary>
/// A full-screen layer that blocks input while the game waits, with or without the spinning
/// indicator. It survives scene loads, so a scene can show it and the next one dismiss it. A
/// negative timeout waits until Dismiss; otherwise the layer closes after the timeout and runs
/// onTimeout.
/// </summary>
public class LoadingIndicator : MonoBehaviour
{
    [SerializeField]
    private GameObject _indicator;

    private static LoadingIndicator _instance;

    public static void Show(float timeout = -1f, Action onTimeout = null)
    {
        Open(true, timeout, onTimeout);
    }

    public static void ShowNoIndicator(float timeout = -1f, Action onTimeout = null)
    {
        Open(false, timeout, onTimeout);
    }

    public static void Dismiss()
    {
        if (_instance != null)
        {
            _instance.StopAllCoroutines();
            _instance.gameObject.SetActive(false);
        }
    }

    public static bool IsShowing()
    {
        return _instance != null && _instance.gameObject.activeSelf;
    }

    private static void Open(bool isShowIndicator, float timeout, Action onTimeout)
    {
        if (_instance == null)
        {
            _instance = Instantiate(Resources.Load<GameObject>(CLoadingIndicator.VLoadingIndicator)).GetComponent<LoadingIndicator>();
            DontDestroyOnLoad(_instance.gameObject);
        }

        // A new call replaces the pending timeout of the previous one.
        _instance.StopAllCoroutines();
        _instance.gameObject.SetActive(true);
        _instance._indicator.SetActive(isShowIndicator);

        if (timeout >= 0f)
        {
            _instance.StartCoroutine(_instance.WaitTimeout(timeout, onTimeout));
        }
    }

    private IEnumerator WaitTimeout(float timeout, Action onTimeout)
    {
        yield return new WaitForSeconds(timeout);

        Dismiss();
        if (onTimeout != null)
        {
            onTimeout();
        }
    }
}
