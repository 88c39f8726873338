/*
 * Shows details for a selected path cell; its body and bottom start hidden. SetContent either
 * shows only the start-cell description or fills the quest texts, downloads the gift image and
 * picks buttons from the quest status. SetEnable shows or hides the body and bottom without
 * changing their contents.
 */
using UnityEngine;
using UnityEngine.UI;
using Model.EventOperation;

public class Event1PathPanelInfoController : MonoBehaviour
{
    [SerializeField]
    private GameObject _body;
    [SerializeField]
    private GameObject _bottom;

    [SerializeField]
    private Text _startCellDesc;

    [SerializeField]
    private Text _questDesc;

    [SerializeField]
    private Image _giftImage;

    [SerializeField]
    private Text _progressText;

    [SerializeField]
    private Text _promoteText;

    [SerializeField]
    private Button _buttonAcceptQuest;

    [SerializeField]
    private Button _buttonDeclineQuest;

    [SerializeField]
    private Button _buttonReceiveGift;

    // Use this for initialization
    void Start ()
    {
        _body.SetActive(false);
        _bottom.SetActive(false);
    }

    public void SetContent(EnumItemSquare giftType, string imagePath, string questDesc, string progressDesc, string promoteDesc, CurrentQuestStatus status)
    {
        if (giftType == EnumItemSquare.E_START)
        {
            _startCellDesc.gameObject.SetActive(true);
            _startCellDesc.text = questDesc;
            _body.SetActive(false);
            _bottom.SetActive(false);
            // Returns before the buttons are updated, so they keep their earlier state while
            // hidden.
            return;
        }
        else
            _startCellDesc.gameObject.SetActive(false);

        _body.SetActive(true);
        _bottom.SetActive(true);

        _questDesc.text = questDesc;
        _progressText.text = progressDesc;
        _promoteText.text = promoteDesc;

        // The sprite is assigned when the download finishes, which can be after SetContent has
        // returned.
        ImageDownloader.GetSprite(imagePath, (obj) => 
        {
            _giftImage.sprite = obj;
        }, true);


        // default(CurrentQuestStatus) is the enum's zero value. Zero or DONE shows no buttons,
        // COMPLETE_RECEIVE_REWARD shows only receive, and ON_DO or DOING show accept and decline.
        // Any other status leaves the buttons as the previous call set them.
        if (status == default(CurrentQuestStatus) || status == CurrentQuestStatus.DONE)
        {
            _buttonAcceptQuest.gameObject.SetActive(false);
            _buttonDeclineQuest.gameObject.SetActive(false);
            _buttonReceiveGift.gameObject.SetActive(false);
        }
        else if (status == CurrentQuestStatus.COMPLETE_RECEIVE_REWARD)
        {
            _buttonAcceptQuest.gameObject.SetActive(false);
            _buttonDeclineQuest.gameObject.SetActive(false);
            _buttonReceiveGift.gameObject.SetActive(true);
        }
        else if (status == CurrentQuestStatus.ON_DO || status == CurrentQuestStatus.DOING)
        {
            _buttonAcceptQuest.gameObject.SetActive(true);
            _buttonDeclineQuest.gameObject.SetActive(true);
            _buttonReceiveGift.gameObject.SetActive(false);
        }
    }

    public void SetEnable(bool isEnable)
    {
        _body.SetActive(isEnable);
        _bottom.SetActive(isEnable);
    }
}
