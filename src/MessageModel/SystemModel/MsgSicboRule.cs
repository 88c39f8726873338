/*
 * Holds the Sicbo rule text in a public field rather than a property, and has no explicit
 * constructor.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public  class MsgSicboRule : IMessageBaseModel
    {
        //Rule of Sicbo
        public string Rule;
    }
}
