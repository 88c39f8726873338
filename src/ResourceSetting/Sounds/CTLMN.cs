/*
 * Holds two sound paths; the first file's name joins four terms with underscores.
 */
namespace ResourceSetting.Sounds
{
	public static class CTLMN
	{
		public const string VChatHeo_TuQuy_3DoiThong_4DoiThong = "Sounds/TLMN/ChatHeo_TuQuy_3DoiThong_4DoiThong";
		public const string VToiTrang = "Sounds/TLMN/ToiTrang";
	}
}
