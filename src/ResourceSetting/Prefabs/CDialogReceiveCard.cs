/*
 * Holds one prefab path, folder and file both named DialogReceiveCard.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogReceiveCard
	{
		public const string VDialogReceiveCard = "Prefabs/DialogReceiveCard/DialogReceiveCard";
	}
}
