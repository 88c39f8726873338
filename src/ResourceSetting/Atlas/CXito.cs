/*
 * Gives the xito atlas path and the sprite names packed in it. The first five names begin with
 * table_ yet belong to this atlas, not to CTable's, so their atlas follows from the class they are
 * read from, not from their prefix.
 */
namespace ResourceSetting.Atlas
{
	public static class CXito
	{
		public const string Vatlas_xito = "Atlas/Xito/atlas_xito";

		public static class atlas_xito_sprites
		{
			public const string table_dealer = "table_dealer";
			public const string table_latbai_bg = "table_latbai_bg";
			public const string table_latbai_border = "table_latbai_border";
			public const string table_latbai_timer = "table_latbai_timer";
			public const string table_tipdealer = "table_tipdealer";
			public const string xito_betbar_background = "xito_betbar_background";
			/// <summary>
			/// Eleven xito_effect_ names follow, each value equal to its identifier.
			/// </summary>
			public const string xito_effect_2doi = "xito_effect_2doi";
			public const string xito_effect_baicao = "xito_effect_baicao";
			public const string xito_effect_bo3la = "xito_effect_bo3la";
			public const string xito_effect_culu = "xito_effect_culu";
			public const string xito_effect_doi = "xito_effect_doi";
			public const string xito_effect_dongchat = "xito_effect_dongchat";
			public const string xito_effect_sanh = "xito_effect_sanh";
			public const string xito_effect_sanhdongchat = "xito_effect_sanhdongchat";
			public const string xito_effect_sanhhoanggia = "xito_effect_sanhhoanggia";
			public const string xito_effect_tuquy = "xito_effect_tuquy";
			public const string xito_effect_upbo = "xito_effect_upbo";
		}
	}
}
