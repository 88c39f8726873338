
/*
 * Pairs one user id with a result text and a numeric result; all three default to 0 or null.
 */
namespace MessageModel.BaicaoModel
{
    public class MsgResult : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgResult()
        {

        }
        public int UserId { set; get; }
        public string ResultMessage { set; get; }
        public int ResultNum { set; get; }
    }
}
