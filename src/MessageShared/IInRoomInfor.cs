/*
 * Listener for room membership events, keyed by room or user id: leaving, joining, roster and
 * ready-state updates, and owner changes.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IInRoomInfor : IMessageEventListener
    {
        void OnLeaveRoom();

        void OnJoinRoom(int channelId, int channelLevel, int roomId, int maxPlayer, bool isLastPlaying, bool isCrash);

        void OnUpdateUserInRoom(InRoomInfor info);

        void OnUpdateUserReady(int userId, bool isReady);

        void OnChangeOwner(int userId);
    }
}
