/*
 * Gives the shop atlas path and the sprite names inside it, grouped by the prefixes bottombar,
 * header, moneybox and vipbar. Each constant's value equals its identifier, and because they are
 * const, callers hold a copied value that only changes when they are rebuilt.
 */
namespace ResourceSetting.Atlas
{
	public static class CShop
	{
		public const string Vatlas_shop = "Atlas/Shop/atlas_shop";

		public static class atlas_shop_sprites
		{
			public const string shop_bottombar_activebg = "shop_bottombar_activebg";
			/// <summary>
			/// The bottom bar backgrounds are numbered 2 and 3; there is no bg or bg1 entry.
			/// </summary>
			public const string shop_bottombar_bg2 = "shop_bottombar_bg2";
			public const string shop_bottombar_bg3 = "shop_bottombar_bg3";
			public const string shop_bottombar_reddot = "shop_bottombar_reddot";
			public const string shop_header_line = "shop_header_line";
			public const string shop_icon_km = "shop_icon_km";
			public const string shop_item_flare = "shop_item_flare";
			public const string shop_linethrough = "shop_linethrough";
			public const string shop_moneybox_bluebar = "shop_moneybox_bluebar";
			/// <summary>
			/// The coin icon has a _grey variant alongside the normal one.
			/// </summary>
			public const string shop_moneybox_coinicon = "shop_moneybox_coinicon";
			public const string shop_moneybox_coinicon_grey = "shop_moneybox_coinicon_grey";
			/// <summary>
			/// Each moneybox colour, gold, purple and red, has a matching _pricebox sprite; adding
			/// a colour means adding both names.
			/// </summary>
			public const string shop_moneybox_gold = "shop_moneybox_gold";
			public const string shop_moneybox_gold_pricebox = "shop_moneybox_gold_pricebox";
			public const string shop_moneybox_orangebar = "shop_moneybox_orangebar";
			public const string shop_moneybox_purple = "shop_moneybox_purple";
			public const string shop_moneybox_purple_pricebox = "shop_moneybox_purple_pricebox";
			public const string shop_moneybox_red = "shop_moneybox_red";
			public const string shop_moneybox_red_pricebox = "shop_moneybox_red_pricebox";
			public const string shop_tag_hot = "shop_tag_hot";
			public const string shop_vipbar_activebar = "shop_vipbar_activebar";
			public const string shop_vipbar_activeline = "shop_vipbar_activeline";
			/// <summary>
			/// The vipbar tier sprites bac, dong, thuong and vang sit among the bar parts in plain
			/// alphabetical order.
			/// </summary>
			public const string shop_vipbar_bac = "shop_vipbar_bac";
			public const string shop_vipbar_bg_bar = "shop_vipbar_bg_bar";
			public const string shop_vipbar_bg_circle1 = "shop_vipbar_bg_circle1";
			public const string shop_vipbar_bg_circle2 = "shop_vipbar_bg_circle2";
			public const string shop_vipbar_button = "shop_vipbar_button";
			public const string shop_vipbar_dong = "shop_vipbar_dong";
			public const string shop_vipbar_thuong = "shop_vipbar_thuong";
			public const string shop_vipbar_vang = "shop_vipbar_vang";
			public const string shop_vipbar_vipicon = "shop_vipbar_vipicon";
		}
	}
}
