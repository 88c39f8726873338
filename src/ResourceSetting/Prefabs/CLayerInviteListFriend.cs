/*
 * Holds one prefab path, folder and file named LayerInviteListFriend.
 */
namespace ResourceSetting.Prefabs
{
	public static class CLayerInviteListFriend
	{
		public const string VLayerInviteListFriend = "Prefabs/LayerInviteListFriend/LayerInviteListFriend";
	}
}
