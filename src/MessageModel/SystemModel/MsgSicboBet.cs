/*
 * Sicbo bet holding user id, a boolean BetType (so only two bet choices can be expressed), a long
 * NCoin amount and a long session number.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgSicboBet : IMessageBaseModel
    {
        public MsgSicboBet()
        {
        }
        public int UserId { get; set; }
        public bool BetType { get; set; }
        public long BetNCoin { get; set; }
        public long Session { get; set; }
        
    }
}
