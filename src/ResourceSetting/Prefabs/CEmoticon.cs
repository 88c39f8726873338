/*
 * Holds one prefab path; the file inside Emoticon is EmoticonItem.
 */
namespace ResourceSetting.Prefabs
{
	public static class CEmoticon
	{
		public const string VEmoticonItem = "Prefabs/Emoticon/EmoticonItem";
	}
}
