/*
 * Login request that nests two other messages. MsgUserInfo holds profile names, avatar URL, email,
 * gender and its own token. MsgUpdateClientInfo holds device and app details. The request adds a
 * top-level token, device token and LoginType.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgUserInfo : IMessageBaseModel
    {
        public MsgUserInfo()
        {
        }

        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string AvataUrl { get; set; }
        public string EmailId { get; set; }
        public string Gender { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Separate from the Token on MsgLoginRequestV2, so one request can carry two different
        /// token values.
        /// </summary>
        public string Token { get; set; }
    }

    public class MsgLoginRequestV2 : IMessageBaseModel
    {
        public MsgLoginRequestV2()
        {
        }

        public string Token { get; set; }
        public string DeviceToken { get; set; }
        public MsgUserInfo UserInfo { get; set; }
        public MsgUpdateClientInfo ClientInfo { get; set; }
        public LoginType LoginType { get; set; }
    }
}
