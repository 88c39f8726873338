/*
 * Builds a paged horizontal scroll of game icons that snaps to pages. Init works out how many
 * icons fit on a page from the view rect and the icon size plus gaps, grows a pool of page objects
 * as needed, fills each used page's grid with new icons and lays the pages side by side, then sets
 * the indicator. The drag handlers track horizontal velocity. On release, a fast flick moves one
 * page; otherwise the page closest to _originalAnchor is chosen. ContentPositionToSnap clamps the
 * index, tweens the content there and updates the indicator.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;

public class SnapScrollViewController : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler {
    private const string CLASS_NAME = "SnapScrollViewController";
    public GameObject _contentScrollView;
    public GameObject _pagePrefab;
    public GameObject _iconGamePrefab;
    public Vector2 _iconGameSize;
    public Vector2 _iconGameGap;
    public Canvas canvas;
    public Transform _originalAnchor;
    public IndicatorController _indicatorController;

    public List<GameObject> _pagePool;
    private List<Transform> _listPageTransform = new List<Transform>();
    private int width;
    private int height;
    private int currentSnapIndex;
    private float _lastDragTime;
    private Vector2 _lastDragPosition;
    private float _dragVeloc;
    /// <summary>
    /// Screen pixels per second; a release at or above this speed turns exactly one page.
    /// </summary>
    public float _dragVelocChangePage = 1024;

    public void Init(List<IconGameModel> listIconGameModel) {
        int numberOfGames = listIconGameModel.Count;
        int numberOfPages = 0;
        width = (int)GetComponent<RectTransform>().rect.width;
        height = (int)GetComponent<RectTransform>().rect.height;
        // Integer columns: width 1000, icon 200, gap 10 gives 1000/220 = 4; height 500 gives 2
        // rows, so 8 per page. Both must be nonzero for the divisions below.
        int numberOfGameHorizonal = width / (int)(_iconGameSize.x + _iconGameGap.x * 2);
        int numberOfGameVertical = height / (int)(_iconGameSize.y + _iconGameGap.y * 2);

        //calculate number of pages
        numberOfPages = listIconGameModel.Count / (numberOfGameHorizonal * numberOfGameVertical);
        // A partial last page counts: 19 games at 8 per page gives 2 pages plus remainder 3, so 3
        // pages; 0 games gives 0 pages.
        if (numberOfGames % (numberOfGameHorizonal * numberOfGameVertical) != 0) {
            numberOfPages++;
        }

        //adjust pagePool size
        if (numberOfPages > _pagePool.Count) {
            // The pool only grows; pages past numberOfPages are deactivated below.
            int delta = numberOfPages - _pagePool.Count;
            for (int i = 0; i < delta; i++) {
                GameObject go = _contentScrollView.transform.AddChild(_pagePrefab);
                _pagePool.Add(go);
            }
        }
        _listPageTransform.Clear();

        //create Page
        for (int i = 0; i < _pagePool.Count; i++) {
            if (i < numberOfPages) {
                //init page
                _pagePool[i].SetActive(true);
                _listPageTransform.Add(_pagePool[i].transform);
                GridLayoutGroup group = _pagePool[i].GetComponent<GridLayoutGroup>();
                // Centres the grid in the leftover space: (1000 % 220 + 20) / 2 = (120 + 20) / 2 =
                // 70.
                group.padding.left = (int)(width % ((int)_iconGameSize.x + _iconGameGap.x * 2) + _iconGameGap.x * 2) / 2;
                group.padding.top = (int)(height % ((int)_iconGameSize.y + _iconGameGap.y * 2) + _iconGameGap.y * 2) / 2;
                RectTransform rt = _pagePool[i].GetComponent<RectTransform>();
                rt.sizeDelta = new Vector2(width, height);
                // Page i sits at x = i * width, so 0, 1000 and 2000 for three pages.
                rt.anchoredPosition = new Vector2(rt.sizeDelta.x * i, rt.anchoredPosition.y);

                //destroy sub-child object and instantiate icon for page
                int numberOfChildInPage = _listPageTransform[i].childCount;
                for (int j = 0; j < numberOfChildInPage; j++) {
                    // Destroy takes effect at the end of the frame, so looping by index over the
                    // count read beforehand reaches every old child.
                    Destroy(_listPageTransform[i].GetChild(j).gameObject);
                }
                for (int j = 0; j < numberOfGameHorizonal * numberOfGameVertical; j++) {
                    // Page 2, slot 3 at 8 per page gives index 19, which is not below a count of
                    // 19, so it is skipped and the last page is only partly filled.
                    int indexData = i * numberOfGameVertical * numberOfGameHorizonal + j;
                    if (indexData < listIconGameModel.Count) {
                        GameObject go = _pagePool[i].transform.AddChild(_iconGamePrefab);
                        go.GetComponent<IconGameView>().Init(listIconGameModel[indexData]);
                        go.GetComponent<Image>().SetNativeSize();
                        go.gameObject.name = "GameId " + listIconGameModel[indexData].gameID;
                    }
                }

                //adjust content Size 
                _contentScrollView.GetComponent<RectTransform>().sizeDelta = _contentScrollView.GetComponent<RectTransform>().sizeDelta + new Vector2(rt.sizeDelta.x, 0);
            } else {
                _pagePool[i].SetActive(false);
            }
        }
        currentSnapIndex = 0;
        // The indicator builds its dots only on its first Init.
        _indicatorController.Init(_listPageTransform.Count, currentSnapIndex);

        if (numberOfPages == 1) {
            _indicatorController.gameObject.SetActive(false);
        }
    }
    #region drag event handle
    public void OnBeginDrag(PointerEventData eventData) {
        _lastDragTime = Time.time;
        _lastDragPosition = eventData.position;
    }

    public void OnDrag(PointerEventData eventData) {
        float deltaTime = Time.time - _lastDragTime;
        // A sample taken less than one frame's time after the previous one is skipped, so
        // deltaTime is never zero in the division below.
        if (deltaTime - Time.deltaTime < 0)
            return;

        _lastDragTime = Time.time;
        float deltaX = eventData.position.x - _lastDragPosition.x;
        // Moving 40 px in 0.02 s gives 2000 px/s, which reaches the default 1024 and counts as a
        // flick.
        _dragVeloc = deltaX / deltaTime;

        _lastDragPosition = eventData.position;
    }

    public void OnEndDrag(PointerEventData eventData) {
        if (Mathf.Abs(_dragVeloc) >= _dragVelocChangePage) {
            //drag to next of previous
            if (_dragVeloc > 0)
                currentSnapIndex--;
            else currentSnapIndex++;
        } else {
            //snap to target page
            currentSnapIndex = GetNearestPageIndex();
        }
        ContentPositionToSnap(currentSnapIndex);
    }
    #endregion

    private void ContentPositionToSnap(int index) {
        if (index < 0)
            index = 0;
        if (index >= _listPageTransform.Count)
            index = _listPageTransform.Count - 1;

        // The content moves to -index * width, so page 2 with width 1000 tweens to -2000 over 0.5
        // s.
        _contentScrollView.GetComponent<RectTransform>().DOAnchorPosX(-1 * index * width, 0.5f, false);

        _indicatorController.Active(index);

        currentSnapIndex = index;
    }

    private int GetNearestPageIndex() {
        //find the nearest page in array of sub page transform
        int nearestIndex = 0;
        // Compares each page's world x with the anchor; on a tie the lower index wins. At least
        // one page must exist.
        float distance = Mathf.Abs(_listPageTransform[0].position.x - _originalAnchor.transform.position.x);
        for (int i = 1; i < _listPageTransform.Count; i++) {
            float delta = Mathf.Abs(_listPageTransform[i].position.x - _originalAnchor.transform.position.x);
            if (delta < distance) {
                distance = delta;
                nearestIndex = i;
            }
        }
        return nearestIndex;
    }
}
