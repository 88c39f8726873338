
/*
 * Room list keyed by game id rather than channel, with a required money amount held as a long, a
 * solo flag and a default sort order.
 */
namespace MessageModel.IngameModel
{
    public class MsgGetRoomListV2 : CoreFramework.CoreModel.IMessageBaseModel 
    {
        public MsgGetRoomListV2()
        {
        }
        public int GameId { set; get; }
        public RoomListV2 RoomListData { set; get; }
        public long RequiredMoney { set; get; }
        public bool IsSolo { set; get; }
        public RoomSortType DefaultSortType { set; get; }
    }
}
