/*
 * Verification result holding a success flag, the NewGold amount as a long, and error message
 * text.
 */
using CoreFramework.CoreModel;

namespace MessageModel.ShopModel
{
    public class ShopVerifyPurchaseResponse : IMessageBaseModel
    {
        public ShopVerifyPurchaseResponse()
        {
        }

        public bool IsSuccess { get; set; }
        public long NewGold { get; set; }
        public string ErrorMessage { get; set; }
    }
}
