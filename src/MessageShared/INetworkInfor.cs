/*
 * Listener for ping events and for a request to reload the game.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface INetworkInfor : IMessageEventListener
    {
        void OnPing();

        void OnReloadGame();
    }
}
