/*
 * Holds one prefab path under the Prefabs/DialogGameSetting folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogGameSetting {
		public const string VDialogGameSetting = "Prefabs/DialogGameSetting/DialogGameSetting";
	}
}
