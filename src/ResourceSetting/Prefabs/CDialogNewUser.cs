/*
 * Holds one prefab path under the Prefabs/DialogNewUser folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogNewUser {
		public const string VDialogNewUser = "Prefabs/DialogNewUser/DialogNewUser";
	}
}
