/*
 * Gives the win-effect atlas path and its sprite names, grouped by the prefixes ba, nhat and nhi;
 * the class name is shared with a prefab class in UIParticleEffect.
 */
namespace ResourceSetting.Atlas
{
	public static class CWinGameEffect
	{
		public const string Vatlas_winefx = "Atlas/WinGameEffect/atlas_winefx";

		public static class atlas_winefx_sprites
		{
			public const string effect_ba_circle = "effect_ba_circle";
			public const string effect_ba_star = "effect_ba_star";
			public const string effect_ba_text = "effect_ba_text";
			public const string effect_ba_wing = "effect_ba_wing";
			/// <summary>
			/// The nhat group has eight parts, adding crown, flare, lighting and ribbon; nhi adds
			/// only crown, and ba has just circle, star, text and wing.
			/// </summary>
			public const string effect_nhat_circle = "effect_nhat_circle";
			public const string effect_nhat_crown = "effect_nhat_crown";
			public const string effect_nhat_flare = "effect_nhat_flare";
			public const string effect_nhat_lighting = "effect_nhat_lighting";
			public const string effect_nhat_ribbon = "effect_nhat_ribbon";
			public const string effect_nhat_star = "effect_nhat_star";
			public const string effect_nhat_text = "effect_nhat_text";
			public const string effect_nhat_wing = "effect_nhat_wing";
			public const string effect_nhi_circle = "effect_nhi_circle";
			public const string effect_nhi_crown = "effect_nhi_crown";
			public const string effect_nhi_star = "effect_nhi_star";
			public const string effect_nhi_text = "effect_nhi_text";
			public const string effect_nhi_wing = "effect_nhi_wing";
		}
	}
}
