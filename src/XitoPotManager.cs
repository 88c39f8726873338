/*
 * Writes the formatted pot total and the last raise, the latter after a fixed "Theo : " prefix.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class XitoPotManager : MonoBehaviour
{
	public Text _totalMoney;
	public Text _lastRaiseMoney;
	
	public void UpdatePot(long totalMoney, long lastRaise)
	{
		_totalMoney.text = Converter.ConverMoneyToString(totalMoney);
		_lastRaiseMoney.text = string.Format("Theo : {0}", Converter.ConverMoneyToString(lastRaise));
	}
}
