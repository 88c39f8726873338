using System.Collections.Generic;

/// <summary>
/// Thông tin chi tiết của từng SpecialDeal model.
/// </summary>
public class SpecialDealDataInfo
{
    /// <summary>
    ///     "VCoin 20% cho User Mới",
    /// </summary>
    public List<SpecialDealItemModel> ListForOnlyUser;
    /// <summary>
    ///     "Nâp giải ngân game !!! ", "Combo tích lũy 25% + Kim cương (Mua là hốt)", "Combo tích lũy 75%","Giải ngân nhanh", "Ruby" ,....
    /// </summary>
    public List<SpecialDealItemModel> ListForAllUser;
}
