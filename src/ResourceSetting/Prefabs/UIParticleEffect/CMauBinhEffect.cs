/*
 * Holds two prefab paths that share the UIParticleEffect/MauBinhEffect folder, each spelled out in
 * full.
 */
namespace ResourceSetting.Prefabs.UIParticleEffect
{
	public static class CMauBinhEffect
	{
		public const string VMauBinhGroupParticle = "Prefabs/UIParticleEffect/MauBinhEffect/MauBinhGroupParticle";
		public const string VMauBinhUIParticle = "Prefabs/UIParticleEffect/MauBinhEffect/MauBinhUIParticle";
	}
}
