/*
 * Holds one prefab path under Prefabs/Xito, separate from atlas CXito.
 */
namespace ResourceSetting.Prefabs
{
	public static class CXito
	{
		public const string VPlayerMoneyBet = "Prefabs/Xito/PlayerMoneyBet";
	}
}
