/*
 * Listener given integer counts for mailbox and free-Ncoin notifications.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IGameNotification : IMessageEventListener
    {
        void OnMailboxNotification(int count);

        void OnFreeNcoinNotification(int count);
    }
}
