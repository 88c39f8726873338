using ResourceSetting.Prefabs;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A buzz from another player at the table: a panel with who buzzed and the message, with its sound.
/// </summary>
public class BuzzManager : MonoBehaviour
{
    public Text _contentText;

    public static void Show(string username, string message)
    {
        var panel = Object.Instantiate(Resources.Load<GameObject>(CBuzz.VBuzzPanel));
        var buzz = panel.GetComponent<BuzzManager>();
        if (buzz != null && buzz._contentText != null)
        {
            buzz._contentText.text = string.Format("{0}: {1}", username, message);
        }
        SoundManager.PlayOneShot("Sounds/General_Buzz");
        Destroy(panel, 3f);
    }
}
