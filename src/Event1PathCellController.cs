/*
 * Displays one path cell. SetContent shows the gift text, downloads the gift image and colours the
 * background by index parity. SetActive tweens between the active colour and that parity colour.
 * OnGetCellInfo requests details for the stored cell index from the network service.
 */
using Model.EventOperation;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Event1PathCellController : MonoBehaviour
{
    [SerializeField]
    private Image _imageGift;
    [SerializeField]
    private Text _textGift;
    [SerializeField]
    private Outline _cellOutline;
    [SerializeField]
    private Color _cellActiveBgColor;
    [SerializeField]
    private Color _cellDeActiveBgColor1;
    [SerializeField]
    private Color _cellDeActiveBgColor2;

    private Image _cellBg;

    private int _cellIndex;

	// Taken in Awake: the board's cells are filled by a server answer that may come before their
	// first frame.
	void Awake ()
    {
        _cellBg = GetComponent<Image>();
	}

    public void SetContent(Event1PathCellInfo cell)
    {
        // _cellIndex comes from the data, not from the cell's position in the board list. It
        // drives both the parity colour and OnGetCellInfo.
        _cellIndex = cell.CellIndex;
        _textGift.text = cell.ImageTextDesc;
        ImageDownloader.GetSprite(cell.ImagePath, (sprt) => 
        {
            _imageGift.sprite = sprt;
            _imageGift.DOFade(1, 0.3f);
        }, true);

        if (_cellIndex % 2 == 0)
        {
            _cellBg.color = _cellDeActiveBgColor2;
        }
        else
        {
            _cellBg.color = _cellDeActiveBgColor1;
        }

    }

    public void OnGetCellInfo()
    {
        NetworkService.SystemSubService.Event1PathService.GetCellDetail(_cellIndex);
    }

    public void SetActive(bool isActive)
    {
        if (isActive)
        {
            Active();
        }
        else
        {
            DeActive();
        }
    }

    void Active()
    {
        _cellBg.DOColor(_cellActiveBgColor, 0.05f);
    }

    void DeActive()
    {
        // Must match SetContent's choice (even index uses colour 2, odd index uses colour 1) so
        // the stripes return after a highlight.
        if (_cellIndex % 2 == 0)
        {
            _cellBg.DOColor(_cellDeActiveBgColor2, 0.05f);
        }
        else
        {
            _cellBg.DOColor(_cellDeActiveBgColor1, 0.05f);
        }
    }

}
