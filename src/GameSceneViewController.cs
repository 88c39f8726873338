/*
 * Drives the in-room scene. Its listener interfaces receive room, seat, money, chat, buzz,
 * auto-start and reconnect callbacks, and it forwards them to the board view (_uiViewMgr), the
 * seat manager (_seatMgr) and the countdown timer. Room state is read from
 * RoomController.Default.InRoomInforData and the player's own data from ProfileController.Default,
 * so several handlers redraw from that shared state rather than from their arguments. Start
 * registers the listener before recorded events are broadcast, then fills the header and seats
 * once; OnDestroy unregisters. Some refreshes run only while the in-game sub-state is None, that
 * is, outside a hand.
 */
using MessageUI.InRoom;
using MessageShared;
using CoreFramework;
using System.Collections.Generic;
using DG.Tweening;

public class GameSceneViewController : BaseSceneControllerV2, IRoomInfoUpdate, IBuzzUpdate,
    IUpdateCurrentUserMoney, IUpdateUserMoney, IMaubinhRoomInfoUpdate, IChatUpdate, IAutoStartGame, IReconnectGame,
    CoreFramework.MessageEvent.IMessageEventListener
{
    public GameBoardManager _uiViewMgr;
    public SeatManager _seatMgr;
    public TableCooldownTimer _autoStartTimer;

    public bool IsRegisterLeaveRoom = false;

    /// <summary>
    /// Closes any loading indicator before showing the toast, then broadcasts "EVPlayError" to
    /// other Messenger listeners.
    /// </summary>
    public void OnNotifyError (string content) {
        LoadingIndicator.Dismiss ();
        ToastManager.Instance.ShowToast (content);
        Messenger.Broadcast("EVPlayError");
    }

    /// <summary>
    /// Redraws the header from the shared room data in this order: level and room id, room stake,
    /// own money, then either the chi text (current game id 8) or the quick-play timer (any other
    /// id), the game name, and last the buttons. Does nothing if no board view is bound.
    /// </summary>
    public void UpdateRoomInfo () {
        if (_uiViewMgr != null) {
            InRoomInfor inRoomInfor = RoomController.Default.InRoomInforData;
            _uiViewMgr.OnUpdateRoomInfo((BoardListType) inRoomInfor.ChannelLevel, inRoomInfor.RoomId);
            _uiViewMgr.OnUpdateRoomMoney (inRoomInfor.RoomMoney);
            _uiViewMgr.OnUpdateMyMoney (ProfileController.Default.Profile.Money);

            var gameId = LobbyController.Default.ListGameData.CurrentGameId;
            if (gameId == 8)
            {
                _uiViewMgr.OnUpdateTextChiAt(inRoomInfor.IsMaubinhWinChiAceType);
            }
            else
            {
                _uiViewMgr.OnUpdateTimer(inRoomInfor.QuickPlayType);
            }

            _uiViewMgr.OnUpdateGameName((GameId) gameId);

            UpdateButtonState ();
        }
    }

    /// <summary>
    /// Picks the buttons from ownership and table kind. The owner of a friend table gets Start and
    /// Settings but no Ready. The owner of any other table gets Settings and Ready. Everyone else
    /// gets only Ready. The buzz button is enabled in all three cases.
    /// </summary>
    private void UpdateButtonState () {
        if (_uiViewMgr != null) {
            int ownerId = RoomController.Default.InRoomInforData.OwnerId;
            if (ProfileController.Default.IsUser(ownerId)) {
                if (RoomController.Default.InRoomInforData.IsFriendTable) {
                    _uiViewMgr.ShowStartBtn(true);
                    _uiViewMgr.ShowSettingBtn(true);
                    _uiViewMgr.ShowReadyBtn(false);
                } else {
                    _uiViewMgr.ShowStartBtn(false);
                    _uiViewMgr.ShowSettingBtn(true);
                    _uiViewMgr.ShowReadyBtn(true);
                }
            } else {
                _uiViewMgr.ShowStartBtn(false);
                _uiViewMgr.ShowSettingBtn(false);
                _uiViewMgr.ShowReadyBtn(true);
            }
            _uiViewMgr.EnableBuzzButton(true);
        }
    }

    private void UpdateSeats () {
        if (_seatMgr != null) {
            var listUser = RoomController.Default.InRoomInforData.ListUser;
            var myId = ProfileController.Default.Profile.UserId;
            var maxUser = RoomController.Default.InRoomInforData.MaxPlayer;
            _seatMgr.UpdateSeats (listUser, myId, maxUser);
        }
    }

    /// <summary>
    /// When the connection returns while the player is in the room but not inside a hand, the scene
    /// goes back instead of staying.
    /// </summary>
    public void OnReconnected()
    {
        var pCTL = ProfileController.Default;
        if (pCTL.UserAction == UserActionState.InGame && pCTL.UserInGameAction == InGameActionSubState.None)
        {
            Back();
        }
    }

    /// <summary>
    /// Under the same condition as OnReconnected, a relogin sends the current game id to the
    /// in-game service again.
    /// </summary>
    public void OnRelogin () {
        var pCTL = ProfileController.Default;
        if (pCTL.UserAction == UserActionState.InGame && pCTL.UserInGameAction == InGameActionSubState.None) {
            var gameId = LobbyController.Default.ListGameData.CurrentGameId;
            NetworkService.IngameService.SetGameType(gameId);
        }
    }

    public void OnStartReconnecting()
    {
        ToastManager.Instance.ShowToast("Không có tín hiệu mạng, vui lòng kiểm tra lại kết nối");
    }

    /// <summary>
    /// A list of one user or none means the player sits alone, so a wait-for-players toast is
    /// shown; the seats are redrawn either way.
    /// </summary>
    public void OnUpdateUserSeat (List<UserInRoomInfor> listUser, int myId, int maxUser) {
        if (listUser.Count <= 1) {
            ToastManager.Instance.ShowToast ("Vui lòng chờ thêm người chơi…");
        }
        if (_seatMgr != null)
        {
            _seatMgr.UpdateSeats(listUser, myId, maxUser);
        }
        // The update may come after the scene's first fill: the header and the buttons follow it
        // outside a hand, as they do on a change of owner.
        if (ProfileController.Default.UserInGameAction == InGameActionSubState.None) {
            UpdateRoomInfo ();
        }
    }

    public void OnNewPlayerEnterRoom () {
        SoundManager.PlayOneShot("Sounds/General_EnterRoom");
    }

    public void OnUpdateRoomMoney (int money, string notifyContent) {
        if (_uiViewMgr != null) {
            _uiViewMgr.OnUpdateRoomMoney (money);
        }

        ToastManager.Instance.ShowToast (notifyContent);
    }

    public void OnUpdateRoomPassword (string notifyContent) {

        ToastManager.Instance.ShowToast (notifyContent);
    }

    public void OnUpdateRoomMaxPlayer(bool isSuccess, string notifyContent, int maxPlayer)
    {
        if(_seatMgr != null)
        {
            // The list comes from the shared room data, and the id passed as the player's own is
            // the seat manager's current user seat id; only the seat count comes from the message.
            _seatMgr.UpdateSeats(RoomController.Default.InRoomInforData.ListUser, _seatMgr.UserSeat.SeatUserId, maxPlayer);
        }

        ToastManager.Instance.ShowToast (notifyContent);
    }

    public void OnUpdateGameTimer(int timer, string notifyContent)
    {
        if (_uiViewMgr != null) {
            _uiViewMgr.OnUpdateTimer (timer);
        }
        ToastManager.Instance.ShowToast(notifyContent);
    }

    void Start () {
        base.Init ();
        StartListenMessage ();
        // What came while the scene loaded (the seats, the quick chats) is handed on now.
        MessageEventProcessor.Default.BroadCastRecordEvent ();

        UpdateRoomInfo ();
        UpdateSeats ();
    }

    void OnDestroy () {
        EndListenMessage ();
    }

    /// <summary>
    /// Switches the shared message processor's record state on before loading the board list scene.
    /// It also shows the loading overlay without a spinner and plays the leave sound.
    /// </summary>
    public void OnLeaveRoom (string notifyContent) {
        CoreFramework.Singleton.DefaultInstance<MessageEventProcessor>.Default.SetRecordState (true);
        LoadingIndicator.ShowNoIndicator ();
        SoundManager.PlayOneShot ("Sounds/General_LeftRoom");
        LoadScene("BoardListScene", false, false);
    }

    public void OnLeaveToJoinOtherRoom () {
    }

    /// <summary>
    /// Every ready change updates the seat. The ready button changes only when the id matches the
    /// player's own seat.
    /// </summary>
    public void OnUpdateUserReady(int userId, bool isReady)
    {
        if (_seatMgr != null)
        {
            _seatMgr.UpdateUserReady(userId, isReady);
            if (_seatMgr.UserSeat.SeatUserId == userId)
            {
                _uiViewMgr.UpdateReadyButton (isReady);
            }
        }
    }

    /// <summary>
    /// The owner badge moves at once. The buttons are recomputed only outside a hand, so a change
    /// of owner mid-hand leaves them as they are.
    /// </summary>
    public void OnChangeOwner (int userId, string notifyContent) {
        if (_seatMgr != null) {
            _seatMgr.UpdateSeatOwner (userId);
        }
        if (ProfileController.Default.UserInGameAction == InGameActionSubState.None) {
            UpdateButtonState ();
        }
    }

    public void OnUpdateCurrentUserMoney (long userMoney) {
        if (_uiViewMgr != null) {
            _uiViewMgr.OnUpdateMyMoneyWithAnim (userMoney);
        }
    }

    /// <summary>
    /// Money changes are drawn only when isShow is set. A user without a seat in the seat manager
    /// is ignored.
    /// </summary>
    public void OnUpdateUserMoney (int userId, long userMoney, long increaseMoney, bool isShow, string notifyContent) {
        if (isShow) {
            Seat seat = _seatMgr.GetSeat(userId);
            if (seat != null) {
                seat.UpdateUserMoney(userMoney, increaseMoney);
            }
        }
    }

    public void OnBuzzRoom (int userId, string username, string message) {
        BuzzManager.Show(username, message);
        SoundManager.PlayOneShot("Sounds/General_Buzz");
        SoundManager.Vibrate();
    }

    public void OnUpdateWinChiAce (bool isWinChiAce, string notifyContent) {
        if (_uiViewMgr != null) {
            _uiViewMgr.OnUpdateTextChiAt (isWinChiAce);
        }
        ToastManager.Instance.ShowToast (notifyContent);
    }

    /// <summary>
    /// The text goes to the sender's seat. A message from a user without a seat is dropped.
    /// </summary>
    public void OnChat(int userId, string username, string message)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.Say(message);
        }
    }

    public void OnEmoChat(int userId, string username, int emoId)
    {
        //Chat Emo 
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.SayEmo(emoId);
        }
    }

    public void OnAutoStartGame (int duration) {
        // start countdown
        _autoStartTimer.StartCooldown (duration);
    }

    public void OnResetAutoStartGame () {
        //cancel countdown
        _autoStartTimer.StopCoolDown ();
    }

    public void OnReconnectGame()
    {
        LoadingIndicator.Dismiss();
    }
}
