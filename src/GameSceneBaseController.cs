/*
 * Shared scene logic for card-game tables. InitScene, called from a subclass's Start, replays
 * stored in-game data through the virtual OnRecconect and OnUpdateGamePlaying hooks and registers
 * Messenger listeners that set the overlap and back-button flags. Those flags, the leave-menu
 * toggle and a friend-table phase counter are the state kept here. OnLeaveGame and
 * ChooseOptionLeaveRoom run the back-button flow, while EndOneGamePhase and EndAnimationPhase
 * report the end of a round to the server.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CoreFramework.MessageEvent;
using System;

public class GameSceneBaseController : MonoMessageListener
{

    #region VISIABLE FIELD
    public SeatManager _seatMgr;
    public GameSceneViewController _viewMgr;
    public CardDistributionMgr _distributor;
    public GameObject _textWaiting;
    public Action ActionEndAnimation;
    public MenuRegisterRegisterView RegisterLeaveView;
    #endregion

    #region INNER FILED
    /// <summary>
    /// Seats taking part in the current round; subclasses rebuild it at round start and pass it to
    /// the card distributor.
    /// </summary>
    protected List<Seat> _playingSeat = new List<Seat>(6);

    protected bool _isSceneOverlapByOthers;
    protected bool _isDisableBackButtonHandle;
    /// <summary>
    /// True while the register-leave menu is open, so consecutive back presses during play open and
    /// close it.
    /// </summary>
    private bool _isRegisterLeaveRoom = false;
    #endregion

    #region IMPLEMENT CORE
    private int _countGamePhaseWithFriendTable;

    /// <summary>
    /// For a reconnect, ProfileController.StartGame runs before OnRecconect, and when the room is
    /// playing OnUpdateGamePlaying follows, so a reconnecting subclass gets both hooks. Each call
    /// adds EndAnimationPhase to ActionEndAnimation again, so it runs once per scene.
    /// </summary>
    protected void InitScene()
    {
        _countGamePhaseWithFriendTable = 0;

        ActionEndAnimation += EndAnimationPhase;
        InGameDataModel data = RoomController.Default.InGameData;
        if (data != null)
        {
            if (data.IsReconnect)
            {
                ProfileController.Default.StartGame();
                OnRecconect(data);
            }
            else
            {
                SoundManager.PlayOneShot("Sounds/General_EnterRoom");
            }
            if (data.IsRoomPlaying)
            {
                OnUpdateGamePlaying(data);
            }
        }
        // While an added scene is loading or shown, the table counts as overlapped and back
        // handling is off; unloading it restores both flags.
        Messenger.AddListener("AddSceneStartLoading", delegate ()
        {
            SetDisableBackButtonHandle(true);
            SetOverlapScene(true);
        });
        Messenger.AddListener("AddSceneUnloaded", delegate ()
        {
            SetDisableBackButtonHandle(false);
            SetOverlapScene(false);
        });
        Messenger.AddListener("EnableBackBtn", delegate ()
        {
            SetDisableBackButtonHandle(false);
        });
        Messenger.AddListener("DisableBackBtn", delegate ()
        {
            SetDisableBackButtonHandle(true);
        });
    }

    protected void SetDisableBackButtonHandle(bool isDisable)
    {
        this._isDisableBackButtonHandle = isDisable;
    }

    protected void SetOverlapScene(bool isOverlapped)
    {
        this._isSceneOverlapByOthers = isOverlapped;
    }

    public virtual void OnRecconect(InGameDataModel data)
    {
    }

    public virtual void OnUpdateGamePlaying(InGameDataModel data)
    {
    }

    /// <summary>
    /// On friend tables the counter only moves from 0 to 1 and the server is not told; other tables
    /// send EndOneGamePhase. The profile leaves the game state in both cases.
    /// </summary>
    protected virtual void EndOneGamePhase()
    {
        if (RoomController.Default.InRoomInforData.IsFriendTable && _countGamePhaseWithFriendTable == 0)
        {
            _countGamePhaseWithFriendTable++;
        }
        ProfileController.Default.StopGame();
        if (!RoomController.Default.InRoomInforData.IsFriendTable)
        {
            NetworkService.IngameService.EndOneGamePhase();
        }
    }

    protected virtual void EndAnimationPhase()
    {
        NetworkService.IngameService.EndOneGamePhase();
    }

	/// <summary>
	/// While the user is playing, each back press toggles the register-leave menu instead of
	/// leaving; otherwise any registered leave type is cleared and the room is left at once.
	/// </summary>
	public virtual void OnLeaveGame()
	{

		if (ProfileController.Default.UserInGameAction == InGameActionSubState.Playing) {
			if (!_isRegisterLeaveRoom) {
                RegisterLeaveView.ShowMenu(true, ChooseOptionLeaveRoom);
			} else {
                RegisterLeaveView.ShowMenu(false, null);
            }
            _isRegisterLeaveRoom = !_isRegisterLeaveRoom;
        } else {
            ProfileController.Default.TypeLeaveRoom = TypeRegisterLeaveRoom.None;
            RegisterLeaveView.ShowMenu(false, null);
			LoadingIndicator.ShowNoIndicator (-1f, null);
			NetworkService.IngameService.LeaveRoom();
		}
	}

	protected virtual void ChooseOptionLeaveRoom(TypeRegisterLeaveRoom typeLeave) {
        // When another leave type is already registered and a different non-None one is chosen,
        // one LeaveRoom request goes out here before the one sent by the switch below.
        if( ProfileController.Default.TypeLeaveRoom != TypeRegisterLeaveRoom.None && ProfileController.Default.TypeLeaveRoom != typeLeave && typeLeave != TypeRegisterLeaveRoom.None) {
            NetworkService.IngameService.LeaveRoom();
        }
        switch ( typeLeave ) {
            case TypeRegisterLeaveRoom.LeaverRoomAndPlayNow:
                LoadingIndicator.ShowNoIndicator(-1f, null);
                NetworkService.IngameService.LeaveRoom();
                break;
            case TypeRegisterLeaveRoom.NormalLeaverRoom:
            case TypeRegisterLeaveRoom.LeaverRoomNow:
                LoadingIndicator.ShowNoIndicator(-1f, null);
                NetworkService.IngameService.LeaveRoom();
                break;
            case TypeRegisterLeaveRoom.None:
                NetworkService.IngameService.LeaveRoom();
                break;
        }

        Transform tfImgBtnBack = _viewMgr._uiViewMgr.transform.Find("Top/Left/PanelBtnBack/Image");

        if(typeLeave != TypeRegisterLeaveRoom.None) {
            tfImgBtnBack.GetComponent<Image>().sprite = ResourcesManager.Default.GetSprite("table_button_back_sangdung");
        } else {
            tfImgBtnBack.GetComponent<Image>().sprite = ResourcesManager.Default.GetSprite("table_button_back_tap");
        }

        // LeaverRoomNow is stored as None and other choices are kept as chosen; the back image
        // above uses one sprite for any non-None choice and another for None.
        ProfileController.Default.TypeLeaveRoom = typeLeave == TypeRegisterLeaveRoom.LeaverRoomNow ? TypeRegisterLeaveRoom.None : typeLeave;
        RegisterLeaveView.ShowMenu(false, null);
        _isRegisterLeaveRoom = false;
    }

    protected virtual void ActiveTextWaiting()
    {
        if (_textWaiting != null && !_textWaiting.activeSelf)
        {
            _textWaiting.SetActive(true);
        }
    }

    protected virtual void DisableTextWaiting()
    {
        if (_textWaiting != null && _textWaiting.activeSelf)
        {
            _textWaiting.SetActive(false);
        }
    }
    #endregion
}
