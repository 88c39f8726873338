/*
 * Sets up one chat line: the text gets a colored name prefix, the row resizes to fit its text, and
 * the shared container grows by the row's height plus spacing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemTextChat : MonoBehaviour
{
    public Text _TextContent;

    private TextChatModel _ItemModel;
    private GameObject _Container;
   
    public void Init(GameObject container, TextChatModel item, float spacing)
    {
        _Container = container;
        _ItemModel = item;

        var result = string.Empty;
        if (!_ItemModel.IsOwner)
        {
            result = TextColor(_ItemModel.UserName + " : ", "#ffcd48");
        }else
        {
            result = TextColor("You : ", "#0fff0f");
        }
        _TextContent.text = result + _ItemModel.Content;

        // Adds 10 units of padding; a preferred height of 40 gives a row of 50, and with spacing 5
        // the container grows by 55.
        var height = _TextContent.preferredHeight + 10;
        var width = _TextContent.GetComponent<RectTransform>().sizeDelta.x;
        _TextContent.GetComponent<RectTransform>().sizeDelta = new Vector2(width, height);

        gameObject.GetComponent<LayoutElement>().preferredHeight = height;

       // Plus height for container appropriate with size of item
        var recttransform = _Container.GetComponent<RectTransform>();
        recttransform.sizeDelta = new Vector2(recttransform.sizeDelta.x, (recttransform.sizeDelta.y + height + spacing));
    }

    private string TextColor(string text, string color)
    {
        // Wraps text in a rich-text color tag, which Unity renders only when rich text is enabled
        // on the Text.
        return string.Format("<color=\"{0}\">{1}</color>", color, text);
    }        
}
