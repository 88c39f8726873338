/// <summary>
/// Which of the server's games this client has a table for.
/// </summary>
public static class GameSetting
{
    public static bool CheckSupportGameId(GameId gameId)
    {
        switch (gameId)
        {
            case GameId.TLMN:
            case GameId.TLMN_NAT:
            case GameId.TLMN_DL:
            case GameId.TLMN_DL_NAT:
            case GameId.TLMB:
            case GameId.PHOM:
            case GameId.MAUBINH:
            case GameId.XITO:
            case GameId.BAICAO:
            case GameId.LIENG:
                return true;
            default:
                return false;
        }
    }
}
