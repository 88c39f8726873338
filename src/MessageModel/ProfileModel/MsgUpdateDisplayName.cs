/*
 * Display name change: the user id, the new name, a success flag, error text, and a list of
 * available names.
 */
using System.Collections.Generic;

namespace MessageModel.ProfileModel
{
    public class MsgUpdateDisplayName : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgUpdateDisplayName()
        {

        }

        public int UserId { set; get; }
        public string Displayname { set; get; }
        public bool IsSuccess { set; get; }
        public string ErrorMsg { set; get; }
        public List<string> ListAvailableName { set; get; }
    }
}
