using CoreFramework.Dispatcher;

namespace CoreFramework.MessageEvent
{
    public interface ISubMessageBroadCaster
    {
        /// <summary>
        /// Returns true when the message was consumed.
        /// </summary>
        bool OnBroadCastMessage(IDispatchResult result);
    }
}
