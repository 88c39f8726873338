/*
 * Holds one prefab path, folder and file both named DialogInput.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogInput {
		public const string VDialogInput = "Prefabs/DialogInput/DialogInput";
	}
}
