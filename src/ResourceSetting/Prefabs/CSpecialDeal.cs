/*
 * Holds one prefab path in Prefabs/SpecialDeal, not the DialogSpecialDeal folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CSpecialDeal {
		public const string VSpecialDeal = "Prefabs/SpecialDeal/SpecialDeal";
	}
}
