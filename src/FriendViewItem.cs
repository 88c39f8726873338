/*
 * Renders one player row in a reusable list. The owning list calls UpdateFriendInfo with a row
 * index, a FriendModel and the current tab, and the row copies those values into fields and
 * refreshes every icon and label from them. Tab 0 hides the online-state icons and the network
 * badges, and any other tab shows them. Taps go through the row's Button to OnTouch, which sends
 * the stored index to the nearest IReuseableListViewEvent parent, so a reused row always reports
 * the index it was last given.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FriendViewItem : MonoBehaviour {
    public Image _ImageIconSelect;
    public Image _ImageIconUnSelect;
    public AvatarView _ImageAvatar;
    public Image _ImageIconCheck;
    public Image _ImageFriendFB;

    public Image _ImageFriendGooglePlus;

    public Image _ImageFriendGameCenter;
    public Text _TextName;
    public MoneyText _TextMoney;

    private int _index;
    private bool _isSelect;
    private bool _isOnline;
    private long _money;
    private string _name;
    private FriendType _kFriendType;
    private GameObject _eventTarget;
    private int _tab;

    private void Awake()
    {
        Button button = GetComponent<Button>();
        if (button != null)
        {
            button.onClick.AddListener(OnTouch);
        }

        // -1 marks a row that has not been bound yet, so a tap before the first UpdateFriendInfo
        // reports that index.
        _index = -1;
        _isSelect = false;
        _money = 0;
        _name = string.Empty;

        _tab = 0;
        _isOnline = false;
    }

    public void OnTouch()
    {
       // The list view's event target, the nearest IReuseableListViewEvent above the row, receives
       // the touch through the event system.
       if (_eventTarget == null)
       {
           // Looked up on the first tap and cached for every later tap.
           _eventTarget = ((Component)GetComponentInParent<IReuseableListViewEvent>()).gameObject;
       }
       ExecuteEvents.Execute<IReuseableListViewEvent>(_eventTarget, null, (x, y)=>x.OnItemTouched(_index, this.gameObject));
    }

    public void UpdateFriendInfo(int index, FriendModel model, int tab)
    {
        _index = index;
        _isSelect = model.IsSelect;
        _name = model.Name;
        _money = model.Money;
        _kFriendType = model.FriendType;
        _tab = tab;
        _isOnline = model.IsOnline;
        UpdateAvatar(model.LinkAvatar);
        UpdateIconSelect();
        UpdateIconCheck();
        UpdateIconFriend();
        UpdateName();
        UpdateMoney();
    }

    /// <summary>
    /// Refreshes only the selection check and the online icons, leaving name, money and avatar as
    /// they are; the list calls it after a tap toggles the model's IsSelect.
    /// </summary>
    public void UpdateSelect(bool isSelect)
    {
        _isSelect = isSelect;
        UpdateIconSelect();
        UpdateIconCheck();
    }

    private void UpdateAvatar(string linkAvatar)
    {
        // Resetting to the default first keeps a reused row from showing the old avatar while the
        // new one loads, or when the new player has none.
        _ImageAvatar.UpdateDefault();
        if(string.IsNullOrEmpty(linkAvatar))
        {
            return;
        }
        _ImageAvatar.UpdateAvatar(linkAvatar, true);
    }

    private void UpdateIconSelect()
    {
        if(_tab == 0)
        {
            this._ImageIconSelect.gameObject.SetActive(false);
            this._ImageIconUnSelect.gameObject.SetActive(false);
            return;
        }

        // The select image marks an online player and the unselect image an offline one, so
        // exactly one of the two is visible outside tab 0.
        this._ImageIconSelect.gameObject.SetActive(this._isOnline);
        this._ImageIconUnSelect.gameObject.SetActive(!this._isOnline);
    }

    private void UpdateIconCheck()
    {
        _ImageIconCheck.gameObject.SetActive(_isSelect);
    }

    private void UpdateIconFriend()
    {
        // All three badges are cleared first so a reused row never keeps the previous player's
        // badge; an unlisted type leaves none shown.
        _ImageFriendFB.gameObject.SetActive(false);
        _ImageFriendGooglePlus.gameObject.SetActive(false);
        _ImageFriendGameCenter.gameObject.SetActive(false);

        if(_tab == 0)
        {
            return;
        }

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

    private void UpdateName()
    {
        _TextName.text = _name;
    }

    private void UpdateMoney()
    {
        _TextMoney.UpdateMoney(_money);
    }
}
