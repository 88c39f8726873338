/*
 * Holds six particle prefab paths, all directly under Prefabs/Particle. The three
 * SpecialLineParticle entries differ only by suffix: none, 1 and 2.
 */
namespace ResourceSetting.Prefabs.Particle
{
	public static class CParticle
	{
		public const string VActiveCellParticle = "Prefabs/Particle/ActiveCellParticle";
		public const string Vfirework = "Prefabs/Particle/firework";
		public const string VLeavesParticle = "Prefabs/Particle/LeavesParticle";
		public const string VSpecialLineParticle = "Prefabs/Particle/SpecialLineParticle";
		public const string VSpecialLineParticle1 = "Prefabs/Particle/SpecialLineParticle1";
		public const string VSpecialLineParticle2 = "Prefabs/Particle/SpecialLineParticle2";
	}
}
