/*
 * Turns a dispatched server message into calls on registered listeners.
 */
using CoreFramework.Dispatcher;

namespace CoreFramework.MessageEvent
{
    public interface IMessageBroadCaster
    {
        void OnBroadCastMessage(IDispatchResult result);
    }
}
