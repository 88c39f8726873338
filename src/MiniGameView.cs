/*
 * Drives a floating mini-game button that fans out a jackpot icon and a sicbo icon, each with a
 * connecting line, and folds them back with DOTween move and scale tweens. OnClickMiniGame toggles
 * by checking whether both icons sit at zero scale. Starting a drag on the button, or opening the
 * jackpot, folds them. The fan direction follows the quadrant the button sits in.
 */
using UnityEngine;
using MyClasses.UI;
using CoreFramework.Singleton;
using DG.Tweening;
using UnityEngine.EventSystems;
using Assets.Scripts.View.Scene.SicboScene;

public class MiniGameView : MonoSingleton<MiniGameView>
{
    public MyUGUIDragHandler mMiniGameDragHandler;

    public Transform mIconMiniGame;
    public Transform mIconJacpot;
    public Transform mIconSicbo;
    public Transform mLineJackpot;
    public Transform mLineSicbo;

    void Awake()
    {
        // Any drag start folds the icons.
        mMiniGameDragHandler.OnEventPointerBeginDrag.AddListener(OnDragBegin);
    }

    void OnDestroy()
    {
        mMiniGameDragHandler.OnEventPointerBeginDrag.RemoveAllListeners();
        // Purged runs only while a singleton instance is still registered.
        if (_instance != null)
        {
            Purged();
        }
    }
    #region MINIGAME GROUP
    public void OnDragBegin(PointerEventData pointer)
    {
        _HideIcons();
    }

    public void OnClickMiniGame()
    {
        // Exact zero holds only after a finished hide; any partial scale, including mid-tween,
        // counts as open and triggers a hide.
        if (mIconJacpot.localScale.x == 0 && mIconSicbo.localScale.x == 0)
        {
            _ShowIcons();
        }
        else
        {
            _HideIcons();
        }
    }
    public void OnClickSicbo()
    {
        SicboController.Instance.ShowSicbo();
    }

    public void OnClickJackpot()
    {
        // Folds the button before handing off to the jackpot controller.
        HideMiniGameIcon();
        JackpotController.Instance.OnClickJackpotIcon();
    }

    public void ShowMiniGameICon()
    {
        gameObject.SetActive(true);
        transform.DOScale(Vector3.one, 0.2f);
    }

    public void HideMiniGameIcon()
    {
        _HideIcons();
        // Scales the button to zero but leaves it active; ShowMiniGameICon restores it.
        transform.DOScale(Vector3.zero, 0.2f);        
    }
    #endregion MINIGAME GROUP

    #region PRIVATE FUNCTION

    void _ShowIcons()
    {
        // The local position picks the layout. x < 0 sends icons toward +x, otherwise toward -x. y
        // > 0 puts the sicbo icon below, otherwise above. Zero counts as right or bottom. At
        // (-300, 200) the jackpot icon goes to (120, -5) and the sicbo icon to (50, -115).
        if (transform.localPosition.x < 0)
        {
            if (transform.localPosition.y > 0)
            {
                _ShowIcon(mIconJacpot, new Vector3(120, -5, 0),       mLineJackpot, new Vector3(44, 5, 0), Vector3.zero);
                _ShowIcon(mIconSicbo,  new Vector3(50, -115, 0), mLineSicbo,   new Vector3(14, -40, 0), new Vector3(0, 0, -60));

            }
            else
            {
                _ShowIcon(mIconSicbo,  new Vector3(50, 115, 0),   mLineSicbo,   new Vector3(14, 40, 0), new Vector3(0, 0, 60));
                _ShowIcon(mIconJacpot, new Vector3(120, 5, 0),        mLineJackpot, new Vector3(44, -5, 0), Vector3.zero);
            }
        }
        else
        {
            if (transform.localPosition.y > 0)
            {
                _ShowIcon(mIconJacpot, new Vector3(-120, -5, 0),         mLineJackpot, new Vector3(-44, 5, 0), new Vector3(0, 0, -180));
                _ShowIcon(mIconSicbo,  new Vector3(-50, -115, 0),   mLineSicbo,   new Vector3(-14, -40, 0), new Vector3(0, 0, -120));

            }
            else
            {
                _ShowIcon(mIconSicbo,  new Vector3(-50, 115, 0),    mLineSicbo,   new Vector3(-14, 40, 0), new Vector3(0, 0, 120));
                _ShowIcon(mIconJacpot, new Vector3(-120, 5, 0),          mLineJackpot, new Vector3(-44, -5, 0), new Vector3(0, 0, -180));
            }
        }
    }

    /// <summary>
    /// The icon moves and scales over 0.4 s from its current state; the line is placed and rotated
    /// instantly, then grows over 0.2 s.
    /// </summary>
    void _ShowIcon(Transform icon, Vector3 iconPos, Transform line, Vector3 linePos, Vector3 lineRotation)
    {
        icon.gameObject.SetActive(true);
        icon.DOLocalMove(iconPos, 0.4f);
        icon.DOScale(Vector3.one, 0.4f);

        line.gameObject.SetActive(true);
        line.localPosition = linePos;
        line.localEulerAngles = lineRotation;
        line.DOScale(Vector3.one, 0.2f);
    }

    void _HideIcons()
    {
        _HideIcon(mIconJacpot, mLineJackpot);
        _HideIcon(mIconSicbo, mLineSicbo);
    }

    void _HideIcon(Transform icon, Transform line)
    {
        icon.DOLocalMove(Vector3.zero, 0.3f);
        icon.DOScale(Vector3.zero, 0.2f);
        // Collapses the line along X only, keeping Y and Z at 1; neither icon nor line is
        // deactivated.
        line.DOScale(new Vector3(0, 1, 1), 0.1f);
    }
    #endregion PRIVATE FUNCTION

}
