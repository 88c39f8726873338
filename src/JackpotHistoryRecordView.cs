/*
 * Fills one jackpot history row from a record: time, display name and jackpot text go in
 * unchanged, while bet and win gold are formatted as money.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class JackpotHistoryRecordView : MonoBehaviour
{
    public Text _time;
    public Text _username;
    public Text _betMoney;
    public Text _winMoney;
    public Text _jackpot;

    public void SetContent(Model.JackpotModel.JackpotHistoryInfo info)
    {
        _time.text = info.Time;
        _username.text = info.DisplayName;
        _betMoney.text = Converter.ConverMoneyToString(info.BetGold);
        _winMoney.text = Converter.ConverMoneyToString(info.WinGold);
        _jackpot.text = info.Jackpot;
    }
}
