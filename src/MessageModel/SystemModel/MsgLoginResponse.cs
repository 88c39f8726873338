/*
 * Login response with an integer Result code, content text, a token, the user name and the numeric
 * UserId.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgLoginResponse : IMessageBaseModel
    {
        public MsgLoginResponse()
        {
        }

        public int Result { get; set; }
        public string Content { get; set; }
        public string Token { get; set; }
        public string Username { get; set; }
        public int UserId { get; set; }
    }
}
