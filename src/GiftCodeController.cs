using UnityEngine;
using UnityEngine.UI;
using NetworkService.SystemSubService;

public class GiftCodeController : MonoBehaviour
{
    public InputField mInputGiftCode;

    private string mOldText = string.Empty;

    // Gọi khi nhấn nút Submit.
    public void Submit()
    {
        // Hyphens are display-only; the raw code sent to the server is letters and digits.
        string __giftcode = mInputGiftCode.text.Replace("-", string.Empty);

        // Codes shorter than 15 raw characters are rejected here; OnValueChange does not cap the
        // length, so longer input reaches the server.
        if (string.IsNullOrEmpty(__giftcode) || __giftcode.Length < 15)
        {
            Dialog.ShowDialogOk("KHÔNG HỢP LỆ", "Độ dài gift code phải là 15 ký tự.", null, string.Empty);
        }
        else
        {
            FreeNcoinService.SubmitGiftCode(__giftcode);
        }
    }

    #region Input Format

    // Gọi khi chuỗi trong Input Field thay đổi.
    // Check chuỗi trong input field, nếu độ dài = 5 hoặc 11 thì thêm dấu gạch ngang vào sau.
    public void OnValueChange()
    {
        // Reformats the input into groups of 5 separated by hyphens, e.g. "ABCDEFGHIJK" becomes
        // "ABCDE-FGHIJ-K", and keeps the caret in step with the inserted hyphens.
        char __HYPHEN_CHAR = '-';

        string __oldText = mOldText;
        string __newText = mInputGiftCode.text;

        string __newRawText = string.Empty;
        string __newFormatText = string.Empty;

        int __caretPosition = mInputGiftCode.caretPosition;

        bool isCaretInEndText = __caretPosition == __newText.Length;
        // Caret at 5 or 11 means the character was typed just before where a hyphen is placed.
        bool isCaretInFive = (__caretPosition == 5 || __caretPosition == 11);
        bool isAdded = __newText.Length > __oldText.Length;
        // A typed hyphen shows up as a higher hyphen count and is treated as invalid input.
        bool isAddedInputWrong = isAdded && _CountHyphens(__newText) > _CountHyphens(__oldText);
        bool isDeleted = !isAdded && __oldText.Length - __newText.Length == 1 && _CountHyphens(__newText) < _CountHyphens(__oldText);

        // Neu duoc xac nhan la go tai vi tri cua gach ngang. Xoa 2 ky tu.
        if (!isCaretInEndText && isDeleted && __caretPosition > 0)
        {
            __newText = __newText.Substring(0, __caretPosition - 1) + __newText.Substring(__caretPosition);
        }

        for (int i = 0; i < __newText.Length; i++)
        {
            if (char.IsLetterOrDigit(__newText[i]))
            {
                __newRawText += __newText[i];
            }
            else if (!isAddedInputWrong && __newText[i] != __HYPHEN_CHAR)
            {
                isAddedInputWrong = true;
            }
        }

        for (int i = 0; i < __newRawText.Length; i++)
        {
            __newFormatText += __newRawText[i];

            // A hyphen follows every fifth character but never a trailing one.
            if (i % 5 == 4 && i != __newRawText.Length - 1)
            {
                __newFormatText += __HYPHEN_CHAR;
            }
        }

        mInputGiftCode.text = __newFormatText;

        if (isCaretInEndText)
        {
            mInputGiftCode.caretPosition = __newFormatText.Length;
        }
        else if (isAdded)
        {
            // Nếu nhập vào ký tự không hợp lệ.
            // Lùi về 1 ký tự.
            if (isAddedInputWrong)
            {
                mInputGiftCode.caretPosition = __caretPosition - 1;
            }
            // Nếu nhập ký tự ở vị trí gạch ngang sẽ lùi vào 1 ký tự tiếp theo.
            else if (isCaretInFive)
            {
                mInputGiftCode.caretPosition = __caretPosition + 1;
            }
            else
            {
                mInputGiftCode.caretPosition = __caretPosition;
            }
        }
        else if (isDeleted)
        {
            mInputGiftCode.caretPosition = __caretPosition - 1;
        }
        else
        {
            mInputGiftCode.caretPosition = __caretPosition;
        }

        // LateUpdate writes this value back each frame, so it must always hold the formatted text.
        mOldText = __newFormatText;
    }

    private int _CountHyphens(string text)
    {
        int count = 0;

        for (int i = text.Length - 1; i >= 0; i--)
        {
            if (text[i] == '-')
            {
                count += 1;
            }
        }

        return count;
    }

    void LateUpdate()
    {
        // Luon luon gan text hien tai thanh text cu.
        // Su dung LateUpdate de gan sau khi bo loc da hoat dong.
        mInputGiftCode.text = mOldText;
    }

    #endregion

}
