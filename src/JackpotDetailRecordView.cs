/*
 * Fills one jackpot detail row by writing the record's bet and win gold into two labels as
 * formatted money strings.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class JackpotDetailRecordView : MonoBehaviour
{
    public Text _betMoney;
    public Text _winMoney;

    public void SetContent(Model.JackpotModel.JackpotDetailInfo info)
    {
        _betMoney.text = Converter.ConverMoneyToString(info.BetGold);
        _winMoney.text = Converter.ConverMoneyToString(info.WinGold);
    }
}
