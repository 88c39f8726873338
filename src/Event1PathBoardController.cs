/*
 * Builds a snake-shaped path of cells on the board and animates a player moving along it. Start
 * sizes the cells from the board height. AddCell creates four vertical columns joined by three
 * connector cells and keeps them in _listStep in path order. SetContent fills the cells from event
 * data and highlights the current one. MovePlayer lights each cell in turn, settles on the
 * destination and moves the corner particles there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Model.EventOperation;
using UnityEngine.UI;

public class Event1PathBoardController : MonoBehaviour
{
    [SerializeField]
    private RectTransform _parentBoard;

    [SerializeField]
    private GameObject _cellPrefab;

    [SerializeField]
    [Range(4, 10)]
    private int _col;
    [SerializeField]
    [Range(5, 10)]
    private int _cellPerCol;
    [SerializeField]
    [Range(1, 10)]
    private int _cellGap;

    [SerializeField]
    private Button _btnRoll;

    [SerializeField]
    private float _stepMoveSpeed = 0.15f;

    [SerializeField]
    private ActiveCellParticle[] _particle;

    private List<Event1PathCellController> _listStep = new List<Event1PathCellController>();

    private float _cellSize;

    private CanvasGroup _canvasGroup;

    private AudioSource _audioSource;

    // Use this for initialization
    void Start()
    {
        Vector2 cellSize = _parentBoard.rect.size;
        // The board height minus (_cellPerCol + 1) gaps is shared by _cellPerCol cells. For
        // example, height 600, 5 cells per column and gap 10 give (600 - 60) / 5 = 108.
        _cellSize = (cellSize.y - (_cellPerCol + 1) * _cellGap) / _cellPerCol;

        _canvasGroup = GetComponent<CanvasGroup>();

        _audioSource = GetComponent<AudioSource>();

        AddCell();

    }

    void AddCell()
    {
        // Four columns of _cellPerCol cells are fixed here regardless of _col; the y formulas also use
        // _cellPerCol.
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < _cellPerCol; j++)
            {
                GameObject cell = _parentBoard.AddChild(_cellPrefab);
                RectTransform rect = cell.GetComponent<RectTransform>();
                rect.sizeDelta = new Vector2(_cellSize, _cellSize);

                // Column i sits in horizontal slot 2i, whose centre is (slot + 0.5) * size + (slot
                // + 1) * gap. Even columns run bottom to top and odd columns top to bottom; the
                // odd formula places entry j on row _cellPerCol - 1 - j, so consecutive list
                // entries are adjacent.
                if (i % 2 == 0)
                {
                    rect.anchoredPosition = new Vector2((2 * i + 0.5f) * _cellSize + (2 * i + 1) * _cellGap, 
                        (j + 0.5f) * _cellSize + _cellGap * (j + 1));
                }
                else
                {
                    rect.anchoredPosition = new Vector2((2 * i + 0.5f) * _cellSize + (2 * i + 1) * _cellGap, 
                        (_cellPerCol - (j + 0.5f)) * _cellSize + _cellGap * (_cellPerCol - j));
                }

                _listStep.Add(cell.GetComponent<Event1PathCellController>());
            }
        }

        for (int i = 0; i < 3; i++)
        {
            GameObject cell = _parentBoard.AddChild(_cellPrefab);
            RectTransform rect = cell.GetComponent<RectTransform>();
            rect.sizeDelta = new Vector2(_cellSize, _cellSize);

            // Connector i fills odd slot 2i + 1 at the end where column i finishes: the top for i
            // = 0 and 2, the bottom for i = 1.
            if (i % 2 == 0)
            {
                rect.anchoredPosition = new Vector2((2 * i + 1 + 0.5f) * _cellSize + (2 * i + 2) * _cellGap, 
                    (_cellPerCol - 1 + 0.5f) * _cellSize + _cellGap * _cellPerCol);
            }
            else
            {
                rect.anchoredPosition = new Vector2((2 * i + 1 + 0.5f) * _cellSize + (2 * i + 2) * _cellGap, 
                    0.5f * _cellSize + _cellGap);
            }

            // Inserts the connector right after column i; the + i accounts for connectors already
            // inserted. With 5 cells per column the insert indices are 5, 11 and 17, giving 23
            // steps in path order.
            _listStep.Insert((i + 1) * _cellPerCol + i, cell.GetComponent<Event1PathCellController>());
        }

        foreach (var item in _listStep)
        {
            item.name = "Step: " + _listStep.IndexOf(item);
        }

        foreach (var item in _particle)
        {
            // Making the particles the last siblings draws them over every cell.
            item.gameObject.transform.SetAsLastSibling();
        }

        // Sent only after _listStep is complete, because SetContent indexes into it.
        Messenger.Broadcast("EventGet1PathList");
    }



    public void SetContent(List<Event1PathCellInfo> listCell, int currentIndex)
    {
        // listCell must not hold more entries than _listStep.
        for (int i = 0; i < listCell.Count; i++)
        {
            _listStep[i].SetContent(listCell[i]);
        }

        _listStep[currentIndex].SetActive(true);

        foreach (var item in _particle)
        {
            // Root is set before the particle is activated because the particle's Update needs the
            // corners that Root creates.
            item.Root = _listStep[currentIndex].GetComponent<RectTransform>();
            item.gameObject.SetActive(true);
        }
    }

    public void SetRollable(bool rollable)
    {
        _btnRoll.interactable = rollable;
    }

    
    public void MovePlayer(int fromIndex, int toIndex, System.Action callback = null)
    {
        StartCoroutine(MoveStepByStep(fromIndex, toIndex, callback));
    }

    /// <summary>
    /// Example: moving from 3 to 6 with a 0.15 s step lights cells 3, 4 and 5 for 0.15 s each,
    /// plays the step sound for 4 and 5, and lights 6 after 4.45 s in all. If toIndex is not above
    /// fromIndex, the loop is skipped and the player appears directly at toIndex, which must be a
    /// valid step index.
    /// </summary>
    private IEnumerator MoveStepByStep(int fromIndex, int toIndex, System.Action callback)
    {
        yield return new WaitForSeconds(4.0f);
        for (int i = fromIndex; i < toIndex; i++)
        {
            _listStep[i].SetActive(true);

            if (i > fromIndex)
                SoundManager.PlayOneShot("Sounds/Event1Path/Step_1");
            yield return new WaitForSeconds(_stepMoveSpeed);

            _listStep[i].SetActive(false);
        }

        _listStep[toIndex].SetActive(true);
        foreach (var item in _particle)
        {
            item.Root = _listStep[toIndex].GetComponent<RectTransform>();
        }
        SoundManager.PlayOneShot("Sounds/Event1Path/Step_End");
        if (callback != null)
            callback();
    }
}
