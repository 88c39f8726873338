/*
 * Holds one prefab path under the Prefabs/InviteFriend folder.
 */
namespace ResourceSetting.Prefabs
{
	public static class CInviteFriend
	{
		public const string VInviteFriend = "Prefabs/InviteFriend/InviteFriend";
	}
}
