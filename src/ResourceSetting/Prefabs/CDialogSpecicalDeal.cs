/*
 * Holds one prefab path, whose folder and file are both named DialogSpecialDeal.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogSpecicalDeal
	{
		public const string VDialogSpecicalDeal = "Prefabs/DialogSpecialDeal/DialogSpecialDeal";
	}
}
