/*
 * Shows the daily login reward strip. Each day's item is drawn as passed, current or upcoming
 * relative to CurrentIndex, and a fill line shows progress. A claim button or a received image
 * shows whether today's reward can be claimed. _activeRewardIndex is set by SetdailyRewardContent
 * and used by ReceiveDailyReward and DisableReceiveButton, so content must be set before either
 * runs.
 */
using FreeNcoinModel = Model.FreeNcoinModel;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardController : MonoBehaviour {
    public List<NewUserItemController> _listDailyRewardItem;
    public Image _dailyRewardLine;
    [SerializeField]
    private Image _dailyRewardBGLine;
    public Button _receiveBtn;
    public Image _recevedImage;
    public Text _notice;

    /// <summary>
    /// Stays -1 until content is set, and is used to index the item list.
    /// </summary>
    int _activeRewardIndex = -1;

    // Use this for initialization
    IEnumerator Start() {
        RectTransform layerRect = GetComponent<RectTransform>();
        RectTransform lineRect = _dailyRewardBGLine.GetComponent<RectTransform>();

        // Waits for the end of the frame so layout has given the panel its real width. The line is
        // then inset by the same offset on both sides. For example, a width of 740 gives (740 -
        // 40) / 14 + 20 = 70.
        yield return new WaitForEndOfFrame();
        float layerWidth = layerRect.rect.width;
        float offset = (layerWidth - 40) / 14 + 20;
        lineRect.offsetMax = new Vector2(offset * -1, lineRect.offsetMax.y);
        lineRect.offsetMin = new Vector2(offset, lineRect.offsetMin.y);
    }

    // Set Daily Reward Content
    public void SetdailyRewardContent(FreeNcoinModel.FreeNcoinDailyReward dailyRewardList) {
        int dataLength = dailyRewardList.Rewards.Count;
        // The line fills in proportion to the current day. For example, with 7 rewards and
        // CurrentIndex 3, the fill is 3 / 6 = 0.5.
        _dailyRewardLine.fillAmount = (float)dailyRewardList.CurrentIndex / (float)(dataLength - 1);
        _activeRewardIndex = dailyRewardList.CurrentIndex;

        // Days before CurrentIndex are drawn checked, the current day active, and later days
        // inactive. The item list needs at least as many entries as Rewards.
        for (int index = 0; index < dataLength; index++) {
            if (index < dailyRewardList.CurrentIndex) {
                _listDailyRewardItem[index].SetItemChecked(index, dailyRewardList.Rewards[index]);
            } else if (index == dailyRewardList.CurrentIndex) {
                _listDailyRewardItem[index].SetItemCurrentActive(index, dailyRewardList.Rewards[index]);
            } else {
                _listDailyRewardItem[index].SetItemDeActive(index, dailyRewardList.Rewards[index]);
            }
        }

        if (dailyRewardList.ActionType == FreeNcoinModel.ReceiveStatusTypeEx.COMPLETED) {
            EnableReceiveButton();
        } else {
            DisableReceiveButton();
        }
        _notice.text = dailyRewardList.Notice;
    }

    public void ReceiveDailyReward() {
        // Sends the claim for the current day and hides the button right away, without waiting for
        // a reply.
        NetworkService.SystemService.ReceiveDailyReward(_activeRewardIndex);
        DisableReceiveButton();
    }

    private void DisableReceiveButton() {
        _receiveBtn.gameObject.SetActive(false);
        _recevedImage.gameObject.SetActive(true);
        // Also marks the current day's item as checked and hides its day label.
        _listDailyRewardItem[_activeRewardIndex]._checked.gameObject.SetActive(true);
        _listDailyRewardItem[_activeRewardIndex]._day.gameObject.SetActive(false);
    }

    private void EnableReceiveButton() {
        _receiveBtn.gameObject.SetActive(true);
        _recevedImage.gameObject.SetActive(false);
    }
}
