/*
 * Listener for a full UserProfile and for a display-name update that arrives as
 * MsgUpdateDisplayName.
 */
using CoreFramework.MessageEvent;
using MessageModel.ProfileModel;

namespace MessageShared
{
    public interface IGetUserProfile : IMessageEventListener
    {
        void OnGetUserProfile(UserProfile profile);

        void OnUpdateDisplayName(MsgUpdateDisplayName msg);
    }
}
