/*
 * Names one sprite atlas by its path and lists, in a nested class, the sprite names packed into
 * it, all as string constants.
 */
namespace ResourceSetting.Atlas
{
	public static class CNcoinIcon
	{
		public const string Vatlast_ncoinicon = "Atlas/NcoinIcon/atlast_ncoinicon";

		public static class atlast_ncoinicon_sprites
		{
			public const string icon_moneybox = "icon_moneybox";
			/// <summary>
			/// Numbered item sprites exist only for 1 through 7, plus the itemall entry; a name
			/// built from any other number has no constant here.
			/// </summary>
			public const string icon_moneybox_item1 = "icon_moneybox_item1";
			public const string icon_moneybox_item2 = "icon_moneybox_item2";
			public const string icon_moneybox_item3 = "icon_moneybox_item3";
			public const string icon_moneybox_item4 = "icon_moneybox_item4";
			public const string icon_moneybox_item5 = "icon_moneybox_item5";
			public const string icon_moneybox_item6 = "icon_moneybox_item6";
			public const string icon_moneybox_item7 = "icon_moneybox_item7";
			public const string icon_moneybox_itemall = "icon_moneybox_itemall";
		}
	}
}
