/*
 * Runs the free-avatar picker panel and fills it from a pool of AvatarItem rows. ToggleShow
 * alternates between fading the panel in, which also requests the free avatar list from the
 * profile service, and fading it out. The service reply arrives in OnListFreeAvatar, which may
 * prepend a Facebook picture URL and grows the pool to fit. It then starts a coroutine that fills
 * or hides the pooled rows, one per frame. Start caches the CanvasGroup, so it must run before
 * ToggleShow; it also hides the panel and turns off overlay raycasts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using MessageShared;
using CoreFramework;
using SocialNative = NativeUtilities.SocialNative;
using UnityEngine.UI;

public class FreeAvatarController : MonoMessageListener, IGetFreeAvatar
{
    [SerializeField] Transform _content;
    [SerializeField] GameObject _avatarItem;
    [SerializeField] List<AvatarItem> _listPoolAvatarItem;
    [SerializeField] Image _overLayer;

    private CanvasGroup _canvasGroup;
    private bool _isActive;
    private bool _isNeedShow = true;

    void Start()
    {
        StartListenMessage();
        gameObject.SetActive(false);
        _overLayer.raycastTarget = false;
        _canvasGroup = GetComponent<CanvasGroup>();
    }

    void OnDestroy()
    {
        EndListenMessage();
    }

    void UpdateListAvatar()
    {
        NetworkService.ProfileService.GetFreeAvatar();
    }

    public void ToggleShow()
    {
        // Killing running fades first stops a pending fade-out's OnComplete from deactivating the
        // panel after it is quickly reopened.
        _canvasGroup.DOKill();

        if (_isNeedShow)
        {
            UpdateListAvatar();
            _overLayer.raycastTarget = true;
            gameObject.SetActive(true);
            _canvasGroup.DOFade(1f, 0.5f).SetEase(Ease.Linear);
            Messenger.Broadcast("EventActiveFreeAvatar");
        }
        else
        {
            _overLayer.raycastTarget = false;
            _canvasGroup.DOFade(0f, 0.5f).SetEase(Ease.Linear)
                .OnComplete(() =>
                {
                    gameObject.SetActive(false);
                });
            Messenger.Broadcast("EventDeactiveFreeAvatar");
        }

        // _isNeedShow starts true, so the first call shows the panel, and each call flips it.
        _isNeedShow = !_isNeedShow;
    }

    #region IGetFreeAvatar Members

    public void OnListFreeAvatar(List<string> freeAvatars)
    {
        // -1 is used when the key is absent; a user ID is prepended only when the stored platform
        // is FACEBOOK and the stored ID is not empty.
        var lastPlatform = (SocialNative.SOCIAL_PLATFORM)PlayerPrefs.GetInt("KLastPlayedPlatform", -1);
        if (lastPlatform == SocialNative.SOCIAL_PLATFORM.FACEBOOK)
        {
            var userId = PlayerPrefs.GetString("KLastUserID", string.Empty);
            if (userId != string.Empty)
            {
                freeAvatars.Insert(0, "https://graph.facebook.com/" +
                userId + "/picture?type=large");
            }
        }

        var comingListAvatarCount = freeAvatars.Count;
        var poolCount = _listPoolAvatarItem.Count;



        // The pool only grows. With 5 URLs and 3 pooled rows, 2 rows are added under _content;
        // surplus rows are hidden by the coroutine rather than destroyed.
        if (comingListAvatarCount > poolCount)
        {
            for (int i = 0; i < (comingListAvatarCount - poolCount); i++)
            {
                GameObject newAvatarItem = _content.AddChild(_avatarItem);
                _listPoolAvatarItem.Add(newAvatarItem.GetComponent<AvatarItem>());
            }
            poolCount = _listPoolAvatarItem.Count;
        }

        StartCoroutine(OnUpdateAvatarItem(freeAvatars));
    }

    IEnumerator OnUpdateAvatarItem(List<string> freeAvatars)
    {

        var listAvt = freeAvatars.Count;
        var poolCount = _listPoolAvatarItem.Count;

        var i = 0;
        while (i < poolCount)
        {
            if (i < listAvt)
            {
                _listPoolAvatarItem[i].gameObject.SetActive(true);
                _listPoolAvatarItem[i].UpdateAvatar(freeAvatars[i]);
            }
            else
            {
                _listPoolAvatarItem[i].gameObject.SetActive(false);
            }
            // Yielding after each row spreads the row updates over frames, one row per frame.
            yield return null;
            i++;
        }
    }

    #endregion
}
