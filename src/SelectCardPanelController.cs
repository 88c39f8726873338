using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Xì tố's opening choice: the two dealt cards face up and a countdown; tapping one broadcasts
/// "EVXTChooseCard" with the card to show. Nothing is chosen when the time runs out.
/// </summary>
public class SelectCardPanelController : MonoBehaviour
{
    public Card _cardA;
    public Card _cardB;
    public Text _timeText;

    public void Show(int cardA, int cardB, int duration)
    {
        gameObject.SetActive(true);
        _cardA.SetID(cardA, CardTypeInGame.Normal);
        _cardB.SetID(cardB, CardTypeInGame.Normal);
        StopAllCoroutines();
        StartCoroutine(CountDown(duration));
    }

    public void OnCardAClick()
    {
        Choose(_cardA.CardId);
    }

    public void OnCardBClick()
    {
        Choose(_cardB.CardId);
    }

    private void Choose(int cardId)
    {
        gameObject.SetActive(false);
        Messenger.Broadcast<int>("EVXTChooseCard", cardId);
    }

    private IEnumerator CountDown(int duration)
    {
        for (int t = duration; t > 0; t--)
        {
            _timeText.text = t.ToString();
            yield return new WaitForSeconds(1f);
        }
        gameObject.SetActive(false);
    }
}
