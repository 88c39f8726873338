using CoreFramework.Singleton;
using ResourceSetting.Prefabs;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Short messages in a panel over the scene that remove themselves after a while.
/// </summary>
public class ToastManager : MonoSingleton<ToastManager>
{
    private const float TOAST_TIME = 2f;

    public void ShowToast(string content)
    {
        GeneralFactory.CreatePrefabAsync(CToast.VToastPanel, (toast) =>
        {
            toast.GetComponentInChildren<Text>().text = content;
            Destroy(toast, TOAST_TIME);
        }, "Frontground");
    }
}
