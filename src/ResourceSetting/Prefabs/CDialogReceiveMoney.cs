/*
 * Holds one prefab path, folder and file both named DialogReceiveMoney.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogReceiveMoney
	{
		public const string VDialogReceiveMoney = "Prefabs/DialogReceiveMoney/DialogReceiveMoney";
	}
}
