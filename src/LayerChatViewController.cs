using ResourceSetting.Prefabs;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The table's chat layer: type a line, or pick one of the room's quick chats or an emoticon, and
/// send it to the room.
/// </summary>
public class LayerChatViewController : MonoBehaviour
{
    /// <summary>
    /// The emoticons offered: emoticon1 to emoticon10 of the emoticon atlas.
    /// </summary>
    private const int EMOTICON_COUNT = 10;

    public InputField _inputField;
    public Transform _quickChatList;
    public Transform _emoticonList;
    public GameObject _itemPrefab;

    public static void Show()
    {
        Object.Instantiate(Resources.Load<GameObject>(CLayerChat.VLayerChat));
    }

    private void Start()
    {
        var quickChats = RoomController.Default.ListQuickChat;
        if (quickChats != null)
        {
            foreach (var content in quickChats)
            {
                AddItem(_quickChatList, content, null).onClick.AddListener(() => Send(content));
            }
        }

        for (int i = 1; i <= EMOTICON_COUNT; i++)
        {
            int emoId = i;
            AddItem(_emoticonList, string.Empty, ResourcesManager.Default.GetSprite("emoticon" + emoId + "_ani1")).onClick.AddListener(() =>
            {
                NetworkService.IngameService.ChatEmo(emoId);
                OnCloseClick();
            });
        }
    }

    private Button AddItem(Transform list, string label, Sprite sprite)
    {
        var item = Object.Instantiate(_itemPrefab, list);
        item.GetComponentInChildren<Text>().text = label;
        if (sprite != null)
        {
            item.GetComponent<Image>().sprite = sprite;
        }
        return item.GetComponent<Button>();
    }

    public void OnSendClick()
    {
        Send(_inputField.text);
    }

    private void Send(string content)
    {
        if (!string.IsNullOrEmpty(content))
        {
            NetworkService.IngameService.Chat(content);
        }
        OnCloseClick();
    }

    public void OnCloseClick()
    {
        Destroy(gameObject);
    }
}
