/*
 * Gives one atlas path and the sprite names inside it; CPhom also exists in the Prefabs and Sounds
 * namespaces, so code using several needs qualified names.
 */
namespace ResourceSetting.Atlas
{
	public static class CPhom
	{
		public const string Vatlas_phom = "Atlas/Phom/atlas_phom";

		public static class atlas_phom_sprites
		{
			public const string phom_chay = "phom_chay";
			public const string phom_denbai = "phom_denbai";
			public const string phom_haphom = "phom_haphom";
			public const string phom_tailuot = "phom_tailuot";
			public const string phom_u = "phom_u";
			public const string phom_uden = "phom_uden";
			public const string phom_ukhan = "phom_ukhan";
			public const string phom_utron = "phom_utron";
		}
	}
}
