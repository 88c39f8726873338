/*
 * Baicao hand snapshot: card ids, result text and bet display state.
 */
using System.Collections.Generic;

public class BaicaoCardData : CardData
{
    public bool _isShowResult;
    public string _resultMessage;
    public List<int> _cardIds;
    public long _lastBetMoney;
    public bool _isShowBetMoney;
}
