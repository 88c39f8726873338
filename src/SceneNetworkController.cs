/*
 * Keeps the scene's socket connection alive and brings the player back after drops. Connect and
 * the retry coroutines open the socket. OnConnectCallback and OnErrorCallback receive the outcome,
 * and _isReconnecting with _attemptReconnectCount decide between a quiet retry, a blocking retry
 * dialog, or a fresh login. After login, the message callbacks chain profile, game list and room
 * list requests. For a player whose last session was still playing, that chain ends by loading the
 * game's scene.
 */
using UnityEngine;
using CoreFramework.SocketEx;
using CoreFramework.SceneManager;
using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using UnityEngine.Events;
using System;
using System.Collections;
using NativeUtilities.SocialNative;
using com.velretor.nplay.proto;

public class SceneNetworkController : MonoMessageListener, IConnectEvent, IErrorEvent, MessageUI.Login.IUserLogin, MessageShared.ILobbyInfor, MessageShared.IErrorNotification
{
    private const string TAG = "SceneNetworkController";

	[SerializeField]
	protected bool _isReconnecting = false;

	/// <summary>
	/// Counts reconnect attempts since the last successful connect: Reconnecting raises it and
	/// OnConnectCallback zeroes it on success.
	/// </summary>
	[SerializeField]
	private int _attemptReconnectCount = 0;
	[SerializeField]
	private int _maxAttempReconnectCount = 1;

	private bool _isRestartGame;

	/// <summary>
	/// Counts LoginToServer timeouts for the object's whole lifetime and is never reset.
	/// </summary>
	private int _countLoginReconnect;

	public SceneNetworkConnectEvent OnConnected;
	public SceneNetworkConnectEvent OnStartReconnecting;
	public SceneNetworkConnectEvent OnReconnected;
	public SceneNetworkConnectEvent OnLoginSuccess;
	public SceneNetworkConnectEvent OnReLogin;

	public SceneNetworkErrorEvent OnErrorNotice;

	#region Unity Callbacks

	void Start()
	{
		StartListenMessage();

		// Without internet, the retry dialog appears at once instead of a connect attempt.
		if (!MonoSingleton<SocketObject>.Instance.CheckInternetConnection())
		{
			AskForReconnecting("Lỗi kết nối!\nXin vui lòng thử lại!");
		}
	}

	void OnDestroy()
	{
		EndListenMessage();
	}

	#endregion

	#region Connect Methods

	private System.Action _connectFinsih;

	public void Connect(System.Action connectFinish = null)
	{
		if (!MonoSingleton<SocketObject>.Instance.IsConnected)
		{
			_isReconnecting = false;

			NetworkService.CoreService.Initialize();
			MonoSingleton<SocketObject>.Instance.Connect();

			// The callback is stored only when a connect actually starts and is never cleared, so
			// it also runs on every later connect result.
			if (connectFinish != null)
			{
				_connectFinsih = connectFinish;
			}
		}
	}

	IEnumerator ConnectAsync()
	{
		// If the indicator is still up after 10 seconds, the socket state is cleaned up and the
		// retry dialog is shown.
		LoadingIndicator.Show(10f, () =>
			{
				NetworkService.CoreService.Cleanup();

				AskForReconnecting("Lỗi kết nối!\nXin vui lòng thử lại!");
			});

		yield return new WaitForSeconds(0.2f);

		NetworkService.CoreService.Initialize();
		MonoSingleton<SocketObject>.Instance.Connect();
	}

	IEnumerator ReconnectAsync()
	{
		LoadingIndicator.ShowNoIndicator(5f, null);
        yield return null;

		Reconnecting();
	}

	private void Reconnecting()
	{
		// While a restart is flagged, no attempt is made, which also ends the retry chain from
		// OnErrorCallback.
		if (_isRestartGame)
			return;
		
		_attemptReconnectCount++;
		NetworkService.CoreService.Cleanup();

		if (OnStartReconnecting != null)
			OnStartReconnecting.Invoke();
		// Set before connecting so OnConnectCallback treats the success as a reconnect rather than
		// a first connect.
		_isReconnecting = true;
		StartCoroutine(ConnectAsync());
	}

	public void OnConnectCallback(IConnectResult result)
	{
		if (result.IsSuccess)
		{
			_attemptReconnectCount = 0;

			if (!_isReconnecting)
			{
				LoadingIndicator.Dismiss();
				DefaultInstance<NetworkInformationService>.Default.StartCheckInternetService();

				if (OnConnected != null)
					OnConnected.Invoke();
			}
			else
			{
				var profile = DefaultInstance<ProfileController>.Default;

				// A player mid-game resumes the session with SystemService.Reconnect instead of
				// logging in again.
				if (profile.UserAction == UserActionState.InGame && 
					profile.UserInGameAction == InGameActionSubState.Playing)
				{
					DefaultInstance<NetworkInformationService>.Default.Start();

					NetworkService.SystemService.Reconnect();
				}
				else
				{
					// On the login scene no login is sent; only the indicator is cleared.
					if (MonoSingleton<GameSceneManager>.Instance.CurrentScene != "LoginScene")
						LoginToServer();
					else
						LoadingIndicator.Dismiss();
				}
			}
		}
		else
		{
			LoadingIndicator.Dismiss();

			AskForReconnecting("Lỗi kết nối!\nXin vui lòng thử lại!");
		}

		if (_connectFinsih != null)
			_connectFinsih();
	}

	public void OnErrorCallback(IErrorResult result)
	{
        // Cleared here, then set again by Reconnecting if a retry follows.
        _isReconnecting = false;
        string message = string.Empty;
		switch (result.ErrorCode)
		{
		case 6:
            message = "Không có tín hiệu mạng, vui lòng kiểm tra lại kết nối";
			break;
		default:
            message = "Lỗi kết nối!\nXin vui lòng thử lại!";
			break;
		}

		// With the default maximum of 1, the first error (count 0) and the second (count 1) retry
		// quietly and raise the count to 2. The third error then shows the dialog. Retries started
		// from the dialog keep raising the count until a connect succeeds.
		if (_attemptReconnectCount <= _maxAttempReconnectCount)
		{
			StartCoroutine(ReconnectAsync());
		}
		else
		{
            if (!_isRestartGame)
            {
                LoadingIndicator.Dismiss();
                AskForReconnecting(message);
            }
		}
	}

	public void LoginToServer()
	{
		LoadingIndicator.Show(10f, () =>
			{
				NetworkService.CoreService.Cleanup();

				_countLoginReconnect++;

				// Timeouts 1 and 2 reconnect quietly, timeout 3 shows the retry dialog, and then
				// the cycle repeats.
				if (_countLoginReconnect % 3 == 0)
				{
					AskForReconnecting("Lỗi kết nối!\nXin vui lòng thử lại!");
				}
				else
				{
					Reconnecting();
				}
			});

		SOCIAL_PLATFORM socialPlatform = SocialManager.Instance.GetCurrentSocialPlatform;
		SocialUserProfile user = SocialManager.Instance.UserProfile;

		if (socialPlatform != SOCIAL_PLATFORM.NONE)
		{
			// GUEST, and any platform not listed below, keeps the GUEST login type.
			LoginType type = LoginType.GUEST;

			switch(socialPlatform)
			{
			case SOCIAL_PLATFORM.FACEBOOK:
				Firebase.Analytics.FirebaseAnalytics.LogEvent("login_facebook_request");

				type = LoginType.FACEBOOK;
				break;
			case SOCIAL_PLATFORM.GAMECENTER:
				Firebase.Analytics.FirebaseAnalytics.LogEvent("login_gamecenter_request");

				type = LoginType.GAMECENTER;
				break;
			case SOCIAL_PLATFORM.GOOGLE:
				Firebase.Analytics.FirebaseAnalytics.LogEvent("login_google_request");

				type = LoginType.GOOGLE;
				break;
			case SOCIAL_PLATFORM.GUEST:
				Firebase.Analytics.FirebaseAnalytics.LogEvent("login_guest_request");


				break;
			}

            NetworkService.SystemService.LoginV2(user, type, DefaultInstance<ProfileController>.Default.TokenFireBase);
		}
		else
		{
			LoadingIndicator.Dismiss();
		}
	}

	private void AskForReconnecting(string message)
	{
        Dialog.ShowDialogOk("THÔNG BÁO", message, Reconnecting, "Đồng ý", (DialogTextV2 obj) =>
            {
                // Tapping outside and pressing back are unregistered, so the button, which calls
                // Reconnecting, is the way forward.
                obj.AutoManage(1001);
                obj.UnRegisterAutoDimissOutside();
                obj.UnRegisterBackHandler();
            });
	}

    private void ShowNoticeMessage(string message)
    {
        Dialog.ShowDialogOk("THÔNG BÁO", message, null, "Đồng ý", null);
    }

	#endregion

	#region IUserLogin

	public void OnUserLogin(MessageModel.SystemModel.MsgLoginResponse respone)
	{
		// Result 1 counts as success and continues with a profile request; any other result shows
		// the server's text.
		if (respone.Result == 1)
		{
			NetworkService.ProfileService.GetProfile();
		}
		else
		{
			LoadingIndicator.Dismiss();
			ShowNoticeMessage(respone.Content);
		}
	}

	public void OnGetUserInfo(UserProfile profile)
	{
		DefaultInstance<NetworkInformationService>.Default.Start();
		string scene = MonoSingleton<GameSceneManager>.Instance.CurrentScene;

		// A player who was last playing is sent back to that game. Flagging a reconnect and
		// requesting the game list leads to OnGetGameList, then the room list, then
		// ReceiveDataComplete.
		if (!profile.IsLastPlaying)
		{
			if (scene == "LoginScene")
			{
				LoadingIndicator.Dismiss();

				if (OnLoginSuccess != null)
					OnLoginSuccess.Invoke();
			}
			else if (_isReconnecting)
			{
				LoadingIndicator.Dismiss();

				// GetPersistentEventCount counts only Inspector-assigned listeners. Listeners
				// added from code alone therefore do not trigger OnReLogin, and the flag is just
				// cleared.
				if (OnReLogin != null && OnReLogin.GetPersistentEventCount() > 0)
					OnReLogin.Invoke();
				else
					_isReconnecting = false;
			}
		}
		else
		{
			_isReconnecting = true;
			NetworkService.IngameService.GetListGame();
		}
	}

	public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
	{
		if (_isReconnecting)
			NetworkService.IngameService.GetRoomListV2(gameId);
	}

	public void OnGetGameList(GameList list)
	{
		if (DefaultInstance<ProfileController>.Default.Profile.IsLastPlaying)
		{
			NetworkService.IngameService.GetRoomListV2(DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId);
		}
	}

	public void OnGetChannelList(ChannelList list)
	{
	}

	public void OnGetRoomList(RoomList list)
	{
	}

	public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
	{
		if (DefaultInstance<ProfileController>.Default.Profile.IsLastPlaying)
		{
			NetworkService.IngameService.ReceiveDataComplete();
		}
		else
		{
			// A normal reconnect ends here: OnReconnected fires and the flag is cleared.
			if (_isReconnecting && OnReconnected != null)
				OnReconnected.Invoke();
			
			_isReconnecting = false;
		}
	}

	public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
	{
		if (DefaultInstance<ProfileController>.Default.Profile.IsLastPlaying)
		{
			_isReconnecting = false;

			if (isSuccess)
			{
				// Clearing this stops later game list and room list responses from repeating the
				// resume path.
				DefaultInstance<ProfileController>.Default.Profile.IsLastPlaying = false;

				// Dealer tables use the game id times 100 as the scene id, so game 5 loads the
				// scene for id 500.
				if (!isDealerTable)
					MonoSingleton<GameSceneManager>.Instance.LoadScene(GeneralFactory.GetGameSceneById(DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId), true, false);
				else
					MonoSingleton<GameSceneManager>.Instance.LoadScene(GeneralFactory.GetGameSceneById(DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId*100), true, false);
			}
			else
			{
                ShowNoticeMessage(content);
			}
		}
	}

	public void OnJoinRoomV2(int channelId, int channelLevel)
	{}

	public void OnRoomUpdated(RoomList list)
	{}

	public void OnRoomUpdatedV2(RoomListV2 list)
	{}

	public virtual void OnNotifyError(string content)
	{
		LoadingIndicator.Dismiss();

		// Uses the same Inspector-only listener check as OnReLogin; without such listeners, a
		// plain notice dialog is shown.
		if (OnErrorNotice != null && OnErrorNotice.GetPersistentEventCount() > 0)
			OnErrorNotice.Invoke(content);
		else
			ShowNoticeMessage(content);
	}

	public void OnLoginNotifyError(string content, bool isAskedToReconnect)
	{
		LoadingIndicator.Dismiss();

		// The caller decides whether the message comes with a blocking retry dialog or a plain
		// notice.
		if (isAskedToReconnect)
		{
			AskForReconnecting(content);
		}
		else
		{
			ShowNoticeMessage(content);
		}
	}

	#endregion
}
