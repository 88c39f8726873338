/*
 * Drives one tab button in the free-coin tab strip. SetContent stores the scene controller and the
 * tab's type, title and icon. Active and DeActive fade the highlight graphics in or out, and
 * Active also asks the scene controller for that tab's detail. The _isActive flag means a repeated
 * Active neither restarts the fades nor requests the detail again.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using FreeNcoinModel = Model.FreeNcoinModel;

public class FreeNCoinTabItemController : MonoBehaviour
{

    public GameObject _noti;
    public Text _title;
    public Outline _titleOutLine;
    public Image _iconImage;
    public Image _backGroundImage;
    public Image _leftLight;
    public Image _rightLight;

    private FreeNcoinSceneController _freeNcoinSceneController;
    private bool _isActive;
    /// <summary>
    /// Holds FREE_NEW_USER until SetContent overwrites it with the tab's real type.
    /// </summary>
    private FreeNcoinModel.FreeNcoinTypeEx _freeNCoinTabType = FreeNcoinModel.FreeNcoinTypeEx.FREE_NEW_USER;

    public FreeNcoinModel.FreeNcoinTypeEx FreeNcoinTabType
    {
        get
        {
            return _freeNCoinTabType;
        }
        private set
        {
            _freeNCoinTabType = value;
        }
    }

    public void SetNoti(bool isActive)
    {
        _noti.SetActive(isActive);
    }

    public void SetContent(FreeNcoinModel.FreeNcoinTabModel item, FreeNcoinSceneController freeNcoinSceneController)
    {
        _freeNcoinSceneController = freeNcoinSceneController;

        _freeNCoinTabType = item.Type;
        _title.text = item.Title;
        _iconImage.sprite = FreeNcoinFactory.GetIconByFreeNcoinType(_freeNCoinTabType);
        _iconImage.SetNativeSize();
    }

    public void Active()
    {
        if(!_isActive)
        {   
            _isActive = true;
            // ChangeStartValue(0) makes each fade start from transparent, so the highlight always
            // animates in fully, whatever alpha it was left at.
            _backGroundImage.DOFade(0.7f, 0.5f).ChangeStartValue(0);
            _leftLight.DOFade(1f, 0.5f).ChangeStartValue(0);
            _rightLight.DOFade(1f, 0.5f).ChangeStartValue(0);
            _titleOutLine.DOFade(0.7f, 0.5f).ChangeStartValue(0);

            // get detail freencoind
            if(_freeNcoinSceneController != null)
            {
                // Skipped when SetContent has not run yet, because the controller reference is
                // only assigned there.
                _freeNcoinSceneController.GetFreeNcoinDetail(_freeNCoinTabType);
            }
        }    
    }

    public void DeActive()
    {
        if(_isActive)
        {   
            _isActive = false;
            _backGroundImage.DOFade(0f, 0.5f);
            _leftLight.DOFade(0f, 0.5f);
            _rightLight.DOFade(0f, 0.5f);
            // Only the outline gets an explicit start value of 0.7; the images fade out from
            // whatever alpha they currently have.
            _titleOutLine.DOFade(0f, 0.5f).ChangeStartValue(0.7f);
        }     
    }
}
