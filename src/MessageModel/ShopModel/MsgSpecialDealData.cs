/*
 * Message that carries one ListSpecialDealTabItem under the property name ListTab.
 */
using CoreFramework.CoreModel;

namespace MessageModel.ShopModel
{
    public class MsgSpecialDealData : IMessageBaseModel
    {
        public MsgSpecialDealData()
        {
        }

        public ListSpecialDealTabItem ListTab { get; set; }
    }
}
