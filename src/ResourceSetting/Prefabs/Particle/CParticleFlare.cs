/*
 * Holds two particle prefab paths, both in the Particle/ParticleFlare subfolder.
 */
namespace ResourceSetting.Prefabs.Particle
{
	public static class CParticleFlare
	{
		public const string VParticleFlare = "Prefabs/Particle/ParticleFlare/ParticleFlare";
		public const string VParticle_TheCaoFlare = "Prefabs/Particle/ParticleFlare/Particle_TheCaoFlare";
	}
}
