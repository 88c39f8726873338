/*
 * Runs the event board scene, where the player rolls a die to move along a path of cells. Button
 * handlers send requests through Event1PathService, and the server's answers return through the
 * IEvent1Path callbacks, which update the board, dice, counters and info panel. A roll locks the
 * board and info panel. When the move ends, the panel unlocks and the landed cell's detail is
 * requested, and that answer may reopen rolling. Quest actions that lead to a card game set
 * _isMoveToBoardList and start a chain of lobby requests whose ILobbyInfor answers end by loading
 * the board list scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using Model.EventOperation;
using CoreFramework;
using CoreFramework.SceneManager;
using DG.Tweening;

public class Event1PathSceneController : BaseSceneControllerV2
    , MessageUI.Event1Path.IEvent1Path
    , MessageShared.ILobbyInfor
    , MessageShared.IUpdateCurrentUserMoney
{
    [SerializeField]
    private Text _title;
    [SerializeField]
    private Event1PathBoardController _eventBoard;
    [SerializeField]
    private DiceController _diceController;
    [SerializeField]
    private Event1PathPanelInfoController _infoBoard;
    [SerializeField]
    private Text _timeRemainText;
    [SerializeField]
    private Text _rollDiceRemain;
    [SerializeField]
    private RectTransform _mapRectTransform;
    [SerializeField]
    private CountDownTime _eventCountDownTime;
    [SerializeField]
    private CountDownTime _rolDiceCountDownTime;
    [SerializeField]
    private Text _userNcoin;
    [SerializeField]
    private Image _background;

    /// <summary>
    /// Holds the id chosen by OnMoveToBoardList until OnGetGameList sends it with SetGameType.
    /// </summary>
    private int _gameId = -1;
    private string _eventRule;
    private RectTransform _questInfoRectTransform;
    private CanvasGroup _cvGroup;
    /// <summary>
    /// Set only by OnMoveToBoardList. The ILobbyInfor callbacks do nothing while it is false, so
    /// lobby answers are ignored unless this scene started the chain.
    /// </summary>
    private bool _isMoveToBoardList;
    /// <summary>
    /// Set when the player token finishes moving and cleared by the next OnQuestDetail, so the
    /// landing sounds play only for the detail that follows a move.
    /// </summary>
    private bool _isCellTransitionMoveDone;

    // The board asks for its cells from its own Start, which may run before this one.
    void Awake() {
        AddEventListener();
    }

    // Use this for initialization
    void Start() {
        LoadingIndicator.Dismiss();

        StartListenMessage();

        // Rolling and the info panel stay disabled until the server's answers arrive and enable
        // them.
        _diceController.SetActive(false);
        _eventBoard.SetRollable(false);
        _infoBoard.SetEnable(false);
        // InTransitionScene uses these cached components, so they must be set before it is called
        // below.
        _questInfoRectTransform = _infoBoard.GetComponent<RectTransform>();
        _cvGroup = _eventBoard.GetComponent<CanvasGroup>();

        _userNcoin.text = Converter.ConverMoneyToString(ProfileController.Default.Profile.Money);

        InTransitionScene();
    }

    protected override void InTransitionScene()
    {
        // Fades the board in from fully transparent over 0.75 seconds while the info panel and the
        // map slide to their x positions.
        _cvGroup.DOFade(1f, 0.75f).ChangeStartValue(0f);

        _questInfoRectTransform.DOAnchorPosX(320, 0.75f);
        _mapRectTransform.DOAnchorPosX(-150, 0.75f);
    }

    IEnumerator EndRollDice(int diceNum) {
        // The dice spin for a fixed two seconds before the sound stops and the rolled face shows,
        // independent of when the token's move finishes.
        yield return new WaitForSeconds(2f);
        SoundManager.Stop("Sounds/Event1Path/Dice");
        _diceController.EndRoll(diceNum);
    }

    void OnDestroy() {
        EndListenMessage();
        RemoveEventListener();
        // Stopping the dice sound here covers a destroy during the two-second wait. The coroutine
        // stops with the object and would not reach its own Stop call.
        SoundManager.Stop("Sounds/Event1Path/Dice");
    }

    private void AddEventListener() {
        Messenger.AddListener("EventGet1PathList", OnGet1PathList);
    }

    private void RemoveEventListener() {
        Messenger.RemoveListener("EventGet1PathList", OnGet1PathList);
    }

    private void OnGet1PathList()
    {
        NetworkService.SystemSubService.Event1PathService.GetEventDetails();
    }

    #region ButtonEvents

    /// <summary>
    /// Only sends the request and starts the dice animation. The result comes back in the
    /// OnRollDice overload with the cell indices, and the board and panel stay locked until then.
    /// </summary>
    public void OnRollDice() {
        SoundManager.Play("Sounds/Event1Path/Dice");
        NetworkService.SystemSubService.Event1PathService.RollDice();
        _diceController.SetActive(true);
        _diceController.StartRoll();
        _infoBoard.SetEnable(false);
        _eventBoard.SetRollable(false);
    }

    public void OnQuestAccept() {
        NetworkService.SystemSubService.Event1PathService.StartQuest();
    }

    public void OnQuestDeny() {
        NetworkService.SystemSubService.Event1PathService.SkipQuest();
    }

    public void OnQuestReceiveReward()
    {
        NetworkService.SystemSubService.Event1PathService.ReceiveGift();
    }

    private void OnStartQuestActionLink(EventActionType actionType, string url) {
        // Each game action maps to a fixed game id passed to OnMoveToBoardList. Action types with
        // no case here are ignored.
        switch (actionType) {

            case EventActionType.PAYMENT: //Cuahang
                GameSceneManager.Instance.LoadScene("ShopSceneAddV3");
                break;

            case EventActionType.OPEN_WEBVIEW: //Webview
                break;

            case EventActionType.OPEN_BROWSER: //Browser
                Application.OpenURL(url);
                break;

            case EventActionType.GAME_MAUBINH: //Game mau binh
                OnMoveToBoardList(8);
                break;

            case EventActionType.GAME_PHOM: //Game phom
                OnMoveToBoardList(5);
                break;

            case EventActionType.GAME_TLMN: //Game TLMN
                OnMoveToBoardList(2);
                break;

            case EventActionType.GAME_TLMNDEMLA: //Game TLMNDL
                OnMoveToBoardList(19);
                break;

            case EventActionType.GAME_TLMN_NAT: //Game TLMN_NAT
                OnMoveToBoardList(7);
                break;

            case EventActionType.GAME_TLMN_NAT_DEMLA: //Game TLMN_NAT_DEMLA
                OnMoveToBoardList(20);
                break;

            case EventActionType.GAME_XITO: //Game XITO
                OnMoveToBoardList(11);
                break;

            case EventActionType.GAME_BAICAO: //Game BAICAO
                OnMoveToBoardList(1);
                break;
            case EventActionType.GAME_TLMB: //Game TLMB
                OnMoveToBoardList(21);
                break;

            case EventActionType.GAME_LIENG: //Game Lieng
                OnMoveToBoardList(17);
                break;
        }
    }

    public void GetEventRule()
    {
        // Shows the rule text stored by the last OnGetEventInfo.
        Dialog.ShowDialogOk("Thể lệ", _eventRule);
    }
    #endregion

    #region MessageUI.Event1Path.IEvent1Path

    public void OnUpdateCurrentUserMoney(long userMoney)
    {
        _userNcoin.text = Converter.ConverMoneyToString(userMoney);
    }

	public void OnGetEventInfo(string title, string eventRule, TimeSpan eventTimeLeft, TimeSpan regenRollTimeLeft, int numRoll, List<Event1PathCellInfo> listCell, int currentUserIndex) {

        _title.text = title;
        _eventRule = eventRule;
        // The board receives the whole cell list and the player's current index. Both countdowns
        // are then shown and restarted, one for the event's end and one for the next free roll.
        _eventBoard.SetContent(listCell, currentUserIndex);

        _rollDiceRemain.text = string.Format("Đổ ({0} lượt)", numRoll);

        _eventCountDownTime.gameObject.SetActive(true);
        _eventCountDownTime.SetTimeRemain(eventTimeLeft);

        _rolDiceCountDownTime.gameObject.SetActive(true);
        _rolDiceCountDownTime.SetTimeRemain(regenRollTimeLeft);
	}

    public void OnGetEventBackground(string url)
    {
        // Once the sprite arrives, it is made fully transparent and faded in over 1.5 seconds.
        ImageDownloader.GetSprite(url, obj =>
        {
            _background.sprite = obj;
            _background.color = new Color(1f, 1f, 1f, 0f);
            _background.DOFade(1f, 1.5f).ChangeStartValue(0);
        }, true);
    }

	public void OnRollDice(int currentIdx, int destinationIdx, int diceNum, int numRollLeft, TimeSpan timeRegenRoll) {
		
        _rollDiceRemain.text = string.Format("Đổ ({0} lượt)", numRollLeft);

        _rolDiceCountDownTime.gameObject.SetActive(true);
        _rolDiceCountDownTime.SetTimeRemain(timeRegenRoll);

        // The dice result and the token move run side by side. The coroutine stops the dice after
        // two seconds, and the callback below runs when the board finishes moving.
        StartCoroutine(EndRollDice(diceNum));
        _eventBoard.MovePlayer(currentIdx, destinationIdx, () => {
            _infoBoard.SetEnable(true);
            _diceController.SetActive(false);
            _isCellTransitionMoveDone = true;
            // The landed cell's detail comes back in OnQuestDetail, which plays the landing sound
            // because _isCellTransitionMoveDone was just set.
            NetworkService.SystemSubService.Event1PathService.GetCellDetail(destinationIdx);
        });
	}

    public void OnQuestDetail(EnumItemSquare giftType, int eventId, 
        string imagePath, string imagePathFull, 
        string imageText, string questDesc, string progressDesc, 
        string promoteDesc, CurrentQuestStatus status, 
        bool canRollDice) {
		
        // Rolling is only ever enabled here. A false canRollDice leaves the board as it was, which
        // after a roll means still locked.
        if (canRollDice) {
            _eventBoard.SetRollable(true);
        }
        _infoBoard.SetContent(giftType, imagePathFull, questDesc, progressDesc, promoteDesc, status);

        if (_isCellTransitionMoveDone) {
            _isCellTransitionMoveDone = false;

            // E_LOSE and E_GIFT_5 cells get their own sounds, and other gift types play none.
            if (giftType == EnumItemSquare.E_LOSE) {
                SoundManager.PlayOneShot("Sounds/Event1Path/Miss_turn");
            }
            if (giftType == EnumItemSquare.E_GIFT_5) {
                SoundManager.PlayOneShot("Sounds/Event1Path/Final");
            }
        }
	}

    public void OnStartQuest(EventActionType actionType, string customUrl) {
        OnStartQuestActionLink(actionType, customUrl);
	}

    private void OnMoveToBoardList(int gameId)
    {
        // The chain runs through GetListGame, then OnGetGameList sends SetGameType, OnSetGameType
        // asks for the room list, and OnGetRoomListV2 loads the board list scene. The loading
        // indicator stays up throughout.
        _isMoveToBoardList = true;
        _gameId = gameId;
        LoadingIndicator.Show(-1);
        NetworkService.IngameService.GetListGame();
    }

    #endregion

    #region MessageShared.ILobbyInfor

    public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
    {
        if (_isMoveToBoardList)
        {
            // Asks for the room list of the game id the server reports as set.
            NetworkService.IngameService.GetRoomListV2(gameId);
        }
    }

    public void OnGetGameList(GameList list)
    {
        if (_isMoveToBoardList)
        {
            NetworkService.IngameService.SetGameType(_gameId);
        }
    }

    public void OnGetChannelList(ChannelList list)
    {
        // A channel list answer during the chain also leads straight to the board list scene.
        if (_isMoveToBoardList)
        {
            GameSceneManager.Instance.LoadScene("BoardListScene");
        }
    }

    public void OnGetRoomList(RoomList list)
    {
    }

    /// <summary>
    /// The room list is the chain's last answer: the board list scene shows it.
    /// </summary>
    public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
    {
        if (_isMoveToBoardList)
        {
            GameSceneManager.Instance.LoadScene("BoardListScene");
        }
    }

    public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
    {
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
