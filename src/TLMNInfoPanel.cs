/*
 * Sets the info text and colors it with _goldColor for a win and _loseColor otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class TLMNInfoPanel : MonoBehaviour
{
	public Text _text;
	public Color _goldColor;
	public Color _loseColor;
	
	public void UpdateText(string text, bool isWin)
	{
		_text.text = text;
		_text.color = isWin ? _goldColor : _loseColor;
	}
}
