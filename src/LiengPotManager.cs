/*
 * Shows the pot total and the last raise amount, formatted as money text with a "Theo" label.
 */
using UnityEngine;
using UnityEngine.UI;

public class LiengPotManager : MonoBehaviour
{
    [SerializeField] Text _totalMoney;
    [SerializeField] Text _lastRaiseMoney;

    public void UpdatePot(long totalMoney, long lastRaise)
    {
        _totalMoney.text = Converter.ConverMoneyToString(totalMoney);
        _lastRaiseMoney.text = string.Format("Theo : {0}", Converter.ConverMoneyToString(lastRaise));
    }
}
