/*
 * Delivers a list of PhomListActionEx actions; Actions is null until assigned.
 */
using System.Collections.Generic;

namespace MessageModel.PhomModel
{
    public class MsgUpdateListAction : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgUpdateListAction()
        {

        }


        public List<PhomListActionEx> Actions { set; get; }
    }
}
