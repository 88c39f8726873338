/*
 * Holds one prefab path, folder and file named LoadingIndicator.
 */
namespace ResourceSetting.Prefabs
{
	public static class CLoadingIndicator
	{
		public const string VLoadingIndicator = "Prefabs/LoadingIndicator/LoadingIndicator";
	}
}
