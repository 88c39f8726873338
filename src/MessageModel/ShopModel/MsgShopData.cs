/*
 * Message that wraps the shop's tabs as a single ListShopTabItem property.
 */
using CoreFramework.CoreModel;

namespace MessageModel.ShopModel
{
    public class MsgShopData : IMessageBaseModel
    {
        public MsgShopData()
        {
        }

        public ListShopTabItem ListTabs { get; set; }
    }
}
