/*
 * Maps the list of actions allowed for the current turn onto the Lieng action buttons. Every
 * update first hides all four buttons and resets the raise layer, then shows the call, raise, fold
 * and give buttons named in the list. Raise variants and all-in only set flags on the raise layer,
 * which presents them itself.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class LiengGameButtonController : MonoBehaviour
{
    #region FIELD

    [SerializeField]
    private Button _btnCall;
    [SerializeField]
    private Button _btnGiveTurn;
    [SerializeField]
    private Button _btnFold;
    [SerializeField]
    private Button _btnRaise;

    [SerializeField]
    private LiengRaiseLayer _liengRaiseLayer;

    #endregion

    #region SETUP INPUT

    // Enable hoặc disable button
    public void EnableButton(bool isEnable = true)
    {
        // Touches all four buttons whether they are shown or not. Hidden buttons stay hidden.
        _btnCall.interactable = isEnable;
        _btnGiveTurn.interactable = isEnable;
        _btnFold.interactable = isEnable;
        _btnRaise.interactable = isEnable;
    }

    //reset button trạng thái ban đầu
    public void ResetButton()
    {
        _btnCall.gameObject.SetActive(false);
        _btnFold.gameObject.SetActive(false);
        _btnGiveTurn.gameObject.SetActive(false);
        _btnRaise.gameObject.SetActive(false);

        _liengRaiseLayer.ResetButtons();
    }

    // Hàm cập nhật button
    public void UpdateButton(List<LiengGameAction> actions)
    {
        // Resetting first means any action left out of the list ends up hidden. Duplicate actions
        // only set the same state again.
        ResetButton();

        // A null list leaves every button hidden.
        if (actions == null)
        {
            return;
        }

        foreach (var item in actions)
        {
            switch (item)
            {
                case LiengGameAction.Call:
                    _btnCall.gameObject.SetActive(true);
                    _btnCall.interactable = true;
                    break;

                // ShowRaise is the only action that makes the raise button itself visible. The
                // raise-type actions below only enable options inside the raise layer.
                case LiengGameAction.ShowRaise:
                    _btnRaise.gameObject.SetActive(true);
                    _btnRaise.interactable = true;
                    break;

                case LiengGameAction.AllIn:
                    _liengRaiseLayer.IsCanAllIn = true;
                    break;

                case LiengGameAction.Raise:
                    _liengRaiseLayer.IsCanRaise = true;
                    break;

                case LiengGameAction.Raise_1_2:
                    _liengRaiseLayer.IsCanRaise_1_2 = true;
                    break;

                case LiengGameAction.Raise_1_4:
                    _liengRaiseLayer.IsCanRaise_1_4 = true;
                    break;

                case LiengGameAction.Raise_x2:
                    _liengRaiseLayer.IsCanRaise_x2 = true;
                    break;

                case LiengGameAction.Fold:
                    _btnFold.gameObject.SetActive(true);
                    _btnFold.interactable = true;
                    break;

                case LiengGameAction.Give:
                    _btnGiveTurn.gameObject.SetActive(true);
                    _btnGiveTurn.interactable = true;
                    break;
            }
        }
    }

    #endregion
}
