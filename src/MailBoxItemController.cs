/*
 * Displays one mail row and adapts it to four kinds of mail: gift, card payment, sent money and
 * notice. SetMailItemContent stores the row's id and type, then shows or hides the shared widgets
 * for that kind and fills their text and image. The receive and delete buttons ask for
 * confirmation where needed and then send a network request. The scroll view passes the server's
 * reply back through OnReceiveNCoinMailItem or OnDeleteMailItem. _giftMailStatus is shared by the
 * setters, the receive button and the reply handler, and decides both the button's look and what a
 * press does.
 */
using System;
using MessageUI.MailBox;
using Model.MailBoxModel;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using CoreFramework;

/// <summary>
/// Awake also reads a LayoutElement and a CanvasGroup from this object and uses the LayoutElement
/// at once, so the prefab must carry both in addition to the required Button.
/// </summary>
[RequireComponent(typeof(Button))]
public class MailBoxItemController : MonoBehaviour
{
    // item common
    [SerializeField]
    public GameObject _mailItemAvatarMask;
    [SerializeField]
    public Image _mailItemAvatar;

    // item for Mail Gift
    [SerializeField]
    public Image _mailItemImage;

    // item 
    [SerializeField]
    public Text _mailItemTitle;
    [SerializeField]
    public Text _mailItemDate;
    [SerializeField]
    public Text _mailItemDescription;
    [SerializeField]
    public Text _mailItemExprDate;
    [SerializeField]
    public Image _mailItemNCoin;
    [SerializeField]
    public Image _mailItemCard;
    [SerializeField]
    public Text _mailItemMoney;
    [SerializeField]
    public Image _mailItemDrop;
    [SerializeField]
    public Button _mailItemBtnReceive;
    [SerializeField]
    public Text _mailItemBtnReceiveText;
    [SerializeField]
    public Button _mailItemBtnDelete;
    [SerializeField]
    public GameObject _mailItemBtnDeleteHolder;
    [SerializeField]
    public RectTransform _mailItemtextContent;

    private Button _mailItemMainBtn;
    private LayoutElement _layoutElement;
    private CanvasGroup _canvasGroup;
    /// <summary>
    /// Text content height seen on the last frame; Update compares it each frame so the row height
    /// is only written when the text size changes.
    /// </summary>
    private float _lastLayoutElementHeight;

    private MailBoxType _mailBoxType;
    private int _Id;
    /// <summary>
    /// True means the next row click shows the full text. The card and notice setters set it to
    /// true, so a freshly filled row always expands on its first click.
    /// </summary>
    private bool _isNeedToExpand;
    /// <summary>
    /// Copied from the gift, card and send-money models. The notice setter leaves it unchanged.
    /// </summary>
    private GiftMailStatus _giftMailStatus;

    /// <summary>
    /// Both description strings are filled only for card and notice mail, which are the two kinds
    /// the row click can toggle.
    /// </summary>
    private string _fullDescription = string.Empty;
    private string _shortDescription = string.Empty;

    /// <summary>
    /// The scroll view compares this against the mail ids in server replies to find which row to
    /// update.
    /// </summary>
    public int Id
    {
        get
        {
            return _Id;
        }
        private set 
        {
            _Id = value;
        }
    }

    /// <summary>
    /// Listeners are cleared before being added so each button has exactly one handler. The receive
    /// button becomes a delete button once the status is DELETE_ABLE, which OnReceiveNCoinMailItem
    /// sets for card mail.
    /// </summary>
    void Awake()
    {
        _layoutElement = GetComponent<LayoutElement>();
        _lastLayoutElementHeight = _layoutElement.preferredHeight;
        _mailItemMainBtn = GetComponent<Button>();
        _canvasGroup = GetComponent<CanvasGroup>();

        _mailItemBtnDelete.onClick.RemoveAllListeners();
        _mailItemBtnDelete.onClick.AddListener(() =>
        {
            OnSendDeleteMailItem();
        });
        _mailItemBtnReceive.onClick.RemoveAllListeners();
        _mailItemBtnReceive.onClick.AddListener(() =>
        {
            if (_giftMailStatus == GiftMailStatus.DELETE_ABLE)
            {
                OnSendDeleteMailItem();
            }
            else
            {
                OnSendReceiveNCoinMailItem();
            }
        });
    }

    /// <summary>
    /// Row click handler. Gift and send-money rows ignore it. For card and notice rows, a click
    /// alternates between the full text with the arrow turned to 180 degrees and the short text
    /// with the arrow back at 0, each turn taking 0.5 s. For notice rows the delete holder follows
    /// the flag before it flips. Starting from true: the first click gives full text, arrow at 180,
    /// delete visible; the second click gives short text, arrow at 0, delete hidden.
    /// </summary>
    void Start()
    {
        _mailItemMainBtn.onClick.AddListener(() =>
            {
                switch (_mailBoxType)
                {
                    // expand mail item not supported for now
                    case MailBoxType.MAIL_GIFT:

                        break;
                    case MailBoxType.MAIL_CARDPAY:
                        if (_isNeedToExpand)
                        {
                            _mailItemDescription.text = _fullDescription;
                            _mailItemDrop.transform.DORotate(new Vector3(0, 0, 180), 0.5f);
                        }
                        else
                        {
                            _mailItemDescription.text = _shortDescription;
                            _mailItemDrop.transform.DORotate(new Vector3(0, 0, 0), 0.5f);
                        }
                        _isNeedToExpand = !_isNeedToExpand;
                        break;
                    case MailBoxType.MAIL_SEND_MONEY:

                        break;
                    case MailBoxType.MAIL_NOTICE:
                        if (_isNeedToExpand)
                        {
                            _mailItemDescription.text = _fullDescription;
                            _mailItemDrop.transform.DORotate(new Vector3(0, 0, 180), 0.5f);
                        }
                        else
                        {
                            _mailItemDescription.text = _shortDescription;
                            _mailItemDrop.transform.DORotate(new Vector3(0, 0, 0), 0.5f);
                        }
                        _mailItemBtnDeleteHolder.SetActive(_isNeedToExpand);
                        _isNeedToExpand = !_isNeedToExpand;
                        break;
                    default:
                        break;
                }
            });
    }

    /// <summary>
    /// The common fields are set first, then the model is cast to the subclass that matches type. A
    /// model whose runtime class does not match type makes the explicit cast throw
    /// InvalidCastException. An unknown type sets only the common fields.
    /// </summary>
    public void SetMailItemContent(BaseMailItemModel mailItem, MailBoxType type)
    {
        SetMailItemBasic(mailItem, type);

        switch (type)
        {
            case MailBoxType.MAIL_GIFT:
                GiftMailItemModel giftMailItem = (GiftMailItemModel)mailItem;
                SetMailGiftItemContent(giftMailItem);
                break;
            case MailBoxType.MAIL_CARDPAY:
                CardGiftMailItemModel cardItem = (CardGiftMailItemModel)mailItem;
                SetMailCardPaidItemContent(cardItem);
                break;
            case MailBoxType.MAIL_SEND_MONEY:
                SendMoneyMailItemModel sendItem = (SendMoneyMailItemModel)mailItem;
                SetMailSendMoneyItemContent(sendItem);
                break;
            case MailBoxType.MAIL_NOTICE:
                NoticeMailItemModel noticeItem = (NoticeMailItemModel)mailItem;
                SetMailNoticeItemContent(noticeItem);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Changes the title on the caller's model to upper case. Height and alpha are restored here
    /// because rows are reused, and OnDeleteMailItem may have shrunk this row to zero height and
    /// alpha.
    /// </summary>
    private void SetMailItemBasic(BaseMailItemModel mailItem, MailBoxType type)
    {
        _mailBoxType = type;
        _Id = mailItem.Id;
        mailItem.Title = mailItem.Title.ToUpper();
        _lastLayoutElementHeight = _mailItemtextContent.sizeDelta.y;
        _layoutElement.preferredHeight = _lastLayoutElementHeight;
        _canvasGroup.alpha = 1.0f;
    }

    /// <summary>
    /// Red sprites and the delete label for DELETE_ABLE. Otherwise the sprites are blue, and the
    /// label depends on whether the status is TRANSFER_TO_GAME. Sprites are looked up by name
    /// through the ResourcesManager singleton.
    /// </summary>
    private void SetReceiveBtnState()
    {
        if (_giftMailStatus == GiftMailStatus.DELETE_ABLE)
        {
            _mailItemBtnReceive.GetComponent<Image>().sprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_red");
            _mailItemBtnReceive.spriteState = new SpriteState()
            {
                pressedSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_red_tap"),
                disabledSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_red_disable")
            };
            _mailItemBtnReceiveText.text = "Xoá";
        }
        else
        {
            _mailItemBtnReceive.GetComponent<Image>().sprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_blue");
            _mailItemBtnReceive.spriteState = new SpriteState()
            {
                pressedSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_blue_tap"),
                disabledSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_blue_disable")
            };
            if (_giftMailStatus == GiftMailStatus.TRANSFER_TO_GAME)
            {
                _mailItemBtnReceiveText.text = "Nạp";
            }
            else
            {
                _mailItemBtnReceiveText.text = "Nhận";
            }
        }
    }

    /// <summary>
    /// Gift layout: coin icon, picture, prize amount and receive button are shown; the arrow, card
    /// icon, avatar and delete holder are hidden. The picture loads asynchronously and fades from 0
    /// to 1 over 0.5 s once the sprite arrives. The date is wrapped in brackets, so X becomes
    /// "[X]".
    /// </summary>
    private void SetMailGiftItemContent(GiftMailItemModel item)
    {
        _giftMailStatus = item.Status;

        _mailItemNCoin.gameObject.SetActive(true);
        _mailItemDrop.gameObject.SetActive(false);
        _mailItemBtnDeleteHolder.SetActive(false);
        _mailItemCard.gameObject.SetActive(false);
        _mailItemAvatarMask.gameObject.SetActive(false);

        _mailItemImage.gameObject.SetActive(true);
        _mailItemBtnReceive.gameObject.SetActive(true);
        _mailItemMoney.gameObject.SetActive(true);
        ImageDownloader.GetSprite(item.ImageURL, (sprite) =>
        {
            _mailItemImage.sprite = sprite;
            _mailItemImage.DOFade(1.0f, 0.5F).ChangeStartValue(0.0f);
        }, true);
        
        _mailItemTitle.text = item.Title;
        _mailItemDate.text = string.Format("[{0}]", item.Date);
        _mailItemDescription.text = item.ShortDescription;
        _mailItemMoney.text = Converter.ConverMoneyToString(item.NCoinPrize);
        _mailItemExprDate.text = item.ExprDate;

        SetReceiveBtnState();
    }

    /// <summary>
    /// Card layout is like the gift layout, but it shows the card icon instead of the coin icon,
    /// uses Prize for the amount, and keeps both descriptions for the expand toggle. The arrow's
    /// rotation is reset to zero because a reused row may have been left rotated.
    /// </summary>
    private void SetMailCardPaidItemContent(CardGiftMailItemModel item)
    {
        _giftMailStatus = item.Status;

        _mailItemNCoin.gameObject.SetActive(false);
        _mailItemBtnDeleteHolder.SetActive(false);
        _mailItemCard.gameObject.SetActive(true);
        _mailItemDrop.gameObject.SetActive(true);
        _mailItemDrop.transform.localEulerAngles = Vector3.zero;
        _isNeedToExpand = true;
        _mailItemAvatarMask.gameObject.SetActive(false);

        _mailItemImage.gameObject.SetActive(true);
        _mailItemBtnReceive.gameObject.SetActive(true);
        _mailItemMoney.gameObject.SetActive(true);
        _shortDescription = item.ShortDescription;
        _fullDescription = item.FullDescription;
        ImageDownloader.GetSprite(item.ImageURL, (sprite) =>
        {
            _mailItemImage.sprite = sprite;
            _mailItemImage.DOFade(1.0f, 0.5F).ChangeStartValue(0.0f);
        }, true);
        _mailItemTitle.text = item.Title;
        _mailItemDate.text = string.Format("[{0}]", item.Date);
        _mailItemDescription.text = item.ShortDescription;
        _mailItemMoney.text = Converter.ConverMoneyToString(item.Prize);
        _mailItemExprDate.text = item.ExprDate;

        SetReceiveBtnState();
    }

    /// <summary>
    /// Sent-money layout shows the sender avatar under its mask instead of the picture, so the
    /// downloaded sprite goes into _mailItemAvatar.
    /// </summary>
    private void SetMailSendMoneyItemContent(SendMoneyMailItemModel item)
    {
        _giftMailStatus = item.Status;

        _mailItemNCoin.gameObject.SetActive(true);
        _mailItemDrop.gameObject.SetActive(false);
        _mailItemBtnDeleteHolder.SetActive(false);
        _mailItemCard.gameObject.SetActive(false);

        _mailItemImage.gameObject.SetActive(false);
        _mailItemAvatarMask.gameObject.SetActive(true);
        _mailItemBtnReceive.gameObject.SetActive(true);
        _mailItemMoney.gameObject.SetActive(true);

        ImageDownloader.GetSprite(item.ImageURL, (sprite) =>
        {
            _mailItemAvatar.sprite = sprite;
            _mailItemAvatar.DOFade(1.0f, 0.5F).ChangeStartValue(0.0f);
        }, true);

        _mailItemTitle.text = item.Title;
        _mailItemDate.text = string.Format("[{0}]", item.Date);
        _mailItemDescription.text = item.ShortDescription;
        _mailItemMoney.text = Converter.ConverMoneyToString(item.NCoinPrize);
        _mailItemExprDate.text = item.ExprDate;

        SetReceiveBtnState();
    }

    /// <summary>
    /// Notice layout has no receive button, amount or expiry text. The delete button sits inside
    /// the holder, which the row click reveals when the row expands. The arrow is reset and the
    /// flag set so the first click expands.
    /// </summary>
    private void SetMailNoticeItemContent(NoticeMailItemModel item)
    {
        _mailItemImage.gameObject.SetActive(true);
        _mailItemAvatarMask.gameObject.SetActive(false);
        _mailItemBtnReceive.gameObject.SetActive(false);
        _mailItemDrop.gameObject.SetActive(true);
        _mailItemDrop.transform.localEulerAngles = Vector3.zero;
        _mailItemBtnDeleteHolder.SetActive(false);
        _mailItemBtnDelete.gameObject.SetActive(true);
        _mailItemNCoin.gameObject.SetActive(false);
        _mailItemMoney.gameObject.SetActive(false);
        _mailItemCard.gameObject.SetActive(false);

        ImageDownloader.GetSprite(item.ImageURL, (sprite) =>
        {
            _mailItemImage.sprite = sprite;
            _mailItemImage.DOFade(1.0f, 0.5F).ChangeStartValue(0.0f);
        }, true);
        _mailItemExprDate.text = string.Empty;
        _mailItemTitle.text = item.Title;
        _mailItemDescription.text = item.ShortDescription;
        _shortDescription = item.ShortDescription;
        _fullDescription = item.FullDescription;
        _isNeedToExpand = true;
        _mailItemDate.text = string.Format("[{0}]", item.Date);
    }

    /// <summary>
    /// Polls the text content height every frame and copies it to the LayoutElement when it
    /// changes, so the parent layout resizes the row after its text changes, for example on expand
    /// or collapse.
    /// </summary>
    void Update()
    {
        if (_lastLayoutElementHeight != _mailItemtextContent.sizeDelta.y)
        {
            _lastLayoutElementHeight = _mailItemtextContent.sizeDelta.y;
            _layoutElement.preferredHeight = _lastLayoutElementHeight;
        }
    }

    /// <summary>
    /// For TRANSFER_TO_GAME the request goes out only from the dialog's second callback; the first
    /// callback does nothing. Every other status sends the receive request at once with this row's
    /// type and id.
    /// </summary>
    void OnSendReceiveNCoinMailItem()
    {
        if (_giftMailStatus == GiftMailStatus.TRANSFER_TO_GAME)
        {
            Dialog.ShowDialogYesNo("THÔNG BÁO",
                                    "Bạn có chắc muốn nạp thẻ này vào game?",
                                    () => { },
                                    () =>
                                    {
                                        NetworkService.SystemService.RequestReceiveNCoinMailBox(_mailBoxType, _Id);
                                    },
                                    "Hủy",
                                    "Ok",
                                    null
                                    );
        }
        else
        {
            NetworkService.SystemService.RequestReceiveNCoinMailBox(_mailBoxType, _Id);
        }
    }

    /// <summary>
    /// Only the dialog's second callback sends the delete request. Nothing changes on screen until
    /// the scroll view reports the server's reply through OnDeleteMailItem.
    /// </summary>
    void OnSendDeleteMailItem()
    {
        Dialog.ShowDialogYesNo("THÔNG BÁO",
                                "Bạn có chắc muốn xoá thư này không?",
                                () => { },
                                () =>
                                {
                                    NetworkService.SystemService.RequestDeleteMailBox(_mailBoxType, _Id);
                                },
                                "Hủy",
                                "Ok",
                                null
                                );
    }

    /// <summary>
    /// Runs after a successful receive reply. A card row stays on screen with its button turned red
    /// and its status set to DELETE_ABLE, so the next press goes through the delete path. Rows of
    /// every other type are removed with the delete animation.
    /// </summary>
    public void OnReceiveNCoinMailItem()
    {
        if (_mailBoxType == MailBoxType.MAIL_CARDPAY)
        {
            _mailItemBtnReceive.GetComponent<Image>().sprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_red");
            _mailItemBtnReceive.spriteState = new SpriteState()
            {
                pressedSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_red_tap"),
                disabledSprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("dialog_button_red_disable")
            };
            _mailItemBtnReceiveText.text = "Xoá";
            _giftMailStatus = GiftMailStatus.DELETE_ABLE;
        }
        else
        {
            OnDeleteMailItem();
        }
    }

    /// <summary>
    /// Shrinks the preferred height to 0 and fades alpha to 0 together over 0.5 s, then deactivates
    /// the object. SetMailItemBasic restores both values if the row is reused.
    /// </summary>
    public void OnDeleteMailItem()
    {
        _layoutElement.DOPreferredSize(new Vector2(_layoutElement.preferredWidth, 0), 0.5f);
        _canvasGroup.DOFade(0.0f, 0.5f).OnComplete(() => gameObject.SetActive(false));
    }
}
