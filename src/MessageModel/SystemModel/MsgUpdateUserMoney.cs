/*
 * Money update for one user: IncreaseMoney and UserMoney as longs, an IsShowMoney flag, and
 * message text.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgUpdateUserMoney : IMessageBaseModel
    {
        public MsgUpdateUserMoney()
        {
        }

        public int UserId { get; set; }
        public long IncreaseMoney { get; set; }
        public long UserMoney { get; set; }
        public bool IsShowMoney { get; set; }
        public string MessageContent { get; set; }
    }
}
