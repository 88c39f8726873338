/*
 * Fills the new-user reward panel from a FreeNcoinNewUserReward. It sets the status effects, time,
 * mission text and notice, a row of day items and a progress bar. Each day slot is marked checked,
 * current or locked by comparing its zero-based index with the one-based CurrentDay.
 * OnClickReceive shows the loading indicator and sends the receive request, and OnClickInfo
 * toggles an info overlay by checking its alpha.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using FreeNcoinModel = Model.FreeNcoinModel;

public class NewUserController : MonoBehaviour
{
    public GameObject mFxUnreceive;
    public GameObject mFxReceive;
    public GameObject mFxReceived;

    public CanvasGroup mInfoGroup;

    public Image mProgressBar;
    public Text mTime;
    public Text mProgress;
    public Text mNotice;

    public List<NewUserItemController> mListNewUserItemController;

    public void SetNewUserContent(FreeNcoinModel.FreeNcoinNewUserReward data)
    {
        // Unfinished missions show the unreceived effect, finished but unclaimed ones the receive
        // effect, and claimed rewards the received effect.
        mFxUnreceive.SetActive(!data.IsMissionCompleted);
        mFxReceive.SetActive(data.IsMissionCompleted && !data.IsMissionRewardReceived);
        mFxReceived.SetActive(data.IsMissionRewardReceived);

        mTime.text = data.LeftTime;

        mProgress.text = data.IsMissionRewardReceived ? "Bạn đã hoàn thành nhiệm vụ hôm nay.\nXin hãy quay lại vào ngày mai." 
            : data.MissionContent;

        mNotice.text = data.Notice;

        int __tabSize = mListNewUserItemController.Count;

        // Days beyond the item slots are skipped.
        for (int i = data.DayRewards.Count - 1; i >= 0; i--)
        {
            if (i >= __tabSize) continue;
            // Example with CurrentDay 3: indexes 0 and 1 are checked, and index 2 is current, or
            // checked once today's reward is received. Indexes 3 and up are locked.
            if (i < data.CurrentDay - 1 || (i == data.CurrentDay - 1 && data.IsMissionRewardReceived == true))
            {
                mListNewUserItemController[i].SetItemChecked(i, data.DayRewards[i]);
            }
            else if (i == (data.CurrentDay - 1))
            {
                mListNewUserItemController[i].SetItemCurrentActive(i, data.DayRewards[i]);
            }
            else
            {
                mListNewUserItemController[i].SetItemDeActive(i, data.DayRewards[i]);
            }
        }

        // The divisor 6 spans seven days: CurrentDay 1 gives an empty bar and CurrentDay 7 a full
        // one, and day 4 fills 3/6 = 0.5.
        mProgressBar.fillAmount = (float)(data.CurrentDay - 1) / 6f;
    }

    public void OnClickReceive()
    {
        LoadingIndicator.Show();
        NetworkService.SystemSubService.FreeNcoinService.ReceiveNewUser();
    }

    public void OnClickInfo()
    {
        // Alpha 0 counts as hidden; any other alpha, even partway through a fade, starts a fade
        // out.
        if (mInfoGroup.alpha == 0f)
        {
            mInfoGroup.gameObject.SetActive(true);
            mInfoGroup.DOFade(1f, 0.25f);
        }
        else
        {
            mInfoGroup.DOFade(0f, 0.25f).OnComplete(() =>
            {
                mInfoGroup.gameObject.SetActive(false);
            });
        }
    }
}
