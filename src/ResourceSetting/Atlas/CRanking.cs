/*
 * Gives the ranking atlas path and its sprite names: two arrows and three medals named first,
 * second and third.
 */
namespace ResourceSetting.Atlas
{
	public static class CRanking
	{
		public const string Vatlas_ranking = "Atlas/Ranking/atlas_ranking";

		public static class atlas_ranking_sprites
		{
			public const string ranking_arrow_down = "ranking_arrow_down";
			public const string ranking_arrow_up = "ranking_arrow_up";
			/// <summary>
			/// Medals exist only for the first three places.
			/// </summary>
			public const string ranking_medal_first = "ranking_medal_first";
			public const string ranking_medal_second = "ranking_medal_second";
			public const string ranking_medal_third = "ranking_medal_third";
		}
	}
}
