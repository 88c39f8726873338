/*
 * Slides a friend-info panel in when the "EventFriendZoneShowFriendInfo" message delivers a
 * FriendProfile, and slides it back when this object is clicked. The Text on this object acts as a
 * click catcher: its raycastTarget is true only while the panel is out, so OnPointerClick can only
 * fire then. Hide turns it off again only after the slide finishes. The listener is added in Start
 * and removed in OnDestroy.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LayerFriendInfo : MonoBehaviour, IPointerClickHandler
{
    [SerializeField] private AvatarView _avatar;
    [SerializeField] private Text _friendName;
    [SerializeField] private Text _mcoinValue;
    [SerializeField] private RectTransform _friendPanel;

    private Text _text;
    /// <summary>
    /// Read once in Start; a later change in the panel's size does not change how far it slides.
    /// </summary>
    private float _friendPanelWidth;

	// Use this for initialization
	void Start ()
    {
        _text = GetComponent<Text>();
        _text.raycastTarget = false;
	    _friendPanelWidth = _friendPanel.rect.width;
	    Messenger.AddListener<FriendProfile>("EventFriendZoneShowFriendInfo", OnShowFriendInfo);
	}

    private void OnDestroy()
    {
        Messenger.RemoveListener<FriendProfile>("EventFriendZoneShowFriendInfo", OnShowFriendInfo);
    }

    public void OnShowFriendInfo(FriendProfile friend)
    {
        // Enabled before the slide so a click can close the panel while it is still moving in.
        _text.raycastTarget = true;
        SetContent(friend);
        ShowAnim();
    }

    private void SetContent(FriendProfile friend)
    {
        _friendName.text = friend.DisplayName;
        _avatar.UpdateAvatar(friend.AvatarPath, false);
        _mcoinValue.text = Converter.ConverMoneyToString(friend.Money);
    }

    private void ShowAnim()
    {
        // Moves the anchored X to minus the width in half a second; with a width of 400 it goes to
        // -400, and Hide brings it back to 0.
        _friendPanel.DOAnchorPosX(_friendPanelWidth * -1, .5f);
    }

    private void Hide()
    {
        _friendPanel.DOAnchorPosX(0, .5f).OnComplete(() => { _text.raycastTarget = false; });
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Hide();
    }
}
