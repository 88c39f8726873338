/*
 * Shows one room row in a list and reports taps on it. UpdateRoomInfo fills the money, status
 * icon, watcher and player display and the lock flag, while UpdateRoomInfoV2 updates only the
 * compact fields. Taps send OnItemTouched with the room index to the GameObject given by
 * UpdateTarget. Most UI references are null-checked before use, so rows may leave them unassigned.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using CoreFramework;

public class RoomViewItem : MonoBehaviour {

    public bool IsLocked { get { return _isLocked; } }

    public Text _roomNumber;
    public Text _roomMoney;
    public Image _iconRoomStatus;
    public Image _iconWatcher;
    public Text _numWatcher;
    public Text _numPlayer;

    public Slider _sliderPlayer;
    public Image _sliderMaxPlayer;
    public Image _iconLock;

    public GameObject _iconJackpot;

    private int _roomIndex;
    public int RoomIndex { get { return _roomIndex; } }

    private bool _isLocked = false;

    private int _betMoney;
    public int BetMoney { get { return _betMoney; } }
    private GameObject _eventTarget;

    private void Awake()
    {
        // A click listener is added only when this row has a Button.
        Button btn = GetComponent<Button>();
        if (btn != null)
        {
            btn.onClick.AddListener(OnTouchNew);
        }
    }

    public void UpdateTarget(GameObject target)
    {
        // Taps are dispatched to the IReuseableListViewEvent handlers on this object.
        _eventTarget = target;
    }

    public void UpdateRoomInfo(int index, int money, int quickPlayStatus, bool isChiAt, bool isAllowWatch, int numWatcher, int playingPlayer, int maxPlayer, bool isLocked, bool isRoomPlaying)
    {
        _roomIndex = index;
        if (_roomMoney)
        {
            _roomMoney.text = Converter.ConverMoneyToString(money);
        }
        UpdateRoomStatus(quickPlayStatus, isChiAt);
        UpdateWatcher(isAllowWatch, numWatcher);
        UpdateRoomPlayer(playingPlayer, maxPlayer, isRoomPlaying);

        // The lock flag is stored even when no lock icon exists, so IsLocked still reports it.
        _isLocked = isLocked;
        if (_iconLock)
        {
            _iconLock.gameObject.SetActive(isLocked);
        }
    }

    /// <summary>
    /// Only updates fields the compact room info carries; lock and status icons keep their previous
    /// values.
    /// </summary>
    public void UpdateRoomInfoV2(int index, int betMoney, int ccu, bool isJackpot)
    {
        _roomIndex = index;
        // Only this method sets _betMoney, so BetMoney stays 0 for rows filled by UpdateRoomInfo.
        _betMoney = betMoney;

        if (_roomMoney)
        {
            _roomMoney.text = Converter.ConverMoneyToString(betMoney);   
        }

        if (_numPlayer)
        {
            _numPlayer.text = ccu.ToString();
        }

        if(_iconJackpot)
        {
            _iconJackpot.SetActive(isJackpot);
        }
    }

    private void UpdateRoomStatus(int quickPlayStatus, bool isChiAt)
    {
        if (_iconRoomStatus == null)
            return;

        ResourcesAtlas atlas = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetResources<ResourcesAtlas>();

				_iconRoomStatus.gameObject.SetActive (true);
        // Chi-at takes priority over quick play, and statuses other than 10 and 15 hide the icon.
        // Native size is applied in every case, using whichever sprite was last assigned.
        if (isChiAt)
        {
            _iconRoomStatus.sprite = atlas.GetResources("boardlist_icon_chiat");
        }
        else if (quickPlayStatus == 10)
        {
            _iconRoomStatus.sprite = atlas.GetResources("boardlist_icon_10s");
        }
        else if (quickPlayStatus == 15)
        {
            _iconRoomStatus.sprite = atlas.GetResources("boardlist_icon_15s");
        }
				else 
				{
					_iconRoomStatus.gameObject.SetActive (false);
				}
        _iconRoomStatus.SetNativeSize();
    }

    private void UpdateWatcher(bool isAllowWatch, int numWatcher)
    {
        if (_numWatcher == null || _iconWatcher == null)
            return;

        // Both watcher elements are hidden whatever isAllowWatch and numWatcher are.
        _numWatcher.gameObject.SetActive(false);
        _iconWatcher.gameObject.SetActive(false);
    }

    private void UpdateRoomPlayer(int playingPlayer, int maxPlayer, bool isRoomPlaying)
    {
        if (_sliderPlayer == null || _sliderMaxPlayer == null)
            return;

        // maxValue is set before value because Slider clamps value to its range. With an old max
        // of 4, a new max of 6 and 5 players, setting value first would clamp it to 4.
        _sliderPlayer.maxValue = (float)maxPlayer;
        _sliderPlayer.value = (float)playingPlayer;
        // isRoomPlaying picks which format string is used; both show playing/max.
        _numPlayer.text = string.Format(isRoomPlaying ? "Đang chơi {0}/{1}" : "Chờ {0}/{1}", playingPlayer, maxPlayer);

        // The full marker needs exact equality: 4 of 4 shows it, 3 of 4 hides it.
        if (playingPlayer == maxPlayer)
        {
            _sliderMaxPlayer.gameObject.SetActive(true);
        }
        else
        {
            _sliderMaxPlayer.gameObject.SetActive(false);
        }

    }

    public void OnTouch()
    {
        // The null event data is ignored; the callback passes this row's index and GameObject.
        ExecuteEvents.Execute<IReuseableListViewEvent>(_eventTarget, null, (x,y) => 
        {
            x.OnItemTouched(_roomIndex, gameObject);
        });
    }
    public void OnTouchNew()
    {
        // Same dispatch as OnTouch; this is the method Awake registers as the click listener.
        ExecuteEvents.Execute<IReuseableListViewEvent>(_eventTarget, null, (x, y) =>
        {
            x.OnItemTouched(_roomIndex, gameObject);
        });
    }
}
