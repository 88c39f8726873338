/*
 * Holds one prefab path; the file inside Toast is ToastPanel.
 */
namespace ResourceSetting.Prefabs
{
	public static class CToast
	{
		public const string VToastPanel = "Prefabs/Toast/ToastPanel";
	}
}
