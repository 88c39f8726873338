/*
 * Holds one prefab path, folder and file both named Setting.
 */
namespace ResourceSetting.Prefabs
{
	public static class CSetting
	{
		public const string VSetting = "Prefabs/Setting/Setting";
	}
}
