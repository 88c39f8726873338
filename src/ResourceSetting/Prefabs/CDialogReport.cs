/*
 * Holds one prefab path under the Prefabs/DialogReport folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogReport
	{
		public const string VDialogReport = "Prefabs/DialogReport/DialogReport";
	}
}
