using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class DialogGameSettingV2 : DialogBase
{
   #region Members

   /// <summary>
   /// The dialog setting instance
   /// </summary>
   public static DialogGameSettingV2 Instance;

   /// <summary>
   /// The left button
   /// </summary>
   public Button _buttonLeft;

   /// <summary>
   /// The right button
   /// </summary>
   public Button _buttonRight;

   /// <summary>
   /// The chiat toggle
   /// </summary>
   public Toggle _chiatToggle;

   /// <summary>
   /// The money bet input filed
   /// </summary>
   public InputField _inputBetMoney;

   /// <summary>
   /// The password input field
   /// </summary>
   public InputField _inputPassword;

   /// <summary>
   /// The input field text
   /// </summary>
   public Text _inputFieldText;

   /// <summary>
   /// The real money bet text
   /// </summary>
   public Text _realMoneyText;

   // num player
   public ToggleGroup _toggleNumPlayer4_IgnoreSolo;
   public ToggleGroup _toggleNumPlayer5_IgnoreSolo;
   public ToggleGroup _toggleNumPlayer6_IgnoreSolo;
   public ToggleGroup _toggleNumPlayer4;
   public ToggleGroup _toggleNumPlayer5;
   public ToggleGroup _toggleNumPlayer6;
   public ToggleGroup _toggleTimer;
   public ToggleGroup _toggleMoneyBet;

   /// <summary>
   /// The content group
   /// </summary>
   public LayoutElement _contentGroup;

   /// <summary>
   /// The money bet input field panel
   /// </summary>
   public GameObject _moneyBetInputFieldPanel;

   public List<DialogGameSettingBetMoneyItem> _listBetMoneyItem;

   public List<Toggle> _listBetMoneyItemToggle;

   /// <summary>
   /// The chiat group
   /// </summary>
   public GameObject _chiatGroup;

   /// <summary>
   /// The num player group
   /// </summary>
   public GameObject _numPlayerGroup;

   /// <summary>
   /// The timer group
   /// </summary>
   public GameObject _timerGroup;

   /// <summary>
   /// The bet money group
   /// </summary>
   public GameObject _betMoneyGroup;

   /// <summary>
   /// The password group
   /// </summary>
   public GameObject _passwordGroup;

   private static int _lastBetMoneyIndex = 0;

   /// <summary>
   /// The callback button left clicked
   /// </summary>
   protected Action<DialogBase> _callbackBtnLeft;

   /// <summary>
   /// The callback button right clicked
   /// </summary>
   protected Action<DialogBase> _callbackBtnRight;

   /// <summary>
   /// Gets the bet money.
   /// </summary>
   /// <value>
   /// The bet money.
   /// </value>
   public int BetMoney { get; private set; }

   /// <summary>
   /// Gets the password.
   /// </summary>
   /// <value>
   /// The password.
   /// </value>
   public string Password { get; private set; }

   /// <summary>
   /// The number of player
   /// </summary>
   /// <value>
   /// The number of player
   /// </value>
   public int NumPlayer { get; private set; }

   /// <summary>
   /// Gets the timer.
   /// </summary>
   /// <value>
   /// The timer.
   /// </value>
   public int Timer { get; private set; }

   /// <summary>
   /// Gets a value indicating whether [chiat].
   /// </summary>
   /// <value>
   ///   <c>true</c> if [chiat]; otherwise, <c>false</c>.
   /// </value>
   public bool ChiAt { get; private set; }

   #endregion

   #region Public methods

   /// <summary>
   /// Shows the setting.
   /// </summary>
   /// <param name="title">The title.</param>
   /// <param name="betMoney">The bet money.</param>
   /// <param name="password">The password.</param>
   /// <param name="numPlayer">The number of player.</param>
   /// <param name="maxPlayer">The maximum number players: 4-5-6.</param>
   /// <param name="timer">The timer.</param>
   /// <param name="isChiat">if set to <c>true</c> [is chiat].</param>
   /// <param name="callbackLeft">The callback left.</param>
   /// <param name="callbackRight">The callback right.</param>
   /// <param name="txtBtnLeft">The text button left.</param>
   /// <param name="txtBtnRight">The text button right.</param>
   /// <param name="callbackCreated">The callback created.</param>
   public static void ShowSetting(string title, int betMoney, string password, int numPlayer, int maxPlayer,
       int timer, bool isChiat = false, Action<DialogBase> callbackLeft = null, Action<DialogBase> callbackRight = null,
       string txtBtnLeft = "", string txtBtnRight = "", Action<DialogGameSettingV2> callbackCreated = null, bool isResetLastBetMoney = false, bool isResetBetMoney = false, bool isHasSoloMode = false, bool isSolo = false)
   {
       // The friend-table flag from RoomController is passed as Show's isShowMoneyBetInputField,
       // so the free-amount field is visible only at friend tables; isResetLastBetMoney is never
       // forwarded.
       CreateDialog<DialogGameSettingV2>("Prefabs/DialogGameSetting/DialogGameSetting", (dialog) =>
        {
            dialog.Show(title, betMoney, password, numPlayer, maxPlayer, timer, isChiat, callbackLeft, callbackRight,
               txtBtnLeft, txtBtnRight, CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsFriendTable, isResetBetMoney, isHasSoloMode, isSolo);
            // Instance points at the newest dialog and is not cleared on dismiss, so
            // CloseGameSetting may act on an already dismissed one.
            Instance = dialog;
            if (callbackCreated != null)
            {
                callbackCreated(dialog);
            }

            // A callbackCreated that calls AutoManage itself keeps its id; otherwise the dialog is
            // registered as 1000.
            if (dialog._dialogId == -1)
            {
                dialog.AutoManage(1000);
            }
        });
   }

   public static void CloseGameSetting()
   {
       if(Instance != null)
       {
           Instance.Dismiss();
       }
   }

   #endregion

   #region Private methods

   /// <summary>
   /// Starts this instance.
   /// </summary>
   private void Start()
   {
       if (_buttonLeft != null)
       {
           this._buttonLeft.onClick.AddListener(OnButtonLeftClick);
       }

       if (_buttonRight != null)
       {
           this._buttonRight.onClick.AddListener(OnButtonRightClick);
       }
   }

   /// <summary>
   /// Called when [button Left click].
   /// </summary>
   public void OnButtonLeftClick()
   {
       if (_callbackBtnLeft != null)
       {
           _callbackBtnLeft(this);
       }

       #region check only 

       // The callback runs before dismissal, so it can still read BetMoney, Password, NumPlayer,
       // Timer and ChiAt.
       if (_isAutoDismiss)
       {
           Dismiss();
       }

       #endregion
   }

   /// <summary>
   /// Called when [button right clicked].
   /// </summary>
   public void OnButtonRightClick()
   {
       if (_callbackBtnRight != null)
       {
           _callbackBtnRight(this);
       }

       #region check only 

       if (_isAutoDismiss)
       {
           Dismiss();
       }

       #endregion
   }

   /// <summary>
   /// Shows the this.
   /// </summary>
   /// <param name="title">The title.</param>
   /// <param name="betMoney">The bet money.</param>
   /// <param name="password">The password.</param>
   /// <param name="numPlayer">The number of player.</param>
   /// <param name="maxPlayer">The maximum number of players.</param>
   /// <param name="timer">The timer.</param>
   /// <param name="isChiat">if set to <c>true</c> [is chiat].</param>
   /// <param name="callbackLeft">The callback left.</param>
   /// <param name="callbackRight">The callback right.</param>
   /// <param name="txtBtnLeft">The text button left.</param>
   /// <param name="txtBtnRight">The text button right.</param>
   public void Show(string title, int betMoney, string password, int numPlayer, int maxPlayer, int timer,
       bool isChiat = false, Action<DialogBase> callbackLeft = null, Action<DialogBase> callbackRight = null, string txtBtnLeft = "", string txtBtnRight = "", bool isShowMoneyBetInputField = true, bool isResetBetMoney = false, bool isHasSoloMode = false, bool isSolo = false)
   {
       // UpdateUI runs first because it sets which groups are shown and the content height before
       // values are filled in.
       gameObject.SetActive(true);
       UpdateUI();
       UpdateTitle(title);
       UpdateButtonTitle(txtBtnLeft, txtBtnRight);
       UpdateBetMoney(betMoney);
       UpdatePassword(password);
       UpdateNumPlayer(numPlayer, maxPlayer, isHasSoloMode, isSolo);
       UpdateTimer(timer);
       UpdateChiAt(isChiat);
       UpdateCallback(callbackLeft, callbackRight);
       Messenger.Broadcast("EnableBluring");
       ShowAnimation();

       _moneyBetInputFieldPanel.SetActive(isShowMoneyBetInputField);
       // ListRoomMoney must hold no more entries than _listBetMoneyItem; an index past the item
       // list throws.
       for(int i = 0; i < CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney.Count; i++)
       {
            _listBetMoneyItem[i].UpdateContent(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[i]);
            // A stake equal to a room amount selects the matching preset, which also records
            // _lastBetMoneyIndex; only the first five positions have a handler.
            if(betMoney == CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[i])
            {
                switch(i)
                {
                    case 0:
                        OnToggleMoneyBet5k(true);
                        break;
                    case 1:
                        OnToggleMoneyBet10k(true);
                        break;
                    case 2:
                        OnToggleMoneyBet50k(true);
                        break;
                    case 3:
                        OnToggleMoneyBet100k(true);
                        break;
                    case 4:
                        OnToggleMoneyBet200k(true);
                        break;
                }
            }
       }

       if(isResetBetMoney)
       {
        _lastBetMoneyIndex = 0;
       }
       // Turning the remembered toggle on fires its handler, which overwrites BetMoney with that
       // preset, so the stake passed in is kept only when it matched the remembered or reset
       // index. The static index carries over between openings.
       _listBetMoneyItemToggle[_lastBetMoneyIndex].isOn = true;
   }

   /// <summary>
   /// Updates the money bet input field.
   /// </summary>
   /// <param name="money">The bet money.</param>
   protected void UpdateBetMoney(int money)
   {
       BetMoney = money;

       _inputBetMoney.text = money.ToString();

       _inputFieldText.gameObject.SetActive(false);
       _realMoneyText.gameObject.SetActive(true);
       _realMoneyText.text = Converter.ConverMoneyToString(money);
   }

   /// <summary>
   /// Updates the password input field.
   /// </summary>
   /// <param name="password">The password.</param>
   protected void UpdatePassword(string password)
   {
       _inputPassword.text = password;
       Password = password;
   }

   /// <summary>
   /// Updates the button title.
   /// </summary>
   /// <param name="btnCancel">The BTN cancel.</param>
   /// <param name="btnSubmit">The BTN submit.</param>
   protected void UpdateButtonTitle(string btnCancel = "", string btnSubmit = "")
   {
       // Empty or null labels leave the prefab's button text untouched.
       if (!string.IsNullOrEmpty(btnCancel))
       {
           var lbl1 = _buttonLeft.GetComponentInChildren<Text>();
           lbl1.text = btnCancel;
       }

       if (!string.IsNullOrEmpty(btnSubmit))
       {
           var lbl2 = _buttonRight.GetComponentInChildren<Text>();
           lbl2.text = btnSubmit;
       }
   }

   /// <summary>
   /// Updates the number player.
   /// </summary>
   /// <param name="numPlayer">The number of player.</param>
   /// <param name="maxPlayer">The maximum number players: 4-5-6.</param>
   protected void UpdateNumPlayer(int numPlayer, int maxPlayer, bool isHasSoloMode = false, bool isSolo = false)
   {
       // Solo forces two players and hides the whole player-count row, skipping the per-maximum
       // toggles.
       if (isHasSoloMode && isSolo)
       {
           OnToggleNumPlayer2(true);
           _toggleNumPlayer4.transform.parent.gameObject.SetActive(false);
            return;
       }
       Toggle[] childToggle = null ;
       // Only maxima 4, 5 and 6 have toggle sets; any other value leaves childToggle null, so no
       // toggle turns on while NumPlayer is still set.
       switch(maxPlayer)
       {
           case 4:
           {
               if(isHasSoloMode)
               {
                 UpdateActiveNumPlayerToggle(true, false, false, false, false, false);
                 _toggleNumPlayer4_IgnoreSolo.SetAllTogglesOff();
                 childToggle = _toggleNumPlayer4_IgnoreSolo.GetComponentsInChildren<Toggle>(true) ;
               }
               else
               {
                 UpdateActiveNumPlayerToggle(false, false, false, true, false, false);
                 _toggleNumPlayer4.SetAllTogglesOff();
                 childToggle = _toggleNumPlayer4.GetComponentsInChildren<Toggle>(true) ;
               }
           }
           break;

           case 5:
           {
              if(isHasSoloMode)
               {
                 UpdateActiveNumPlayerToggle(false, true, false, false, false, false);
                 _toggleNumPlayer5_IgnoreSolo.SetAllTogglesOff();
                 childToggle = _toggleNumPlayer5_IgnoreSolo.GetComponentsInChildren<Toggle>(true) ;
               }
               else
               {
                 UpdateActiveNumPlayerToggle(false, false, false, false, true, false);
                 _toggleNumPlayer5.SetAllTogglesOff();
                 childToggle = _toggleNumPlayer5.GetComponentsInChildren<Toggle>(true) ;
               }
           }
           break;

           case 6:
           {
               if(isHasSoloMode)
               {
                 UpdateActiveNumPlayerToggle(false, false, true, false, false, false);
                 _toggleNumPlayer6_IgnoreSolo.SetAllTogglesOff();
                 childToggle = _toggleNumPlayer6_IgnoreSolo.GetComponentsInChildren<Toggle>(true) ;
               }
               else
               {
                 UpdateActiveNumPlayerToggle(false, false, false, false, false, true);
                 _toggleNumPlayer6.SetAllTogglesOff();
                 childToggle = _toggleNumPlayer6.GetComponentsInChildren<Toggle>(true) ;
               }
           }
           break;
       }

       if(childToggle != null)
       {
           foreach(Toggle tmpToggle in childToggle)
            {
                // Toggles are found by object name "User" plus the count, e.g. "User4"; a count
                // with no such child leaves the group all off.
                if(tmpToggle.gameObject.name == "User" + numPlayer)
                {
                    tmpToggle.isOn = true ;
                }
            }
       }

       NumPlayer = numPlayer;
   }

   /// <summary>
   /// Updates the timer.
   /// </summary>
   /// <param name="timer">The timer.</param>
   protected void UpdateTimer(int timer)
   {
       // All toggles are cleared first so only the one tagged for this timer, e.g. "Toggle Timer
       // 15", ends up on; an unmatched value leaves none on.
       _toggleTimer.SetAllTogglesOff();

       var childToggle = _toggleTimer.GetComponentsInChildren<Toggle>(true);
       foreach (var tmpToggle in childToggle)
       {
           if (tmpToggle.tag == "Toggle Timer " + timer)
           {
               tmpToggle.isOn = true;
           }
       }

       Timer = timer;
   }

   /// <summary>
   /// Updates the ui.
   /// </summary>
   protected void UpdateUI()
   {
       var anyGame = (GameId)CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId;

       _chiatGroup.SetActive(false);
       _timerGroup.SetActive(false);

       // Height counts rows of 70 units: 3 rows give 210, and Mau Binh and the default case give 4
       // rows, 280.
       var height = 3;
       switch (anyGame)
       {
           case GameId.TLMN:
           case GameId.TLMNNAT:
           case GameId.TLMN_DEMLA:
           case GameId.TLMNNAT_DEMLA:
           case GameId.TLMB:
               _chiatGroup.SetActive(false);
               _timerGroup.SetActive(false);
               break;

           case GameId.BAICAO:
           case GameId.CAORUA:
           case GameId.XIDACH:
               break;

           case GameId.MAU_BINH:
               _chiatGroup.SetActive(false);
               _timerGroup.SetActive(false);
               height = 4;
               break;

           default:
               _chiatGroup.SetActive(false);
               _timerGroup.SetActive(true);
               height = 4;
               break;
       }

       // The layout height follows the row count so the panel fits the groups left visible.
       _contentGroup.preferredHeight = height * 70;
   }

   /// <summary>
   /// Updates the chi at.
   /// </summary>
   /// <param name="isChiAt">if set to <c>true</c> [is chi at].</param>
   protected void UpdateChiAt(bool isChiAt)
   {
       _chiatToggle.isOn = isChiAt;
       ChiAt = isChiAt;
   }

   /// <summary>
   /// Updates the callback.
   /// </summary>
   /// <param name="btn1Callback">The button 1 callback.</param>
   /// <param name="btn2Callback">The button 2 callback.</param>
   protected void UpdateCallback(Action<DialogBase> btn1Callback = null, Action<DialogBase> btn2Callback = null)
   {
       _callbackBtnLeft = btn1Callback;
       _callbackBtnRight = btn2Callback;
   }

    private void UpdateActiveNumPlayerToggle(bool isMax4IgnoreSolo, bool isMax5IgnoreSolo, bool isMax6IgnoreSolo,
    bool isMax4, bool isMax5, bool isMax6)
    {
        _toggleNumPlayer4_IgnoreSolo.gameObject.SetActive(isMax4IgnoreSolo);
        _toggleNumPlayer5_IgnoreSolo.gameObject.SetActive(isMax5IgnoreSolo);
        _toggleNumPlayer6_IgnoreSolo.gameObject.SetActive(isMax6IgnoreSolo);
        _toggleNumPlayer4.gameObject.SetActive(isMax4);
        _toggleNumPlayer5.gameObject.SetActive(isMax5);
        _toggleNumPlayer6.gameObject.SetActive(isMax6);
    }

   #endregion

   #region Event's methods

   /// <summary>
   /// Called when [bet money input value changed].
   /// </summary>
   public void OnBetMoneyInputValueChanged()
   {
       _inputFieldText.gameObject.SetActive(true);
       _realMoneyText.gameObject.SetActive(false);
   }

   /// <summary>
   /// Called when [end edit].
   /// </summary>
   /// <param name="betMoney">The bet money.</param>
   public void OnEndEditBetMoney(string betMoney)
   {
       try
       {
           // Text that is not an int, including empty or overflowing input, becomes a stake of 0.
           BetMoney = Convert.ToInt32(betMoney);
       }
       catch (Exception)
       {
           BetMoney = 0;
       }

       long money = BetMoney;
       _inputBetMoney.text = money.ToString();
       _inputFieldText.gameObject.SetActive(false);
       _realMoneyText.gameObject.SetActive(true);
       _realMoneyText.text = Converter.ConverMoneyToString(money);
   }

   /// <summary>
   /// Called when [end edit password].
   /// </summary>
   /// <param name="password">The password.</param>
   public void OnEndEditPassword(string password)
   {
       // An empty entry keeps the previous password, so clearing the field here does not clear
       // Password.
       if (!string.IsNullOrEmpty(password))
       {
           Password = password;
       }
   }

   /// <summary>
   /// Called when [toogle chi at].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToogleChiAt(bool isActive)
   {
       ChiAt = isActive;
   }

   private void SetRoomMaxPlayer(int maxPlayer)
   {
        NumPlayer = maxPlayer ;
   }

   /// <summary>
   /// Called when [toggle number player2].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleNumPlayer2(bool isActive)
   {
        if(isActive)
        {
           SetRoomMaxPlayer(2) ;
        }
   }

   /// <summary>
   /// Called when [toggle number player3].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleNumPlayer3(bool isActive)
   {
        if(isActive)
        {
           SetRoomMaxPlayer(3) ;
        }
   }

   /// <summary>
   /// Called when [toggle number player4].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleNumPlayer4(bool isActive)
   {
        if(isActive)
        {
           SetRoomMaxPlayer(4) ;
        }
   }

   /// <summary>
   /// Called when [toggle number player5].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleNumPlayer5(bool isActive)
   {
        if(isActive)
        {
           SetRoomMaxPlayer(5) ;
        }
   }

   /// <summary>
   /// Called when [toggle number player6].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleNumPlayer6(bool isActive)
   {
        if(isActive)
        {
           SetRoomMaxPlayer(6) ;
        }
   }

   private void SetRoomTimer(int timer)
   {
       Timer = timer ;
   }

   /// <summary>
   /// Called when [toggle timer10].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleTimer10(bool isActive)
   {
        if(isActive)
        {
           SetRoomTimer(10) ;
        }
   }

   /// <summary>
   /// Called when [toggle timer15].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleTimer15(bool isActive)
   {
        if(isActive)
        {
           SetRoomTimer(15) ;
        }
   }

   /// <summary>
   /// Called when [toggle timer30].
   /// </summary>
   /// <param name="isActive">if set to <c>true</c> [is active].</param>
   public void OnToggleTimer30(bool isActive)
   {
        if(isActive)
        {
           SetRoomTimer(30) ;
        }
   }

   public void OnToggleMoneyBet5k(bool isActive)
   {
       if(isActive)
       {
           // Each preset handler reads a fixed ListRoomMoney position (0 through 4), so the list
           // needs at least that many entries when the toggle fires.
           UpdateBetMoney(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[0]);
           _lastBetMoneyIndex = 0;
       }
   }

   public void OnToggleMoneyBet10k(bool isActive)
   {
       if(isActive)
       {
           UpdateBetMoney(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[1]);
          _lastBetMoneyIndex = 1;
       }
   }

   public void OnToggleMoneyBet50k(bool isActive)
   {
       if(isActive)
       {
           UpdateBetMoney(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[2]);
           _lastBetMoneyIndex = 2;
       }
   }

   public void OnToggleMoneyBet100k(bool isActive)
   {
       if(isActive)
       {
           UpdateBetMoney(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[3]);
           _lastBetMoneyIndex = 3;
       }
   }

   public void OnToggleMoneyBet200k(bool isActive)
   {
       if(isActive)
       {
           UpdateBetMoney(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListRoomMoney[4]);
           _lastBetMoneyIndex = 4;
       }
   }

   public void DisableAllToggleBetMoney()
   {
       _toggleMoneyBet.SetAllTogglesOff();
   }

   #endregion
}
