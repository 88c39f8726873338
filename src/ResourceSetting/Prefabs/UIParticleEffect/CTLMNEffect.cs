/*
 * Holds a single prefab path under UIParticleEffect/TLMNEffect.
 */
namespace ResourceSetting.Prefabs.UIParticleEffect
{
	public static class CTLMNEffect
	{
		public const string VTLMNSpecialEffect = "Prefabs/UIParticleEffect/TLMNEffect/TLMNSpecialEffect";
	}
}
