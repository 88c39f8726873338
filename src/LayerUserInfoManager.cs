/*
 * Runs the popup that shows one room player's profile and offers kick, owner change, report and
 * friend actions. Show creates the prefab once and keeps it in a static instance. ShowLayer stores
 * the owner flag and user id, shows the loading icon and asks the in-game service for the profile.
 * The reply arrives in OnGetUserInRoomInfo, which hides the loading icon and fills the panels.
 * Each action sends a request for the stored user id and then starts the hide animation, and
 * DeactiveUserInfoPanel destroys the layer afterwards.
 */
using System.Collections.Generic;
using CoreFramework;
using CoreFramework.MessageEvent;
using MessageUI.InRoom;
using UnityEngine;
using UnityEngine.UI;

public class LayerUserInfoManager : MonoMessageListener, IUserInRoomUpdate
{
    private static string CLASS_NAME = "LayerUserInfoManager";

    public AvatarView _ImageAvatar;
    public Text _TextName;
    public MoneyText _TextMoney;
    public Text _TextLevel;
    public GameObject _PanelKick;
    public GameObject _PanelChangeOwner;
    public GameObject _PanelReport;
    public GameObject _PanelFriend;
    public GameObject _imageIconAddFriend;
    public GameObject _imageIconUnFriend;

    public Image _ImageNcoin;

    public Image _ImageFriendFB;

    public Image _ImageFriendGooglePlus;

    public Image _ImageFriendGameCenter;
    
    // Show Loading
    public GameObject _ImageIconLoading;

    public GameObject _PanelBody;
    public GameObject _PanelFooter;

    /// <summary>
    /// Whether the viewer owns the room; ShowLayer sets it, and it is read when the profile reply
    /// arrives to decide which owner actions appear.
    /// </summary>
    private bool _IsOwner;
    private int _userId;
    /// <summary>
    /// Taken from the last profile reply; OnActionFriend uses it to choose between removing and
    /// adding the friend.
    /// </summary>
    private bool _isFriend;
    private static LayerUserInfoManager _instance;
    public static void Show(bool isOwner, int userId)
    {
        if(_instance != null)
        {
            _instance.ShowLayer(isOwner, userId);
        }
        else
        {
            GeneralFactory.CreatePrefabAsync("Prefabs/LayerUserInfo/LayerUserInfo", (GameObject obj) => {
                _instance = obj.transform.GetOrAddComponent<LayerUserInfoManager>();
                
                var rectTransform = obj.GetComponent<RectTransform>();
                rectTransform.UpdateOffset(Vector2.zero, Vector2.zero);
                
                _instance.ShowLayer(isOwner, userId);
            }, "Frontground");
        }
    }

    private void Awake()
    {
        StartListenMessage();
    }

    private void OnDestroy()
    {
        EndListenMessage();
    }

    private void Active(bool isShow)
    {
        transform.gameObject.SetActive(isShow);
        if (!isShow)
        {
            Destroy(_instance.gameObject);
            _instance = null;
        }
    }

    private void UpdateIconFriend(FriendType _kFriendType)
    {
        _ImageFriendFB.gameObject.SetActive(false);
        _ImageFriendGooglePlus.gameObject.SetActive(false);
        _ImageFriendGameCenter.gameObject.SetActive(false);

        switch (_kFriendType)
        {
            case FriendType.FACEBOOK:
                _ImageFriendFB.gameObject.SetActive(true);
                break;
            case FriendType.GOOGLE_PLUS:
                _ImageFriendGooglePlus.gameObject.SetActive(true);
                break;
            case FriendType.GAME_CENTER:
                _ImageFriendGameCenter.gameObject.SetActive(true);
                break;
            default:
                break;
        }
    }

    private void UpdateUI(bool isOwner, FriendProfile friendProfile)
    {
        // Non-owners see neither owner action; an owner always sees change-owner, and sees kick
        // only at a friend table.
        if (!isOwner)
        {
            _PanelKick.SetActive(false);
            _PanelChangeOwner.SetActive(false);
        }
        else
        {
            if(CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsFriendTable)
            {
                _PanelKick.SetActive(true);
            }
            else
            {
                _PanelKick.SetActive(false);
            }
            _PanelChangeOwner.SetActive(true);
        }

        _TextName.text = friendProfile.DisplayName;
        _TextMoney.UpdateMoney(friendProfile.Money);
        _TextLevel.text = string.Format("Cấp độ : {0}", friendProfile.Level);

        // Three outcomes: a non-friend gets the add label and icon, a friend with IsDelete set
        // gets the remove label and icon, and any other friend has the friend panel hidden.
        if (friendProfile.IsFriend)
        {
            if (friendProfile.IsDelete)
            {
                _PanelFriend.GetComponentInChildren<Text>().text = "Hủy kết bạn";
                _imageIconAddFriend.SetActive(false);
                _imageIconUnFriend.SetActive(true);
            }
            else
            {
                _PanelFriend.gameObject.SetActive(false);
            }
        }
        else
        {
            _PanelFriend.GetComponentInChildren<Text>().text = "Kết bạn";
            _imageIconAddFriend.SetActive(true);
            _imageIconUnFriend.SetActive(false);
        }

        _isFriend = friendProfile.IsFriend;

        // An empty avatar path leaves the avatar view unchanged.
        if (!string.IsNullOrEmpty(friendProfile.AvatarPath))
        {
            _ImageAvatar.UpdateAvatar(friendProfile.AvatarPath, false);
        }
        
        // Places the coin icon to the left of the money text, at the text's x minus half its
        // preferred width minus 30; text at 100 with width 80 puts the icon at 30.
        Vector2 tempPos = _TextMoney.GetComponent<RectTransform>().localPosition;
        float width = _TextMoney.preferredWidth;
        _ImageNcoin.GetComponent<RectTransform>().localPosition = new Vector2(tempPos.x - width/2 - 30 , tempPos.y);
    }

    private void ShowLayer(bool isOwner , int userID)
    {
        // Active(true) runs first so the layer is visible and its animator active before isShow is
        // set and the request goes out.
        Active(true);
        _IsOwner = isOwner;
        _userId = userID;
        transform.GetComponent<Animator>().SetBool("isShow", true);
        GetInfoWithId(userID);
    }

    public void DeactiveUserInfoPanel()
    {
        // Destroys the layer only after Hide has cleared the animator's isShow flag; while the
        // flag is still true the call does nothing.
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

    #region Actions
    public void OnActionKick()
    {
        NetworkService.IngameService.KickUser(_userId);
        Hide();
    }

    public void OnActionChangeOwner()
    {
        NetworkService.IngameService.ChangeOwner(_userId);
        Hide();
    }

    public void OnActionReport()
    {
        // Reporting opens a separate dialog for the same user id before this layer hides.
        Dialog.ShowDialogReport(_userId);
        Hide();
    }

    public void OnActionFriend()
    {
        if(_isFriend)
        {
            NetworkService.FriendService.RemoveFriend(_userId);
        }
        else
        {
            NetworkService.FriendService.AddFriend(_userId);
        }
        Hide();
    }
    #endregion

    /// <summary>
    /// true shows only the loading icon; false shows the body and footer instead.
    /// </summary>
    private void ShowUIRequestData(bool isRequest)
    {
        _ImageIconLoading.SetActive(isRequest);
        _PanelBody.SetActive(!isRequest);
        _PanelFooter.SetActive(!isRequest);
    }

    #region NetworkHandle
    private void GetInfoWithId(int userId)
    {
        ShowUIRequestData(true);
        NetworkService.IngameService.GetInRoomUserInfo(userId);
    }

    public void OnGetUserInRoomInfo(FriendProfile profile)
    {
        ShowUIRequestData(false);
        UpdateUI(_IsOwner, profile);
    }

    public void OnGetListInviteUser(List<FriendProfile> listInviter)
    {
    }

    public void OnGetListInviteFriend(List<FriendProfile> listInviter)
    {
    }
    #endregion
}
