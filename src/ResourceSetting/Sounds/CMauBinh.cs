/*
 * Holds five sound paths in Sounds/MauBinh; the countdown entry carries its length, 5s, in its
 * name.
 */
namespace ResourceSetting.Sounds
{
	public static class CMauBinh
	{
		public const string VCountDown_5s = "Sounds/MauBinh/CountDown_5s";
		public const string VGoodHand = "Sounds/MauBinh/GoodHand";
		public const string VKetThuc = "Sounds/MauBinh/KetThuc";
		public const string VSoChi = "Sounds/MauBinh/SoChi";
		public const string VXepBai = "Sounds/MauBinh/XepBai";
	}
}
