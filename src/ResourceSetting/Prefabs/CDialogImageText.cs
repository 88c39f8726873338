/*
 * Holds three prefab paths that share the Prefabs/DialogImageText folder: one dialog and two
 * icons.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogImageText
	{
		public const string VDialogImageText = "Prefabs/DialogImageText/DialogImageText";
		public const string VIconLogout = "Prefabs/DialogImageText/IconLogout";
		public const string VIconRating = "Prefabs/DialogImageText/IconRating";
	}
}
