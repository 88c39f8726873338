/*
 * Shows one daily quest row and turns its button into the action that fits the quest's receive
 * state. SetItemContent copies the id, type and action from the model and picks one of three
 * looks. The private Set methods also record the state in _itemReceiveStatus, which the click
 * handler added in Start reads. A completed quest claims its reward from the server and switches
 * at once to the received look. An unfinished quest broadcasts a game id for its game so a
 * subscriber to that event can act on it. A quest already received does nothing when pressed.
 */
using FreeNcoinModel = Model.FreeNcoinModel;
using UnityEngine;
using UnityEngine.UI;

public class DailyQuestItemController : MonoBehaviour {
    public Image _questImage;
    public Text _title;
    public Text _description;
    public Text _progressionDescription;
    public Text _ncoinValue;
    public Button _actionBtn;
    public Text _actionBtnText;
    public Image _receivedImage;

    /// <summary>
    /// Idle and pressed button sprites: green is used for a claimable quest and blue for one in
    /// progress.
    /// </summary>
    [SerializeField]
    private Sprite _greenIdleSprite;
    [SerializeField]
    private Sprite _greenActiveSprite;
    [SerializeField]
    private Sprite _blueIdleSprite;
    [SerializeField]
    private Sprite _blueActiveSprite;

    /// <summary>
    /// Cached by SetItemContent so the click handler can act without the model.
    /// </summary>
    EventActionType _itemEventAction;
    FreeNcoinModel.FreeNcoinTypeEx _itemType;
    FreeNcoinModel.ReceiveStatusTypeEx _itemReceiveStatus;
    int _itemId;

    // Use this for initialization
    void Start() {
        _actionBtn.onClick.RemoveAllListeners();
        _actionBtn.onClick.AddListener(() => {
            if (_itemReceiveStatus == FreeNcoinModel.ReceiveStatusTypeEx.COMPLETED) {
                NetworkService.SystemSubService.FreeNcoinService.ReceiveReward(_itemType, _itemId);
                // The received look is applied without waiting for a server reply. The button
                // becomes non-interactable and the state becomes RECEIVE_COMPLETED, so a second
                // press cannot send a second claim.
                SetReceiveComplete();
            } else if (_itemReceiveStatus != FreeNcoinModel.ReceiveStatusTypeEx.RECEIVE_COMPLETED) {
                switch (_itemEventAction) {
                    case EventActionType.GAME_BAICAO:
                        OnMoveToBoardList(1);
                        break;
                    case EventActionType.GAME_MAUBINH:
                        OnMoveToBoardList(8);
                        break;
                    case EventActionType.GAME_PHOM:
                        OnMoveToBoardList(5);
                        break;
                    case EventActionType.GAME_TLMN:
                        OnMoveToBoardList(2);
                        break;
                    case EventActionType.GAME_TLMNDEMLA:
                        OnMoveToBoardList(19);
                        break;
                    case EventActionType.GAME_TLMN_NAT:
                        OnMoveToBoardList(7);
                        break;
                    case EventActionType.GAME_TLMN_NAT_DEMLA:
                        OnMoveToBoardList(20);
                        break;
                    case EventActionType.GAME_XITO:
                        OnMoveToBoardList(11);
                        break;
                    case EventActionType.GAME_TLMB:
                        OnMoveToBoardList(21);
                        break;
                    case EventActionType.GAME_LIENG:
                        OnMoveToBoardList(17);
                        break;
                    default:
                        break;
                }
            }
        });
        // A null material makes the button image render with the default UI material.
        _actionBtn.image.material = null;
    }

    private void OnMoveToBoardList(int gameId) {
        // Only the subscriber to this event name decides what is done with the id.
        Messenger.Broadcast<int>("EventFreeNcoinToBoardList", gameId);
    }

    // Set quest item content
    public void SetItemContent(FreeNcoinModel.FreeNcoinTypeEx type, FreeNcoinModel.FreeNcoinItemModel item) {
        _itemEventAction = item.Action;
        _itemType = type;
        _itemId = item.Id;
        _title.text = item.Title;
        _description.text = item.Description;
        _progressionDescription.text = item.ProgressionDescription;
        // Progress is drawn as a fill fraction, so 3 of 5 gives 0.6. Float division means a
        // TotalToComplete of 0 yields NaN or Infinity rather than an exception.
        _questImage.fillAmount = ((float)item.NumToComplete / (float)item.TotalToComplete);
        _ncoinValue.text = Converter.ConverMoneyToString(item.NcoinValue);

        // A status without a case leaves the previous look and the previous _itemReceiveStatus in
        // place.
        switch (item.ReceiveStatus) {
            case FreeNcoinModel.ReceiveStatusTypeEx.COMPLETED:
                SetComplete();
                break;
            case FreeNcoinModel.ReceiveStatusTypeEx.NOT_RECEIVE:
            case FreeNcoinModel.ReceiveStatusTypeEx.PROCESSING:
                SetProcessing();
                break;
            case FreeNcoinModel.ReceiveStatusTypeEx.RECEIVE_COMPLETED:
                SetReceiveComplete();
                break;
        }
    }

    // Set state action of quest item is completed
    private void SetComplete() {
        // Claimable: the green "Nhận" button is shown and the received image is hidden.
        _itemReceiveStatus = FreeNcoinModel.ReceiveStatusTypeEx.COMPLETED;
        _receivedImage.gameObject.SetActive(false);
        _actionBtn.image.enabled = true;
        _actionBtnText.enabled = true;
        _actionBtnText.text = "Nhận";
        _actionBtn.interactable = true;
        _actionBtn.image.sprite = _greenIdleSprite;
        _actionBtn.spriteState = new SpriteState {
            pressedSprite = _greenActiveSprite
        };
    }
    // Set state action of quest item is processing
    private void SetProcessing() {
        // In progress: the same button layout as SetComplete, with blue sprites and a different
        // label.
        _itemReceiveStatus = FreeNcoinModel.ReceiveStatusTypeEx.PROCESSING;
        _receivedImage.gameObject.SetActive(false);
        _actionBtn.image.enabled = true;
        _actionBtnText.enabled = true;
        _actionBtnText.text = "Thực hiện";
        _actionBtn.interactable = true;
        _actionBtn.image.sprite = _blueIdleSprite;
        _actionBtn.spriteState = new SpriteState {
            pressedSprite = _blueActiveSprite
        };
    }
    // Set state action of quest item is received
    private void SetReceiveComplete() {
        // Hides the button's image and label and disables it, then shows the received image. The
        // other two states hide that image again, so a reused row can switch back.
        _itemReceiveStatus = FreeNcoinModel.ReceiveStatusTypeEx.RECEIVE_COMPLETED;
        _actionBtn.image.enabled = false;
        _actionBtnText.enabled = false;
        _actionBtn.interactable = false;
        _receivedImage.gameObject.SetActive(true);
    }
}
