/*
 * Listener given the current user's money as a long, not an int.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IUpdateCurrentUserMoney : IMessageEventListener
    {
        void OnUpdateCurrentUserMoney(long userMoney);
    }
}
