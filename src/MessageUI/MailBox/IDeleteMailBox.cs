/*
 * Listener given the MsgDeleteMailItem message for a deleted mail item.
 */
using CoreFramework.MessageEvent;
using MessageModel.SystemModel;
using MessageUI;

namespace MessageUI.MailBox {
    public interface IDeleteMailBox : IMessageEventListener
    {
        void OnDeleteMail(MsgDeleteMailItem msg);
    }
}
