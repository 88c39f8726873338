/*
 * Holds the result panel's two text lines, top for the chi count and bottom for money or ace chi;
 * callers set each line's text and colour.
 */
using UnityEngine;
using UnityEngine.UI;

public class MaubinhInfoPanel : MonoBehaviour
{
    public Text _topInfo;
    public Text _botInfo;

    public Color _goldColor;
    public Color _loseColor;

    public void UpdateInfo(string topInfo, string botInfo)
    {
        _topInfo.text = topInfo;
        _botInfo.text = botInfo;
    }

    public void UpdateTopInfoTextColor(Color32 color)
    {
        _topInfo.color = color;
    }

    public void UpdateBotInfoTextColor(Color32 color)
    {
        _botInfo.color = color;
    }
}
