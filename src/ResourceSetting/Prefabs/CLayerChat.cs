/*
 * Holds one prefab path, folder and file both named LayerChat.
 */
namespace ResourceSetting.Prefabs
{
	public static class CLayerChat
	{
		public const string VLayerChat = "Prefabs/LayerChat/LayerChat";
	}
}
