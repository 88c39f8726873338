/// <summary>
/// The server's game id, the number the event and quest screens pass to open a game's board
/// list. Each game has up to four spellings (the inbound streams', the outbound streams', the
/// screens', the factories'), all one value. A dealer table of a game is its id times 100.
/// </summary>
public enum GameId
{
    Tomlon = 2,
    TLMN = Tomlon,

    DemlaTomlon = 19,
    TLMN_DL = DemlaTomlon,
    TLMN_DEMLA = DemlaTomlon,

    NuaAnTomlon = 7,
    TLMN_NAT = NuaAnTomlon,
    TLMNNAT = NuaAnTomlon,

    NuaAnDemlaTomlon = 20,
    TLMN_DL_NAT = NuaAnDemlaTomlon,
    TLMNNAT_DEMLA = NuaAnDemlaTomlon,

    TLMB = 21,

    Phom = 5,
    PHOM = Phom,

    Maubinh = 8,
    MAUBINH = Maubinh,
    MAU_BINH = Maubinh,

    Xito = 11,
    XITO = Xito,

    Baicao = 1,
    BACAY = Baicao,
    BAICAO = Baicao,

    Lieng = 17,
    LIENG = Lieng,

    CAORUA = 3,
    XIDACH = 4,

    BAICAO_DEALER = BAICAO * 100,
}
