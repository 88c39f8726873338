/*
 * Gives the profile atlas path and, nested under it, every sprite name it contains. The values are
 * C# const strings, so each calling assembly keeps its own copy fixed at compile time, and a
 * renamed sprite needs both a new value here and a rebuild of its callers.
 */
namespace ResourceSetting.Atlas
{
	public static class CProfile
	{
		public const string Vatlas_profile = "Atlas/Profile/atlas_profile";

		public static class atlas_profile_sprites
		{
			/// <summary>
			/// Several sprites come in pairs of a base name and the same name with _active added;
			/// keep both spellings in step when renaming one.
			/// </summary>
			public const string profile_ava_btnchange = "profile_ava_btnchange";
			public const string profile_ava_btnchange_active = "profile_ava_btnchange_active";
			public const string profile_ic_chuyentien = "profile_ic_chuyentien";
			public const string profile_ic_chuyentien_active = "profile_ic_chuyentien_active";
			/// <summary>
			/// The three linked-account icons have no _active variant.
			/// </summary>
			public const string profile_ic_fb = "profile_ic_fb";
			public const string profile_ic_gamecenter = "profile_ic_gamecenter";
			public const string profile_ic_gg = "profile_ic_gg";
			public const string profile_ic_info = "profile_ic_info";
			public const string profile_ic_info_active = "profile_ic_info_active";
			public const string profile_ic_reward = "profile_ic_reward";
			public const string profile_ic_reward_active = "profile_ic_reward_active";
			public const string profile_leftmenu_activebar = "profile_leftmenu_activebar";
			public const string profile_leftmenu_bg = "profile_leftmenu_bg";
			public const string profile_leftmenu_bg_arrow = "profile_leftmenu_bg_arrow";
			public const string profile_leftmenu_bottomlight = "profile_leftmenu_bottomlight";
			public const string profile_leftmenu_line = "profile_leftmenu_line";
			public const string profile_title_chuyentien = "profile_title_chuyentien";
			public const string profile_title_ic_left = "profile_title_ic_left";
			public const string profile_title_ic_right = "profile_title_ic_right";
			public const string profile_title_shadow = "profile_title_shadow";
			public const string profile_title_thanhtich = "profile_title_thanhtich";
			public const string profile_title_thongtin = "profile_title_thongtin";
		}
	}
}
