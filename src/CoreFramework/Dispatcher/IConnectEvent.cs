/*
 * Implemented by objects told how a connect attempt ended.
 */
namespace CoreFramework.Dispatcher
{
    public interface IConnectEvent
    {
        void OnConnectCallback(IConnectResult result);
    }
}
