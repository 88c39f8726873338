/*
 * Gives the tlmn atlas path and the four sprite names in it, each value identical to its
 * identifier.
 */
namespace ResourceSetting.Atlas
{
	public static class CTlmn
	{
		public const string Vatlas_tlmn = "Atlas/Tlmn/atlas_tlmn";

		public static class atlas_tlmn_sprites
		{
			public const string tlmn_3doithong = "tlmn_3doithong";
			public const string tlmn_4doithong = "tlmn_4doithong";
			public const string tlmn_boluot = "tlmn_boluot";
			public const string tlmn_tuquy = "tlmn_tuquy";
		}
	}
}
