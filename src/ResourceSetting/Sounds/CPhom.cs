/*
 * Holds five Phom sound paths; the third CPhom class, beside the atlas and prefab ones.
 */
namespace ResourceSetting.Sounds
{
	public static class CPhom
	{
		public const string VAnBai = "Sounds/Phom/AnBai";
		public const string VGuiBai = "Sounds/Phom/GuiBai";
		public const string VHaPhom = "Sounds/Phom/HaPhom";
		public const string VRutBai = "Sounds/Phom/RutBai";
		public const string VTaoPhom = "Sounds/Phom/TaoPhom";
	}
}
