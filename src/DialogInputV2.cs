/*
 * Builds a text dialog with an input field on top of DialogTextV2. ShowWithInput loads the input
 * prefab and fills the title, content and button labels through the base ShowDialog. It shows only
 * the left and right buttons, sets the placeholder, and stores the cancel and submit callbacks.
 * Presses reach OnButtonPressed through the base class's single press hook, which maps index 0 to
 * cancel and index 2 to submit.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DialogInputV2 : DialogTextV2
{
    public InputField _input;

    protected Action<DialogBase> _callbackCancel;
    protected Action<DialogBase> _callbackSubmit;

    public static void ShowWithInput(string title, string content, string placeHolder = "", Action<DialogBase> btnCancelCallback = null, Action<DialogBase> btnOkCallback = null,
                                     string txtBtnCancel = "", string txtBtnOk = "", Action<DialogInputV2> callbackCreated = null)
    {
        CreateDialog<DialogInputV2>("Prefabs/DialogInput/DialogInput", (dialog) =>
        {
            // The per-button actions are passed as null because this dialog reacts to presses
            // through the index-based hook that UpdateButtonEvent registers.
            dialog.ShowDialog(title, content, null, null, null, txtBtnCancel, string.Empty, txtBtnOk);
            dialog.EnableButton(true, false, true);
            dialog.UpdateInputField(placeHolder);
            dialog.UpdateButtonEvent(btnCancelCallback, btnOkCallback);

            if (callbackCreated != null)
            {
                callbackCreated(dialog);
            }

            if (dialog._dialogId == -1)
            {
                dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_2_TIMES);
            }
        });
    }

    protected void UpdateInputField(string placeHolder = "")
    {
        _input.placeholder.GetComponent<Text>().text = placeHolder;
    }

    protected void UpdateButtonEvent(Action<DialogBase> btnCancelCallback = null, Action<DialogBase> btnOkCallback = null)
    {
        _callbackCancel = btnCancelCallback;
        _callbackSubmit = btnOkCallback;

        // This replaces any earlier press hook, since the base holds only one. The base calls the
        // hook after its own per-button action and after any auto-dismiss, so these callbacks may
        // run on an already dismissed dialog.
        RegisterButtonPressedEvent(OnButtonPressed);
    }

    private void OnButtonPressed(DialogBase dialog, int buttonIndex)
    {
        // Index 1, the middle button, is hidden by ShowWithInput and gets no callback here.
        if (buttonIndex == 0) // Ignore callback
        {
            if (_callbackCancel != null)
                _callbackCancel(this);
        }
        else if (buttonIndex == 2) // Agree callback
        {
            if (_callbackSubmit != null)
                _callbackSubmit(this);
        }
    }
}
