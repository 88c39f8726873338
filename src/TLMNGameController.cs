/*
 * Sends the local user's moves and decides whether leaving is allowed. PlayCard and SkipTurn read
 * the user's hand, disable input and call TLMNSerivce. Input comes back through the next turn
 * update or the play-error handler.
 */
using CoreFramework.MessageEvent;
using DG.Tweening;
using MessageUI.TLMN;
using NetworkService.GameService;
using UnityEngine;

public partial class TLMNGameController : GameSceneBaseController, ITLMNGameUpdate, IMessageEventListener
{
    public void PlayCard()
    {
        TLMNHandMgr userHandMgr = _seatMgr.UserSeat._handMgr as TLMNHandMgr;
        if (userHandMgr != null)
        {
            var listCard = userHandMgr.GetListSelectedCard();
            // With no selected cards nothing is sent and input stays enabled.
            if (listCard.Count > 0)
            {
                userHandMgr.EnableTouch(false);
                EnableButton(false);
                TLMNSerivce.Move(listCard);
            }
        }
    }

    public void SkipTurn()
    {
        TLMNHandMgr userHandMgr = _seatMgr.UserSeat._handMgr as TLMNHandMgr;
        if (userHandMgr != null)
        {
            // Any selection is cleared so that no cards stay raised after skipping.
            userHandMgr.ResetSelectedCard();
        }

        EnableButton(false);
        TLMNSerivce.Skip();
    }

    #region ui

    private void EnableButton(bool isEnable)
    {
        _btnPlayCard.interactable = isEnable;
        _btnSkipTurn.interactable = isEnable;
    }

    private void ShowEndGameText()
    {
        _endGameText.gameObject.SetActive(true);
        // The text grows from zero to full size over 0.7 seconds with an elastic ease.
        _endGameText.transform.DOScale(Vector3.one, 0.7f).SetEase(Ease.OutElastic).ChangeStartValue(Vector3.zero);
    }

    #endregion

    #region override functions

    public override void OnLeaveGame()
    {
        // Dont leave game if other scene is overlap or disable back button
        if (_isSceneOverlapByOthers || _isDisableBackButtonHandle)
        {
            return;
        }

        base.OnLeaveGame();
    }

    #endregion
}
