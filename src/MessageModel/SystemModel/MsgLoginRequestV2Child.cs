/*
 * Three flat login payloads, one per sign-in style. The first holds a token, profile id, name
 * parts, email, gender and photo path. The "others" payload stores its LoginType as a string. The
 * guest payload is identified by device id. Every one of the three includes a DeviceToken.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    /// <summary>
    /// Facebook login info.
    /// </summary>
    public class MsgLoginFacebookInfo : IMessageBaseModel
    {
        public MsgLoginFacebookInfo()
        {
        }

        public string Token { get; set; }
        public string Username { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Fullname { get; set; }
        public string ProfileId { get; set; }
        public string Email { get; set; }
        public string Gender { get; set; }
        public string PhotoPath { get; set; }
        public string DeviceToken { get; set; }
    }

    /// <summary>
    /// Other login info.
    /// </summary>
    public class MsgLoginOthersInfo : IMessageBaseModel
    {
        public MsgLoginOthersInfo()
        {
        }

        public string Username { get; set; }
        public string Displayname { get; set; }
        public string PhotoPath { get; set; }
        /// <summary>
        /// A string here, unlike the LoginType enum on MsgLoginRequestV2, so its values are not
        /// restricted to that enum's members.
        /// </summary>
        public string LoginType { get; set; }
        public string DeviceToken { get; set; }
        public string Email { get; set; }
        public string Gender { get; set; }
    }

    /// <summary>
    /// Guest login info.
    /// </summary>
    public class MsgLoginGuestInfo : IMessageBaseModel
    {
        public MsgLoginGuestInfo()
        {
        }

        /// <summary>
        /// The only identity the guest payload carries, since it has no user name or token field.
        /// </summary>
        public string DeviceId { get; set; }
        public string DeviceToken { get; set; }
    }
}
