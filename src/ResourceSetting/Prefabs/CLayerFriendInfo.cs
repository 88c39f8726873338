/*
 * Holds one prefab path under the Prefabs/LayerFriendInfo folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CLayerFriendInfo
	{
		public const string VLayerFriendInfo = "Prefabs/LayerFriendInfo/LayerFriendInfo";
	}
}
