/// <summary>
/// The game a SET_GAME_TYPE selects, by GameId; it picks the game's event processor.
/// </summary>
public enum Module
{
    CMN_BINH = (int)GameId.Tomlon,
    TLMN_DEMLA = (int)GameId.DemlaTomlon,
    TLMN_SOLO = (int)GameId.NuaAnTomlon,
    TLMN_DUUTHO = (int)GameId.NuaAnDemlaTomlon,
    TLMN_MIENBAC = (int)GameId.TLMB,
    PHOM = (int)GameId.Phom,
    MAUBINH = (int)GameId.Maubinh,
    POKER = (int)GameId.Xito,
    BAICAO = (int)GameId.Baicao,
    LIENG = (int)GameId.Lieng,
}
