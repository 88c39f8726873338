using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A chat bubble over a seat or the dealer: shows who said what, then hides after the timeout.
/// </summary>
public class ChatPanel : MonoBehaviour
{
    public Text _nameText;
    public Text _contentText;

    public void OnChat(string userName, string content, float timeOut)
    {
        if (_nameText != null)
        {
            _nameText.text = userName;
        }
        _contentText.text = content;
        StopAllCoroutines();
        StartCoroutine(HideAfter(timeOut));
    }

    private IEnumerator HideAfter(float timeOut)
    {
        yield return new WaitForSeconds(timeOut);
        gameObject.SetActive(false);
    }
}
