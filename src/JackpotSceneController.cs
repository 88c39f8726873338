/*
 * Drives the jackpot screen for the game chosen in JackpotController. Each tab click hides the
 * other tab and the content, shows the loading object and sends a request. The reply comes back
 * through the registered message handlers, which fill the tab and hide the loading object. Awake
 * registers for messages and then opens the detail tab at once.
 */
using System;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageModel.SystemModel.Jackpot;
using NetworkService.SystemSubService;
using UnityEngine;
using UnityEngine.UI;

public class JackpotSceneController : BaseSceneControllerV2, MessageUI.Jackpot.IJackpotUpdate
{
    public Text _title;
    public JackpotTabDetailView _tabDetail;
    public JackpotTabHistoryView _tabHistory;
    public GameObject _loading;

    private void Awake()
    {
        // Registration must come before the first request in OnClickTabDetail, or its reply could
        // arrive with no listener. OnDestroy undoes it.
        MessageEventMgr.Default.Register(this, false);
        OnClickTabDetail();
    }

    private void OnDestroy()
    {
        MessageEventMgr.Default.UnRegister(this);
    }

    public override void OnBackButtonPressed()
    {
        // Shows the mini-game icon again before the base back handling runs.
        MonoSingleton<MiniGameView>.Instance.ShowMiniGameICon();
        base.OnBackButtonPressed();
    }

    public void OnClickTabDetail()
    {
        var gameId = MonoSingleton<JackpotController>.Instance.GameID;
        // A GameID of -1 makes the scene leave at once instead of requesting data.
        if (gameId == -1)
        {
            OnBackButtonPressed();
            return;
        }
        _title.text = Converter.GameIdToName((GameId)gameId);
        _tabHistory.gameObject.SetActive(false);
        _tabDetail.gameObject.SetActive(true);
        // Content stays hidden until the reply arrives, so old rows are not shown under the
        // loading object.
        _tabDetail._content.SetActive(false);
        _loading.SetActive(true);
        JackpotService.GetJackpotDetail(MonoSingleton<JackpotController>.Instance.GameID);
    }

    public void OnClickTabHistory()
    {
        var gameId = MonoSingleton<JackpotController>.Instance.GameID;
        if (gameId == -1)
        {
            OnBackButtonPressed();
            return;
        }
        _title.text = Converter.GameIdToName((GameId)gameId);
        _tabDetail.gameObject.SetActive(false);
        _tabHistory.gameObject.SetActive(true);
        _tabHistory._content.SetActive(false);
        _loading.SetActive(true);
        JackpotService.GetJackpotHistory(MonoSingleton<JackpotController>.Instance.GameID);
    }

    public void OnJackpotInfo(MsgJackpotInfo info)
    {
    }

    public void OnJackpotHistoryInfo(MsgJackpotHistoryInfo info)
    {
        // This handler forces the history tab visible, so a late reply switches the view back even
        // if the user has since picked the other tab.
        _tabHistory.SetContent(info);
        _tabHistory.gameObject.SetActive(true);
        _tabHistory._content.SetActive(true);
        _tabDetail.gameObject.SetActive(false);
        _loading.SetActive(false);
    }

    public void OnJackpotDetailInfo(MsgJackpotDetailInfo info)
    {
        // With a null callback, the countdown ends by showing a fixed ended text in the timer.
        _tabDetail.SetContent(info, null);
        _tabDetail.gameObject.SetActive(true);
        _tabDetail._content.SetActive(true);
        _tabHistory.gameObject.SetActive(false);
        _loading.SetActive(false);
    }

    private void _Timeout()
    {
        OnBackButtonPressed();
    }
}
