/*
 * Hand variant that sends eaten cards to the eaten panel instead of into the hand, and rebuilds
 * that panel from ids; both overrides do nothing when no eaten panel is attached.
 */
using dts;
using UnityEngine;

using System.Collections.Generic;

public class PhomSubHandMgr : PhomHandMgr
{
    // Dùng cho người chơi left.
    public override void EatCard(Card cardEaten)
    {
        if (_cardEaten != null)
        {
            SoundManager.PlayOneShot("Sounds/Phom/AnBai");
            _cardEaten.AddCard(cardEaten);
        }
    }

    // Dùng trong trường hợp thông
    public override void UpdateEatCard(List<int> listCards)
    {
        if (_cardEaten != null)
        {
            // Cleared first so repeated calls do not duplicate cards.
            _cardEaten.CleanUp();
            foreach (int cardId in listCards)
            {
                Card card = CreateCardWithId(cardId, true);
                _cardEaten.UpdateCard(card);
            }
        }
    }
}
