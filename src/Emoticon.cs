using ResourceSetting.Prefabs;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An emoticon sent at the table, shown over the sender's avatar for a few seconds.
/// </summary>
public class Emoticon : MonoBehaviour
{
    public Image _image;

    public static void Show(int id, Vector3 position)
    {
        var item = Object.Instantiate(Resources.Load<GameObject>(CEmoticon.VEmoticonItem));
        item.transform.position = position;
        var emoticon = item.GetComponent<Emoticon>();
        if (emoticon != null && emoticon._image != null)
        {
            emoticon._image.sprite = ResourcesManager.Default.GetSprite("emoticon" + id + "_ani1");
        }
        Destroy(item, 3f);
    }
}
