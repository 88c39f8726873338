
/*
 * Reports a user by id, with the offending content and any other reason text.
 */
namespace MessageModel.IngameModel
{
    public class MsgReport : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgReport()
        {

        }

        public int UserId { set; get; }
        public string BadContent { set; get; }
        public string OtherReason { set; get; }
    }
}
