/*
 * Holds one prefab path; its folder and file are named DialogPushBanner.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogBanner {
		public const string VDialogPushBanner = "Prefabs/DialogPushBanner/DialogPushBanner";
	}
}
