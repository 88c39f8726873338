/*
 * Runs the in-room board screen. It picks the table sprite, keeps a three-state sound and
 * vibration button in step with SoundManager, forwards button presses to IngameService and other
 * controllers, and refreshes room texts and button visibility when called. Awake sets up the sound
 * button. Start waits one frame, loads the table, waits 0.25 seconds and, if the room holds a
 * single user, opens the room settings dialog. Room values are read from
 * RoomController.Default.InRoomInforData each time they are needed.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using Random = UnityEngine.Random;
using UnityEngine.UI;
using com.velretor.nplay.proto;
using System;
using System.Collections.Generic;
using CoreFramework.SceneManager;
using DG.Tweening;
using NetworkService;
using NetworkService.GameService;

public class GameBoardManager : MonoBehaviour 
{
    private static string CLASS_NAME = "GameBoardManager";
    
    public Button _buttonBuzz;
    public Button _buttonViberate;
    public Button _buttonSoundOn;
    public Button _buttonSoundOff;
    public Button _buttonSetting;
    public Button _buttonReady;
    public Button _buttonStart;
    public Button _buttonBack;
    public Text _textRoomInfo;
    public Text _textRoomMoney;
    public MoneyText _textMyMoney;
    public Text _textSetting;
    public Text _gameName;
    public Image _gameTable;
    
    /// <summary>
    /// Upper player limit passed to the settings dialog; the inspector limits it to 4 to 6.
    /// </summary>
    [Range(4, 6)] 
    public int _roomMaxPlayer = 4;
    /// <summary>
    /// Chooses the table variant: the plain sprites when there is a dealer, the _nobend ones when
    /// there is not.
    /// </summary>
    public bool _isHadDealer;

    void Awake()
    {
        UpdateDeviceSetting();
    }
    
    IEnumerator Start()
    {
        // Waits until the end of the frame before setting the table sprite, then a further 0.25
        // seconds before the dialog check.
        yield return new WaitForEndOfFrame();
        UpdateGameTable();
        yield return new WaitForSeconds(0.25f);
        
        var inRoomInfo = RoomController.Default.InRoomInforData;
        if (inRoomInfo.ListUser.Count == 1)
        {
            var isSolo = LobbyController.Default.ListRoomDataV2.IsSolo;
            var soloMode = inRoomInfo.Mode == PlayMode.PM_SOLO;
            Dialog.ShowDialogGameSetting("CÀI ĐẶT BÀN CHƠI", inRoomInfo.RoomMoney, inRoomInfo.RoomPassword, 
                inRoomInfo.MaxPlayer, _roomMaxPlayer, inRoomInfo.QuickPlayType, inRoomInfo.IsMaubinhWinChiAceType, 
                OnGameSettingCancel, OnGameSettingSubmit, null, false, isSolo, soloMode);
        }
    }

    /// <summary>
    /// The channel picks the colour: green for BOSS, blue for VIP, red for any other channel. For
    /// example, no dealer with VIP loads Table/table_blue_nobend. If the resource is missing, the
    /// current sprite stays in place.
    /// </summary>
    void UpdateGameTable()
    {
        var channel = (BoardListType)RoomController.Default.InRoomInforData.ChannelLevel;

        var resPath = "Table/table_red";
        
        if (!_isHadDealer)
        {
            resPath = "Table/table_red_nobend";
            switch (channel)
            {
                case BoardListType.BOSS:
                    resPath = "Table/table_green_nobend";
                    break;
                
                case BoardListType.VIP:
                    resPath = "Table/table_blue_nobend";
                    break;
            }
        }
        else
        {
            resPath = "Table/table_red";
            
            switch (channel)
            {
                case BoardListType.BOSS:
                    resPath = "Table/table_green";
                    break;
                
                case BoardListType.VIP:
                    resPath = "Table/table_blue";
                    break;
            }
        }

        var sprite = Resources.Load<Sprite>(resPath);
        if (sprite != null)
        {
            _gameTable.sprite = sprite;
        }
    }
    
    /// <summary>
    /// Not muted shows the sound-on button, muted with vibration shows the vibrate button, and
    /// muted without vibration shows the sound-off button.
    /// </summary>
    private void UpdateDeviceSetting()
    {
        ResetButtonsDeviceSetting();
        var setting = DeviceSettingType.SOUND_ON;
        if (SoundManager.IsMute())
        {
            if (SoundManager.IsVibrate())
            {
                setting = DeviceSettingType.VIBERATE;
            }
            else
            {
                setting = DeviceSettingType.SOUND_OFF;
            }
        }

        ShowButtonDeviceSetting(setting);
    }

    private void ResetButtonsDeviceSetting()
    {
        _buttonSoundOff.gameObject.SetActive(false);
        _buttonSoundOn.gameObject.SetActive(false);
        _buttonViberate.gameObject.SetActive(false);
    }
    
    private void ShowButtonDeviceSetting(DeviceSettingType setting)
    {
        switch (setting)
        {
            case DeviceSettingType.SOUND_ON:
                _buttonSoundOn.gameObject.SetActive(true);
                break;
                
            case DeviceSettingType.SOUND_OFF:
                _buttonSoundOff.gameObject.SetActive(true);
                break;
            
            case DeviceSettingType.VIBERATE:
                _buttonViberate.gameObject.SetActive(true);
                break;
            
            default:
                _buttonSoundOn.gameObject.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// setting is the state the pressed button stood for. It advances one step through the cycle
    /// SOUND_ON, VIBERATE, SOUND_OFF and back, updates SoundManager, and shows only the button for
    /// the new state. Moving into VIBERATE or SOUND_ON also triggers one vibration.
    /// </summary>
    private void ChangeDeviceSetting(DeviceSettingType setting)
    {
        ResetButtonsDeviceSetting();

        switch (setting)
        {
            case DeviceSettingType.SOUND_ON:
                setting = DeviceSettingType.VIBERATE;
                SoundManager.SetMute(true);
                SoundManager.SetVirate(true);
                SoundManager.Vibrate();
                break;
            
            case DeviceSettingType.VIBERATE:
                setting = DeviceSettingType.SOUND_OFF;
                SoundManager.SetMute(true);
                SoundManager.SetVirate(false);
                break;
            
            case DeviceSettingType.SOUND_OFF:
                setting = DeviceSettingType.SOUND_ON;
                SoundManager.SetMute(false);
                SoundManager.SetVirate(true);
                SoundManager.Vibrate();
                break;
        }
        
        ShowButtonDeviceSetting(setting);
    }
    
    #region Handle Button

    public void OnBackBtnClick()
    {
        // Only sends the leave request; nothing here changes the scene.
        IngameService.LeaveRoom();
    }
    
    public void OnViberateBtnClick()
    {
        ChangeDeviceSetting(DeviceSettingType.VIBERATE);
    }

    public void OnSoundOnBtnClick()
    {
        ChangeDeviceSetting(DeviceSettingType.SOUND_ON);
    }

    public void OnSoundOffBtnClick()
    {
        ChangeDeviceSetting(DeviceSettingType.SOUND_OFF);
    }

    public void OnChatBtnClick()
    {
        LayerChatViewController.Show();
    }

    public void OnBuzzBtnClick()
    {
        IngameService.Buzz();
    }

    public void OnShopBtnClick()
    {
        GameSceneManager.Instance.LoadScene("ShopSceneAddV3", false, false);
    }
    
    public void OnStartBtnClick()
    {
        IngameService.StartGame();
    }
    
    public void OnReadyBtnClick()
    {
        var myId = ProfileController.Default.Profile.UserId;
        var myUser = RoomController.Default.GetUserWithId(myId);
        // Sends the opposite of the player's current ready flag, so each press toggles it.
        IngameService.Ready(!myUser.IsReady);
    }

    public void OnSettingBtnClick()
    {
        var roomInfo = RoomController.Default.InRoomInforData;
        var isSolo = LobbyController.Default.ListRoomDataV2.IsSolo;
        var soloMode = roomInfo.Mode == PlayMode.PM_SOLO;
        // Opens the same dialog as Start, filled from the current room values.
        Dialog.ShowDialogGameSetting("CÀI ĐẶT BÀN CHƠI", roomInfo.RoomMoney, roomInfo.RoomPassword, 
            roomInfo.MaxPlayer, _roomMaxPlayer, roomInfo.QuickPlayType, roomInfo.IsMaubinhWinChiAceType,
            OnGameSettingCancel, OnGameSettingSubmit, null, false, isSolo, soloMode);
    }
    
    public void OnGameSettingCancel(DialogBase dialog)
    {
        var roomInfo = RoomController.Default.InRoomInforData;
        // A count of one or fewer means no other players have joined, so the waiting toast is
        // shown.
        if (roomInfo.ListUser.Count <= 1)
        {
            ToastManager.Instance.ShowToast("Vui lòng chờ thêm người chơi…");
        }
    }

    public void OnGameSettingSubmit(DialogBase dialog)
    {
        // Only fields that differ from the current room values are sent, each as its own request.
        var myDialog = dialog as DialogGameSettingV2;
        var roomInfo = RoomController.Default.InRoomInforData;
        if (myDialog.BetMoney != roomInfo.RoomMoney)
        {
            IngameService.SetRoomMoney(myDialog.BetMoney);
        }
        
        // An empty password is never sent, so submitting one leaves the current password
        // unchanged.
        if (!string.IsNullOrEmpty(myDialog.Password) && !myDialog.Password.Equals(roomInfo.RoomPassword))
        {
            IngameService.SetRoomPassword(myDialog.Password);
        }

        if (myDialog.NumPlayer != roomInfo.MaxPlayer)
        {
            IngameService.SetRoomMaxPlayer(myDialog.NumPlayer);
        }

        if (myDialog.Timer != roomInfo.QuickPlayType)
        {
            IngameService.SetGameTime(myDialog.Timer);
        }
        
        if (myDialog.ChiAt != roomInfo.IsMaubinhWinChiAceType)
        {
            IngameService.SetWinChiAce(myDialog.ChiAt);
        }
        
        // Same single-user check as on cancel.
        if (RoomController.Default.InRoomInforData.ListUser.Count <= 1)
        {
            ToastManager.Instance.ShowToast("Vui lòng chờ thêm người chơi…");
        }
    }

    #endregion Handle Button

    #region Update UI

    public void OnUpdateRoomInfo(BoardListType channelLevel, int roomId)
    {
        var chanelLevel = Converter.ChannelLevelToName(channelLevel);
        // The format string has only {0}, so the text is the channel name alone and roomId does
        // not appear.
        _textRoomInfo.text = string.Format("{0}", chanelLevel, roomId);
    }

    public void OnUpdateGameName(GameId id)
    {
        _gameName.text = Converter.GameIdToName(id);
    }

    public void OnUpdateRoomMoney(long roomMoney)
    {
        _textRoomMoney.text = Converter.ConverMoneyToString(roomMoney);
    }
    
    public void OnUpdateMyMoney(long myMoney)
    {
        _textMyMoney.UpdateMoney(myMoney);
    }

    public void OnUpdateMyMoneyWithAnim(long myMoneyAfter)
    {
        _textMyMoney.UpdateMoneyWithAnim(myMoneyAfter);
    }

    public void OnUpdateTextChiAt(bool isChiAt)
    {
        // The chi-át label and the timer share _textSetting, so whichever was updated last decides
        // what it shows.
        _textSetting.gameObject.SetActive(isChiAt);
        _textSetting.text = "Chi Át";
    }

    public void OnUpdateTimer(int time)
    {
        // A time of 30 hides the label; any other value shows it with the seconds count.
        if (time == 30)
        {
            _textSetting.gameObject.SetActive(false);
        }
        else
        {
            _textSetting.gameObject.SetActive(true);
            _textSetting.text = time + " giây";
        }
    }

    public void UpdateReadyButton(bool isReady)
    {
        // Looks up the label on every call, the button hidden or not, and skips the update if it has no Text child.
        var uiText = _buttonReady.GetComponentInChildren<Text>(true); 
        if (uiText != null)
        {
            uiText.text = isReady ? "Bỏ sẵn sàng" : "Sẵn sàng";
        }
    }

    public void ShowStartBtn(bool isShow)
    {
        _buttonStart.gameObject.SetActive(isShow);
    }

    public void ShowSettingBtn(bool isShow)
    {
        _buttonSetting.gameObject.SetActive(isShow);
    }

    public void ShowReadyBtn(bool isShow)
    {
        _buttonReady.gameObject.SetActive(isShow);
    }

    public void ShowAllBtn(bool isShow)
    {
        // Sets the start, ready and setting buttons together; each single-button method above
        // changes only one.
        _buttonStart.gameObject.SetActive(isShow);
        _buttonReady.gameObject.SetActive(isShow);
        _buttonSetting.gameObject.SetActive(isShow);
    }

    public void EnableBuzzButton(bool isEnable)
    {
        // Only interactability changes; the buzz button stays visible.
        _buttonBuzz.interactable = isEnable;
    }
    
    #endregion Update UI
}
