/*
 * Listener for a user's money change: the new total, the increase, a display flag and notice text.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IUpdateUserMoney : IMessageEventListener
    {
        void OnUpdateUserMoney(int userId, long userMoney, long increaseMoney, bool isShow, string notifyContent);
    }
}
