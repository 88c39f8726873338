using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A text that counts a time left down to zero, shown as hours, minutes and seconds.
/// </summary>
public class CountDownTime : MonoBehaviour
{
    [SerializeField]
    private Text _text;

    private float _remainTime;

    public void SetTimeRemain(TimeSpan timeRemain)
    {
        _remainTime = Mathf.Max(0f, (float)timeRemain.TotalSeconds);
        UpdateText();
    }

    void Update()
    {
        if (_remainTime > 0f)
        {
            _remainTime = Mathf.Max(0f, _remainTime - Time.deltaTime);
            UpdateText();
        }
    }

    private void UpdateText()
    {
        _text.text = Converter.ConvertTime2((int)_remainTime);
    }
}
