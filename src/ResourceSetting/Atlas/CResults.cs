/*
 * Gives the results atlas path and the twelve sprite names in it; as in the other atlas classes,
 * each constant's value is the same text as its identifier, so either can be searched for.
 */
namespace ResourceSetting.Atlas
{
	public static class CResults
	{
		public const string Vatlas_results = "Atlas/Results/atlas_results";

		public static class atlas_results_sprites
		{
			public const string results_ba = "results_ba";
			public const string results_chetcong = "results_chetcong";
			public const string results_chot = "results_chot";
			public const string results_hoa = "results_hoa";
			public const string results_ketthuc = "results_ketthuc";
			public const string results_nhat = "results_nhat";
			public const string results_nhi = "results_nhi";
			public const string results_thang = "results_thang";
			public const string results_thua = "results_thua";
			public const string results_thuihang = "results_thuihang";
			public const string results_thuiheo = "results_thuiheo";
			public const string results_toitrang = "results_toitrang";
		}
	}
}
