/*
 * Listener with a single parameterless callback for game reconnection.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IReconnectGame : IMessageEventListener
    {
        void OnReconnectGame();
    }
}
