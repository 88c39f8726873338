/*
 * Lieng models: a hand entry that adds card ids to UserInRoomCurrentData, a per-seat entry with
 * bet, action and cards, and a result entry with cards, result values, type, money and rank.
 */
using System.Collections.Generic;

public class LiengUserHandInfo : UserInRoomCurrentData
{
    public LiengUserHandInfo() { }

    /// <summary>
    /// Every card list here is null until assigned, because no constructor creates one.
    /// </summary>
    public List<int> CardIds { get; set; }
}

public class LiengUserInRoomInfo
{
    public LiengUserInRoomInfo() { }

    public int UserId { get; set; }
    public string Username { get; set; }
    public int Position { get; set; }
    public long BetMoney { get; set; }
    public LiengGameAction Action { get; set; }
    public List<int> ListCards { get; set; }
}

public class LiengResultInfo
{
    public LiengResultInfo() { }

    public int UserId { get; set; }
    public List<int> ListCards { get; set; }
    public List<int> ListResults { get; set; }
    public EnumLiengTypeEx Type { get; set; }
    public string Description { get; set; }
    public long Money { get; set; }
    public long TotalMoney { get; set; }
    public RankType Rank { get; set; }
}
