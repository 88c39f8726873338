/*
 * One chat entry in a room: sender id and name, the text in Context, an EmoId, and a ChatType
 * kind.
 */
using System;

namespace MessageModel.IngameModel
{
    public class MsgChat : MsgBaseInRoomChannel
    {
        public MsgChat()
        {

        }

        public int UserId { set; get; }
        public string UserName { set; get; }
        public string Context { set; get; }

        public int EmoId { set; get; }
        public ChatType Type { set; get; }
    }
}
