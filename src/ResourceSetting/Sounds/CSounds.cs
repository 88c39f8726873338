/*
 * Holds the general sound paths, which sit directly in the Sounds folder with a General_ prefix
 * instead of in a subfolder like the game-specific sound classes.
 */
namespace ResourceSetting.Sounds
{
	public static class CSounds
	{
		/// <summary>
		/// Each constant's name is its file name prefixed with V, so a sound file can be found from
		/// the name.
		/// </summary>
		public const string VGeneral_Buzz = "Sounds/General_Buzz";
		public const string VGeneral_Chat = "Sounds/General_Chat";
		public const string VGeneral_ChiaBai = "Sounds/General_ChiaBai";
		public const string VGeneral_DailyReward = "Sounds/General_DailyReward";
		public const string VGeneral_DanhBai = "Sounds/General_DanhBai";
		public const string VGeneral_EnterRoom = "Sounds/General_EnterRoom";
		public const string VGeneral_InviteNotification = "Sounds/General_InviteNotification";
		public const string VGeneral_LeftRoom = "Sounds/General_LeftRoom";
		public const string VGeneral_Lose = "Sounds/General_Lose";
		public const string VGeneral_MyTurn = "Sounds/General_MyTurn";
		public const string VGeneral_Reward = "Sounds/General_Reward";
		public const string VGeneral_TapButton = "Sounds/General_TapButton";
		public const string VGeneral_VanMoi = "Sounds/General_VanMoi";
		public const string VGeneral_Win = "Sounds/General_Win";
		public const string VGeneral_JackpotCoin = "Sounds/General_JackpotCoin";
	}
}
