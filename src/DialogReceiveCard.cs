/*
 * Tells the player they won a card tied to a mail item and offers two choices. They can exchange
 * it for the shown NCoin amount through the system service, or open the mailbox scene on the
 * card-pay type. Show stores the mail id and fills both texts through SetContent.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogReceiveCard : DialogBase
{
    public Button _btnReceiveNCoin;
    public Button _btnViewCardContent;

    public Text _priceTextValue;
    public Text _ncoinTextValue;

    /// <summary>
    /// Stays -1 until SetContent runs; both button handlers do nothing while it is -1.
    /// </summary>
    int _mailId = -1;

    public static void Show(int mailId, string value, int nCoin)
    {
        CreateDialog<DialogReceiveCard>("Prefabs/DialogReceiveCard/DialogReceiveCard", 
            (dialogReceiveCard) => 
            {
                dialogReceiveCard.SetContent(mailId, value, nCoin);
                if (dialogReceiveCard._dialogId == -1)
                {
                    dialogReceiveCard.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_2_TIMES);
                }
            }, true);
    }

    void Start()
    {
        _btnReceiveNCoin.onClick.AddListener(OnReceiveNCoin);
        _btnViewCardContent.onClick.AddListener(OnViewCardContent);
    }

    void SetContent(int mailId, string value, int nCoin)
    {
        _mailId = mailId;
        // Vietnamese messages; value and nCoin are inserted as given, with no number formatting.
        _priceTextValue.text = "Bạn đã trúng thẻ cào: " + value.ToString();
        _ncoinTextValue.text = "Bạn có thể đổi thành " + nCoin.ToString() + " hoặc chọn mã thẻ.";
        Messenger.Broadcast("EnableBluring");
        ShowAnimation();
    }

    /// <summary>
    /// Sends only the request; nothing here closes the dialog or changes its text.
    /// </summary>
    void OnReceiveNCoin()
    {
        if(_mailId != -1)
        {
            NetworkService.SystemService.RequestReceiveNCoinMailBox(Model.MailBoxModel.MailBoxType.MAIL_CARDPAY, _mailId);
        }
    }

    void OnViewCardContent()
    {
        if(_mailId != -1)
        {
            MailBoxSceneController.Show(Model.MailBoxModel.MailBoxType.MAIL_CARDPAY);
        }
    }
}
