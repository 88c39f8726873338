/*
 * Banner message holding a list of link strings and a float AutoChangeTime.
 */
using System.Collections.Generic;
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgWebBannerLink : IMessageBaseModel
    {
        public MsgWebBannerLink()
        {
        }

        public List<string> Links { get; set; }
        
        public float AutoChangeTime { get; set; }
    }
}
