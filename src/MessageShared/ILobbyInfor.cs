/*
 * Lobby listener for setting the game type, receiving game, channel and room lists, joining a
 * room, and room updates. Each V2 method carries RoomListV2, and the listing also takes a
 * RoomSortType.
 */
using MessageModel.SystemModel;
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface ILobbyInfor : IMessageEventListener
    {
        void OnSetGameType(bool isSuccess, bool isInvited, int gameId);

        void OnGetGameList(GameList list);

        void OnGetChannelList(ChannelList list);

        void OnGetRoomList(RoomList list);

        void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType);

        void OnJoinRoom(bool isSuccess, string content, bool isDealerTable);

		/// <summary>
		/// Takes only the channel id and level, unlike OnJoinRoom's success flag and message.
		/// </summary>
		void OnJoinRoomV2(int chanelId, int channelLevel);

        void OnRoomUpdated(RoomList list);

        void OnRoomUpdatedV2(RoomListV2 list);
    }

}
