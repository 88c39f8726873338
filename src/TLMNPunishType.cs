/// <summary>
/// The punish message's type: what was beaten (three or four consecutive pairs, four of a kind).
/// </summary>
public enum TLMNPunishType
{
    Ba_thong = 1,
    Bon_thong = 2,
    Tu_quy = 3
}
