/*
 * Holds four sound paths from Sounds/XiTo, spelled with a capital T unlike atlas CXito.
 */
namespace ResourceSetting.Sounds
{
	public static class CXiTo
	{
		public const string VChiaBai = "Sounds/XiTo/ChiaBai";
		public const string VTo = "Sounds/XiTo/To";
		public const string VToTatCa = "Sounds/XiTo/ToTatCa";
		public const string VUpBai = "Sounds/XiTo/UpBai";
	}
}
