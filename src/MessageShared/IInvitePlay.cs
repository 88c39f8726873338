/*
 * Listener for a game invitation naming the game, channel, room, room money and inviter, with an
 * optional password.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IInvitePlay : IMessageEventListener
    {
        void OnInvite(int gameId, int channelId, int channelLevel, int roomId, int roomMoney, string inviterName, string password = "");
    }
}
