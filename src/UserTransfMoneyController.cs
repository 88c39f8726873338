/*
 * Handles the coin transfer form. The amount field shows a formatted number once editing ends and
 * has its dots removed when it is selected again, while the parsed amount is kept in
 * _ncoinValueTransf. AcceptTransfMoney sends the gift only when there is a recipient name and the
 * amount is at least MIN_NCOIN_TRANSF, then clears the form; otherwise it shows an alert dialog.
 */
using CoreFramework;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MoneyInputField : InputField
{
    public override void OnSelect(BaseEventData eventData)
    {
        base.OnSelect(eventData);
        if (!string.IsNullOrEmpty(text))
        {
            // Removing dots lets a value shown with dot separators be edited as plain digits.
            text = text.Replace(".", string.Empty);
        }
       
    }
}

public class UserTransfMoneyController : MonoBehaviour
{
    [SerializeField] InputField _userReceiveMoney;
    [SerializeField] MoneyInputField _ncoinValue;
    private static int MIN_NCOIN_TRANSF = 100000;

    private long _ncoinValueTransf;

    void Start()
    {
        _ncoinValue.keyboardType = TouchScreenKeyboardType.NumberPad;
        _ncoinValue.characterLimit = 15;
    }

    public void ClearForm()
    {
        _userReceiveMoney.text = string.Empty;
        _ncoinValue.text = string.Empty;
        // The parsed amount is reset along with the fields, so a stale amount cannot pass the
        // check after a clear.
        _ncoinValueTransf = 0;
    }

    public void AcceptTransfMoney()
    {
        var userReceiveMoney = _userReceiveMoney.text;

        // An empty recipient or an amount below 100000, such as 99999, shows the alert instead of
        // sending.
        if (string.IsNullOrEmpty(userReceiveMoney) || _ncoinValueTransf < MIN_NCOIN_TRANSF)
        {
            ActiveAlert();
        }
        else
        {
            NetworkService.ProfileService.GiftCoin(userReceiveMoney, _ncoinValueTransf);
            ClearForm();
        }
    }

    void ActiveAlert()
    {
        Dialog.ShowDialogOk("THÔNG BÁO", "Tên người nhận không thể trống.\nNcoin chuyển cần lớn hơn 100.000 Ncoin.", null, string.Empty, null);
    }
    
    public void OnNcoinValueChanged(string ncoin)
    {
    }

    public void OnEndEditNcoinInputField(string ncoin)
    {
       
        if (!string.IsNullOrEmpty(_ncoinValue.text))
        {
            var temp = _ncoinValue.text;
            // Only the first 12 characters are parsed, so a 15-digit entry 123456789012345 becomes
            // 123456789012.
            if (temp.Length > 12)
            {
                temp = temp.Substring(0, 12);
            }
            _ncoinValueTransf = Int64.Parse(temp);
            // The display text is replaced by the formatted amount, while the raw number stays in
            // _ncoinValueTransf for AcceptTransfMoney.
            _ncoinValue.text = Converter.ConverMoneyToString(_ncoinValueTransf);
        }
        else
        {
            _ncoinValueTransf = 0;
        }
    }
}
