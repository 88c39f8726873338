/*
 * Baicao in-game state extends InGameDataModel with durations and one UserInBaicaoRoomCurrentData
 * per player. Each of those adds card ids and a bet to the shared UserInRoomCurrentData base, and
 * BaicaoUserResult holds one player's outcome.
 */
using System.Collections.Generic;

public class UserInBaicaoRoomCurrentData : UserInRoomCurrentData
{
    public UserInBaicaoRoomCurrentData() { }

    /// <summary>
    /// Null until assigned, because the constructor creates no list.
    /// </summary>
    public List<int> CardIds { get; set; }
    public int BetMoney { get; set; }
}

public class BaicaoInGameDataModel : InGameDataModel
{
    public BaicaoInGameDataModel() { }

    public int CurrentDuration { get; set; }
    public int GameDuration { get; set; }
    public List<UserInBaicaoRoomCurrentData> ListDatas { get; set; }
}

public class BaicaoUserResult
{
    public BaicaoUserResult() { }

    public int UserId { get; set; }
    public int ResultNum { get; set; }
    public string ResultMessage { get; set; }
    public RankType Rank { get; set; }
}
