/*
 * Field-only CardData subclass holding a Phom hand's state: phom groups, earned, played and
 * leftover card ids, scores and two flags.
 */
using System.Collections.Generic;

public class PhomCardData : CardData
{
    public bool _isShowPhom;
    public bool _isShowResult;

    public List<int> _listEarnedCard;
    public List<int> _listPlayedCard;

    public ListCreateCardPhom _listPhom;
    public List<int> _cardLefts;
    public int _scores;
    public bool _isChay;
}
