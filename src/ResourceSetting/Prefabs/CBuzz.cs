/*
 * Holds one prefab path string, pointing into the Prefabs/Buzz folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CBuzz {
		public const string VBuzzPanel = "Prefabs/Buzz/BuzzPanel";
	}
}
