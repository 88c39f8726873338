/*
 * Shows a carousel of pages in a ScrollRect by reusing its content's children as a ring, either
 * looping through the pages or stopping at the ends. Awake sets up the ScrollRect, and InitItem
 * spaces the children around a middle one and gives each a page index through RefreshData. On
 * every scroll change, the Arrange methods track the direction and hand the middle role to a
 * neighbour once it passes half a spacing. They also move the outermost child to the far end when
 * it leaves its zone. UpdateItem scales, fades and lifts each item by its distance from the
 * middle, while drags and the item calls set a target that Update eases the content toward.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;




[RequireComponent(typeof(ScrollRect))]
[RequireComponent(typeof(Image))]
[RequireComponent(typeof(RectMask2D))]
public class FocusedScrollView : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	const string CLASS_NAME = "FocusedScrollView";
	[Tooltip("Whether our view should be loop or not")]
	public bool _isLoop = true;
	[Tooltip("Number of item in this list")]
	public int _pageCount;

	[Tooltip("An Alpha channel for the middle item")]
	public float _mainObjectAlphaChannel = 1.0f;
	[Tooltip("An Alpha channel for the 2 item at left and right of the middle item")]
	public float _subObjectAlphaChannel = 0.4f;
	public Vector3 _mainObjectScale = Vector3.one;
	public Vector3 _subOjbectScale = new Vector3(0.5f, 0.5f, 0.5f);

	[Tooltip("A GameObject that attach a script to handle IFocusedScrollViewEvent")]
	public GameObject _eventHandler;

    public Vector2 _spacing;
    [Tooltip("How fast will page lerp to target position")]
	public float _repositionSpeed = 0.7f;
	/// <summary>
	/// Update compares this with the squared distance to the target, so 20.25 stops the ease once
	/// the content is within 4.5 units.
	/// </summary>
	[Tooltip("The zone that our item will stop moving")]
	public float _repositionZoneDelta = 20.25f;

	/// <summary>
	/// These three gates decide in OnEndDrag whether a release counts as a quick flick to the next
	/// or previous page.
	/// </summary>
	[Tooltip("Threshold time for fast swipe in seconds")]
	public float _fastSwipeThresholdTime = 0.3f;
	[Tooltip("Threshold time for fast swipe in (unscaled) pixels")]
	public int _fastSwipeThresholdDistance = 50;
	[Tooltip("Fast swipes should be fast and short. If too long, then it is not fast swipe")]
	public int _fastSwipeThresholdMaxLimit = 200;

    //Runtime variable
    public int _headPageIndex;
    /// <summary>
    /// Page indexes shown by the rightmost (head), leftmost (tail) and middle children; without
    /// looping the tail starts at -1, one before page 0.
    /// </summary>
    public int _tailPageIndex;
    public int _mainPageIndex;
    /// <summary>
    /// Children currently in the middle and beside it; without looping a side is set to null where
    /// no page exists.
    /// </summary>
    public RectTransform _mainObject;
	public RectTransform _rightObject;
	public RectTransform _leftObject;
    ScrollRect _scrollRect;
	RectTransform _containerRect;
	/// <summary>
	/// World position of the content at the previous scroll call, used to tell the scroll
	/// direction.
	/// </summary>
	Vector2 _lastDelta = Vector2.zero;
	/// <summary>
	/// Child indexes of the middle, head and tail children; they wrap around the child count as
	/// children are recycled.
	/// </summary>
	public int _currentIndex;
    public int _currentHeadIndex;
	public int _currentTailIndex;
	public RectTransform _headChild;
	public RectTransform _tailChild;
	/// <summary>
	/// World limits half a spacing beyond the first tail and head; a child crossing one is moved to
	/// the other end.
	/// </summary>
	Vector3 _minZonePosition;
	Vector3 _maxZonePosition;
	/// <summary>
	/// World position of the middle item at init and the world offset between neighbours, both
	/// measured in InitItem.
	/// </summary>
	Vector3 _middleWorldPosition;
	Vector3 _worldSpacingPosition;
	/// <summary>
	/// Content position that centres the current middle page; it moves by one spacing each time the
	/// middle role changes, and drag releases ease back to it.
	/// </summary>
	public Vector2 _currentPagePosition;
	bool _isLerp;
	Vector2 _lerpTo;
	bool _isDragging;
	float _timeStamp;
	Vector2 _dragStartPosition;
	Vector2 _dragStartPagePosition;

    ScrollDirection _scrollDir;

	void Awake()
	{
		_scrollRect = GetComponent<ScrollRect>();
		// Without content the method returns before hooking the scroll listener, so the view never
		// arranges or fills items.
		if (_scrollRect.content != null)
			_containerRect = _scrollRect.content;
		else
			return;
		// Unrestricted movement lets the content travel past any bounds as children are recycled,
		// and with inertia off a release leaves the motion to Update.
		_scrollRect.movementType = ScrollRect.MovementType.Unrestricted;
		_scrollRect.inertia = false;
		_scrollRect.onValueChanged.AddListener(OnScroll);
		InitItem(_pageCount);
	}


	/// <summary>
	/// Can be called again with a new count; the layout follows _isLoop.
	/// </summary>
	public void InitItem(int pageCount)
	{
		if (_isLoop) InitLoopableItem(pageCount);
		else InitNonLoopableItem(pageCount);
	}

	void InitLoopableItem(int pageCount)
	{
		int childCount = _containerRect.childCount;
		// centerIndex is one-based: 5 children give 3, so child 2 is the middle, child 1 the left
		// and child 3 the right; 4 children give 2, so child 1 is the middle.
		int centerIndex = (childCount + 1) / 2;
		// With no pages the whole view and every child are hidden and no other state is set.
		if (pageCount <= 0)
		{
			gameObject.SetActive(false);
			foreach (Transform child in _containerRect.transform)
			{
				child.gameObject.SetActive(false);
			}
			return;
		}
		else
		{
			if (!gameObject.activeInHierarchy)
				gameObject.SetActive(true);
		}
		// Children start left of the middle so they sit evenly around it: with 5 children and a
		// spacing x of 100 their x values are -200, -100, 0, 100, 200.
		float worldStartOffset = -_spacing.x * (centerIndex - 1);
		for (int i = 0; i < childCount; i++)
		{
			RectTransform child = _containerRect.GetChild(i).GetComponent<RectTransform>();
			child.anchoredPosition = new Vector2(worldStartOffset, child.anchoredPosition.y);

			if (i == centerIndex - 1)
			{
				_currentIndex = i;
				_mainObject = child;
				_middleWorldPosition = _mainObject.position;
                // The left child is met one step earlier in this loop, so the spacing can be
                // measured here; the right child then measures it again.
                if (_leftObject != null)
                {
                    _worldSpacingPosition = _mainObject.position - _leftObject.position;
                }
			}
			else if (i == centerIndex - 2)
			{
				_leftObject = child;
			}
            else if (i == centerIndex)
            {
                _rightObject = child;
                _worldSpacingPosition = _rightObject.position - _mainObject.position;
            }

            worldStartOffset += _spacing.x;
		}
		// Picks the page for child 0 so that the middle child lands on page 0, and the outer
		// modulo keeps it non-negative. With 5 children and 10 pages, child 0 gets 8, child 1 gets
		// 9 and child 2 gets 0. With 7 children and 2 pages, (2 - 3) % 2 is -1, which becomes 1.
		int refreshPageIndex = ((pageCount - (centerIndex - 1)) % pageCount + pageCount) % pageCount;
		_tailPageIndex = refreshPageIndex;
		for (int i = 0; i < childCount; i++)
		{
			RectTransform child = _containerRect.GetChild(i).GetComponent<RectTransform>();
			child.gameObject.SetActive(true);
			UpdateItem(child);
			if (i == 0)
			{
				_tailChild = child;
				// The zones use the spacing measured in the first loop, so that loop must run
				// first.
				_minZonePosition = child.position - _worldSpacingPosition * 0.5f;
				_currentTailIndex = i;
			}
			else if (i == childCount - 1)
			{
				_headChild = child;
				_maxZonePosition = child.position + _worldSpacingPosition * 0.5f;
				_currentHeadIndex = i;
			}

			//Init data for each item, set on EventHandler
			RefreshData(refreshPageIndex, child.transform);

			refreshPageIndex++;
			// Page indexes wrap, so with fewer pages than children the same page appears on more
			// than one child.
			if (refreshPageIndex >= pageCount)
				refreshPageIndex = 0;
		}
		_pageCount = pageCount;
		_mainPageIndex = 0;
        // refreshPageIndex has already wrapped past the last filled page, so one back, wrapped
        // into range, gives the head page.
        _headPageIndex = (refreshPageIndex - 1 + pageCount) % pageCount;
		// Stores the resting content position with page 0 in the middle, the base for all later
		// page moves.
		_currentPagePosition = _containerRect.anchoredPosition;

		//Handle Event item change
        if (_rightObject != null)
        {
            // Neighbours are reported first and the middle last; only children that carry a
            // FocusedScrollItem are reported.
            UpdateCellItem(_rightObject.transform, false);
        }

        if (_leftObject != null)
        {
            UpdateCellItem(_leftObject.transform, false);
        }

        if (_mainObject != null)
        {
            UpdateCellItem(_mainObject.transform, true);
        }
	}

	/// <summary>
	/// Uses the same layout as the loop case, but page 0 goes on the middle child, children to its
	/// left are hidden and get no data, and the tail page starts at -1.
	/// </summary>
	void InitNonLoopableItem(int pageCount)
	{
		int childCount = _containerRect.childCount;
		int centerIndex = (childCount + 1) / 2;
		if (pageCount <= 0)
		{
			gameObject.SetActive(false);
			foreach (Transform child in _containerRect.transform)
			{
				child.gameObject.SetActive(false);
			}
			return;
		}
		else
		{
			if (!gameObject.activeInHierarchy)
				gameObject.SetActive(true);
		}
        float worldStartOffset = -_spacing.x * (centerIndex - 1);
        for (int i = 0; i < childCount; i++)
        {
            RectTransform child = _containerRect.GetChild(i).GetComponent<RectTransform>();
            child.anchoredPosition = new Vector2(worldStartOffset, child.anchoredPosition.y);
            if (i == centerIndex - 1)
            {
                _currentIndex = i;
                _mainObject = child;
                _middleWorldPosition = _mainObject.position;
                if (_leftObject != null)
                {
                    _worldSpacingPosition = _mainObject.position - _leftObject.position;
                }
            }
            else if (i == centerIndex - 2)
            {
                _leftObject = child;
            }
            else if (i == centerIndex)
            {
                _rightObject = child;
                _worldSpacingPosition = _rightObject.position - _mainObject.position;
            }

            worldStartOffset += _spacing.x;

        }
        int refreshPageIndex = 0;
        _tailPageIndex = -1;
        for (int i = 0; i < childCount; i++)
        {
            RectTransform child = _containerRect.GetChild(i).GetComponent<RectTransform>();

            //Handle Active child
            if (i < _currentIndex)
            {
                child.gameObject.SetActive(false);
            }
            else
            {
                child.gameObject.SetActive(true);
            }

            UpdateItem(child);
            if (i == 0)
            {
                _tailChild = child;
                _minZonePosition = child.position - _worldSpacingPosition * 0.5f;
                _currentTailIndex = i;
            }
            else if (i == childCount - 1)
            {
                _headChild = child;
                _maxZonePosition = child.position + _worldSpacingPosition * 0.5f;
                _currentHeadIndex = i;
            }

            //Init data for each item, set on EventHandler
            //Handle Data refresh
            if (i >= _currentIndex)
            {
                RefreshData(refreshPageIndex, child.transform);
                refreshPageIndex++;
            }
        }
        _pageCount = pageCount;
        _mainPageIndex = 0;
        // The head page is the last index handed out, counting from the middle child.
        _headPageIndex = refreshPageIndex - 1;
        _currentPagePosition = _containerRect.anchoredPosition;

        //Handle Event item change
        if (_rightObject != null)
        {
            UpdateCellItem(_rightObject.transform, false);
        }

        if (_leftObject != null)
        {
            UpdateCellItem(_leftObject.transform, false);
        }

        if (_mainObject != null)
        {
            UpdateCellItem(_mainObject.transform, true);
        }
	}



	/// <summary>
	/// Clears the flag so the first OnDrag records the start, and cancels any ease so it does not
	/// fight the drag.
	/// </summary>
	public void OnBeginDrag(PointerEventData eventData)
	{
		_isDragging = false;
		_isLerp = false;
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		// A positive distance means the content moved left, which asks for the next page; for
		// example, a 120 unit move in 0.2 s passes the default gates of under 0.3 s, over 50 and
		// under 200.
		float dragDistance = _dragStartPosition.x - _containerRect.anchoredPosition.x;
		if (Time.unscaledTime - _timeStamp < _fastSwipeThresholdTime
			&& Mathf.Abs(dragDistance) > _fastSwipeThresholdDistance
			&& Mathf.Abs(dragDistance) < _fastSwipeThresholdMaxLimit)
		{
			// If the middle page already changed during the drag, the flick settles on that page
			// instead of stepping again.
			if (_currentPagePosition != _dragStartPagePosition)
			{
				LerpToItem(_currentPagePosition);
			}
			else if (dragDistance > 0)
			{
				NextItem();
			}
			else
				PreviousItem();
		}
		else
		{
			// Slow, short or overly long drags ease back to the current page.
			LerpToItem(_currentPagePosition);
		}
	}

	public void OnDrag(PointerEventData eventData)
	{
		// Only the first drag event of a gesture records its time and start positions.
		if (!_isDragging)
		{
			_isDragging = true;
			_timeStamp = Time.unscaledTime;
			_dragStartPosition = _containerRect.anchoredPosition;
			_dragStartPagePosition = _currentPagePosition;
		}
	}

	public void ToItem(int index)
	{
		// Out-of-range indexes are ignored. The move is the plain difference from the middle page,
		// so going from page 2 to page 5 with a spacing x of 100 targets 300 left of the current
		// position. Looping does not take the shorter way round.
		if (index < 0 || index >= _pageCount) return;
		int fromIndex = _mainPageIndex;
		int moveBy = index - fromIndex;
		LerpToItem(_currentPagePosition + new Vector2(-_spacing.x * moveBy, 0));
	}

	public void NextItem()
	{
        if (!_isLoop)
        {
            int checkIndex = _mainPageIndex + 1;
            // Without looping, the next step is refused once the page after main would go past
            // the last page.
            if (checkIndex >= _pageCount)
            { 
                LerpToItem(_currentPagePosition);
                return;
            }
        }
        // Moving the content one spacing left brings the right neighbour to the middle.
        LerpToItem(_currentPagePosition + new Vector2(-_spacing.x, 0));
	}

	public void PreviousItem()
	{
        if (!_isLoop)
        {
            // Without looping, a tail page of -1 means no page lies left of the middle, so the
            // view eases back instead of stepping.
            int checkIndex = _tailPageIndex - 1;
            if (checkIndex < -1)
            {
                LerpToItem(_currentPagePosition);
                return;
            }
        }
        LerpToItem(_currentPagePosition + new Vector2(_spacing.x, 0));
	}

	/// <summary>
	/// Only sets the target; Update does the movement.
	/// </summary>
	void LerpToItem(Vector2 lerpTo)
	{
		_lerpTo = lerpTo;
		_isLerp = true;
	}

    void OnScroll(Vector2 value)
    {
        if (_isLoop)
        {
            ArrangeLoopItem();
        }
        else
        {
            ArrangeNonLoopItem();
        }
    }

    // Arrange 3 items depend on scrollDir
    void ArrangeLoopItem()
    {
        //Handle Direction
        if (_scrollRect.horizontal)
        {

            // Content world x going down means scrolling Left and going up means Right; an
            // unchanged value keeps the last direction, and horizontal is checked before vertical.
            if (_lastDelta.x > _containerRect.position.x)
            {
                _scrollDir = ScrollDirection.Left;
            }
            else if (_lastDelta.x < _containerRect.position.x)
            {
                _scrollDir = ScrollDirection.Right;
            }

        }
        else if (_scrollRect.vertical)
        {
            if (_lastDelta.y > _containerRect.position.y)
            {
                _scrollDir = ScrollDirection.Bot;
            }
            else if (_lastDelta.y < _containerRect.position.y)
            {
                _scrollDir = ScrollDirection.Top;
            }
        }

        _lastDelta = _containerRect.position;
        // Once the middle child is half a spacing or more from the middle point its neighbour is
        // nearer, so the roles shift by one.
        float currentLenght = Mathf.Abs(_mainObject.position.x - _middleWorldPosition.x);

        Vector3 halfOfWorldSpacing =  _worldSpacingPosition * 0.5f;

        if (currentLenght >= halfOfWorldSpacing.x)
        {
            if (_scrollDir == ScrollDirection.Right)
            {
                // Child indexes wrap because recycling keeps the children in a ring: the left
                // neighbour of child 0 is the last child.
                _currentIndex--;
                if (_currentIndex < 0) 
                    _currentIndex = _containerRect.childCount - 1;

                int newIndex = _currentIndex - 1;
                if (newIndex < 0) 
                    newIndex = _containerRect.childCount - 1;

                _rightObject = _mainObject;
                _mainObject = _leftObject;
                _leftObject = _containerRect.GetChild(newIndex).GetComponent<RectTransform>();
                // The page target moves one spacing right with the middle role, so a drag release
                // settles on the new middle.
                _currentPagePosition += new Vector2(_spacing.x, 0);

                UpdateCellItem(_rightObject.transform, false);
                UpdateCellItem(_leftObject.transform, false);
                UpdateCellItem(_mainObject.transform, true);
            }
            else if (_scrollDir == ScrollDirection.Left)
            {
                _currentIndex++;
                if (_currentIndex >= _containerRect.childCount) 
                    _currentIndex = 0;

                int newIndex = _currentIndex + 1;
                if (newIndex >= _containerRect.childCount) 
                    newIndex = 0;

                _leftObject = _mainObject;
                _mainObject = _rightObject;
                _rightObject = _containerRect.GetChild(newIndex).GetComponent<RectTransform>();
                _currentPagePosition += new Vector2(-_spacing.x, 0);

                UpdateCellItem(_rightObject.transform, false);
                UpdateCellItem(_leftObject.transform, false);
                UpdateCellItem(_mainObject.transform, true);
            }
        }

        //Adjust Item value
        UpdateItem(_leftObject);
        // Scale, alpha and height of the three visible items are refreshed on every scroll call.
        UpdateItem(_mainObject);
        UpdateItem(_rightObject);

        // change orientation
        if (_scrollDir == ScrollDirection.Right && _headChild.position.x >= _maxZonePosition.x)
        {
            // When the head child passes the right zone, it moves one spacing left of the tail and
            // becomes the new tail, showing the page before the old tail. Every page index steps
            // down one, wrapping to the last page.
            _currentTailIndex = _currentHeadIndex;
            _currentHeadIndex--;
            if (_currentHeadIndex < 0)
                _currentHeadIndex = _containerRect.childCount - 1;

            _tailPageIndex--;
            if (_tailPageIndex < 0)
                _tailPageIndex = _pageCount - 1;

            _headPageIndex--;
            if (_headPageIndex < 0)
                _headPageIndex = _pageCount - 1;

            _mainPageIndex--;
            if (_mainPageIndex < 0)
                _mainPageIndex = _pageCount - 1;


            RectTransform child = _headChild;
            // The y set here is replaced by UpdateItem just after.
            child.anchoredPosition = new Vector2(_tailChild.anchoredPosition.x - _spacing.x, 0);
            UpdateItem(child);
            _tailChild = child;
            _headChild = _containerRect.GetChild(_currentHeadIndex).GetComponent<RectTransform>();
            RefreshData(_tailPageIndex, child.transform);

        }

        // Mirror case: the tail child passing the left zone moves one spacing right of the head
        // and shows the page after the old head.
        if (_scrollDir == ScrollDirection.Left && _tailChild.position.x <= _minZonePosition.x)
        {
            _currentHeadIndex = _currentTailIndex;
            _currentTailIndex++;
            if (_currentTailIndex >= _containerRect.childCount)
                _currentTailIndex = 0;

            _headPageIndex++;
            if (_headPageIndex >= _pageCount)
                _headPageIndex = 0;

            _tailPageIndex++;
            if (_tailPageIndex >= _pageCount)
                _tailPageIndex = 0;

            _mainPageIndex++;
            if (_mainPageIndex >= _pageCount)
                _mainPageIndex = 0;


            RectTransform child = _tailChild;
            child.anchoredPosition = new Vector2(_headChild.anchoredPosition.x + _spacing.x, 0);
            UpdateItem(child);
            _headChild = child;
            _tailChild = _containerRect.GetChild(_currentTailIndex).GetComponent<RectTransform>();
            RefreshData(_headPageIndex, child.transform);


        }
    }

    /// <summary>
    /// Works like the loop arrangement, but it uses the signed offset so a shift only happens
    /// toward the side the middle moved, and never past the first or last page.
    /// </summary>
    void ArrangeNonLoopItem()
    {
        if (_scrollRect.horizontal)
        {

            if (_lastDelta.x > _containerRect.position.x)
            {
                _scrollDir = ScrollDirection.Left;
            }
            else if (_lastDelta.x < _containerRect.position.x)
            {
                _scrollDir = ScrollDirection.Right;
            }

        }
        else if (_scrollRect.vertical)
        {
            if (_lastDelta.y > _containerRect.position.y)
            {
                _scrollDir = ScrollDirection.Bot;
            }
            else if (_lastDelta.y < _containerRect.position.y)
            {
                _scrollDir = ScrollDirection.Top;
            }
        }

        _lastDelta = _containerRect.position;
        float currentLenght = _mainObject.position.x - _middleWorldPosition.x;

        Vector3 halfOfWorldSpacing = _worldSpacingPosition * 0.5f;

        if (Mathf.Abs(currentLenght) >= halfOfWorldSpacing.x)
        {
            if (_scrollDir == ScrollDirection.Right && currentLenght >= 0)
            {
                // A tail page of -1 means no page lies to the left, so the middle stays put.
                if (_tailPageIndex > -1)
                {
                    _currentIndex--;
                    if (_currentIndex < 0)
                        _currentIndex = _containerRect.childCount - 1;

                    _rightObject = _mainObject;
                    _mainObject = _leftObject;

                    UpdateCellItem(_rightObject.transform, false);
                    UpdateCellItem(_mainObject.transform, true);

                    _currentPagePosition += new Vector2(_spacing.x, 0);

                    // With no page left of the new middle, the left slot stays empty.
                    if (_tailPageIndex - 1 < 0)
                    {
                        _leftObject = null;
                    }
                    else
                    {
                        int newIndex = _currentIndex - 1;
                        if (newIndex < 0)
                            newIndex = _containerRect.childCount - 1;

                        _leftObject = _containerRect.GetChild(newIndex).GetComponent<RectTransform>();
                        UpdateCellItem(_leftObject.transform, false);
                    }

                    
                }
            }
            else if (_scrollDir == ScrollDirection.Left && currentLenght < 0 && _mainPageIndex + 1 < _pageCount)
            {
                // A left shift also needs a page after the middle one.
                _currentIndex++;
                if (_currentIndex >= _containerRect.childCount)
                    _currentIndex = 0;

                _leftObject = _mainObject;
                _mainObject = _rightObject;

                _currentPagePosition += new Vector2(-_spacing.x, 0);

                UpdateCellItem(_leftObject.transform, false);
                UpdateCellItem(_mainObject.transform, true);


                // The right slot stays empty when no page exists two past the current middle page
                // index.
                if (_mainPageIndex + 2 >= _pageCount)
                {
                    _rightObject = null;
                }
                else
                {

                    int newIndex = _currentIndex + 1;
                    if (newIndex >= _containerRect.childCount)
                        newIndex = 0;

                    _rightObject = _containerRect.GetChild(newIndex).GetComponent<RectTransform>();
                    UpdateCellItem(_rightObject.transform, false);
                }
                
            }
        }

        //Adjust Item value
        if (_leftObject != null)
            UpdateItem(_leftObject);

        if (_mainObject != null)
            UpdateItem(_mainObject);

        if (_rightObject != null)
            UpdateItem(_rightObject);

        // change orientation
        if (_scrollDir == ScrollDirection.Right && _headChild.position.x >= _maxZonePosition.x)
        {
            // Page indexes step down without wrapping. The moved child is shown first so its
            // position and look are set, then hidden if its page is below 0.
            _tailPageIndex--;
            _headPageIndex--;
            _mainPageIndex--;

            _currentTailIndex = _currentHeadIndex;
            _currentHeadIndex--;
            if (_currentHeadIndex < 0)
                _currentHeadIndex = _containerRect.childCount - 1;

            RectTransform child = _headChild;
            child.gameObject.SetActive(true);
            child.anchoredPosition = new Vector2(_tailChild.anchoredPosition.x - _spacing.x, 0);
            UpdateItem(child);
            _tailChild = child;
            _headChild = _containerRect.GetChild(_currentHeadIndex).GetComponent<RectTransform>();

            if (_tailPageIndex >= 0)
            {
                RefreshData(_tailPageIndex, child.transform);
                
            }
            else
            {
                child.gameObject.SetActive(false);
            }


        }

        if (_scrollDir == ScrollDirection.Left && _tailChild.position.x <= _minZonePosition.x)
        {
            // Page indexes step up without wrapping, and the moved child is hidden if its page is
            // past the last one.
            _headPageIndex++;
            _tailPageIndex++;
            _mainPageIndex++;

            _currentHeadIndex = _currentTailIndex;
            _currentTailIndex++;
            if (_currentTailIndex >= _containerRect.childCount)
                _currentTailIndex = 0;



            RectTransform child = _tailChild;
            child.gameObject.SetActive(true);
            child.anchoredPosition = new Vector2(_headChild.anchoredPosition.x + _spacing.x, 0);
            UpdateItem(child);
            _headChild = child;
            _tailChild = _containerRect.GetChild(_currentTailIndex).GetComponent<RectTransform>();

            if (_headPageIndex < _pageCount)
            {
                RefreshData(_headPageIndex, child.transform);
                
            }
            else
            {
                child.gameObject.SetActive(false);
            }


        }
    }



	/// <summary>
	/// Scales, fades and lifts an item by its distance from the middle as a fraction of one
	/// spacing. With a world spacing of 100, an item 50 away gives 0.5, so with the defaults its
	/// scale is 0.75, its alpha 0.7 and its y half of _spacing.y. Past one spacing the values keep
	/// falling but stop at 0. The item needs a CanvasRenderer.
	/// </summary>
	void UpdateItem(RectTransform item)
	{
		float currentLenght = Mathf.Abs(item.position.x - _middleWorldPosition.x);
		float lenghtPercentValue = currentLenght / _worldSpacingPosition.x;
		float increaseYPos = lenghtPercentValue * _spacing.y;
		Vector3 newScale = _mainObjectScale - (lenghtPercentValue * (_mainObjectScale - _subOjbectScale));
		float newAlpha = Mathf.Max(_mainObjectAlphaChannel - (lenghtPercentValue * (_mainObjectAlphaChannel - _subObjectAlphaChannel)), 0);

		item.anchoredPosition = new Vector2(item.anchoredPosition.x, increaseYPos);
		item.localScale = new Vector3(Mathf.Max(newScale.x, 0), Mathf.Max(newScale.y, 0), Mathf.Max(newScale.z, 0));
		item.GetComponent<CanvasRenderer>().SetAlpha(newAlpha);
	}

	void Update()
	{
		if (_isLerp)
		{
			// Each frame covers a share of the remaining distance scaled by frame time: 0.7 at 60
			// fps is about 1.2% per frame, and the cap of 1 lets a very long frame land on the
			// target.
			float decelerate = Mathf.Min(_repositionSpeed * Time.deltaTime, 1);
			_containerRect.anchoredPosition = Vector2.Lerp(_containerRect.anchoredPosition, _lerpTo, decelerate);

			// Inside the zone the content snaps exactly onto the target and the ScrollRect
			// velocity is zeroed.
			if (Vector2.SqrMagnitude(_containerRect.anchoredPosition - _lerpTo) < _repositionZoneDelta)
			{
				_containerRect.anchoredPosition = _lerpTo;
				_isLerp = false;
				_scrollRect.velocity = Vector2.zero;
			}
		}
	}

	/// <summary>
	/// Does nothing without a handler; otherwise it binds the child's FocusedScrollItem to the page
	/// and handler, then sends OnValidateData to the handler's IFocusedScrollViewEvent components.
	/// </summary>
	void RefreshData(int pageIndex, Transform child)
	{
		if (_eventHandler != null)
		{
			FocusedScrollItem item = child.GetOrAddComponent<FocusedScrollItem>();
			item.InitData(pageIndex, _eventHandler);
			ExecuteEvents.Execute<IFocusedScrollViewEvent>(_eventHandler, null, (x, y) => x.OnValidateData(pageIndex, item));
		}
	}

	/// <summary>
	/// Children without a FocusedScrollItem are skipped, as is everything when no handler is set.
	/// </summary>
	void UpdateCellItem(Transform child, bool isMain)
	{
		if (_eventHandler != null)
		{
            FocusedScrollItem item = child.GetComponent<FocusedScrollItem>();
            if (item != null)
            {
                ExecuteEvents.Execute<IFocusedScrollViewEvent>(_eventHandler, null, (x, y) => x.OnItemChanged(item, isMain));
            }
		}
	}
}
