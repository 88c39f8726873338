/*
 * Login listener for the MsgLoginResponse and for the user's UserProfile.
 */
using MessageModel.SystemModel;
using MessageUI;

using CoreFramework.MessageEvent;

namespace MessageUI.Login {
    public interface IUserLogin : IMessageEventListener
    {
        void OnUserLogin(MsgLoginResponse respone);

        void OnGetUserInfo(UserProfile profile);
    }
}
