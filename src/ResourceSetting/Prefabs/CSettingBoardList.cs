/*
 * Holds one prefab path under the Prefabs/SettingBoardList folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CSettingBoardList {
		public const string VSettingBoardList = "Prefabs/SettingBoardList/SettingBoardList";
	}
}
