using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Class DialogBase.
/// </summary>
public class DialogBase : MonoBehaviour
{
    #region Members

    /// <summary>
    /// The title text
    /// </summary>
    public Text _title;

    /// <summary>
    /// If true then it will automatically dismiss when pressing button else you will
    /// need to call Dismiss dialog manual
    /// </summary>
    [Tooltip(
        "If true then it will automatically dismiss when pressing button else you will need to call Dismiss dialog manual")]
    public bool _isAutoDismiss;

    /// <summary>
    /// The is automatic destroy
    /// </summary>
    [Tooltip("If true then it will automatically destroy when dismissing")]
    public bool _isAutoDestroy;

    /// <summary>
    /// The is dismiss outside
    /// </summary>
    [SerializeField]
    [Tooltip("If true then it will automatically dismiss when user press outside layer")]
    private bool _isDismissOutside;

    /// <summary>
    /// The is enable back button handler
    /// </summary>
    protected bool _isEnableBackButtonHandler;

    /// <summary>
    /// The dialog instance id
    /// </summary>
    protected int _dialogId = -1;

    #endregion

    #region Dialog Factory

    /// <summary>
    /// Creates the dialog with dialog layer.
    /// </summary>
    /// <typeparam name="T">Dialog component type</typeparam>
    /// <param name="prefabName">Name of the prefab.</param>
    /// <param name="callback">The callback.</param>
    /// <param name="isDialogLayer">if set to <c>true</c> [is dialog layer].</param>
    public static void CreateDialog<T>(string prefabName, System.Action<T> callback, bool isDialogLayer = true)
        where T : MonoBehaviour
    {
        // With a dialog layer, the layer prefab loads first and the dialog is then parented under
        // it, so the dialog's parent is the layer that the outside-tap and fade code read later.
        if (isDialogLayer)
        {
            GeneralFactory.CreatePrefabAsync("Prefabs/DialogLayer/DialogLayer", (GameObject layer) =>
            {
                GeneralFactory.CreatePrefabAsync(prefabName, (GameObject dialog) =>
                {
                    // The parent is set before the callback runs, so callers that use
                    // transform.parent already see the layer.
                    dialog.transform.SetParent(layer.transform);
                    if (callback != null)
                    {
                        callback(dialog.GetComponent<T>());
                    }
                }, "Overlay");
            }, "Overlay");
        }
        else
        {
            // Without a layer the dialog keeps whatever parent the factory gives it;
            // DismissAnimation and the outside-tap methods still read transform.parent and expect
            // an Image or Button there.
            GeneralFactory.CreatePrefabAsync(prefabName, (GameObject dialog) =>
            {
                if (callback != null)
                {
                    callback(dialog.GetComponent<T>());
                }
            }, "Overlay");
        }
    }

    #endregion

    #region Dialog animations

    /// <summary>
    /// Shows a dialog with animation.
    /// </summary>
    protected virtual void ShowAnimation()
    {
        // Scale runs from zero up to one with an overshoot ease, while the fade-in finishes
        // earlier at 0.35 s.
        transform.DOScale(Vector3.one, 0.5f)
            .SetEase(Ease.OutBack)
            .ChangeStartValue(Vector3.zero);
        var group = this.GetOrAddComponent<CanvasGroup>();
        group.DOFade(1f, 0.35f)
             .ChangeStartValue(0);
                    
        // Showing arms the Escape handler and asks other screens to stop handling back, so one
        // press closes only this dialog.
        _isEnableBackButtonHandler = true;
        Messenger.Broadcast("DisableBackBtn");
    }

    /// <summary>
    /// Dismisses with animation.
    /// </summary>
    protected virtual void DismissAnimation()
    {
        // Only the scale tween's completion hides or destroys the object; the 0.3 s scale outlasts
        // the 0.15 s fade, so the dialog is already invisible when it is removed.
        transform.DOScale(Vector3.zero, 0.3f).OnComplete(OnDismissDialog);
        var group = this.GetOrAddComponent<CanvasGroup>();
        group.DOFade(0f, 0.15f)
             .ChangeStartValue(1);
       
        // The parent must carry an Image; a dialog created without a layer under a parent lacking
        // one makes this dereference fail.
        var layer = transform.parent.GetComponent<Image>();
        layer.DOFade(0,0f).ChangeStartValue(0);

    }

    #endregion

    #region Dismiss dialog and auto manage

    /// <summary>
    /// Dismisses this dialog
    /// </summary>
    public virtual void Dismiss()
    {
        DismissAnimation();

        // Blur and back handling are restored only when the manager actually held this id, so a
        // second Dismiss does not broadcast them again.
        if (CoreFramework.Singleton.DefaultInstance<DialogManager>.Default.Remove(_dialogId))
        {
            Messenger.Broadcast("DisableBluring");
            Messenger.Broadcast("EnableBackBtn");
            _isEnableBackButtonHandler = false;
        }
    }

    /// <summary>
    /// Called when [dismiss dialog].
    /// </summary>
    protected void OnDismissDialog()
    {
        gameObject.SetActive(false);
        if (_isAutoDestroy)
        {
            // The shared layer is destroyed only when it is tagged DialogLayer, so a non-layer
            // parent survives an auto-destroy.
            if (transform.parent.tag.Equals("DialogLayer"))
            {
                Destroy(transform.parent.gameObject);
            }

            Destroy(gameObject);
        }
    }
    /// <summary>
    /// Unlike Dismiss, this leaves blur, the back-button broadcast and the Escape handler as they
    /// were, for when another dialog takes over on top.
    /// </summary>
    public virtual void DismissOverlap()
    {
        DismissAnimation();
        CoreFramework.Singleton.DefaultInstance<DialogManager>.Default.Remove(_dialogId);
    }
    /// <summary>
    /// Auto manages Dialog by DialogManager
    /// </summary>
    /// <param name="dialogId">The dialog instance id.</param>
    public virtual void AutoManage(int dialogId)
    {
        // Re-managing first drops the old id, so one dialog is never registered under two ids.
        if (_dialogId != -1)
        {
            CoreFramework.Singleton.DefaultInstance<DialogManager>.Default.Remove(_dialogId);
        }

        _dialogId = dialogId;
        CoreFramework.Singleton.DefaultInstance<DialogManager>.Default.Add(_dialogId, this);
    }

    #endregion
    /// <summary>
    /// Updates the title.
    /// </summary>
    /// <param name="title">The title.</param>
    public void UpdateTitle(string title)
    {
        _title.text = title;
    }

    #region Back button handler

    /// <summary>
    /// Update this instance.
    /// </summary>
    private void Update()
    {
        // Polled every frame only while armed; Escape is read with GetKeyDown, so holding the key
        // fires once.
        if (_isEnableBackButtonHandler)
        {
            OnBackButtonPressed();
        }
    }

    /// <summary>
    /// Called when [back button pressed].
    /// </summary>
    protected void OnBackButtonPressed()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Dismiss();
        }
    }

    #endregion

    #region Register dismiss dialog outside

    /// <summary>
    /// Registers the automatic dimiss outside.
    /// </summary>
    public void RegisterAutoDimissOutside()
    {
        // Each call adds another listener to the layer button; repeat calls make one tap run
        // Dismiss several times.
        _isDismissOutside = true;
        var button = transform.parent.GetComponent<Button>();
        if (button != null)
        {
            button.onClick.AddListener(() =>
            {
                Dismiss();
            });
        }
    }

    /// <summary>
    /// Unregisters the automatic dimiss outside.
    /// </summary>
    public void UnRegisterAutoDimissOutside()
    {
        _isDismissOutside = false;
        var button = transform.parent.GetComponent<Button>();
        if (button != null)
        {
            // RemoveAllListeners also clears listeners added by anything else on the layer button,
            // not just the ones added here.
            button.onClick.RemoveAllListeners();
        }
    }

    #endregion

    #region Register back button

    /// <summary>
    /// Registers the back handler.
    /// </summary>
    public void RegisterBackHandler()
    {
        _isEnableBackButtonHandler = true;
    }

    /// <summary>
    /// Unregisters the back handler.
    /// </summary>
    public void UnRegisterBackHandler()
    {
        _isEnableBackButtonHandler = false;
    }

    #endregion
}
