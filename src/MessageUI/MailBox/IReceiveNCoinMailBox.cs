/*
 * Listener given a MsgReceiveNCoinMailItem when Ncoin is received from mail.
 */
using CoreFramework.MessageEvent;
using MessageModel.SystemModel;
using MessageUI;

namespace MessageUI.MailBox {
    public interface IReceiveNCoinMailBox : IMessageEventListener
    {
        void OnReceiveNcoin(MsgReceiveNCoinMailItem msg);
    }
}
