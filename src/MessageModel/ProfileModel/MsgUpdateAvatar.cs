/*
 * Requests a new avatar given by the string held in Link.
 */
namespace MessageModel.ProfileModel
{
    public class MsgUpdateAvatar : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgUpdateAvatar()
        {

        }

        public string Link { set; get; }
    }
}
