/*
 * Shows the sicbo chat panel: the counts of big and small guesses, the chat history, and the
 * player's single guess per session. UpdateListChat rebuilds the whole list, AddTextChat appends
 * only the newest message, and ShowGuess refreshes only the counts; all three overwrite both
 * counters. Guesses and messages are sent through SicboController. ResetNewSession clears the
 * guess so a new one can be made.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Assets.Scripts.View.Scene.SicboScene;

public class SicboChatView : MonoBehaviour {
    public ListTextChatViewController TextChat;
    public InputField TxtChat;
    public Text NumbChooseBig;
    public Text NumbChooseSmall;
    public GameObject ContentChat;
    /// <summary>
    /// Set to 1 by BtnGuessBig and -1 by BtnGuessSmall, and back to 0 only by ResetNewSession.
    /// </summary>
    public int IsGuess = 0;     //0,1,-1
    //update list chat
    public void UpdateListChat(MessageModel.SystemModel.MsgSicboChat info)
    {
        NumbChooseBig.text = info.TotalGuessMax + "";
        NumbChooseSmall.text = info.TotalGuessMin + "";
        List<TextChatModel> listchat = new List<TextChatModel>();
        int count = info.HistoryChatBox.Count;
        for (int i = 0; i < count; i++)
        {
            listchat.Add(new TextChatModel
            {
                UserName = info.HistoryChatBox[i].UserName,
                Content = info.HistoryChatBox[i].Message,
                IsOwner = info.HistoryChatBox[i].UserId == CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId ? true : false,

            });
        }
        TextChat.Show(listchat);
    }
    //update pick
    public void ShowGuess(MessageModel.SystemModel.MsgSicboChat info)
    {
        NumbChooseBig.text = info.TotalGuessMax + "";
        NumbChooseSmall.text = info.TotalGuessMin + "";
    }
    //add chat
    public void AddTextChat(MessageModel.SystemModel.MsgSicboChat info)
    {
        NumbChooseBig.text = info.TotalGuessMax + "";
        NumbChooseSmall.text = info.TotalGuessMin + "";
        // The newest message is taken as the last entry, so HistoryChatBox must not be empty.
        TextChatModel model = new TextChatModel
        {
            UserName = info.HistoryChatBox[info.HistoryChatBox.Count - 1].UserName,
            Content = info.HistoryChatBox[info.HistoryChatBox.Count - 1].Message,
            IsOwner = info.HistoryChatBox[info.HistoryChatBox.Count - 1].UserId == CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId ? true : false,

        };
        TextChat.Add(model);
    }
    #region button
    public void BtnGuessBig()
    {
        if (IsGuess == 0)
        {
            // The flag is set locally before sending, so a repeat press shows the already-guessed
            // dialog.
            IsGuess = 1;
            SicboController.Instance.SendGuess(2);
        }
        else
        {
            // The dialog names the earlier choice; any value other than 1 or -1 prints a question
            // mark.
            Dialog.ShowDialogOk("Thông Báo", string.Format("Bạn đã dự đoán {0} trong phiên này", IsGuess == 1 ? "Tài" : IsGuess == -1 ? "Xỉu" : "?"), null);
        }

    }
    public void BtnGuessSmall()
    {
        if (IsGuess == 0)
        {
            IsGuess = -1;
            SicboController.Instance.SendGuess(1);
        }
        else
        {
            Dialog.ShowDialogOk("Thông Báo", string.Format("Bạn đã dự đoán {0} trong phiên này", IsGuess == 1 ? "Tài" : IsGuess == -1 ? "Xỉu" : "?"), null);
        }
    }
    public void BtnClose()
    {
        SicboController.Instance.BtnChat();
    }
    public void BtnSendText()
    {
        // Null or empty text is not sent, and the field is cleared only after a send.
        if (!string.IsNullOrEmpty(TxtChat.text)) {
            SicboController.Instance.SendTextChat(TxtChat.text);
            TxtChat.text = string.Empty;
        }
    }
    #endregion
    public void ResetNewSession()
    {
        IsGuess = 0;
        NumbChooseBig.text = "0";
        NumbChooseSmall.text = "0";
    }
}
