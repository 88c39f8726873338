/*
 * Carries a user's bet amount in a room, plus IsSuccess and Message fields for the outcome of
 * setting it.
 */
using MessageModel.LiengModel;
using MessageModel.IngameModel;
namespace MessageModel.BaicaoModel
{
    public class MsgSetBetMoney : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgSetBetMoney()
        {

        }

        public int UserId { set; get; }
        public int Money { set; get; }

        public bool IsSuccess { set; get; }
        public string Message { set; get; }
    }
}
