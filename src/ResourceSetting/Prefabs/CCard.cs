/*
 * Holds a single prefab path, with folder and file both named Card.
 */
namespace ResourceSetting.Prefabs
{
	public static class CCard {
		public const string VCard = "Prefabs/Card/Card";
	}
}
