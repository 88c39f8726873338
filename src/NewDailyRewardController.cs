/*
 * Shows one daily reward panel with a notice, a description, and one of two effect objects chosen
 * by IsReceived. The receive button shows a loading indicator and sends the claim to the server.
 * The info button fades an info panel in or out over a quarter second.
 */
using DG.Tweening;
using FreeNcoinModel = Model.FreeNcoinModel;
using UnityEngine;
using UnityEngine.UI;

public class NewDailyRewardController : MonoBehaviour
{
    public GameObject mFXReceive;
    public GameObject mFXUnreceive;
    public CanvasGroup mInfoGroup;
    public Text mNotice;
    public Text mDescription;
    public void SetDailyRewardContent(FreeNcoinModel.FreeNcoinNewDailyReward data)
    {
        mNotice.text = data.Notice;
        mDescription.text = data.Description;
        mFXReceive.SetActive(data.IsReceived);
        mFXUnreceive.SetActive(!data.IsReceived);
    }

    public void OnClickReceive()
    {
        LoadingIndicator.Show(-1);
        NetworkService.SystemSubService.FreeNcoinService.ReceiveDailyReward();
    }

    public void OnClickInfo()
    {
        // Only an alpha of exactly 0 counts as hidden, so a press during a fade-out starts another
        // fade-out. The panel is deactivated only after the fade-out completes, so it stays
        // visible while fading.
        if(mInfoGroup.alpha == 0)
        {
            mInfoGroup.gameObject.SetActive(true);
            mInfoGroup.DOFade(1, 0.25f);
        }
        else
        {
            mInfoGroup.DOFade(0,0.25f).OnComplete(() => {
                mInfoGroup.gameObject.SetActive(false);
            });
        }
    }
}
