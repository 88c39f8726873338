using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// The Class DialogImageV2.
/// </summary>
public class DialogImageV2 : DialogTextV2
{
    #region Members

    /// <summary>
    /// The image icon layout element
    /// </summary>
    public LayoutElement _imageIconPanel;


    #endregion
    /// <summary>
    /// Shows dialog with image.
    /// </summary>
    /// <param name="title">The dialog title.</param>
    /// <param name="content">The content dialog.</param>
    /// <param name="imageIconName">Name of the image icon name.</param>
    /// <param name="btn1Callback">Button 1 clicked callback.</param>
    /// <param name="btn2Callback">Button 2 clicked callback.</param>
    /// <param name="btn3Callback">Button 3 clicked callback.</param>
    /// <param name="txtBtn1">Text button 1.</param>
    /// <param name="txtBtn2">Text button 2.</param>
    /// <param name="txtBtn3">Text button 3.</param>
    /// <param name="callbackCreated">The callback dialog created.</param>
    public static void ShowWithImage(string title, string content, string imageIconName, System.Action btn1Callback = null,
        System.Action btn2Callback = null, System.Action btn3Callback = null, string txtBtn1 = "",
        string txtBtn2 = "", string txtBtn3 = "", System.Action<DialogImageV2> callbackCreated = null)
    {
        // Text and buttons are set up before the image so the image sizing runs on a filled
        // dialog.
        DialogBase.CreateDialog<DialogImageV2>("Prefabs/DialogImageText/DialogImageText", (dialog) =>
        {
            dialog.ShowDialog(title, content, btn1Callback, btn2Callback, btn3Callback, txtBtn1, txtBtn2, txtBtn3);
            dialog.UpdateImage(imageIconName);
            if (callbackCreated != null)
            {
                callbackCreated(dialog);
            }
            if (dialog._dialogId == -1)
            {
                dialog.AutoManage(1000);
            }
        });
    }

    #region Private methods

    /// <summary>
    /// Updates the image.
    /// </summary>
    /// <param name="imageIconName">Name of the image icon.</param>
    protected void UpdateImage(string imageIconName)
    {
        // The icon is a prefab loaded from Resources by name; a missing name gives null and the
        // child's RectTransform read then fails.
        var bonusPrefab = Resources.Load(imageIconName) as GameObject;
        var child = this._imageIconPanel.transform.AddChild(bonusPrefab);
        // The panel grows to the icon's own height so the layout makes room for it.
        _imageIconPanel.preferredHeight = child.GetComponent<RectTransform>().sizeDelta.y ;
    }

    #endregion
}
