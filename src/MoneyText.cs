/*
 * Shows an amount formatted by Converter, either at once with UpdateMoney or as a 1.2 second
 * InOutExpo count from the last shown value with UpdateMoneyWithAnim. Every update and OnDestroy
 * kills any running tween first, so only one animation writes the text at a time.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MoneyText : Text
{
    private long _currentMoney;
    private Tweener _tweener;

    public void UpdateMoney(long money)
    {
        if (_tweener != null)
        {
            _tweener.Kill();
        }
        this.text = Converter.ConverMoneyToString(money);
        _currentMoney = money;
    }

    protected override void OnDestroy()
    {
        if (_tweener != null)
        {
            _tweener.Kill();
        }
        base.OnDestroy();
    }

    public void UpdateMoneyWithAnim(long modifiedMoney)
    {
        if (_tweener != null)
        {
            _tweener.Kill();
        }

        _tweener = DOVirtual.Float(_currentMoney, modifiedMoney, 1.2f, value =>
        {
            UpdateTextOverTime(value);

        }).OnComplete(() =>
        {
            // Writes the exact target at the end, since each step's float value is cast down to
            // long.
            UpdateTextOverTime(modifiedMoney);

        }).SetEase(Ease.InOutExpo);
    }

    private void UpdateTextOverTime(double currentMoney)
    {
        this.text = Converter.ConverMoneyToString((long) currentMoney);
        _currentMoney = (long) currentMoney;
    }
}
