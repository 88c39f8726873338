/*
 * Defines three shop payloads: a friend entry, a purchasable package and a tab header. The
 * package's id, name, price and coin amounts are strings, so any arithmetic on them needs parsing
 * first. Promotion is an int, and it goes with a ShopPromotionType and a ShopImageType. Each tab
 * is tagged by a ShopPackageType.
 */
using System;

namespace MessageModel.ShopModel
{
    public class ShopFriend : CoreFramework.CoreModel.IMessageBaseModel
    {
        public ShopFriend()
        {

        }

        public string DisplayName { get; set; }
        public string Code { get; set; }
        public string Prefix { get; set; }
    }

    public class ShopPackageInfo : CoreFramework.CoreModel.IMessageBaseModel
    {
        public ShopPackageInfo()
        {

        }

        public string PackageID { get; set; }
        public string PackageName { get; set; }
        public string Price { get; set; }
        public string NcoinDefault { get; set; }
        public string NcoinSale { get; set; }
        public string TagType { get; set; }
        public int Promotion { get; set; }
        public ShopPromotionType PromotionType { get; set; }
        public ShopImageType ImageType { get; set; }
    }

    public class ShopTabInfo : CoreFramework.CoreModel.IMessageBaseModel
    {
        public ShopTabInfo()
        {

        }

        public ShopPackageType Type { get; set; }
        public string Title { get; set; }
        public string Tag { get; set; }
    }
}
