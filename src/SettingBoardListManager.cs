/*
 * Settings panel for the room list whose three toggles mirror LobbyController's hide-locked,
 * hide-full and hide-empty flags. One instance is kept in a static field: Show reuses it or loads
 * the prefab asynchronously and then plays the show animation. Dismiss only sets the Animator's
 * isShow flag to false, and DeactiveSettingPanel destroys the panel once that flag is false.
 */
using CoreFramework.Singleton;
using UnityEngine;
using UnityEngine.UI;

public class SettingBoardListManager : MonoBehaviour
{
    private static SettingBoardListManager _instance;
    private static string CLASS_NAME = "SettingBoardListManager";

    public Toggle _toggleLockedRoom;
    public Toggle _toggleFullRoom;
    public Toggle _toggleEmptyRoom;

    //Init
    void Start()
    {
        // The toggles start in the controller's stored state.
        var controller = CoreFramework.Singleton.DefaultInstance<LobbyController>.Default;
        _toggleEmptyRoom.isOn = controller.IsHideRoomEmpty;
        _toggleFullRoom.isOn = controller.IsHideRoomFull;
        _toggleLockedRoom.isOn = controller.IsHideRoomLock;
    }

    #region Register Toggle

    public void OnValueChanged_LockedRoom()
    {
        // The controller is written only when the toggle differs from its flag; the two handlers
        // below work the same way.
        if (CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.IsHideRoomLock != _toggleLockedRoom.isOn)
        {
            CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.IsHideRoomLock = _toggleLockedRoom.isOn;
        }
    }

    public void OnValueChanged_FullRoom()
    {
        if (CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.IsHideRoomFull != _toggleFullRoom.isOn)
        {
            CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.IsHideRoomFull = _toggleFullRoom.isOn;
        }
    }

    public void OnValueChanged_EmptyRoom()
    {
        if (CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.IsHideRoomEmpty != _toggleEmptyRoom.isOn)
        {
            CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.IsHideRoomEmpty = _toggleEmptyRoom.isOn;
        }
    }

    /// <summary>
    /// Closes the panel and does nothing else.
    /// </summary>
    public void OnReportBtnClick()
    {
        Dismiss();
    }

    #endregion

    //Action show/dismiss

    public void ShowSettingPanel()
    {
        Active(true);
        transform.GetComponent<Animator>().SetBool("isShow", true);
    }

    public void DismissSettingPanel()
    {
        transform.GetComponent<Animator>().SetBool("isShow", false);
    }

    public static void Show()
    {
        if (_instance != null)
        {
            _instance.ShowSettingPanel();
        }
        else
        {
            // _instance stays null until this callback runs; the prefab is created under "Main"
            // and its offsets are set before it is shown.
            GeneralFactory.CreatePrefabAsync("Prefabs/SettingBoardList/SettingBoardList", obj =>
                                                                           {
                                                                               _instance = obj.transform.GetOrAddComponent<SettingBoardListManager>();
                                                                               obj.GetComponent<RectTransform>().UpdateOffset(new Vector2(0, 768f), new Vector2(0, -768f));

                                                                               _instance.ShowSettingPanel();
                                                                           }, "Main");
        }
    }

    /// <summary>
    /// Needs an existing instance; it starts the hide animation but destroys nothing.
    /// </summary>
    public static void Dismiss()
    {
        _instance.DismissSettingPanel();
    }

    /// <summary>
    /// Hiding destroys the static instance and clears it, so the next Show loads the prefab again.
    /// </summary>
    private void Active(bool isShow)
    {
        transform.gameObject.SetActive(isShow);
        if (!isShow)
        {
            Destroy(_instance.gameObject);
            _instance = null;
        }
    }

    /// <summary>
    /// Calls made while isShow is still true have no effect.
    /// </summary>
    public void DeactiveSettingPanel()
    {
        bool isShow = transform.GetComponent<Animator>().GetBool("isShow");

        if (!isShow)
        {
            Active(isShow);
        }
    }
}
