/*
 * Two messages. MsgFreeNcoin follows the same shape as the event message, with request type,
 * request id, detail type and tab list, plus one FreeNcoinBaseModel payload. MsgGiftCode carries a
 * single code string.
 */
using CoreFramework.CoreModel;
using Model.FreeNcoinModel;
using System.Collections.Generic;

namespace MessageModel.SystemModel.FreeNcoin
{
    public class MsgFreeNcoin : IMessageBaseModel
    {
        public MsgFreeNcoin()
        {
        }

        public FreeNcoinRequestTypeEx RequestType { get; set; }

        public int RequestId { get; set; }

        public FreeNcoinTypeEx DetailType { get; set; }
        public List<FreeNcoinTabModel> TabItems { get; set; }

        public FreeNcoinBaseModel Data { get; set; }
    }

    public class MsgGiftCode : IMessageBaseModel
    {
        public MsgGiftCode()
        {
        }

        public string GiftCode { get; set; }
    }
}
