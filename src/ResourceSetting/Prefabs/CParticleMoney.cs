/*
 * Holds one prefab path under the Prefabs/ParticleMoney folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CParticleMoney
	{
		public const string VParticleMoney = "Prefabs/ParticleMoney/ParticleMoney";
	}
}
