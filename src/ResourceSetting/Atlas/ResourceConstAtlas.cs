/*
 * Gathers, as compile-time string constants, the paths of sprite atlases and the names of the
 * sprites inside them. Each static class holds one or two V-prefixed constants, each a
 * slash-separated path of the form Atlas/<folder>/<asset> with no file extension, and beside each
 * path a nested static class of sprite-name constants. Nothing in the code ties a sprite name to a
 * path; the only link is that the nested class is named after the path's last segment plus
 * _sprites. Every member is const, so the compiler copies each value into every place that uses
 * it, and assemblies that reference these names must be rebuilt after a value changes. No class
 * holds state or methods, so nothing depends on call order.
 */
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// All these classes sit in the same namespace, ResourceSetting.Atlas, even though each has its
    /// own namespace block, so every class name must be unique across the whole list. The class is
    /// static: it cannot be instantiated, and its members are read through the type name, as in
    /// CBaicao.Vatlas_baicao.
    /// </summary>
    public static class CBaicao
    {
        /// <summary>
        /// The asset name is atlas_ followed by the folder name in lower case. Both halves are
        /// written out in full, so copy the string exactly rather than rebuilding it from the class
        /// name.
        /// </summary>
        public const string Vatlas_baicao = "Atlas/Baicao/atlas_baicao";
        
        
        /// <summary>
        /// Callers reach these names as CBaicao.atlas_baicao_sprites.&lt;name&gt;. The lower-case
        /// class name repeats the asset name from the path above, with _sprites appended.
        /// </summary>
        public static class atlas_baicao_sprites
        {
            /// <summary>
            /// Each value in this class repeats its identifier exactly, so the constant name and
            /// the sprite name read the same. Renaming only one side breaks that match.
            /// </summary>
            public const string table_btn_tru = "table_btn_tru";
            /// <summary>
            /// The _active entry is a separate sprite name, not a flag on table_btn_tru. The next
            /// two constants repeat the same base/_active pair for table_btn_cong.
            /// </summary>
            public const string table_btn_tru_active = "table_btn_tru_active";
            public const string table_btn_cong = "table_btn_cong";
            public const string table_btn_cong_active = "table_btn_cong_active";
            public const string baicao_table_bgmoney = "baicao_table_bgmoney";
            public const string baicao_dialog_bg = "baicao_dialog_bg";
            public const string baicao_dialog_money_bg = "baicao_dialog_money_bg";
            /// <summary>
            /// Three distinct names share the baicao_dialog_betbar_ prefix. There is no bare
            /// baicao_dialog_betbar entry, so each piece is named on its own.
            /// </summary>
            public const string baicao_dialog_betbar_bg = "baicao_dialog_betbar_bg";
            public const string baicao_dialog_betbar_yellowbar = "baicao_dialog_betbar_yellowbar";
            public const string baicao_dialog_betbar_circle = "baicao_dialog_betbar_circle";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// Same layout as CBaicao: one path constant plus one nested class, here holding 32 sprite
    /// names.
    /// </summary>
    public static class CBoardList
    {
        /// <summary>
        /// The folder segment keeps its mixed case, BoardList, while the asset name is all lower
        /// case.
        /// </summary>
        public const string Vatlas_boardlist = "Atlas/BoardList/atlas_boardlist";
        
        
        public static class atlas_boardlist_sprites
        {
            /// <summary>
            /// The search and createroom buttons, and btn_banrieng between them, each come as a
            /// base name followed by an _active name.
            /// </summary>
            public const string boardlist_button_search = "boardlist_button_search";
            public const string boardlist_button_search_active = "boardlist_button_search_active";
            public const string boardlist_btn_banrieng = "boardlist_btn_banrieng";
            public const string boardlist_btn_banrieng_active = "boardlist_btn_banrieng_active";
            public const string boardlist_button_createroom = "boardlist_button_createroom";
            public const string boardlist_button_createroom_active = "boardlist_button_createroom_active";
            public const string boardlist_button_search_box = "boardlist_button_search_box";
            /// <summary>
            /// The separator names are spelled two ways in this class: separate here and seperate
            /// in boardlist_seperate_horizontal at the end. Each string is used exactly as written.
            /// </summary>
            public const string boardlist_separate_line = "boardlist_separate_line";
            /// <summary>
            /// full and notfull are separate names; the related boardlist_status_base comes much
            /// later. Declaration order carries no meaning for const fields.
            /// </summary>
            public const string boardlist_status_full = "boardlist_status_full";
            public const string boardlist_status_notfull = "boardlist_status_notfull";
            /// <summary>
            /// Three tiers, vip, binhdan and daigia, each have a bg and an activebg name, six in
            /// all. The tier word comes last, after bg or activebg.
            /// </summary>
            public const string boardlist_bottombar_bg_vip = "boardlist_bottombar_bg_vip";
            public const string boardlist_bottombar_activebg_vip = "boardlist_bottombar_activebg_vip";
            public const string boardlist_bottombar_bg_binhdan = "boardlist_bottombar_bg_binhdan";
            public const string boardlist_bottombar_activebg_binhdan = "boardlist_bottombar_activebg_binhdan";
            public const string boardlist_bottombar_bg_daigia = "boardlist_bottombar_bg_daigia";
            public const string boardlist_bottombar_activebg_daigia = "boardlist_bottombar_activebg_daigia";
            public const string boardlist_bottombar_front = "boardlist_bottombar_front";
            public const string boardlist_bottombar_front_right = "boardlist_bottombar_front_right";
            /// <summary>
            /// boardlist_watch pairs with a _disabled form, which uses a different suffix from the
            /// _active pairs above.
            /// </summary>
            public const string boardlist_watch = "boardlist_watch";
            public const string boardlist_watch_disabled = "boardlist_watch_disabled";
            public const string boardlist_icon_chiat = "boardlist_icon_chiat";
            /// <summary>
            /// Only the 10s and 15s icon variants exist; no other number has an entry here.
            /// </summary>
            public const string boardlist_icon_10s = "boardlist_icon_10s";
            public const string boardlist_icon_15s = "boardlist_icon_15s";
            public const string boardlist_icon_ncoin = "boardlist_icon_ncoin";
            public const string boardlist_icon_lock = "boardlist_icon_lock";
            public const string boardlist_status_base = "boardlist_status_base";
            public const string boardlist_icon_guidearrow = "boardlist_icon_guidearrow";
            public const string boardlist_button_dropdown = "boardlist_button_dropdown";
            public const string boardlist_select = "boardlist_select";
            /// <summary>
            /// The play button has a companion _particle name rather than an _active one.
            /// </summary>
            public const string boardlist_button_play = "boardlist_button_play";
            public const string boardlist_button_play_particle = "boardlist_button_play_particle";
            public const string boardlist_seperate_horizontal = "boardlist_seperate_horizontal";
        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// Holds 53 card sprite names, split by a blank line into eight general entries and then 45
    /// face and effect entries.
    /// </summary>
    public static class CCard
    {
        /// <summary>
        /// The asset name is plural, atlas_cards, while the folder and class use Card, so the name
        /// cannot be derived from either alone.
        /// </summary>
        public const string Vatlas_cards = "Atlas/Card/atlas_cards";
        
        
        public static class atlas_cards_sprites
        {
            /// <summary>
            /// Only three back colours are listed: purple, blue and red.
            /// </summary>
            public const string card_backpurple = "card_backpurple";
            public const string card_backblue = "card_backblue";
            public const string card_backred = "card_backred";
            public const string card_bg = "card_bg";
            public const string card_bgshadow = "card_bgshadow";
            public const string card_phom = "card_phom";
            public const string card_bai_an = "card_bai_an";
            public const string card_bai_gui = "card_bai_gui";

            /// <summary>
            /// Rank glyphs come in two colours, black and red, with 13 entries each: 2 to 10 as
            /// digits, and a, j, k, q as single letters. For example, red with 7 gives card_red7,
            /// and ten gives card_black10 rather than a letter. The number 10 is listed before 2,
            /// matching ordinal string order.
            /// </summary>
            public const string card_black10 = "card_black10";
            public const string card_black2 = "card_black2";
            public const string card_black3 = "card_black3";
            public const string card_black4 = "card_black4";
            public const string card_black5 = "card_black5";
            public const string card_black6 = "card_black6";
            public const string card_black7 = "card_black7";
            public const string card_black8 = "card_black8";
            public const string card_black9 = "card_black9";
            public const string card_blacka = "card_blacka";
            public const string card_blackj = "card_blackj";
            public const string card_blackk = "card_blackk";
            public const string card_blackq = "card_blackq";
            public const string card_red10 = "card_red10";
            public const string card_red2 = "card_red2";
            public const string card_red3 = "card_red3";
            public const string card_red4 = "card_red4";
            public const string card_red5 = "card_red5";
            public const string card_red6 = "card_red6";
            public const string card_red7 = "card_red7";
            public const string card_red8 = "card_red8";
            public const string card_red9 = "card_red9";
            public const string card_reda = "card_reda";
            public const string card_redj = "card_redj";
            public const string card_redk = "card_redk";
            public const string card_redq = "card_redq";
            /// <summary>
            /// Each suit has a bare entry plus j, k and q entries, four per suit and 16 in all.
            /// Number ranks and a have no suit-specific name; only the colour glyphs above cover
            /// them.
            /// </summary>
            public const string card_spade = "card_spade";
            public const string card_spadej = "card_spadej";
            public const string card_spadek = "card_spadek";
            public const string card_spadeq = "card_spadeq";
            public const string card_club = "card_club";
            public const string card_clubj = "card_clubj";
            public const string card_clubk = "card_clubk";
            public const string card_clubq = "card_clubq";
            public const string card_diamond = "card_diamond";
            public const string card_diamondj = "card_diamondj";
            public const string card_diamondk = "card_diamondk";
            public const string card_diamondq = "card_diamondq";
            public const string card_heart = "card_heart";
            public const string card_heartj = "card_heartj";
            public const string card_heartk = "card_heartk";
            public const string card_heartq = "card_heartq";
            /// <summary>
            /// The last three entries carry no colour, rank or suit in their names.
            /// </summary>
            public const string card_dark = "card_dark";
            public const string card_light = "card_light";
            public const string card_glow = "card_glow";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 10 chat sprite names.
    /// </summary>
    public static class CChat
    {
        public const string Vatlas_chat = "Atlas/Chat/atlas_chat";
        
        
        public static class atlas_chat_sprites
        {
            /// <summary>
            /// Four frame names end in a number x number suffix that is part of the string, so a
            /// frame of another size would need its own constant. In the first of them, _tap sits
            /// before the size, so state words are not always at the end of a name.
            /// </summary>
            public const string chat_frame_small_tap_400x60 = "chat_frame_small_tap_400x60";
            public const string chat_frame_small_400x60 = "chat_frame_small_400x60";
            public const string chat_frame_big_400x540 = "chat_frame_big_400x540";
            public const string chat_frame_textbox_400x54 = "chat_frame_textbox_400x54";
            /// <summary>
            /// Three buttons are listed first, then their three _select names in the same order
            /// (quick, text, smiley).
            /// </summary>
            public const string chat_button_chatquick = "chat_button_chatquick";
            public const string chat_button_chattext = "chat_button_chattext";
            public const string chat_button_chatsmiley = "chat_button_chatsmiley";
            public const string chat_button_chatquick_select = "chat_button_chatquick_select";
            public const string chat_button_chattext_select = "chat_button_chattext_select";
            public const string chat_button_chatsmiley_select = "chat_button_chatsmiley_select";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 44 dialog sprite names. Here the asset name is plural, atlas_dialogs,
    /// while the folder is Dialog.
    /// </summary>
    public static class CDialog
    {
        public const string Vatlas_dialogs = "Atlas/Dialog/atlas_dialogs";
        
        
        public static class atlas_dialogs_sprites
        {
            public const string dialog = "dialog";
            /// <summary>
            /// Buttons come in four colours, blue, green, red and yellow, with three names each
            /// (base, _disable and _tap), twelve in all. A colour and a state combine as
            /// dialog_button_&lt;colour&gt; plus the state suffix; for example, green and tap give
            /// dialog_button_green_tap.
            /// </summary>
            public const string dialog_button_blue = "dialog_button_blue";
            public const string dialog_button_blue_disable = "dialog_button_blue_disable";
            public const string dialog_button_blue_tap = "dialog_button_blue_tap";
            public const string dialog_button_green = "dialog_button_green";
            public const string dialog_button_green_disable = "dialog_button_green_disable";
            public const string dialog_button_green_tap = "dialog_button_green_tap";
            public const string dialog_button_red = "dialog_button_red";
            public const string dialog_button_red_disable = "dialog_button_red_disable";
            public const string dialog_button_red_tap = "dialog_button_red_tap";
            public const string dialog_button_yellow = "dialog_button_yellow";
            public const string dialog_button_yellow_disable = "dialog_button_yellow_disable";
            public const string dialog_button_yellow_tap = "dialog_button_yellow_tap";
            public const string dialog_dropdown_arrow = "dialog_dropdown_arrow";
            public const string dialog_dropdown_background = "dialog_dropdown_background";
            /// <summary>
            /// The four dialog_hotro_ values keep their upper-case letters (Email, FB) after btn or
            /// ic, unchanged in the string.
            /// </summary>
            public const string dialog_hotro_btnEmail = "dialog_hotro_btnEmail";
            public const string dialog_hotro_btnFB = "dialog_hotro_btnFB";
            public const string dialog_hotro_icEmail = "dialog_hotro_icEmail";
            public const string dialog_hotro_icFB = "dialog_hotro_icFB";
            public const string dialog_invite_bg = "dialog_invite_bg";
            public const string dialog_logout = "dialog_logout";
            public const string dialog_rating = "dialog_rating";
            public const string dialog_ribbon = "dialog_ribbon";
            /// <summary>
            /// Select bars form a grid: bars 1 to 3, each with 3, 4 and 5 slot forms, each in a
            /// plain and a _select_ version, giving 3 × 3 × 2 = 18 names. The state word sits
            /// before the slot count, so bar 2 with 4 slots, selected, is
            /// dialog_selectbar2_select_4slot.
            /// </summary>
            public const string dialog_selectbar1_3slot = "dialog_selectbar1_3slot";
            public const string dialog_selectbar1_4slot = "dialog_selectbar1_4slot";
            public const string dialog_selectbar1_5slot = "dialog_selectbar1_5slot";
            public const string dialog_selectbar1_select_3slot = "dialog_selectbar1_select_3slot";
            public const string dialog_selectbar1_select_4slot = "dialog_selectbar1_select_4slot";
            public const string dialog_selectbar1_select_5slot = "dialog_selectbar1_select_5slot";
            public const string dialog_selectbar2_3slot = "dialog_selectbar2_3slot";
            public const string dialog_selectbar2_4slot = "dialog_selectbar2_4slot";
            public const string dialog_selectbar2_5slot = "dialog_selectbar2_5slot";
            public const string dialog_selectbar2_select_3slot = "dialog_selectbar2_select_3slot";
            public const string dialog_selectbar2_select_4slot = "dialog_selectbar2_select_4slot";
            public const string dialog_selectbar2_select_5slot = "dialog_selectbar2_select_5slot";
            public const string dialog_selectbar3_3slot = "dialog_selectbar3_3slot";
            public const string dialog_selectbar3_4slot = "dialog_selectbar3_4slot";
            public const string dialog_selectbar3_5slot = "dialog_selectbar3_5slot";
            public const string dialog_selectbar3_select_3slot = "dialog_selectbar3_select_3slot";
            public const string dialog_selectbar3_select_4slot = "dialog_selectbar3_select_4slot";
            public const string dialog_selectbar3_select_5slot = "dialog_selectbar3_select_5slot";
            /// <summary>
            /// The last three entries stand alone, with no _tap or _disable partner.
            /// </summary>
            public const string dialog_seperateline = "dialog_seperateline";
            public const string dialog_textbox = "dialog_textbox";
            public const string dialog_title = "dialog_title";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 32 frame names for emoticons numbered 1 to 10.
    /// </summary>
    public static class CEmoticon
    {
        public const string Vatlas_emoticon = "Atlas/Emoticon/atlas_emoticon";
        
        
        public static class atlas_emoticon_sprites
        {
            /// <summary>
            /// Names follow emoticon&lt;n&gt;_ani&lt;k&gt;. The count per emoticon varies from two
            /// frames (emoticons 1, 8 and 10) to five (emoticon 5).
            /// </summary>
            public const string emoticon1_ani1 = "emoticon1_ani1";
            public const string emoticon1_ani2 = "emoticon1_ani2";
            /// <summary>
            /// Emoticon 2 has frames 1, 2 and 7, not 1 to 3. Counting upward from ani1 and stopping
            /// at the first missing name would find only two of its three entries.
            /// </summary>
            public const string emoticon2_ani1 = "emoticon2_ani1";
            public const string emoticon2_ani2 = "emoticon2_ani2";
            public const string emoticon2_ani7 = "emoticon2_ani7";
            public const string emoticon3_ani1 = "emoticon3_ani1";
            public const string emoticon3_ani2 = "emoticon3_ani2";
            public const string emoticon3_ani3 = "emoticon3_ani3";
            public const string emoticon3_ani4 = "emoticon3_ani4";
            public const string emoticon4_ani1 = "emoticon4_ani1";
            public const string emoticon4_ani2 = "emoticon4_ani2";
            public const string emoticon4_ani3 = "emoticon4_ani3";
            public const string emoticon4_ani4 = "emoticon4_ani4";
            public const string emoticon5_ani1 = "emoticon5_ani1";
            public const string emoticon5_ani2 = "emoticon5_ani2";
            public const string emoticon5_ani3 = "emoticon5_ani3";
            public const string emoticon5_ani4 = "emoticon5_ani4";
            public const string emoticon5_ani5 = "emoticon5_ani5";
            public const string emoticon6_ani1 = "emoticon6_ani1";
            public const string emoticon6_ani2 = "emoticon6_ani2";
            public const string emoticon6_ani3 = "emoticon6_ani3";
            public const string emoticon7_ani1 = "emoticon7_ani1";
            public const string emoticon7_ani2 = "emoticon7_ani2";
            public const string emoticon7_ani3 = "emoticon7_ani3";
            public const string emoticon7_ani4 = "emoticon7_ani4";
            public const string emoticon8_ani1 = "emoticon8_ani1";
            public const string emoticon8_ani2 = "emoticon8_ani2";
            /// <summary>
            /// Emoticon 9 likewise skips numbers: its frames are 1, 2 and 6.
            /// </summary>
            public const string emoticon9_ani1 = "emoticon9_ani1";
            public const string emoticon9_ani2 = "emoticon9_ani2";
            public const string emoticon9_ani6 = "emoticon9_ani6";
            /// <summary>
            /// The list follows numeric order, so emoticon10 comes after emoticon9, even though in
            /// plain string order it would sort before emoticon2.
            /// </summary>
            public const string emoticon10_ani1 = "emoticon10_ani1";
            public const string emoticon10_ani2 = "emoticon10_ani2";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and six event sprite names.
    /// </summary>
    public static class CEvent
    {
        public const string Vatlas_event = "Atlas/Event/atlas_event";
        
        
        public static class atlas_event_sprites
        {
            /// <summary>
            /// event_arrow and event_arrow_active are the only base/_active pair. The other four
            /// names come as two pairs: mask by orientation (horizontal, vertical) and thumb by
            /// part (bg, border).
            /// </summary>
            public const string event_arrow = "event_arrow";
            public const string event_arrow_active = "event_arrow_active";
            public const string event_mask_horizontal = "event_mask_horizontal";
            public const string event_mask_vertical = "event_mask_vertical";
            public const string event_thumb_bg = "event_thumb_bg";
            public const string event_thumb_border = "event_thumb_border";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// Its path constant is Vevent_tet, and the asset name does not begin with atlas_, unlike the
    /// classes before it.
    /// </summary>
    public static class CEvent1Path
    {
        /// <summary>
        /// The path keeps the Atlas/ prefix and the folder Event1Path, but the asset is event_tet,
        /// and the nested class below is named after that asset.
        /// </summary>
        public const string Vevent_tet = "Atlas/Event1Path/event_tet";
        
        
        public static class event_tet_sprites
        {
            /// <summary>
            /// The sprite values begin with an upper-case Event_Tet_ prefix, while the asset name
            /// in the path is lower case, so the two prefixes differ in case.
            /// </summary>
            public const string Event_Tet_bg_info = "Event_Tet_bg_info";
            public const string Event_Tet_bg_info_line = "Event_Tet_bg_info_line";
            /// <summary>
            /// btn_do has a _disable partner but no _tap or _active one.
            /// </summary>
            public const string Event_Tet_btn_do = "Event_Tet_btn_do";
            public const string Event_Tet_btn_do_disable = "Event_Tet_btn_do_disable";
            public const string Event_Tet_ic_hotro = "Event_Tet_ic_hotro";
            public const string Event_Tet_ic_title = "Event_Tet_ic_title";
            public const string Event_Tet_ic_watch = "Event_Tet_ic_watch";
            /// <summary>
            /// Two numbered series of six: xingau_01 to _06 with two-digit numbers, and xingau_lac1
            /// to lac6 without a leading zero. For example, 3 gives Event_Tet_xingau_03 in the
            /// first series and Event_Tet_xingau_lac3 in the second.
            /// </summary>
            public const string Event_Tet_xingau_01 = "Event_Tet_xingau_01";
            public const string Event_Tet_xingau_02 = "Event_Tet_xingau_02";
            public const string Event_Tet_xingau_03 = "Event_Tet_xingau_03";
            public const string Event_Tet_xingau_04 = "Event_Tet_xingau_04";
            public const string Event_Tet_xingau_05 = "Event_Tet_xingau_05";
            public const string Event_Tet_xingau_06 = "Event_Tet_xingau_06";
            public const string Event_Tet_xingau_lac1 = "Event_Tet_xingau_lac1";
            public const string Event_Tet_xingau_lac2 = "Event_Tet_xingau_lac2";
            public const string Event_Tet_xingau_lac3 = "Event_Tet_xingau_lac3";
            public const string Event_Tet_xingau_lac4 = "Event_Tet_xingau_lac4";
            public const string Event_Tet_xingau_lac5 = "Event_Tet_xingau_lac5";
            public const string Event_Tet_xingau_lac6 = "Event_Tet_xingau_lac6";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// The only class in this file with two path constants, each with its own nested sprite class.
    /// </summary>
    public static class CEventV2
    {
        public const string Vatlas_event_v2 = "Atlas/EventV2/atlas_event_v2";
        /// <summary>
        /// A second asset in the same folder. Its upper-case asset name, TABLE_poker, is also the
        /// single sprite name listed for it.
        /// </summary>
        public const string VTABLE_poker = "Atlas/EventV2/TABLE_poker";
        
        
        /// <summary>
        /// Declared before atlas_event_v2_sprites even though its path comes second; the order of
        /// nested classes has no effect.
        /// </summary>
        public static class TABLE_poker_sprites
        {
            public const string TABLE_poker = "TABLE_poker";

        }
        
        public static class atlas_event_v2_sprites
        {
            /// <summary>
            /// Seven names. They share the event_ prefix with CEvent's names, but no value appears
            /// in both classes. event_tab_active has no base event_tab entry here.
            /// </summary>
            public const string event_content_bg = "event_content_bg";
            public const string event_tab_active = "event_tab_active";
            public const string event_icon_newgame = "event_icon_newgame";
            public const string event_icon_normal = "event_icon_normal";
            public const string event_icon_special = "event_icon_special";
            public const string event_line_horizontal = "event_line_horizontal";
            public const string event_line_vertical = "event_line_vertical";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 24 sprite names.
    /// </summary>
    public static class CFreeNcoin
    {
        public const string Vatlas_freencoin = "Atlas/FreeNcoin/atlas_freencoin";
        
        
        public static class atlas_freencoin_sprites
        {
            public const string freencoin_badge_danhan = "freencoin_badge_danhan";
            public const string freencoin_bg = "freencoin_bg";
            public const string freencoin_bg_right = "freencoin_bg_right";
            public const string freencoin_line = "freencoin_line";
            public const string freencoin_title_diemdanh = "freencoin_title_diemdanh";
            public const string freencoin_title_bg = "freencoin_title_bg";
            public const string freencoin_ic_media = "freencoin_ic_media";
            public const string freencoin_ic_invite = "freencoin_ic_invite";
            public const string freencoin_ic_sharefb = "freencoin_ic_sharefb";
            /// <summary>
            /// Three separate ic_day_ names (bg, circle, check), each looked up on its own.
            /// </summary>
            public const string freencoin_ic_day_bg = "freencoin_ic_day_bg";
            public const string freencoin_ic_day_circle = "freencoin_ic_day_circle";
            public const string freencoin_ic_day_check = "freencoin_ic_day_check";
            /// <summary>
            /// Most names from here to the leftmenu entries use the freencoin_item_ prefix, with
            /// money_bg as the only suffixed variant.
            /// </summary>
            public const string freencoin_item_money_bg = "freencoin_item_money_bg";
            public const string freencoin_item_money = "freencoin_item_money";
            public const string freencoin_item_diemdanh = "freencoin_item_diemdanh";
            public const string freencoin_item_nhiemvu = "freencoin_item_nhiemvu";
            public const string freencoin_item_phucloi = "freencoin_item_phucloi";
            public const string freencoin_item_online = "freencoin_item_online";
            public const string freencoin_item_tanthu = "freencoin_item_tanthu";
            public const string freencoin_item_thanhtuu = "freencoin_item_thanhtuu";
            public const string freencoin_item_giftcode = "freenncoin_ic_giftcode";
            /// <summary>
            /// Two leftmenu_active_ names exist with no base leftmenu entry.
            /// </summary>
            public const string freencoin_leftmenu_active_flare = "freencoin_leftmenu_active_flare";
            public const string freencoin_leftmenu_active_line = "freencoin_leftmenu_active_line";
            /// <summary>
            /// The same reddot word appears in CMailbox as mailbox_reddot. The two are different
            /// strings in different atlases.
            /// </summary>
            public const string freencoin_reddot = "freencoin_reddot";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 59 sprite names, the longest list in this file.
    /// </summary>
    public static class CGeneral
    {
        public const string Vatlas_general = "Atlas/General/atlas_general";
        
        
        public static class atlas_general_sprites
        {
            public const string general_new_dialog_bg = "general_new_dialog_bg";
            /// <summary>
            /// Several names end in a number x number suffix written without separators, here and
            /// in general_frame_slide480x768 and general_frame_setting400x825. The digits are part
            /// of the name.
            /// </summary>
            public const string general_topbar928x118 = "general_topbar928x118";
            public const string general_icon_ncoin = "general_icon_ncoin";
            /// <summary>
            /// Five icons (banthan, setting, xephang, banbe, hopthu) come as base/_tap pairs, ten
            /// names in all. The same _tap convention runs through money_bar, button_setting,
            /// button_reload, back and the three friend icons.
            /// </summary>
            public const string general_icon_banthan = "general_icon_banthan";
            public const string general_icon_banthan_tap = "general_icon_banthan_tap";
            public const string general_icon_setting = "general_icon_setting";
            public const string general_icon_setting_tap = "general_icon_setting_tap";
            public const string general_icon_xephang = "general_icon_xephang";
            public const string general_icon_xephang_tap = "general_icon_xephang_tap";
            public const string general_icon_banbe = "general_icon_banbe";
            public const string general_icon_banbe_tap = "general_icon_banbe_tap";
            public const string general_icon_hopthu = "general_icon_hopthu";
            public const string general_icon_hopthu_tap = "general_icon_hopthu_tap";
            public const string general_seperate_line1 = "general_seperate_line1";
            public const string general_setting_ic_hotro = "general_setting_ic_hotro";
            public const string general_setting_ic_hethong = "general_setting_ic_hethong";
            public const string general_money_bar = "general_money_bar";
            public const string general_money_bar_tap = "general_money_bar_tap";
            public const string general_button_setting = "general_button_setting";
            public const string general_button_setting_tap = "general_button_setting_tap";
            public const string general_button_reload = "general_button_reload";
            public const string general_button_reload_tap = "general_button_reload_tap";
            /// <summary>
            /// Mask and frame names each come in a normal and a _big form.
            /// </summary>
            public const string general_avar_mask = "general_avar_mask";
            public const string general_avar_mask_big = "general_avar_mask_big";
            public const string general_frame_avar = "general_frame_avar";
            public const string general_frame_avar_big = "general_frame_avar_big";
            public const string general_frame_slide480x768 = "general_frame_slide480x768";
            public const string general_frame_setting400x825 = "general_frame_setting400x825";
            public const string general_bottombar = "general_bottombar";
            public const string general_bottom_in = "general_bottom_in";
            public const string general_bottom_out = "general_bottom_out";
            public const string general_loadingicon = "general_loadingicon";
            public const string general_seperate_horizontal = "general_seperate_horizontal";
            public const string general_icon_online = "general_icon_online";
            public const string general_icon_offline = "general_icon_offline";
            public const string general_close_button = "general_close_button";
            public const string general_back = "general_back";
            public const string general_back_tap = "general_back_tap";
            public const string general_dot_select = "general_dot_select";
            public const string general_dot_unselect = "general_dot_unselect";
            public const string general_white_dot = "general_white_dot";
            public const string general_friend_ic_imlang = "general_friend_ic_imlang";
            public const string general_friend_ic_imlang_tap = "general_friend_ic_imlang_tap";
            public const string general_friend_ic_xoaban = "general_friend_ic_xoaban";
            public const string general_friend_ic_xoaban_tap = "general_friend_ic_xoaban_tap";
            public const string general_friend_ic_baoxau = "general_friend_ic_baoxau";
            public const string general_friend_ic_baoxau_tap = "general_friend_ic_baoxau_tap";
            public const string general_frame_buzz_info = "general_frame_buzz_info";
            public const string general_frame_tap = "general_frame_tap";
            /// <summary>
            /// One checkbox base name and two marks, cross and tick, with no _tap forms.
            /// </summary>
            public const string general_checkbox = "general_checkbox";
            public const string general_checkbox_cross = "general_checkbox_cross";
            public const string general_checkbox_tick = "general_checkbox_tick";
            /// <summary>
            /// Four values here do not start with general_. main_user_dialog_policy,
            /// main_user_dialog_fb and the two main_button_switch_ names also appear in CMain1 with
            /// identical values, so the string alone does not say which atlas it came from.
            /// setting_button_bg has its own prefix.
            /// </summary>
            public const string main_user_dialog_policy = "main_user_dialog_policy";
            public const string main_user_dialog_fb = "main_user_dialog_fb";
            public const string setting_button_bg = "setting_button_bg";
            public const string general_frame1 = "general_frame1";
            public const string general_frame2 = "general_frame2";
            public const string main_button_switch_on = "main_button_switch_on";
            public const string main_button_switch_off = "main_button_switch_off";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and five sprite names.
    /// </summary>
    public static class CLieng
    {
        public const string Vatlas_lieng = "Atlas/Lieng/atlas_lieng";
        
        
        public static class atlas_lieng_sprites
        {
            /// <summary>
            /// Five lieng_effect_ names, none with a state suffix.
            /// </summary>
            public const string lieng_effect_anh = "lieng_effect_anh";
            public const string lieng_effect_lieng = "lieng_effect_lieng";
            public const string lieng_effect_upbo = "lieng_effect_upbo";
            public const string lieng_effect_liengdongchat = "lieng_effect_liengdongchat";
            public const string lieng_effect_sap = "lieng_effect_sap";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 20 lobby sprite names.
    /// </summary>
    public static class CLobby
    {
        public const string Vatlas_lobby = "Atlas/Lobby/atlas_lobby";
        
        
        public static class atlas_lobby_sprites
        {
            /// <summary>
            /// Ten game entries, each lobby_main_&lt;game&gt; followed immediately by its _tap
            /// partner; for example, the tap form of lobby_main_xito is lobby_main_xito_tap. Adding
            /// a game means adding both names.
            /// </summary>
            public const string lobby_main_baicao = "lobby_main_baicao";
            public const string lobby_main_baicao_tap = "lobby_main_baicao_tap";
            public const string lobby_main_demlanat = "lobby_main_demlanat";
            public const string lobby_main_demlanat_tap = "lobby_main_demlanat_tap";
            public const string lobby_main_lieng = "lobby_main_lieng";
            public const string lobby_main_lieng_tap = "lobby_main_lieng_tap";
            public const string lobby_main_maubinh = "lobby_main_maubinh";
            public const string lobby_main_maubinh_tap = "lobby_main_maubinh_tap";
            public const string lobby_main_phom = "lobby_main_phom";
            public const string lobby_main_phom_tap = "lobby_main_phom_tap";
            public const string lobby_main_tldemla = "lobby_main_tldemla";
            public const string lobby_main_tldemla_tap = "lobby_main_tldemla_tap";
            public const string lobby_main_tlmb = "lobby_main_tlmb";
            public const string lobby_main_tlmb_tap = "lobby_main_tlmb_tap";
            public const string lobby_main_tlmn = "lobby_main_tlmn";
            public const string lobby_main_tlmn_tap = "lobby_main_tlmn_tap";
            public const string lobby_main_tlmnnat = "lobby_main_tlmnnat";
            public const string lobby_main_tlmnnat_tap = "lobby_main_tlmnnat_tap";
            public const string lobby_main_xito = "lobby_main_xito";
            public const string lobby_main_xito_tap = "lobby_main_xito_tap";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 16 login sprite names.
    /// </summary>
    public static class CLogin
    {
        public const string Vatlas_login = "Atlas/Login/atlas_login";
        
        
        public static class atlas_login_sprites
        {
            public const string login_logo = "login_logo";
            public const string login_logo_lighting = "login_logo_lighting";
            /// <summary>
            /// Four login_btn_ entries, none with a tap or active partner.
            /// </summary>
            public const string login_btn_fb = "login_btn_fb";
            public const string login_btn_gg = "login_btn_gg";
            public const string login_btn_gamecenter = "login_btn_gamecenter";
            public const string login_btn_guest = "login_btn_guest";
            public const string login_flare = "login_flare";
            public const string login_board = "login_board";
            public const string login_board_light = "login_board_light";
            public const string login_slogan = "login_slogan";
            /// <summary>
            /// Six login_card_ names with number-plus-g suffixes 2, 11, 7, 6, 5 and 4, listed
            /// unsorted. There is no entry for 3, 8, 9 or 10.
            /// </summary>
            public const string login_card_2g = "login_card_2g";
            public const string login_card_11g = "login_card_11g";
            public const string login_card_7g = "login_card_7g";
            public const string login_card_6g = "login_card_6g";
            public const string login_card_5g = "login_card_5g";
            public const string login_card_4g = "login_card_4g";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and nine mailbox sprite names, none with a state partner.
    /// </summary>
    public static class CMailbox
    {
        public const string Vatlas_mailbox = "Atlas/Mailbox/atlas_mailbox";
        
        
        public static class atlas_mailbox_sprites
        {
            public const string mailbox_bg_top = "mailbox_bg_top";
            public const string mailbox_reddot = "mailbox_reddot";
            public const string mailbox_bg_image = "mailbox_bg_image";
            public const string mailbox_line = "mailbox_line";
            public const string mailbox_top_line = "mailbox_top_line";
            public const string mailbox_line_paging = "mailbox_line_paging";
            public const string mailbox_btn_paging = "mailbox_btn_paging";
            public const string mailbox_default_img = "mailbox_default_img";
            public const string mailbox_logo_gift = "mailbox_logo_gift";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 40 sprite names.
    /// </summary>
    public static class CMain1
    {
        public const string Vatlas_main1 = "Atlas/Main1/atlas_main1";
        
        
        public static class atlas_main1_sprites
        {
            public const string main_bottom_background = "main_bottom_background";
            /// <summary>
            /// These two names end in a trailing underscore, which is part of the value. Dropping
            /// it gives a name not listed here.
            /// </summary>
            public const string main_bottom_buttonN_circle_ = "main_bottom_buttonN_circle_";
            public const string main_bottom_buttonN_circle_active_ = "main_bottom_buttonN_circle_active_";
            public const string main_bottom_buttonN = "main_bottom_buttonN";
            public const string main_bottom_buttonN_active = "main_bottom_buttonN_active";
            /// <summary>
            /// Six bottom icons (vip, mail, freencoin, profile, rank, friend), each with an _active
            /// partner: 12 names.
            /// </summary>
            public const string main_bottom_icon_vip = "main_bottom_icon_vip";
            public const string main_bottom_icon_vip_active = "main_bottom_icon_vip_active";
            public const string main_bottom_icon_mail = "main_bottom_icon_mail";
            public const string main_bottom_icon_mail_active = "main_bottom_icon_mail_active";
            public const string main_bottom_icon_freencoin = "main_bottom_icon_freencoin";
            public const string main_bottom_icon_freencoin_active = "main_bottom_icon_freencoin_active";
            public const string main_bottom_icon_profile = "main_bottom_icon_profile";
            public const string main_bottom_icon_profile_active = "main_bottom_icon_profile_active";
            public const string main_bottom_icon_rank = "main_bottom_icon_rank";
            public const string main_bottom_icon_rank_active = "main_bottom_icon_rank_active";
            public const string main_bottom_icon_friend = "main_bottom_icon_friend";
            public const string main_bottom_icon_friend_active = "main_bottom_icon_friend_active";
            public const string main_bottom_line = "main_bottom_line";
            public const string main_top_icon_uudai = "main_top_icon_uudai";
            /// <summary>
            /// These two values also appear in CGeneral under the same identifiers.
            /// </summary>
            public const string main_button_switch_off = "main_button_switch_off";
            public const string main_button_switch_on = "main_button_switch_on";
            public const string main_user_dialog_achievements = "main_user_dialog_achievements";
            public const string main_user_dialog_sync = "main_user_dialog_sync";
            /// <summary>
            /// main_user_dialog_fb and main_user_dialog_policy repeat values already listed in
            /// CGeneral.
            /// </summary>
            public const string main_user_dialog_fb = "main_user_dialog_fb";
            public const string main_user_dialog_policy = "main_user_dialog_policy";
            public const string main_user_dialog_info = "main_user_dialog_info";
            public const string main_user_dialog_transfer = "main_user_dialog_transfer";
            /// <summary>
            /// A second switch set (main_button_switch, switchoff, switchon) has no underscore
            /// before on or off. These are different strings from main_button_switch_off and
            /// main_button_switch_on above, so the two spellings are not interchangeable.
            /// </summary>
            public const string main_button_switch = "main_button_switch";
            public const string main_button_switchoff = "main_button_switchoff";
            public const string main_button_switchon = "main_button_switchon";
            public const string main_icon_noti = "main_icon_noti";
            /// <summary>
            /// Five main_icon_set_ entries, none with a state partner.
            /// </summary>
            public const string main_icon_set_hotro = "main_icon_set_hotro";
            public const string main_icon_set_huongdan = "main_icon_set_huongdan";
            public const string main_icon_set_dangxuat = "main_icon_set_dangxuat";
            public const string main_icon_set_report = "main_icon_set_report";
            public const string main_icon_set_danhgia = "main_icon_set_danhgia";
            public const string main_frame_setting_select = "main_frame_setting_select";
            /// <summary>
            /// main_button_arrow pairs with a _tap form.
            /// </summary>
            public const string main_button_arrow = "main_button_arrow";
            public const string main_button_arrow_tap = "main_button_arrow_tap";
            public const string main_green_dot = "main_green_dot";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 12 main-screen sprite names.
    /// </summary>
    public static class CMain2
    {
        public const string Vatlas_main2 = "Atlas/Main2/atlas_main2";
        
        
        public static class atlas_main2_sprites
        {
            /// <summary>
            /// Three icons (sukien, sanhbai, cuahang) come with _tap partners.
            /// </summary>
            public const string main_icon_sukien = "main_icon_sukien";
            public const string main_icon_sukien_tap = "main_icon_sukien_tap";
            public const string main_icon_sanhbai = "main_icon_sanhbai";
            public const string main_icon_sanhbai_tap = "main_icon_sanhbai_tap";
            public const string main_icon_cuahang = "main_icon_cuahang";
            public const string main_icon_cuahang_tap = "main_icon_cuahang_tap";
            /// <summary>
            /// Six more names share the main_icon_sanhbai_ prefix but are not tap states. They
            /// include two numbered xucxac entries and one unnumbered xucxac_shadow.
            /// </summary>
            public const string main_icon_sanhbai_3A = "main_icon_sanhbai_3A";
            public const string main_icon_sanhbai_3A_glow = "main_icon_sanhbai_3A_glow";
            public const string main_icon_sanhbai_ribbon = "main_icon_sanhbai_ribbon";
            public const string main_icon_sanhbai_xucxac1 = "main_icon_sanhbai_xucxac1";
            public const string main_icon_sanhbai_xucxac2 = "main_icon_sanhbai_xucxac2";
            public const string main_icon_sanhbai_xucxac_shadow = "main_icon_sanhbai_xucxac_shadow";

        }

    }
}
namespace ResourceSetting.Atlas
{
    /// <summary>
    /// One path constant and 26 sprite names.
    /// </summary>
    public static class CMauBinh
    {
        public const string Vatlas_maubinh = "Atlas/MauBinh/atlas_maubinh";
        
        
        public static class atlas_maubinh_sprites
        {
            /// <summary>
            /// Twelve maubinh_chi_ names come first, then twelve maubinh_hand_ names, then two
            /// standalone names.
            /// </summary>
            public const string maubinh_chi_xamchi = "maubinh_chi_xamchi";
            public const string maubinh_chi_thu = "maubinh_chi_thu";
            public const string maubinh_chi_doi = "maubinh_chi_doi";
            public const string maubinh_chi_thung = "maubinh_chi_thung";
            public const string maubinh_chi_sanh = "maubinh_chi_sanh";
            public const string maubinh_chi_culu = "maubinh_chi_culu";
            public const string maubinh_chi_tuquy = "maubinh_chi_tuquy";
            /// <summary>
            /// thungphasanh and thungphasanhthuong are separate values, as are tuquy and tuquya;
            /// one name being the start of another does not make them the same sprite.
            /// </summary>
            public const string maubinh_chi_thungphasanh = "maubinh_chi_thungphasanh";
            public const string maubinh_chi_thungphasanhthuong = "maubinh_chi_thungphasanhthuong";
            public const string maubinh_chi_tuquya = "maubinh_chi_tuquya";
            public const string maubinh_chi_mauthau = "maubinh_chi_mauthau";
            public const string maubinh_chi_binhlung = "maubinh_chi_binhlung";
            public const string maubinh_hand_lucphebon = "maubinh_hand_lucphebon";
            public const string maubinh_hand_donghoa = "maubinh_hand_donghoa";
            public const string maubinh_hand_rongcuon = "maubinh_hand_rongcuon";
            public const string maubinh_hand_sanhrong = "maubinh_hand_sanhrong";
            /// <summary>
            /// Some hand names put digits right after hand_. 12den1do and 12do1den differ only in
            /// word order, and each is its own sprite name.
            /// </summary>
            public const string maubinh_hand_dongmau12 = "maubinh_hand_dongmau12";
            public const string maubinh_hand_sap3chi = "maubinh_hand_sap3chi";
            public const string maubinh_hand_12den1do = "maubinh_hand_12den1do";
            public const string maubinh_hand_12do1den = "maubinh_hand_12do1den";
            public const string maubinh_hand_5doi1xam = "maubinh_hand_5doi1xam";
            public const string maubinh_hand_4caixam = "maubinh_hand_4caixam";
            public const string maubinh_hand_3caisanh = "maubinh_hand_3caisanh";
            public const string maubinh_hand_3caithung = "maubinh_hand_3caithung";
            /// <summary>
            /// The last two entries have neither the chi_ nor the hand_ prefix.
            /// </summary>
            public const string maubinh_xepxong = "maubinh_xepxong";
            public const string maubinh_dangxep = "maubinh_dangxep";

        }

    }
}
