/*
 * Adds an XiToCommandEx Command to the room fields; subclasses such as MsgXitoFlop set it in their
 * constructors.
 */
using MessageModel.IngameModel;

namespace MessageModel.XitoModel
{
    public class MsgXitoBase : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgXitoBase()
        {

        }

        public XiToCommandEx Command { get; set; }
    }
}
