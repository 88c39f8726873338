/*
 * Holds three win particle prefab paths whose suffixes are none, 2nd and 3th; refer to them by
 * exact spelling.
 */
namespace ResourceSetting.Prefabs.UIParticleEffect
{
	public static class CWinGameEffect
	{
		public const string VWinGameParticle = "Prefabs/UIParticleEffect/WinGameEffect/WinGameParticle";
		public const string VWinGameParticle2nd = "Prefabs/UIParticleEffect/WinGameEffect/WinGameParticle2nd";
		public const string VWinGameParticle3th = "Prefabs/UIParticleEffect/WinGameEffect/WinGameParticle3th";
	}
}
