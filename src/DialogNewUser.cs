/*
 * Lets a new user choose a display name. Submit sends the typed name to the profile service, and
 * the reply arrives in OnDisplayNameResponse, which shows any error and fills the suggestion
 * buttons. Tapping a suggestion copies its text into the input and highlights only that button.
 * The suggestion panel starts hidden: the first non-empty list grows the dialog and the panel
 * together over about 0.2 seconds, and an empty list shrinks the dialog back and hides the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreFramework;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageModel;
using MessageUI.NewUser;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class DialogNewUser : DialogBase, IMessageEventListener, IDisplayName
{
    [SerializeField]
    private RectTransform mTransformDialog;

    [SerializeField]
    private InputField mInputFieldName;

    [SerializeField]
    private Text mMessage;

    [SerializeField]
    private RectTransform mTransformSuggestion;

    [SerializeField]
    private RectTransform mTransformSuggestionBG;

    [SerializeField]
    private List<Text> mListName;

    [SerializeField]
    private Sprite mSpriteNormalButton;

    [SerializeField]
    private Sprite mSpritePressedButton;

    /// <summary>
    /// Full panel height as laid out in the prefab. Start records it before the panel is hidden,
    /// and the grow animation uses it as its target.
    /// </summary>
    private float mSuggestionHeight;
    private static DialogNewUser _instance = null;

    private void Start()
    {
        // Prefills the name stored under "SocialFullName", converted to plain ASCII, or an empty
        // string when nothing is stored.
        mInputFieldName.text = Converter.ConvertAccentedStringToAsciiString(PlayerPrefs.GetString("SocialFullName", string.Empty), string.Empty, false);
        mMessage.transform.parent.gameObject.SetActive(false);
        mSuggestionHeight = mTransformSuggestion.sizeDelta.y;

        for (int i = mListName.Count - 1; i >= 0; --i)
        {
            // Copies the loop variable so each click listener keeps its own index instead of
            // sharing i.
            int index = i;
            mListName[i].transform.parent.GetComponent<Button>().onClick.AddListener(() => { OnClickName(index); });
        }
        mTransformSuggestion.gameObject.SetActive(false);
        DefaultInstance<MessageEventMgr>.Default.Register(this, false);
    }

    public static void Show()
    {
        if (_instance == null)
        {
            CreateDialog<DialogNewUser>("Prefabs/DialogNewUser/DialogNewUser", 
                (DialogNewUser dialog) =>
                {
                    if (dialog._dialogId == -1)
                    {
                        dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_05);
                    }
                    _instance = dialog;
                });
        }
    }

    public static void DismissDialog()
    {
        if (_instance != null)
        {
            _instance.Dismiss();
        }
    }

    public void OnClickSubmit()
    {
        // Clears the previous error before sending; the result comes back later through
        // OnDisplayNameResponse.
        mMessage.text = string.Empty;
        NetworkService.ProfileService.UpdateDisplayName(mInputFieldName.text);
    }

    public void OnClickName(int index)
    {
        // Visits every button so that exactly the chosen one shows the pressed sprite and all the
        // others revert to the normal sprite.
        for (int i = mListName.Count - 1; i >= 0; --i)
        {
            if (i == index)
            {
                mMessage.text = string.Empty;
                mInputFieldName.text = mListName[i].text;
                mListName[i].transform.parent.GetComponent<Image>().sprite = mSpritePressedButton;
            }
            else
            {
                mListName[i].transform.parent.GetComponent<Image>().sprite = mSpriteNormalButton;
            }
        }
    }

    public void OnDisplayNameResponse(string errorMsg, List<string> listSuggestedName)
    {
        // A null errorMsg means success; the message container is left as it is and only its text
        // is cleared.
        if (errorMsg != null)
        {
            mMessage.transform.parent.gameObject.SetActive(true);
            mMessage.text = errorMsg;
        }
        else
        {
            mMessage.text = string.Empty;
        }

        // StopAllCoroutines halts a grow animation that is still running. The dialog and panel
        // grow by equal steps, so subtracting the panel's current height removes exactly what was
        // added, even mid-animation. If the coroutine was stopped before it activated the panel,
        // there is nothing to subtract.
        if (listSuggestedName == null || listSuggestedName.Count == 0)
        {
            StopAllCoroutines();
            if (mTransformSuggestion.gameObject.activeSelf)
            {
                Vector2 dialogSizeDelta = mTransformDialog.sizeDelta;
                dialogSizeDelta.y -= mTransformSuggestion.sizeDelta.y;
                mTransformDialog.sizeDelta = dialogSizeDelta;
            }
            mTransformSuggestion.gameObject.SetActive(false);
            return;
        }
        
        int buttonCount = mListName.Count;
        for (int i = listSuggestedName.Count - 1; i >= 0; --i)
        {
            if (i < buttonCount)
            {
                mListName[i].transform.parent.gameObject.SetActive(true);
                mListName[i].text = listSuggestedName[i];
            }
            else
            {
                break;
            }
        }
        // Hides buttons that have no matching suggestion. For example, 3 names and 5 buttons hide
        // buttons 3 and 4.
        for (int i = listSuggestedName.Count; i < buttonCount; ++i)
        {
            mListName[i].transform.parent.gameObject.SetActive(false);
        }
            
        
        // Animates only when the panel is hidden. If it is already showing, the new names replace
        // the old ones in place.
        if (!mTransformSuggestion.gameObject.activeSelf)
        {
            StartCoroutine(_ShowSuggestionPanel(0.2f));
        }
    }

    private IEnumerator _ShowSuggestionPanel(float time)
    {
        yield return null;

        float offsetTime = 0.025f;
        // 0.2 / 0.025 is nominally 8 steps, each adding an eighth of mSuggestionHeight to both the
        // dialog and the panel, one step every 0.025 seconds.
        int numFrame = (int)(time / offsetTime);
        float offsetHeight = mSuggestionHeight / numFrame;

        mTransformSuggestion.gameObject.SetActive(true);
        Vector2 thisSizeDelta = mTransformDialog.sizeDelta;
        Vector2 suggestionSizeDelta = mTransformSuggestion.sizeDelta;
        // The panel starts at zero height so it visibly grows from nothing.
        suggestionSizeDelta.y = 0f;
        mTransformSuggestion.sizeDelta = suggestionSizeDelta;

        for (int i = 0; i < numFrame; ++i)
        {
            thisSizeDelta.y += offsetHeight;
            mTransformDialog.sizeDelta = thisSizeDelta;
            suggestionSizeDelta.y += offsetHeight;
            mTransformSuggestion.sizeDelta = suggestionSizeDelta;

            yield return new WaitForSeconds(offsetTime);
        }
        // Snaps the panel to its exact full height in case the summed steps fall short; the dialog
        // height is not adjusted again.
        suggestionSizeDelta.y = mSuggestionHeight;
        mTransformSuggestion.sizeDelta = suggestionSizeDelta;
        // Forces a canvas update and reruns the layout group on this same GameObject, so children
        // are placed at the new sizes right away. This needs a VerticalLayoutGroup on the dialog's
        // own object.
        Canvas.ForceUpdateCanvases();
        VerticalLayoutGroup vlg = gameObject.GetComponent<VerticalLayoutGroup>();
        vlg.CalculateLayoutInputHorizontal();
        vlg.CalculateLayoutInputVertical();
        vlg.SetLayoutHorizontal();
        vlg.SetLayoutVertical();
    }
}
