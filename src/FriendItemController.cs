/*
 * Fills one row of the friend list from a FriendProfile and turns taps on the row into Messenger
 * broadcasts. SetContent has to run before the other handlers. PlayWithFriend and OnPointerClick
 * send the profile and zone type that SetContent stored. Whether the friend is offline, online and
 * idle, or online and playing decides the status and table texts. The zone type picks the two
 * button labels.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FriendItemController : MonoBehaviour, IPointerClickHandler
{
	[SerializeField]
	private Text _playerName;

	[SerializeField]
	private Image _onlineStatus;

	[SerializeField]
	private AvatarView _avatarView;

	[SerializeField]
	private Text _playerStatus;

	[SerializeField]
	private Text _playerNcoin;

	[SerializeField]
	private Text _tableInfo;

	[SerializeField]
	private Button _playNowBtn;

	[SerializeField]
	private Text _leftBtnText;

	[SerializeField]
	private Text _rightBtnText;

	private FriendProfile _friendProfile;

	private FriendZoneSceneController.FriendZoneType _friendZoneType;

	public void SetContent(FriendZoneSceneController.FriendZoneType type, FriendProfile friendProfile)
	{
		_friendZoneType = type;
		// A null profile leaves every widget, and the stored profile, as the previous call left
		// them. The zone type is still replaced.
		if (friendProfile != null)
		{
			_friendProfile = friendProfile;
			_playerName.text = friendProfile.DisplayName;
			_onlineStatus.gameObject.SetActive(friendProfile.IsOnline);
			_avatarView.UpdateAvatar(friendProfile.AvatarPath);
			_playerNcoin.text = Converter.ConverMoneyToString(friendProfile.Money);
			// The status line is shown by default and is hidden only in the online-but-not-playing
			// branch.
			_playerStatus.gameObject.SetActive(true);
			if (friendProfile.IsOnline)
			{
				if (friendProfile.IsPlaying)
				{
					_playNowBtn.interactable = false;
					// The numeric GameId is cast to its enum before being turned into a display
					// name.
					_playerStatus.text = string.Format("<color=white>{0} - </color> <color=#FDD489FF>{1}</color>", Converter.GameIdToName((GameId)friendProfile.GameId), Converter.ConverMoneyToString(friendProfile.RoomMoney));
					// Gives the channel name, the room id and the seats in use, for example 3 of 4
					// players ends in "(3/4)".
					_tableInfo.text = string.Format("{0} - Bàn {1} ({2}/{3})", Converter.ChannelLevelToName((BoardListType)friendProfile.GameChannelLevel), friendProfile.RoomPlayingId, friendProfile.RoomPlayingPlayer, friendProfile.RoomMaxPlayer);
				}
				else
				{
					_playNowBtn.interactable = false;
					_playerStatus.gameObject.SetActive(false);
					_tableInfo.text = "Sảnh Chờ";
				}
			}
			else
			{
				_playNowBtn.interactable = false;
				_playerStatus.text = "Không trực tuyến";
				_tableInfo.text = "Không trực tuyến";
			}
			// A zone type outside these three cases keeps whatever labels a previous call set on
			// this pooled row.
			switch (_friendZoneType)
			{
			case FriendZoneSceneController.FriendZoneType.FRIEND:
				_leftBtnText.text = "Nhắn tin";
				_rightBtnText.text = "Chơi cùng";
				break;
			case FriendZoneSceneController.FriendZoneType.FOLLOW:
				_leftBtnText.text = "Kết bạn";
				_rightBtnText.text = "Chơi cùng";
				break;
			case FriendZoneSceneController.FriendZoneType.FRIEND_REQUEST:
				_leftBtnText.text = "Từ chối";
				_rightBtnText.text = "Đồng ý";
				break;
			}
		}
	}

	public void PlayWithFriend()
	{
		switch (_friendZoneType)
		{
		// Only FOLLOW rows broadcast a join. The scene controller listens for this event and
		// starts the room-join sequence.
		case FriendZoneSceneController.FriendZoneType.FOLLOW:
			Messenger.Broadcast("EventFriendZonePlayWithFriend", _friendProfile);
			break;
		}
	}

	public void AddFriend()
	{
		ToastManager.Instance.ShowToast("Tính năng đang được cập nhật, vui lòng thử lại sau!");
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		// Sends the stored profile. This is null if SetContent has never received a non-null
		// profile.
		Messenger.Broadcast("EventFriendZoneShowFriendInfo", _friendProfile);
	}
}
