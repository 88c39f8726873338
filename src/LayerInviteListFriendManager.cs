/*
 * Runs the popup that invites players into the current room, either from the lobby list (tab 0) or
 * from the friend list (tab 1). Show creates the prefab once and keeps it in a static instance.
 * Turning a tab on shows a spinner and asks the network for that list, and the reply arrives
 * through OnGetListInviteUser or OnGetListInviteFriend. Those rebuild the models, and after a
 * short delay the list view reloads and binds rows through OnValidateData. Taps change a selection
 * count, capped at MAX_FRIEND, that labels the invite button.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using MessageUI.InRoom;
using CoreFramework;
using CoreFramework.MessageEvent;

public class LayerInviteListFriendManager : MonoMessageListener, IReuseableListViewEvent, IUserInRoomUpdate
{
    private static string CLASS_NAME = "LayerInviteListFriendManager";
    private static int MAX_FRIEND = 9;
    private static LayerInviteListFriendManager _instance;
    public ReuseableListView _ListViewFriend;
    public Button _ButtonInvite;
    public GameObject _IconWaitting;
    public GameObject _panelInvitePublic;
    public GameObject _panelInviteFriend;

    public Toggle _ToggleTabFriend;
    public Toggle _ToggleTabLobby;
    public Text _TxtNoData;

    private int _NumberFriendSelect = 0;
    /// <summary>
    /// Backs the reusable list view: row indexes passed to OnValidateData and OnItemTouched index
    /// into this list, which RefreshListUser replaces on each reply.
    /// </summary>
    private List<FriendModel> _ListFriendModel = new List<FriendModel>();
    /// <summary>
    /// 0 for the lobby tab and 1 for the friend tab; rows receive it to choose which icons they
    /// show.
    /// </summary>
    private int _lastTab = 0;
      
    private void Awake()
    {
        StartListenMessage();
    }

    private void OnDestroy()
    {
        EndListenMessage();
    }

    public static void Show()
    {
        if(_instance != null)
        {
            _instance.ShowLayer();
        }
        else
        {
            // The loaded prefab goes under the Frontground layer, gets zero offsets, and becomes
            // the static instance that later calls reuse.
            GeneralFactory.CreatePrefabAsync("Prefabs/LayerInviteListFriend/LayerInviteListFriend", (GameObject obj) => {
                _instance = obj.transform.GetOrAddComponent<LayerInviteListFriendManager>();
                
                var rectTransform = obj.GetComponent<RectTransform>();
                rectTransform.UpdateOffset(Vector2.zero, Vector2.zero);
                
                _instance.ShowLayer();
            }, "Frontground");
        }
    }

    public void OnValidateData(int index, GameObject item)
    {
        var viewItem = item.GetComponent<FriendViewItem>();
        viewItem.UpdateFriendInfo(index, _ListFriendModel[index], _lastTab);
    }

    public void OnItemTouched(int index, GameObject item)
    {
        // Trace: with 9 already selected, tapping an unselected row shows a toast and returns with
        // nothing changed; tapping a selected row always succeeds and lowers the count.
        var isSelect = !_ListFriendModel[index].IsSelect;
        if(!isSelect)
        {
            _NumberFriendSelect--;
        }else{
            if(_NumberFriendSelect < MAX_FRIEND)
            {
                _NumberFriendSelect++;
            }
            else
            {
                ToastManager.Instance.ShowToast("Bạn không thể mời quá 9 người!");
                return;
            }
        }

        if(_NumberFriendSelect <= MAX_FRIEND)
        {
            // The model is updated as well as the view, so the selection survives when the row
            // scrolls away and is rebound by OnValidateData.
            _ListFriendModel[index].IsSelect = isSelect;

            var viewItem = item.GetComponent<FriendViewItem>();
            viewItem.UpdateSelect(isSelect);
        }

        UpdateTextBtnInvite();
    }

    private void UpdateTextBtnInvite()
    {
        // With none selected a fixed label is shown; otherwise the template fills in the count and
        // the cap, e.g. 3 and 9 after three taps.
        if(_NumberFriendSelect == 0)
        {
            _ButtonInvite.GetComponentInChildren<Text>().text = "Mời nhanh";
        }
        else
        {
            var textTemplate = "Mời ({0}/{1})";
            _ButtonInvite.GetComponentInChildren<Text>().text = string.Format(textTemplate, _NumberFriendSelect, MAX_FRIEND);
        }
    }

    private void Active(bool isShow)
    {
        transform.gameObject.SetActive(isShow);
        if (isShow)
        {
            // Both toggles are turned off first so that turning one on fires its value-changed
            // handler even if it was already on, and that handler is what requests fresh list
            // data.
            _ToggleTabFriend.isOn = false;
            _ToggleTabLobby.isOn = false;
            if (_lastTab == 0)
            {
                _ToggleTabLobby.isOn = true;
            }
            else
            {
                _ToggleTabFriend.isOn = true;
            }
        }
        else
        {
            // Hiding destroys the whole layer and clears the static instance, so the next Show
            // loads the prefab again.
            Destroy(_instance.gameObject);
            _instance = null;
        }
    }

    private void ShowLayer()
    {
        // Set before Active(true) because Active picks the toggle to turn on from _lastTab: a
        // friend table opens on the friend tab, and any other table opens on the lobby tab.
        _lastTab = (CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsFriendTable) ? 1 : 0;
        _panelInviteFriend.SetActive(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsFriendTable);
        _panelInvitePublic.SetActive(!CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsFriendTable);
        Active(true);
        transform.GetComponent<Animator>().SetBool("isShow", true);
    }


    private void ResetTextBtnInvite()
    {
        _NumberFriendSelect = 0;
        UpdateTextBtnInvite();
    }

    private void UpdateUI_RequestData()
    {
        _ListViewFriend.gameObject.SetActive(false);
        _IconWaitting.gameObject.SetActive(true);
        _TxtNoData.gameObject.SetActive(false);
        // Every new request drops the selection count back to zero before the list is replaced.
        ResetTextBtnInvite();
    }

    private void UpdateUI_ReceiveData()
    {
        _ListViewFriend.gameObject.SetActive(true);
        _IconWaitting.gameObject.SetActive(false);
        _TxtNoData.gameObject.SetActive(false);
        if(_ListFriendModel.Count == 0)
        {
            _TxtNoData.gameObject.SetActive(true);
        }
        ResetTextBtnInvite();
    }

    private IEnumerator ReloadUI()
    {
        // Waits 0.15 seconds of scaled game time before showing the list and reloading it with the
        // new row count.
        yield return new WaitForSeconds(0.15f);
        UpdateUI_ReceiveData();
        _ListViewFriend.Reload(_ListFriendModel.Count, false);
    }

    #region API

    public void DeactiveUserInfoPanel()
    {        
        // Destroys the layer only once the animator's isShow flag is false, that is, after Hide
        // has been called.
        var isOpening = transform.GetComponent<Animator>().GetBool("isShow");
        if (!isOpening)
        {
            Active(isOpening);
        }        
    }

    public void Hide()
    {
        transform.GetComponent<Animator>().SetBool("isShow", false);
    }

    public void OnBtnInviteClick()
    {
        // Selected players are invited by id; with none selected the first players in the list are
        // invited instead, and nothing happens when that list is empty.
        if(_NumberFriendSelect != 0)
        {
            NetworkService.IngameService.InviteUser(GetListInvite());
            ToastManager.Instance.ShowToast("Đã gửi lời mời đến người chơi khác thành công.");
            Hide();
        }
        else
        {
            var listInvite = GetListRandomInvite();
            if(listInvite.Count > 0)
            {
                NetworkService.IngameService.InviteUser(listInvite);
                ToastManager.Instance.ShowToast("Đã gửi lời mời đến người chơi khác thành công.");
                Hide();
            }
        }
    }

    public void OnValueChanged_TabFriend(bool isEnable)
    {
        if(isEnable)
        {
            _lastTab = 1;
            RequestListFriend();
        }
    }

    public void OnValueChanged_TabLobby(bool isEnable)
    {
        if(isEnable)
        {
            _lastTab = 0;
            RequestListUserAtLobby();
        }
    }

    #endregion
   
    #region Update data

    private void RequestListFriend()
    {
        UpdateUI_RequestData();
        RequestFriendListUser();
    }

    private void RequestListUserAtLobby()
    {
        UpdateUI_RequestData();
        RequestLobbyUser();
    }

    private void RefreshListUser(List<FriendProfile> listInviter)
    {
        _ListFriendModel.Clear();
        for(var i = 0; i < listInviter.Count; i++)
        {
            var friendProfile = listInviter[i];
            var model = new FriendModel();
            model.UserId = friendProfile.UserId;
            model.Name = friendProfile.DisplayName;
            model.Money = friendProfile.Money;
            model.LinkAvatar = friendProfile.AvatarPath;
            model.FriendType = (FriendType) friendProfile.FriendType;
            model.IsOnline = friendProfile.IsOnline;

            _ListFriendModel.Add(model);
        }

        StartCoroutine(ReloadUI());
        // The button is disabled at once for an empty reply, while the list itself updates only
        // after the ReloadUI delay.
        _ButtonInvite.interactable = listInviter.Count > 0;
    }

    private void RequestLobbyUser()
    {
        NetworkService.IngameService.GetListInviteUser();
    }

    private void RequestFriendListUser()
    {
        NetworkService.FriendService.GetListInviteFriend();
    }
    #endregion

    #region Public
    public void OnGetUserInRoomInfo(FriendProfile profile)
    {
    }

    public void OnGetListInviteUser(List<FriendProfile> listInviter)
    {
        RefreshListUser(listInviter);
    }

    public void OnGetListInviteFriend(List<FriendProfile> listInviter)
    {
        RefreshListUser(listInviter);
    }

    #endregion

    #region Utiliti 
    private List<int> GetListInvite()
    {
        var listInvite = new List<int>();
        foreach(var item in _ListFriendModel)
        {
            if(item.IsSelect)
            {
                listInvite.Add(item.UserId);
            }
        }

        return listInvite;
    }

    /// <summary>
    /// Takes ids in list order and stops once nine are collected, matching MAX_FRIEND; a list of 4
    /// yields all 4.
    /// </summary>
    private List<int> GetListRandomInvite()
    {
        var listInvite = new List<int>();
        foreach(var item in _ListFriendModel)
        {
            listInvite.Add(item.UserId);

            if(listInvite.Count > 8)
            {
                break;
            }
        }

        return listInvite;
    }
    #endregion
}
