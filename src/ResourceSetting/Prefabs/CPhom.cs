/*
 * Holds one prefab path; a different class from the atlas CPhom.
 */
namespace ResourceSetting.Prefabs
{
	public static class CPhom
	{
		public const string VPhomGroup = "Prefabs/Phom/PhomGroup";
	}
}
