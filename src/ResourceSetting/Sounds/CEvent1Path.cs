/*
 * Holds five sound paths from the Sounds/Event1Path folder, each without a file extension.
 */
namespace ResourceSetting.Sounds
{
	public static class CEvent1Path
	{
		public const string VDice = "Sounds/Event1Path/Dice";
		public const string VFinal = "Sounds/Event1Path/Final";
		public const string VMiss_turn = "Sounds/Event1Path/Miss_turn";
		public const string VStep_1 = "Sounds/Event1Path/Step_1";
		public const string VStep_End = "Sounds/Event1Path/Step_End";
	}
}
