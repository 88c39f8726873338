/*
 * A generic text dialog with up to three buttons; DialogInputV2 builds on it. ShowDialog sets the
 * title and content, sizes the scroll view to the content, and sets optional button labels and one
 * optional action per button. Each click shows the web view again, runs that button's action,
 * dismisses the dialog when auto-dismiss is on, and finally calls the shared press hook with 0, 1
 * or 2 for left, middle and right.
 */
using System;
using CoreFramework.Singleton;
using UnityEngine;
using UnityEngine.UI;

public class DialogTextV2 : DialogBase
{
    /// <summary>
    /// Cap on the scroll view's preferred height. Shorter content sizes the view to itself; longer
    /// content scrolls within this height.
    /// </summary>
    [SerializeField]
    private float _maxScrollViewHeight;
    [SerializeField]
    private LayoutElement _scrollViewLayoutElem;

    public Text _content;

    [Tooltip("This will be the left button")]
    public Button _buttonLeft;
    [Tooltip("This will be the middle button if has")]
    public Button _buttonMiddle;
    [Tooltip("This will be the right button")]
    public Button _buttonRight;

    /// <summary>
    /// One action per button, all replaced together by UpdateCallback; null means no extra action
    /// runs on click.
    /// </summary>
    protected Action _callbackBtnLeft;
    protected Action _callbackBtnMid;
    protected Action _callbackBtnRight;
    /// <summary>
    /// A single hook shared by all three buttons and told which one was pressed; setting it again
    /// replaces the previous hook.
    /// </summary>
    protected Action<DialogBase, int> _callbackBtnPress;

    public static void Show(string title, string content, Action btn1Callback = null, Action btn2Callback = null, Action btn3Callback = null,
                            string txtBtn1 = "", string txtBtn2 = "", string txtBtn3 = "", Action<DialogTextV2> callbackCreated = null)
    {
        CreateDialog<DialogTextV2>("Prefabs/DialogText/DialogText", (dialog) => 
         {
             dialog.ShowDialog(title, content, btn1Callback, btn2Callback, btn3Callback, txtBtn1, txtBtn2, txtBtn3);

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

    void Start()
    {
        // The web view is hidden when the dialog starts, and any button click shows it again.
        MonoSingleton<WebViewController>.Instance.HideForEventScene();
        if (_buttonLeft != null)
        {
            _buttonLeft.onClick.AddListener(OnButtonLeftClick);
        }

        if (_buttonMiddle != null)
        {
            _buttonMiddle.onClick.AddListener(OnButtonMiddleClick);
        }
        
        if (_buttonRight != null)
        {
            _buttonRight.onClick.AddListener(OnButtonRightClick);
        }
    }

    public void RegisterButtonPressedEvent(Action<DialogBase, int> callback)
    {
        _callbackBtnPress = callback;
    }

    public void OnButtonLeftClick()
    {
        MonoSingleton<WebViewController>.Instance.ShowForEventScene();
        //Event Left or No
        if (_callbackBtnLeft != null)
            _callbackBtnLeft();

        // The press hook runs after this, so with auto-dismiss on it sees a dialog that is already
        // dismissed.
        if (_isAutoDismiss)
            Dismiss();

        if (_callbackBtnPress != null)
            _callbackBtnPress(this, 0);
    }

    public void OnButtonMiddleClick()
    {
        MonoSingleton<WebViewController>.Instance.ShowForEventScene();
        if (_callbackBtnMid != null)
            _callbackBtnMid();

        if (_isAutoDismiss)
            Dismiss();

        if (_callbackBtnPress != null)
            _callbackBtnPress(this, 1);
    }

    public void OnButtonRightClick()
    {
        MonoSingleton<WebViewController>.Instance.ShowForEventScene();
        //Event Right or Yes
        if (_callbackBtnRight != null)
            _callbackBtnRight();

        if (_isAutoDismiss)
            Dismiss();

        if (_callbackBtnPress != null)
            _callbackBtnPress(this, 2);
    }

    public void ShowDialog(string title, string content, Action btn1Callback = null, Action btn2Callback = null, Action btn3Callback = null,
                           string txtBtn1 = "", string txtBtn2 = "", string txtBtn3 = "")
    {
        UpdateTitle(title);
        _content.text = content;

        if (_scrollViewLayoutElem != null)
        {
            // Takes the smaller of the content height and the cap. For example, content 800 high
            // with a cap of 500 gives 500. The content's preferredHeight is read right after its
            // text is set.
            _scrollViewLayoutElem.preferredHeight = _content.preferredHeight > _maxScrollViewHeight ? _maxScrollViewHeight : _content.preferredHeight;
        }

        // An empty or null label keeps the button's existing prefab text.
        UpdateButtonText(txtBtn1, txtBtn2, txtBtn3);
        UpdateCallback(btn1Callback, btn2Callback, btn3Callback);
        Messenger.Broadcast("EnableBluring");
        ShowAnimation();
    }

    protected void UpdateButtonText(string txtBtn1 = "", string txtBtn2 = "", string txtBtn3 = "")
    {
        // The child Text is looked up only when a label is given.
        if (!string.IsNullOrEmpty(txtBtn1))
        {
            Text buttonLeftText = _buttonLeft.GetComponentInChildren<Text>();
            if (buttonLeftText != null)
            {
                buttonLeftText.text = txtBtn1;
            }
        }
        if (!string.IsNullOrEmpty(txtBtn2))
        {
            Text buttonMidText = _buttonMiddle.GetComponentInChildren<Text>();
            if (buttonMidText != null)
            {
                buttonMidText.text = txtBtn2;

            }
        }

        if (!string.IsNullOrEmpty(txtBtn3))
        {
            Text buttonRightText = _buttonRight.GetComponentInChildren<Text>();
            if (buttonRightText != null)
            {
                buttonRightText.text = txtBtn3;
            }
        }
    }

    protected void UpdateCallback(Action btn1Callback = null, Action btn2Callback = null, Action btn3Callback = null)
    {
        _callbackBtnLeft = btn1Callback;
        _callbackBtnMid = btn2Callback;
        _callbackBtnRight = btn3Callback;
    }

    /// <summary>
    /// Hiding a button does not clear its action; a hidden button simply cannot be clicked.
    /// </summary>
    public void EnableButton(bool isEnableBtn1, bool isEnableBtn2, bool isEnableBtn3)
    {
        if(_buttonLeft != null)
        {
            _buttonLeft.gameObject.SetActive(isEnableBtn1);
        }

        if(_buttonMiddle != null)
        {
            _buttonMiddle.gameObject.SetActive(isEnableBtn2);
        }

        if(_buttonRight != null)
        {
            _buttonRight.gameObject.SetActive(isEnableBtn3);
        }
    }
}
