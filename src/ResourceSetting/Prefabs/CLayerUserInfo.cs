/*
 * Holds one prefab path under the Prefabs/LayerUserInfo folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CLayerUserInfo
	{
		public const string VLayerUserInfo = "Prefabs/LayerUserInfo/LayerUserInfo";
	}
}
