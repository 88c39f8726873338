/*
 * Shop response carrying a tab list, three package lists and two friend lists. Three read-only
 * flags are derived from the package lists and are not stored separately.
 */
using System.Collections.Generic;
using CoreFramework.CoreModel;

namespace MessageModel.ShopModel
{
    public class ShopPackageInfoResponse : IMessageBaseModel
    {
        public ShopPackageInfoResponse()
        {
        }

        public List<ShopTabInfo> ListTab { get; set; }
        public List<ShopPackageInfo> ListPackage1 { get; set; }
        public List<ShopPackageInfo> ListPackage2 { get; set; }
        public List<ShopPackageInfo> ListPackage3 { get; set; }
        public List<ShopFriend> ListFriend2 { get; set; }
        public List<ShopFriend> ListFriend3 { get; set; }

        /// <summary>
        /// True only when ListPackage1 is non-null and has at least one entry. A null list yields
        /// false instead of throwing, and an empty list also yields false.
        /// </summary>
        public bool IsTurnOn1
        {
            get
            {
                return this.ListPackage1 != null && this.ListPackage1.Count > 0;
            }
        }

        /// <summary>
        /// Same rule as IsTurnOn1, applied to ListPackage2.
        /// </summary>
        public bool IsTurnOn2
        {
            get
            {
                return this.ListPackage2 != null && this.ListPackage2.Count > 0;
            }
        }

        /// <summary>
        /// Same rule as IsTurnOn1, applied to ListPackage3.
        /// </summary>
        public bool IsTurnOn3
        {
            get
            {
                return this.ListPackage3 != null && this.ListPackage3.Count > 0;
            }
        }
    }
}
