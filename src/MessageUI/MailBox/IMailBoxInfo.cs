/*
 * Listener handed the whole mailbox as a single MailBoxModel object.
 */
using MessageUI;
using Model.MailBoxModel;

using CoreFramework.MessageEvent;

namespace MessageUI.MailBox {
    public interface IMailBoxInfo : IMessageEventListener
    {
        void OnGetMailBoxData(Model.MailBoxModel.MailBoxModel mailBoxModel);
    }
}
