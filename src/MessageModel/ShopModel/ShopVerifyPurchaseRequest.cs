/*
 * Purchase verification request holding a ShopPackageType, user name, package id, a code and
 * serial pair, and a ShopFriend value.
 */
using CoreFramework.CoreModel;

namespace MessageModel.ShopModel
{
    public class ShopVerifyPurchaseRequest : IMessageBaseModel
    {
        public ShopVerifyPurchaseRequest()
        {
        }

        public ShopPackageType Type { get; set; }
        public string Username { get; set; }
        public string PackageID { get; set; }
        public string Code { get; set; }
        public string Serial { get; set; }
        public ShopFriend Friend { get; set; }
    }
}
