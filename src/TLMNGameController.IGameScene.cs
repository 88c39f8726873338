/*
 * Applies scene-level game-state hooks for this card table. A playing-state update passes the
 * server's turn, timer and last-play data to OnUpdateGameData. A reconnect rebuilds the user's
 * hand. Start begins message listening, installs a play-error handler and then initializes the
 * scene, and OnDestroy stops listening.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TLMNGameController
{
    #region override standard methods

    public override void OnUpdateGamePlaying(InGameDataModel data)
    {
        var model = data as TLMNInGameDataModel;
        if (model != null)
        {
            OnUpdateGameData(model.UserGotTurnId, model.CurrentDuration, model.GameDuration, model.PlayedUserId,
                model.PlayedCardIds);
            // Buttons are hidden and the waiting text is shown only for a live update, not for a
            // reconnect.
            if (!model.IsReconnect)
            {
                _viewMgr._uiViewMgr.ShowAllBtn(false);
                _viewMgr._uiViewMgr.EnableBuzzButton(false);
                ActiveTextWaiting();
            }
        }
    }

    public override void OnRecconect(InGameDataModel data)
    {
        var model = data as TLMNInGameDataModel;
        if (model != null)
        {
            _viewMgr._uiViewMgr.ShowAllBtn(false);
            _seatMgr.HideUserSeat();
            OnUpdateHandCards(model.PlayerHandCards);
        }
    }

    #endregion

    #region private variable

    public Button _btnSkipTurn;
    public Button _btnPlayCard;
    public GameObject _endGameText;
    public Image _punishText;
    public BaseTableCardPlacedPanel _cardPlacedPanel;

    private int _gameDuration;
    private bool _isEndOneRound = false;
    /// <summary>
    /// Holds the user who got the first turn of a new game, so OnPlayerTurn can shorten that timer
    /// once; -1 means none is pending.
    /// </summary>
    private int _cheatTurnTimeUserId;

    /// <summary>
    /// Set by OnForceFinish; while true, results, hands and cleanup are delayed. Reset by
    /// OnStartGame and OnStopGame.
    /// </summary>
    private bool _isForceFinish = false;

    #endregion


    #region private function

    private void Start()
    {
        StartListenMessage();

        // Restores the buttons and hand touch that PlayCard and SkipTurn disabled before sending.
        // The skip button stays off when _isEndOneRound was set by OnGetTurn.
        Messenger.AddListener("EVPlayError", delegate()
        {
            EnableButton(true);
            TLMNHandMgr userHandMgr = _seatMgr.UserSeat._handMgr as TLMNHandMgr;
            if (userHandMgr != null)
            {
                userHandMgr.EnableTouch(true);
            }

            if (_isEndOneRound)
            {
                _btnSkipTurn.interactable = false;
            }
        });

        InitScene();
    }

    private void OnDestroy()
    {
        EndListenMessage();
    }

    #endregion
}
