/*
 * Lists the free avatars as plain strings.
 */
using System.Collections.Generic;

namespace MessageModel.ProfileModel
{
    public class MsgAvatarFree : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgAvatarFree()
        {

        }

        public List<string> ListAvatar { set; get; }
    }
}
