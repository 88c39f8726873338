/*
 * Shows one overlay popup for an incoming game invite. The popup is built from a prefab the first
 * time the static Show or Dismiss is called. Showing it fills the user and room labels with
 * rich-text markup, sets the Animator's "isShow" flag and starts a countdown that dismisses the
 * popup when the model's time reaches zero. Accepting sets _isAcceptInvite and sends AcceptInvite.
 * While that flag is set, the ILobbyInfor callbacks request the room list and report when data has
 * been received. OnJoinRoom clears the flag, then either loads the game scene or dismisses the
 * popup and shows an error dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using CoreFramework.MessageEvent;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using MessageShared;

public class InviteFriendManager : MonoMessageListener, ILobbyInfor
{
	/// <summary>
	/// Stays null until Instance is first read; IsActive reads this field directly, so checking it
	/// never creates the popup.
	/// </summary>
	private static InviteFriendManager instance = null;
	private static string CLASS_NAME = "InviteFriendManager";
	private static InviteFriendManager Instance
	{
		get
		{
			if (instance == null)
			{
				// Created lazily on first access, so the prefab is loaded only when an invite is
				// first shown or dismissed.
				instance = GeneralFactory.CreatePrefab<InviteFriendManager>("Prefabs/InviteFriend/InviteFriend", "Overlay");
			}

			return instance;
		}
	}

	private InviteFriendModel _inviteFriendModel;
	/// <summary>
	/// Set only through Active; while true, further invites are ignored, and Dismiss alone does not
	/// clear it, only DeactiveInviteFriendPanel does.
	/// </summary>
	private bool _isShow = false;
	/// <summary>
	/// Set by the Yes button and cleared only in OnJoinRoom; it gates the lobby callbacks below and
	/// IsActive.
	/// </summary>
	private bool _isAcceptInvite = false;

	public Text _TxtUserName;
	public Text _TxtRoomInfo;
	public Text _TxtBetMoney;

	/// <summary>
	/// Filled by InitBoardInfo and read by SetRoomInfo, so InitBoardInfo must run first.
	/// </summary>
	private string _roomColor = string.Empty;
	private string _roomName = string.Empty;

	void Start()
	{
		StartListenMessage();
	}

	void OnDestroy()
	{
		EndListenMessage();
	}

	public void OnCancelBtnClick()
	{
		Dismiss();
	}

	public void OnYesBtnClick()
	{
		_isAcceptInvite = true;
		// The loading overlay stays up until OnJoinRoom replaces it on success or dismisses it on
		// failure.
		LoadingIndicator.ShowNoIndicator(15);
		// The game id and channel level enums are cast to int for the request; every other value
		// is sent from the model unchanged.
		NetworkService.IngameService.AcceptInvite((int)_inviteFriendModel._GameId, _inviteFriendModel._ChannelId, (int)_inviteFriendModel._ChannelLevel, _inviteFriendModel._BoardNumber, _inviteFriendModel._Password);
	}

	private void Active(bool isShow)
	{
		_isShow = isShow;
		transform.gameObject.SetActive(isShow);
	}
	
	/// <summary>
	/// Hides the object only once the Animator's "isShow" flag is false, that is after
	/// DismissInviteFriendPanel; a call while the popup is showing does nothing.
	/// </summary>
	public void DeactiveInviteFriendPanel()
	{
		var isShowAnim = gameObject.transform.GetComponent<Animator>().GetBool("isShow");
		if (!isShowAnim)
		{
			Active(isShowAnim);
		}
	}

	/// <summary>
	/// The object is activated before the Animator flag is set and the coroutine is started,
	/// because Unity cannot start a coroutine on an inactive object.
	/// </summary>
	public void ShowInviteFriendPanel(InviteFriendModel inviteFriendModel)
	{
		if (_isShow)
		{
			return;
		}

		_inviteFriendModel = inviteFriendModel;
		Active(true);
		// Must come before SetRoomInfo, which uses the room name and color computed here.
		InitBoardInfo(inviteFriendModel._ChannelLevel);
		SetRoomInfo();
		SetUserInfo();
		gameObject.transform.GetComponent<Animator>().SetBool("isShow", true);
		StartCoroutine(StartCountDown());
		SoundManager.PlayOneShot("Sounds/General_InviteNotification");
		SoundManager.Vibrate();
	}

	/// <summary>
	/// Any level other than BOSS or VIP gets the same color as NORMAL.
	/// </summary>
	private void InitBoardInfo(BoardListType channelLevel)
	{
		switch (channelLevel)
		{
			case BoardListType.NORMAL:
				_roomColor = "#FF587F";
				break;
			case BoardListType.BOSS:
				_roomColor = "#69E63D";
				break;
			case BoardListType.VIP:
				_roomColor = "#00C6FF";
				break;
			default:
				_roomColor = "#FF587F";
				break;
		}
		
		_roomName = Converter.ChannelLevelToName(channelLevel);
	}

	/// <summary>
	/// Mutates the model's _TimeInvite. Starting at 15, the label shows 15, 14, down to 1, one
	/// second apart, and once the value reaches 0 the popup is dismissed about 15 seconds after it
	/// appeared.
	/// </summary>
	private IEnumerator StartCountDown()
	{
		while (true)
		{
			// A model created with zero or negative time is dismissed on the first pass, without
			// the label being refreshed.
			if (_inviteFriendModel._TimeInvite <= 0)
			{
				Dismiss();
				yield break;
			}
			SetUserInfo();
			yield return new WaitForSeconds(1);
			
			_inviteFriendModel._TimeInvite--;
		}
	}
	
	private void SetRoomInfo()
	{
		// Game name in white, separators in gray, and room name and board number in the room's
		// color, for example "Name | Room - 12".
		var roomInfo = TextColor(_inviteFriendModel._GameName, "#ffffffff")
		               + TextColor(" | ", "#9e9e9e")
		               + TextColor(_roomName, _roomColor)
		               + TextColor(" - ", "#9e9e9e")
		               + TextColor(_inviteFriendModel._BoardNumber.ToString(), _roomColor);
		
		_TxtRoomInfo.text = BoldText(roomInfo);
		_TxtBetMoney.text = BoldText(TextColor(_inviteFriendModel._BetMoney, "#ffda6a"));
	}

	private void SetUserInfo()
	{
		// User name, a fixed gray label, then the remaining seconds in parentheses, such as
		// "(15)"; the countdown calls this every second.
		var userInfo = TextColor(_inviteFriendModel._UserName + " ", "#ffffffff")
		               + TextColor("đã mời bạn ", "#9e9e9e")
		               + TextColor("(" + _inviteFriendModel._TimeInvite + ")", "#ffffffff");
		
		_TxtUserName.text = BoldText(userInfo);
	}
	
	/// <summary>
	/// Unity rich-text tag; for example, TextColor("A", "#9e9e9e") gives
	/// &lt;color="#9e9e9e"&gt;A&lt;/color&gt;.
	/// </summary>
	private string TextColor(string text, string color)
	{
		return string.Format("<color=\"{0}\">{1}</color>", color, text);
	}
	
	private string BoldText(string text)
	{
		return string.Format("<b>{0}</b>", text);
	}

	private string ItalicText(string text)
	{
		return string.Format("<i>{0}</i>", text);
	}

	/// <summary>
	/// Only starts the hide animation; the object stays active and _isShow stays true until
	/// DeactiveInviteFriendPanel runs.
	/// </summary>
	public void DismissInviteFriendPanel()
	{
		gameObject.transform.GetComponent<Animator>().SetBool("isShow", false);
	}
	
	/// <summary>
	/// Static entry point that creates the popup on first use.
	/// </summary>
	public static void Show(InviteFriendModel inviteFriendModel)
	{
		Instance.ShowInviteFriendPanel(inviteFriendModel);
	}

	public static void Dismiss()
	{
		Instance.DismissInviteFriendPanel();
	}

	/// <summary>
	/// False when the popup was never created; true only between pressing Yes and the join result
	/// arriving.
	/// </summary>
	public static bool IsActive
	{
		get { return instance != null ? instance._isAcceptInvite : false; }
	}

	#region ILobbyInfor
    /// <summary>
    /// Once an accepted invite has set the game type, requests the room list for that game;
    /// isSuccess is not checked.
    /// </summary>
    public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
    {
	    if (_isAcceptInvite)
	    {
		    NetworkService.IngameService.GetRoomListV2(gameId);
	    }
    }

    public void OnGetGameList(GameList list)
    {
	    
    }

    public void OnGetChannelList(ChannelList list)
    {
	    
    }

    /// <summary>
    /// Both room list variants end the accept flow the same way, and only while an accept is
    /// pending.
    /// </summary>
    public void OnGetRoomList(RoomList list)
    {
	    if (_isAcceptInvite)
	    {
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

    /// <summary>
    /// Cleared first on success and failure alike, so later lobby callbacks no longer act for this
    /// invite.
    /// </summary>
    public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
    {
	    _isAcceptInvite = false;
	    if (isSuccess)
	    {
		    LoadingIndicator.ShowNoIndicator(-1f, null);
		    if (!isDealerTable)
		    {
			    GameSceneManager.Instance.LoadScene(GeneralFactory.GetGameSceneById(DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId), false, false);
		    }
		    else
		    {
			    // Dealer tables look up the scene with the current game id times 100, so id 5
			    // looks up 500.
			    GameSceneManager.Instance.LoadScene(GeneralFactory.GetGameSceneById(DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId * 100), false, false);
		    }
	    }
	    else
	    {
		    // On failure the loader is removed, the popup slides out and the server's content text
		    // is shown in a dialog.
		    LoadingIndicator.Dismiss();
		    Dismiss();
		    Dialog.ShowDialogOk("THÔNG BÁO", content, null, "Đồng ý", null);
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
    #endregion
}
