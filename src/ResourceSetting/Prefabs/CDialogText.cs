/*
 * Holds two prefab paths from the same Prefabs/DialogText folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogText
	{
		public const string VDialogSupportText = "Prefabs/DialogText/DialogSupportText";
		public const string VDialogText = "Prefabs/DialogText/DialogText";
	}
}
