namespace ResourceSetting.Prefabs
{
	/// <summary>
	/// The source folder is DialogJackPot, and the path uses DialogJackPot. The path must match the
	/// asset folder exactly.
	/// </summary>
	public static class CDialogJackpot
	{
		public const string VDialogJackpot = "Prefabs/DialogJackPot/DialogJackpot";
	}
}
