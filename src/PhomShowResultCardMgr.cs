/*
 * Shows end-of-round cards by clearing earlier ones and creating an active face-up card for each
 * id; positions are not set here.
 */
using UnityEngine;
using System.Collections.Generic;

public class PhomShowResultCardMgr : TLMNCardShowMgr
{
    public override void ShowCard(List<int> cardIds)
    {
        CleanUp();

        _isShow = true;
        foreach (int cardId in cardIds)
        {
            Card card = GeneralFactory.CreateNormalCard(transform, cardId, true);
            card.gameObject.SetActive(true);
            _listCardShow.Add(card);
        }
    }
}
