/*
 * Listener told when a game auto-start countdown begins, with its duration, and when it resets.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IAutoStartGame : IMessageEventListener
    {
        void OnAutoStartGame(int duration);

        void OnResetAutoStartGame();
    }
}
