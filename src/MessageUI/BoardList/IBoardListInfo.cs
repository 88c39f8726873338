/*
 * Room-board listener for room lists, either per channel or V2 with a sort type, for room updates,
 * and for join responses that flag dealer tables.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.BoardList {
    public interface IBoardListInfo : IMessageEventListener
    {
        void OnListRoomLoaded(int channel, RoomList list);

        void OnListRoomLoadedV2(RoomListV2 list, RoomSortType sortType);

        void OnJoinRoomResponse(bool isSuccess, string content, bool isDealerTable);

        void OnRoomUpdated(RoomList list);

        void OnRoomUpdatedV2(RoomListV2 list);
    }
}
