using com.velretor.nplay.proto;

/// <summary>
/// What BaicaoService sends, as InGameCommand.
/// </summary>
public enum CommandBaicao
{
    TREASURE_TIDE_SET_BET_MONEY_REQ = (int)InGameCommand.SET_BET_MONEY,
    TREASURE_TIDE_OPEN_CARD_REQ = (int)InGameCommand.MOVE,
}
