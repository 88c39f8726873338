/*
 * Shows a card payment dialog that works in one of two modes: SMS payment, picked from a dropdown,
 * or prepaid card entry with a code and a serial. Show creates the dialog asynchronously, then
 * calls SetContent, which resets listeners and fills the dropdown. The mode comes from the title
 * and the profile's special deal flag. Submit packs the dropdown and input values into a
 * ShopCardPaidCallBack and passes it to the caller's callback, or shows a warning when a value is
 * missing.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class DialogInputPaidCard : DialogBase
{
    #region Members

    public Button _btnSubmit;
    public Button _btnCancel;
    public Button _btnClose;
    public TALRILIA.UI.DropDownController _dropDownController;
    public InputField _cardCodeInputField;
    public InputField _cardSerialInputField;
    public Text _warningText;
    public Text _contentSms;
    public Text _contentDialogSMS;
    private Action<ShopCardPaidCallBack> _callBack;

    #endregion

    #region Unity's methods

    private void Start()
    {
    }
    #endregion

    #region Private's methods

    /// <summary>
    /// Waits t seconds, then fades the text out over half a second; it starts after the warning has
    /// faded in, so a warning stays fully visible for about one second.
    /// </summary>
    private IEnumerator AutoHide(Text _text, float t)
    {
        yield return new WaitForSeconds(t);
        _text.DOFade(0f, .5f);
    }

    /// <summary>
    /// With a callback set, the path depends only on the displayed title, not on the special deal
    /// flag. The SMS title sends the dropdown's notice and phone; any other title sends the telco,
    /// code and serial. Without a callback, only auto-dismiss applies.
    /// </summary>
    private void OnSubmitBtnClick()
    {
        if (_callBack != null)
        {
            if (_title.text.Trim().CompareTo("THÔNG TIN SMS") == 0)
            {
                ShopCardPaidCallBack tmpReturn = new ShopCardPaidCallBack
                {
                    StructData = _dropDownController.Notice,
                    ProviderNumber = _dropDownController.Phone,
                };

                // An empty notice means no provider was chosen, so a red prompt replaces the SMS
                // text and the callback is skipped; this branch never dismisses.
                if (String.IsNullOrEmpty(tmpReturn.StructData))
                {
                    _contentSms.text = string.Format("<color=red> Vui lòng Chọn Nhà Mạng!</color>");
                }
                else
                {
                    _callBack(tmpReturn);
                }
            }
            else
            {
            ShopCardPaidCallBack msgReturn = new ShopCardPaidCallBack
            {
                Telco = _dropDownController.Telco,
                CardCode = _cardCodeInputField.text,
                CardSerial = _cardSerialInputField.text,
            };
            // Stops running fade and shake tweens first, so repeated clicks do not stack
            // animations on the warning text.
            DOTween.Kill(_warningText);
            DOTween.Kill(_warningText.transform);
            // The code is checked before the serial, so when both are empty only the code warning
            // shows.
            if (String.IsNullOrEmpty(msgReturn.CardCode))
            {
                _warningText.text = "Vui lòng nhập mã thẻ";
                _warningText.DOFade(1f, .3f)
                    .OnComplete(() => { StartCoroutine(AutoHide(_warningText, 1f)); });
                _warningText.transform.DOShakePosition(.5f, Vector3.right * 10, 50);
            }
            else if (String.IsNullOrEmpty(msgReturn.CardSerial))
            {
                _warningText.text = "Vui lòng nhập mã Serial";
                _warningText.DOFade(1f, .3f)
                    .OnComplete(() => { StartCoroutine(AutoHide(_warningText, 1f)); });
                _warningText.transform.DOShakePosition(.5f, Vector3.right * 10, 50);
            }
            else
            {
                // Only a complete card entry reaches the callback and, with auto-dismiss on,
                // closes the dialog.
                _callBack(msgReturn);

                #region check only

                if (_isAutoDismiss)
                {
                    Dismiss();
                }

                #endregion
            }
            }
        }

        #region check only

        else if (_isAutoDismiss)
        {
            Dismiss();
        }

        #endregion
    }

    private void OnCancelBtnClick()
    {
        Dismiss();
    }

    #endregion

    #region Public's methods

    public void SetContent(string title, System.Collections.Generic.List<ShopSubTabItemModel> listSubTab, Action<ShopCardPaidCallBack> callBack = null)
    {
        _callBack = callBack;
        // A dialog set again keeps one listener of each.
        RemoveListener();
        _btnSubmit.onClick.RemoveAllListeners();
        _btnCancel.onClick.RemoveAllListeners();
        _btnClose.onClick.RemoveAllListeners();
        // A null or empty list leaves the shop's current sub tab item unchanged.
        if (listSubTab != null && listSubTab.Count > 0)
        {
            CoreFramework.Singleton.DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem = listSubTab[0];
        }
        _dropDownController.SetDropDownContent(listSubTab);
        Messenger.Broadcast("EnableBluring");
        ShowAnimation();
        UpdateTitle(title);
        _btnSubmit.onClick.AddListener(OnSubmitBtnClick);

        // Without the special deal flag, Cancel closes the dialog and the SMS texts hide. With the
        // flag and the exact SMS title, dropdown selections update the SMS text and the card
        // inputs hide. Otherwise Close replaces Cancel.
        if(!CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsShowSpecialDeal)
        {
            _btnClose.gameObject.SetActive(false);
            _btnCancel.onClick.AddListener(OnCancelBtnClick);
            _contentDialogSMS.gameObject.SetActive(false);
            _contentSms.gameObject.SetActive(false);
        }
        else if(title.CompareTo("THÔNG TIN SMS") == 0)
        {
            // Only the SMS mode subscribes; RemoveListener at the start of SetContent and in
            // OnDestroy undoes it.
            Messenger.AddListener <int>("EDropItemSelected", this.OnDropDownItemSelected);
            _contentSms.text = "Chọn Nhà Mạng";
            _btnCancel.onClick.AddListener(OnCancelBtnClick);
            _btnClose.gameObject.SetActive(false);
            _btnSubmit.transform.GetChild(0).GetComponent<Text>().text = "Đồng Ý";
            _cardCodeInputField.transform.parent.gameObject.SetActive(false);
            _cardSerialInputField.transform.parent.gameObject.SetActive(false);
            _contentDialogSMS.text = "Bạn có muốn tiếp tục gửi SMS không?";
        }
        else
        {
            _btnCancel.gameObject.SetActive(false);
            _btnClose.onClick.AddListener(OnCancelBtnClick);
            _contentDialogSMS.gameObject.SetActive(false);
            _contentSms.gameObject.SetActive(false);
        }

    }
    void OnDropDownItemSelected(int index)
    {
        // The event index goes straight into the dropdown's sub tab list, so it must be within
        // that list's range.
        _contentSms.text = _dropDownController._listSubTabItem[index].Notice + " Gửi " + _dropDownController._listSubTabItem[index].NumberPhone;
    }

    void OnDestroy()
    {
        this.RemoveListener();
    }

     private void RemoveListener()
    {
        Messenger.RemoveListener<int>("EDropItemSelected", this.OnDropDownItemSelected);
    }

    public static void Show(string title, System.Collections.Generic.List<ShopSubTabItemModel> listSubTab, Action<ShopCardPaidCallBack> callBack = null)
    {
        CreateDialog<DialogInputPaidCard>("Prefabs/DialogInputPaidCard/InputPaidCard", (dialog) =>
        {
            dialog.SetContent(title, listSubTab, callBack);
            // A dialog not yet managed is registered with the dialog manager under id 1000.
            if (dialog._dialogId == -1)
            {
                dialog.AutoManage(1000);
            }
        });
    }

    #endregion
}
