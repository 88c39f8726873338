/*
 * Holds one prefab path under the Prefabs/DialogLayer folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogLayer {
		public const string VDialogLayer = "Prefabs/DialogLayer/DialogLayer";
	}
}
