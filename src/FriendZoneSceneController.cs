/*
 * Controls the friend-zone scene. Tab broadcasts decide what is shown. The follow tab requests the
 * follow list from the server, and the friend and request tabs show the "updating" panel. Server
 * replies come back through the IFriendList and ILobbyInfor callbacks, and OnGetListFriendFollow
 * fills the scroll view. Joining a friend's room is a chain of steps: a row broadcast leads to
 * AcceptInvite, then the channel list, then the room list, then ReceiveDataComplete, and finally
 * OnJoinRoom, which loads the game scene. _isAcceptInvite gates that chain. Facebook invites
 * initialise the platform and log in on demand before sending the request.
 */
using System.Collections.Generic;
using DG.Tweening;
using MessageShared;
using NativeUtilities.SocialNative;
using UnityEngine;
using UnityEngine.UI;

public class FriendZoneSceneController : BaseSceneControllerV2, IFriendList, ILobbyInfor, CoreFramework.MessageEvent.IMessageEventListener
{
	/// <summary>
	/// Values start at 1, so FRIEND is 1, FOLLOW is 2 and FRIEND_REQUEST is 3.
	/// </summary>
	public enum FriendZoneType
	{
		FRIEND = 1,
		FOLLOW,
		FRIEND_REQUEST
	}

	[SerializeField]
	private FriendZoneTabController _friendZoneTabController;

	[SerializeField]
	private FriendZoneListScrollView _friendZoneListScrollView;

	[SerializeField]
	private CanvasGroup _updatingCanvasGroup;

	[SerializeField]
	private Text _updatingText;

	[SerializeField]
	private InputField _findPlayer;

	[SerializeField]
	private CanvasGroup _btnFindPlayer;

	[SerializeField]
	private LayerFriendInfo _layerFriendInfo;

	private CanvasGroup _friendZoneListCanvasGroup;

	private bool _isAcceptInvite;

	private bool _isResetFriendInput;

	public static void Show()
	{
		CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadScene("FriendZoneScene", true);
	}

	private void Start()
	{
		base.Init();
		StartListenMessage();
		// Listeners go in before the tabs, whose Init broadcasts the follow tab at once.
		AddListener();
		_friendZoneListCanvasGroup = _friendZoneListScrollView.GetComponent<CanvasGroup>();
		_friendZoneTabController.Init();
		InTransitionScene();
	}

	private void AddListener()
	{
		Messenger.AddListener("EventFriendZoneActiveFriendList", OnActiveFriendList);
		Messenger.AddListener("EventFriendZoneActiveFollowList", OnActiveFollowList);
		Messenger.AddListener("EventFriendZoneActiveFriendRequestList", OnActiveFriendRequestList);
		Messenger.AddListener<FriendProfile>("EventFriendZonePlayWithFriend", OnPlayWithFriend);
		// Reloads the follow list and marks the search box to be cleared once the new list
		// arrives.
		Messenger.AddListener("EVEnableReload", delegate
		{
			LoadingIndicator.Show();
			NetworkService.FriendService.RequestListFriendFollow();
			_isResetFriendInput = true;
		});
	}

	private void RemoveListener()
	{
		Messenger.RemoveListener("EventFriendZoneActiveFriendList", OnActiveFriendList);
		Messenger.RemoveListener("EventFriendZoneActiveFollowList", OnActiveFollowList);
		Messenger.RemoveListener("EventFriendZoneActiveFriendRequestList", OnActiveFriendRequestList);
		Messenger.RemoveListener<FriendProfile>("EventFriendZonePlayWithFriend", OnPlayWithFriend);
	}

	private void OnPlayWithFriend(FriendProfile friend)
	{
		// This flag makes the later OnGetChannelList and OnGetRoomList callbacks continue the join
		// sequence, up to the join's answer.
		_isAcceptInvite = true;
		NetworkService.IngameService.AcceptInvite(friend.GameId, friend.GameChannelId, friend.GameChannelLevel, friend.RoomPlayingId, friend.RoomPassword);
	}

	private void OnActiveFriendList()
	{
		ActiveUpdatingFeature("Tính năng đang được cập nhật, vui lòng thử lại sau!");
	}

	private void OnActiveFollowList()
	{
		LoadingIndicator.Show();
		NetworkService.FriendService.RequestListFriendFollow();
	}

	private void OnActiveFriendRequestList()
	{
		ActiveUpdatingFeature("Tính năng đang được cập nhật, vui lòng thử lại sau!");
	}

	/// <summary>
	/// Drops the Messenger subscriptions that Start added, so broadcasts sent after the scene is
	/// gone do not reach this object.
	/// </summary>
	private void OnDestroy()
	{
		EndListenMessage();
		RemoveListener();
	}

	/// <summary>
	/// Shows the message panel in place of the find button and the list. Running tweens on each
	/// group are killed first, so a fade started by OnGetListFriendFollow cannot cancel this one.
	/// </summary>
	private void ActiveUpdatingFeature(string updatingStr)
	{
		_updatingText.text = updatingStr;
		DOTween.Kill(_btnFindPlayer);
		_btnFindPlayer.gameObject.SetActive(false);
		_updatingCanvasGroup.gameObject.SetActive(true);
		DOTween.Kill(_updatingCanvasGroup);
		_updatingCanvasGroup.DOFade(1f, 0.5f);
		// Only an active list is faded out. It is deactivated when the fade completes.
		if (_friendZoneListCanvasGroup.gameObject.activeSelf)
		{
			DOTween.Kill(_friendZoneListCanvasGroup);
			_friendZoneListCanvasGroup.DOFade(0f, 0.5f).OnComplete(delegate
			{
				_friendZoneListCanvasGroup.gameObject.SetActive(false);
			});
		}
	}

	public void FindPlayer()
	{
		string textToSearch = _findPlayer.text;
		NetworkService.FriendService.SearchFriend(textToSearch);
	}

	public void OnGetListFriendFollow(List<FriendProfile> listFollowed)
	{
		_btnFindPlayer.gameObject.SetActive(true);
		// ChangeStartValue forces the fade to begin at 0 each time, even if the button is already
		// visible.
		_btnFindPlayer.DOFade(1f, 0.5f).ChangeStartValue(0f, -1f);
		DOTween.Kill(_updatingCanvasGroup);
		_updatingCanvasGroup.DOFade(0f, 0.5f).OnComplete(delegate
		{
			_updatingCanvasGroup.gameObject.SetActive(false);
		});
		if (!_friendZoneListCanvasGroup.gameObject.activeSelf)
		{
			_friendZoneListCanvasGroup.gameObject.SetActive(true);
		}
		// Killing the list tweens stops a pending fade-out from ActiveUpdatingFeature. Its
		// OnComplete would otherwise deactivate the list right after it was shown again.
		DOTween.Kill(_friendZoneListCanvasGroup);
		_friendZoneListScrollView.SetContentWithType(FriendZoneType.FOLLOW, listFollowed);
		// For an empty list, the panel is shown again with a reload hint. Killing its tweens
		// cancels the fade-out started a few lines above.
		if (listFollowed.Count == 0)
		{
			_updatingText.text = "Danh sách trống. Kéo xuống để tải lại trang";
			_updatingCanvasGroup.gameObject.SetActive(true);
			DOTween.Kill(_updatingCanvasGroup);
			_updatingCanvasGroup.DOFade(1f, 0.5f);
		}
		// The search text is cleared only when the reload event triggered this request.
		if (_isResetFriendInput)
		{
			_isResetFriendInput = false;
			_findPlayer.text = string.Empty;
		}
		LoadingIndicator.Dismiss();
	}

	public void OnGetListFriend(List<FriendProfile> listFriend)
	{
	}

	public void OnGetListRequestAddFriend(List<FriendProfile> listRequest)
	{
	}

	public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
	{
	}

	public void OnGetGameList(GameList list)
	{
	}

	public void OnGetChannelList(ChannelList list)
	{
		if (_isAcceptInvite)
		{
			// The room list is requested for the lobby's current game id, not for anything taken
			// from the channel list.
			NetworkService.IngameService.GetRoomListV2(CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId);
		}
	}

	public void OnGetRoomList(RoomList list)
	{
		if (_isAcceptInvite)
		{
			// Both room-list versions end the data exchange in the same way, after which the
			// server answers with OnJoinRoom.
			NetworkService.IngameService.ReceiveDataComplete();
		}
	}

	public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
	{
		if (_isAcceptInvite)
		{
			NetworkService.IngameService.ReceiveDataComplete();
		}
	}

	public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
	{
		// The flag is cleared on success and on failure, so later lobby callbacks do not restart
		// the join sequence.
		_isAcceptInvite = false;
		if (isSuccess)
		{
			LoadingIndicator.ShowNoIndicator();
			if (!isDealerTable)
			{
				CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadScene(GeneralFactory.GetGameSceneById(CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId), false);
			}
			else
			{
				// Dealer tables look up their scene with the game id times 100, so game id 5 uses
				// scene id 500.
				CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadScene(GeneralFactory.GetGameSceneById(CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId * 100), false);
			}
		}
		else
		{
			LoadingIndicator.Dismiss();
			Dialog.ShowDialogOk("THÔNG BÁO", content);
		}
	}

	public void OnJoinRoomV2(int channelId, int channelLevel)
	{
	}

	public void OnRoomUpdated(RoomList list)
	{
	}

	public void OnRoomUpdatedV2(RoomListV2 list)
	{
	}

	public void OnInviteFacebookClick()
	{
		SocialManager instance = SocialManager.Instance;
		// An existing Facebook login is reused. Otherwise the code initialises the platform, logs
		// in, and then sends the same request.
		if (instance.IsLoggedIn && instance.GetCurrentSocialPlatform == SOCIAL_PLATFORM.FACEBOOK)
		{
			instance.AppRequest("Invite friend", "Invite friends to join NPlay and receive FREE coin everyday", null, OnSocialRequestCallback);
			return;
		}
		instance.Initialize(SOCIAL_PLATFORM.FACEBOOK, delegate(ISocialResult initResult)
		{
			if (initResult.IsSuccess)
			{
				instance.Login(null, delegate(ISocialResult result)
				{
					if (result.IsSuccess)
					{
						instance.AppRequest("Invite friend", "Invite friends to join NPlay and receive FREE coin everyday", null, OnSocialRequestCallback);
					}
					else
					{
						Dialog.ShowDialogOk("THÔNG BÁO", result.Message);
					}
				});
			}
			else
			{
				Dialog.ShowDialogOk("THÔNG BÁO", initResult.Message);
			}
		});
	}

	private void OnSocialRequestCallback(ISocialAppRequestResult result)
	{
		if (result.IsSuccess)
		{
			// A success with no selected ids shows nothing, and a cancelled request shows nothing
			// either.
			if (result.RequestedIds != null && result.RequestedIds.Count > 0)
			{
				Dialog.ShowDialogOk("THÔNG BÁO", "Mời bạn thành công!");
			}
		}
		else if (!result.IsCancelled)
		{
			Dialog.ShowDialogOk("THÔNG BÁO", "Mời thất bại, vui lòng thử lại sau!");
		}
	}
}
