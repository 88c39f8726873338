/*
 * Gives the table atlas path and the full list of sprite names it holds. Buttons mostly come in
 * state sets: a base name plus _tap, and for the coloured buttons and buzz also _disable. Each
 * value equals its identifier, and as const strings they are fixed into callers at compile time.
 * When adding a button, follow the same suffix pattern so each of its states has a name.
 */
namespace ResourceSetting.Atlas
{
	public static class CTable
	{
		public const string Vatlas_table = "Atlas/Table/atlas_table";

		public static class atlas_table_sprites
		{
			public const string table_bottom_bar = "table_bottom_bar";
			/// <summary>
			/// The add buttons for banbe and sanhbai use _select instead of _tap for their second
			/// state.
			/// </summary>
			public const string table_button_add_banbe = "table_button_add_banbe";
			public const string table_button_add_banbe_select = "table_button_add_banbe_select";
			public const string table_button_add_sanhbai = "table_button_add_sanhbai";
			public const string table_button_add_sanhbai_select = "table_button_add_sanhbai_select";
			public const string table_button_adduser = "table_button_adduser";
			public const string table_button_adduser_tap = "table_button_adduser_tap";
			/// <summary>
			/// The back button has three names: base, _sangdung and _tap.
			/// </summary>
			public const string table_button_back = "table_button_back";
			public const string table_button_back_sangdung = "table_button_back_sangdung";
			public const string table_button_back_tap = "table_button_back_tap";
			/// <summary>
			/// The four coloured buttons, blue, cyan, red and yellow, each have base, _disable and
			/// _tap names; buzz has the same three.
			/// </summary>
			public const string table_button_blue = "table_button_blue";
			public const string table_button_blue_disable = "table_button_blue_disable";
			public const string table_button_blue_tap = "table_button_blue_tap";
			public const string table_button_buzz = "table_button_buzz";
			public const string table_button_buzz_disable = "table_button_buzz_disable";
			public const string table_button_buzz_tap = "table_button_buzz_tap";
			public const string table_button_chat = "table_button_chat";
			public const string table_button_chat_tap = "table_button_chat_tap";
			public const string table_button_cyan = "table_button_cyan";
			public const string table_button_cyan_disable = "table_button_cyan_disable";
			public const string table_button_cyan_tap = "table_button_cyan_tap";
			/// <summary>
			/// Lock, mute, sound, vibrate, chat, adduser and sitdown have only base and _tap, with
			/// no disabled state.
			/// </summary>
			public const string table_button_lock = "table_button_lock";
			public const string table_button_lock_tap = "table_button_lock_tap";
			public const string table_button_mute = "table_button_mute";
			public const string table_button_mute_tap = "table_button_mute_tap";
			public const string table_button_red = "table_button_red";
			public const string table_button_red_disable = "table_button_red_disable";
			public const string table_button_red_tap = "table_button_red_tap";
			public const string table_button_sitdown = "table_button_sitdown";
			public const string table_button_sitdown_tap = "table_button_sitdown_tap";
			public const string table_button_sound = "table_button_sound";
			public const string table_button_sound_tap = "table_button_sound_tap";
			public const string table_button_vibrate = "table_button_vibrate";
			public const string table_button_vibrate_tap = "table_button_vibrate_tap";
			public const string table_button_yellow = "table_button_yellow";
			public const string table_button_yellow_disable = "table_button_yellow_disable";
			public const string table_button_yellow_tap = "table_button_yellow_tap";
			public const string table_dialog_dkiroiban = "table_dialog_dkiroiban";
			/// <summary>
			/// The avatar frame has three variants: base, _disabled and _time. Its suffix is
			/// _disabled, while the buttons use _disable, so each must be matched exactly as
			/// spelled.
			/// </summary>
			public const string table_frame_avar = "table_frame_avar";
			public const string table_frame_avar_disabled = "table_frame_avar_disabled";
			public const string table_frame_avar_time = "table_frame_avar_time";
			/// <summary>
			/// The money frame pairs a base name with _tap.
			/// </summary>
			public const string table_frame_money = "table_frame_money";
			public const string table_frame_money_tap = "table_frame_money_tap";
			public const string table_frame_timeline = "table_frame_timeline";
			public const string table_general_avatar = "table_general_avatar";
			public const string table_icon_addfriend = "table_icon_addfriend";
			/// <summary>
			/// Chuyenban and roiban icons each have a plain and an _ava variant; roibanngay is a
			/// separate name, not a state of roiban.
			/// </summary>
			public const string table_icon_chuyenban = "table_icon_chuyenban";
			public const string table_icon_chuyenban_ava = "table_icon_chuyenban_ava";
			public const string table_icon_crown = "table_icon_crown";
			public const string table_icon_edit = "table_icon_edit";
			public const string table_icon_key = "table_icon_key";
			public const string table_icon_kick = "table_icon_kick";
			public const string table_icon_line = "table_icon_line";
			public const string table_icon_report = "table_icon_report";
			public const string table_icon_roiban = "table_icon_roiban";
			public const string table_icon_roiban_ava = "table_icon_roiban_ava";
			public const string table_icon_roibanngay = "table_icon_roibanngay";
			public const string table_icon_unfriend = "table_icon_unfriend";
			/// <summary>
			/// Number sprites run from 1 to 7 only; an index outside that range has no matching
			/// constant.
			/// </summary>
			public const string table_number_1 = "table_number_1";
			public const string table_number_2 = "table_number_2";
			public const string table_number_3 = "table_number_3";
			public const string table_number_4 = "table_number_4";
			public const string table_number_5 = "table_number_5";
			public const string table_number_6 = "table_number_6";
			public const string table_number_7 = "table_number_7";
			public const string table_status_sang_san = "table_status_sang_san";
		}
	}
}
