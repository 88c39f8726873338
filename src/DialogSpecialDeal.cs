/*
 * Shows one special-deal offer at a time with a countdown. SetContent copies the offer's texts and
 * remaining seconds, and Update counts down each frame, refreshes the timer and closes the dialog
 * when time runs out. The enter button closes the dialog and loads the shop scene unless that
 * scene is already current. Closing clears the static instance so a later Show can create a new
 * dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using CoreFramework;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using MessageModel;

public class DialogSpecialDeal : DialogBase
{
    private static DialogSpecialDeal _instance;
    public static MessageModel.SystemModel.MsgHasSpecialDeal Data;
    public static float Deadline = -1;

    [SerializeField]
    private Text mDescription;
    [SerializeField]
    private Text mPercent;
    [SerializeField]
    private Text mOldValue;
    [SerializeField]
    private Text mNewValue;
    [SerializeField]
    private Text mButton;
    [SerializeField]
    private Text mTimer;

    /// <summary>
    /// Seconds left, counted down in Update. A RemainTime of zero or less starts no countdown, and
    /// the dialog stays until it is closed.
    /// </summary>
    private float mRemainTime;

    public static void Show(MessageModel.SystemModel.MsgHasSpecialDeal data)
    {
        if (_instance == null)
        {
            CreateDialog<DialogSpecialDeal>("Prefabs/DialogSpecialDeal/DialogSpecialDeal",
                (DialogSpecialDeal dialog) =>
                {
                    dialog.SetContent(data);
                    if (dialog._dialogId == -1)
                    {
                        dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_1_TIMES);
                    }
                    dialog.ShowAnimation();
                    _instance = dialog;
                });
        }
    }

    public void SetContent(MessageModel.SystemModel.MsgHasSpecialDeal data)
    {
        mDescription.text = data.Description;
        mPercent.text = data.Percent;
        mOldValue.text = data.OldValue;
        mNewValue.text = data.NewValue;
        mButton.text = data.Button;
        mRemainTime = data.RemainTime;
        // Sets the timer text at once so it is correct before the first Update.
        UpdateTimer(mRemainTime);

    }

    public void OnClickEnter()
    {
        // Closing goes through the static instance, then the scene change follows.
        OnClickClose();
        if (MonoSingleton<GameSceneManager>.Instance.CurrentScene != "ShopSceneAddV3")
        {
            MonoSingleton<GameSceneManager>.Instance.LoadScene("ShopSceneAddV3", true, false);
        }
    }

    public void OnClickClose()
    {
        if (_instance != null)
        {
            _instance.Dismiss();
            _instance = null;
        }
    }

    void Update()
    {
        // The frame that crosses zero closes the dialog instead of showing a zero or negative
        // time; after that, ticking stops.
        if (mRemainTime > 0f)
        {
            mRemainTime -= Time.deltaTime;
            if (mRemainTime <= 0f)
            {
                OnClickClose();
            }
            else
            {
                UpdateTimer(mRemainTime);
            }
        }
    }

    private void UpdateTimer(float second)
    {
        // The cast truncates, so 59.7 seconds is passed as 59.
        mTimer.text = "Còn " + Converter.ConvertTime2((int)second);
    }
}
