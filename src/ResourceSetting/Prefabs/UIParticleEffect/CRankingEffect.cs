/*
 * Holds three prefab paths, one per ranking effect, named First, Second and Third and kept in one
 * folder.
 */
namespace ResourceSetting.Prefabs.UIParticleEffect
{
	public static class CRankingEffect
	{
		public const string VFirstRankingEffect = "Prefabs/UIParticleEffect/RankingEffect/FirstRankingEffect";
		public const string VSecondRankingEffect = "Prefabs/UIParticleEffect/RankingEffect/SecondRankingEffect";
		public const string VThirdRankingEffect = "Prefabs/UIParticleEffect/RankingEffect/ThirdRankingEffect";
	}
}
