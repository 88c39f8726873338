/*
 * Handles seat clicks: locked seats ignore them, empty seats open the friend invite list, and
 * occupied seats open that user's info along with whether the local player owns the room.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Seat))]
[RequireComponent(typeof(Button))]
public class SeatEventMgr : MonoBehaviour
{
	private Button _btn;

	private void Awake ()
	{
		_btn = GetComponent<Button>();
	}

	public void OnClick()
	{
		var seat = GetComponent<Seat>();
		if(seat.IsLock)
			return;
		if(seat.IsEmpty)
		{
			LayerInviteListFriendManager.Show();
		}
		else 
		{
			var owner = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.GetUserWithId(CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId);
			var user = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.GetUserWithId(seat.SeatUserId);
			LayerUserInfoManager.Show(owner.IsOwner, user.UserId);
		}
	}
}
