using ResourceSetting.Prefabs;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The table's chat layer: type a line and send it to the room.
/// </summary>
public class LayerChatViewController : MonoBehaviour
{
    public InputField _inputField;

    public static void Show()
    {
        Object.Instantiate(Resources.Load<GameObject>(CLayerChat.VLayerChat));
    }

    public void OnSendClick()
    {
        if (!string.IsNullOrEmpty(_inputField.text))
        {
            NetworkService.IngameService.Chat(_inputField.text);
        }
        OnCloseClick();
    }

    public void OnCloseClick()
    {
        Destroy(gameObject);
    }
}
