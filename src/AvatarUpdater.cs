/*
 * Keeps the main profile avatar and the free-avatar picker's edit icon in step through messenger
 * events. Start caches the Image on this object and subscribes three handlers, and OnDestroy
 * removes them with matching signatures. A chosen URL arrives through EventUpdateAvatar, refreshes
 * the main avatar and toggles the picker again. The picker's own show and hide broadcasts swap the
 * edit icon between its active and idle sprites.
 */
using UnityEngine;
using UnityEngine.UI;
using CoreFramework;

public class AvatarUpdater : MonoBehaviour
{
    [SerializeField] FreeAvatarController _freeAvatarController;
    [SerializeField] AvatarView _mainAvatar;
    [SerializeField] Image _editImage;
    [SerializeField] Sprite _idleEditImage;
    [SerializeField] Sprite _activeEditImage;

    private Image _circleBorder;

    void Start()
    {
        _circleBorder = GetComponent<Image>();
        _circleBorder.enabled = true;

        Messenger.AddListener<string>("EventUpdateAvatar", OnUpdateAvatarLocal);
        Messenger.AddListener("EventActiveFreeAvatar", OnActiveFreeAvatar);
        Messenger.AddListener("EventDeactiveFreeAvatar", OnDisableFreeAvatar);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener<string>("EventUpdateAvatar", OnUpdateAvatarLocal);
        Messenger.RemoveListener("EventActiveFreeAvatar", OnActiveFreeAvatar);
        Messenger.RemoveListener("EventDeactiveFreeAvatar", OnDisableFreeAvatar);
    }

    void OnActiveFreeAvatar()
    {
        _editImage.sprite = _activeEditImage;
    }

    void OnDisableFreeAvatar()
    {
        _editImage.sprite = _idleEditImage;
    }

    void OnUpdateAvatarLocal(string url)
    {
        _mainAvatar.UpdateAvatar(url, false);
        // ToggleShow flips the picker's state, so calling it while the picker is shown starts its
        // fade-out.
        _freeAvatarController.ToggleShow();
    }

    public void AvatarClicked()
    {
        _freeAvatarController.ToggleShow();
    }
}
