/*
 * Saved display state of a TLMN hand, written and replayed by TLMNSubHandMgr.
 */
using System.Collections.Generic;

public class TLMNCardData : CardData
{
	public bool _isShowResult;
	public bool _isShowInfo;
	
	public string _infoText;
	public bool _isWin;

	public List<int> _showCardIds;
}
