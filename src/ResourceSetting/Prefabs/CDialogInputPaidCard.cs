/*
 * Holds one prefab path; the file itself is named InputPaidCard.
 */
namespace ResourceSetting.Prefabs
{
	public static class CDialogInputPaidCard
	{
		public const string VInputPaidCard = "Prefabs/DialogInputPaidCard/InputPaidCard";
	}
}
