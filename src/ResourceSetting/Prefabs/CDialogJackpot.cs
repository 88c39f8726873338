namespace ResourceSetting.Prefabs
{
	/// <summary>
	/// The source folder is DialogJackPot, but the path uses DialogJackpot. The path must match the
	/// asset folder exactly.
	/// </summary>
	public static class CDialogJackpot
	{
		public const string VDialogJackpot = "Prefabs/DialogJackpot/DialogJackpot";
	}
}
