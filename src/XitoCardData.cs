/*
 * Saved Xito hand state: card ids, action text, hand type and final result.
 */
using System.Collections.Generic;

public class XitoCardData : CardData
{
	public bool _isShowResult;

	public List<int> _cardIds;
	
	public string _description;
	
	public XitoHandType _type = XitoHandType.NONE;

	public XitoResultInfo _result;
}
