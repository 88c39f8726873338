/*
 * Returns a user's profile together with several URL strings and IsHide flags that hide individual
 * client features, such as the gift code, sending money, the event button and the free NCoin
 * button.
 */
namespace MessageModel.ProfileModel
{
    public class MsgUserProfileResponse : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgUserProfileResponse()
        {

        }
        public UserProfile Profile { set; get; }
        public string UrlFanpage { set; get; }
        public string UrlHelp { set; get; }
        public string UrlShare { set; get; }
        public string UrlEvent { set; get; }
        public string UrlRating { set; get; }
        public bool IsHideGiftCode { set; get; }
        public bool IsHideSendMoney { set; get; }
        public bool IsHideButtonEvent { set; get; }

        public bool IsHideButtonFreeNCoin { set; get; }
    }
}
