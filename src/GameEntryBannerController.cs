/*
 * Shows a banner that cycles through images given as links. SetData starts two coroutines: one
 * pops the page indicators in, and one advances the page on a timer. A horizontal swipe in Update,
 * or the timer, calls SetPage, which wraps the index and runs _LoadPictrue. There, the old sprite
 * is copied to an overlay image that fades or slides away while the new sprite downloads into the
 * main image. A swipe resets the timer, so after a manual change the automatic change waits a full
 * interval.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GameEntryBannerController : MonoBehaviour
{
	public enum PictureEffect
	{
		Fade,
		MoveLeft,
		MoveRight
	}

	public GameEntrySceneController mSceneController;

	public CanvasGroup mCanvasGroup;

	public Sprite mIndicatorActive;

	public Sprite mIndicatorDeactive;

	public Image mMainImage;

	public Image mFadeImage;

	public Image[] mIndicators;

	private string[] mPictureLinks;

	private int mCurPictureLink;

	/// <summary>
	/// Seconds between automatic page changes. _AutoChangeLink raises values below 1 to 1.
	/// </summary>
	private float mAutoChangeTime = 5f;

	private float mAutoChangeTimeStart;

	private float mAutoChangeTimeEnd;

	private IEnumerator mAutoChangeCoroutine;

	private IEnumerator mLoadIndicatorCoroutine;

	private IEnumerator mLoadPictureCoroutine;

	private Sequence mPictureSequence;

	private RectTransform mMainImageRect;

	private Vector2 mStartPos;

	private Vector2 mCurPos;

	/// <summary>
	/// A value of -1 means no swipe is being tracked. A press inside the image stores Time.time
	/// here.
	/// </summary>
	private float mStartSwipeTime = -1f;

	private void Start()
	{
		mMainImageRect = mMainImage.GetComponent<RectTransform>();
	}

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector2 localPoint;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(position: Input.mousePosition, rect: mMainImageRect, cam: GetComponentInParent<Canvas>().worldCamera, localPoint: out localPoint);
			// Gives the press point as 0..1 fractions of the image rect, so a press at the centre
			// gives (0.5, 0.5).
			mStartPos = Rect.PointToNormalized(mMainImageRect.rect, localPoint);
			// The bounds are strict, so a press exactly on an edge does not start a swipe.
			if (0f < mStartPos.x && mStartPos.x < 1f && 0f < mStartPos.y && mStartPos.y < 1f)
			{
				mStartSwipeTime = Time.time;
			}
		}
		else
		{
			if (!(mStartSwipeTime > 0f))
			{
				return;
			}
			if (Input.GetMouseButton(0))
			{
				Vector2 localPoint;
				RectTransformUtility.ScreenPointToLocalPointInRectangle(position: Input.mousePosition, rect: mMainImageRect, cam: GetComponentInParent<Canvas>().worldCamera, localPoint: out localPoint);
				mCurPos = Rect.PointToNormalized(mMainImageRect.rect, localPoint);
				// The threshold is 0.3 of the image width. From x 0.5, dragging to 0.8 or further
				// shows the previous picture, and dragging to 0.2 or less shows the next.
				// Resetting the start time allows one page per swipe.
				if (mStartPos.x + 0.3f <= mCurPos.x)
				{
					SetPage(mCurPictureLink - 1, PictureEffect.MoveRight);
					_RefreshAutoChageTime();
					mStartSwipeTime = -1f;
				}
				else if (mCurPos.x <= mStartPos.x - 0.3f)
				{
					SetPage(mCurPictureLink + 1, PictureEffect.MoveLeft);
					_RefreshAutoChageTime();
					mStartSwipeTime = -1f;
				}
			}
			else
			{
				// Releasing before the threshold is reached cancels the swipe.
				mStartSwipeTime = -1f;
			}
		}
	}

	public void SetData(string[] links, float autoChangeTime = 5f)
	{
		mPictureLinks = links;
		mAutoChangeTime = autoChangeTime;
		// Null or empty data returns before the fade-in and before any coroutine is restarted.
		if (mPictureLinks == null || mPictureLinks.Length == 0)
		{
			return;
		}
		mCanvasGroup.DOFade(1f, 1f);
		// The current index is kept from earlier data and wrapped only if it falls out of range.
		// For example, index 4 with 3 links becomes 0.
		if (mCurPictureLink < 0)
		{
			mCurPictureLink = mPictureLinks.Length - 1;
		}
		else if (mCurPictureLink >= mPictureLinks.Length)
		{
			mCurPictureLink = 0;
		}
		mFadeImage.gameObject.SetActive(false);
		// The first picture goes straight into the main image, with no overlay transition.
		ImageDownloader.GetSprite(mPictureLinks[mCurPictureLink], delegate(Sprite obj)
		{
			mMainImage.gameObject.SetActive(true);
			mMainImage.color = Color.white;
			mMainImage.sprite = obj;
			mMainImage.DOFade(1f, 0.5f);
		});
		if (mLoadIndicatorCoroutine != null)
		{
			StopCoroutine(mLoadIndicatorCoroutine);
		}
		mLoadIndicatorCoroutine = _LoadIndicators();
		StartCoroutine(mLoadIndicatorCoroutine);
		if (mAutoChangeCoroutine != null)
		{
			StopCoroutine(mAutoChangeCoroutine);
		}
		mAutoChangeCoroutine = _AutoChangeLink();
		StartCoroutine(mAutoChangeCoroutine);
	}

	public void SetPage(int picture, PictureEffect effect)
	{
		if (mPictureLinks != null && mPictureLinks.Length != 0)
		{
			// Only one step is wrapped: -1 becomes the last index, and any value at or above the
			// length becomes 0.
			mCurPictureLink = picture;
			if (mCurPictureLink < 0)
			{
				mCurPictureLink = mPictureLinks.Length - 1;
			}
			else if (mCurPictureLink >= mPictureLinks.Length)
			{
				mCurPictureLink = 0;
			}
			// Stopping the previous load keeps its delayed hide of the overlay from cutting into
			// the new transition.
			if (mLoadPictureCoroutine != null)
			{
				StopCoroutine(mLoadPictureCoroutine);
			}
			mLoadPictureCoroutine = _LoadPictrue(effect);
			StartCoroutine(mLoadPictureCoroutine);
		}
	}

	/// <summary>
	/// Indicators beyond the picture count are hidden, and pictures beyond the indicator count get
	/// no indicator.
	/// </summary>
	private void _RefreshIndicators()
	{
		int countPicture = ((mPictureLinks != null) ? mPictureLinks.Length : 0);
		int countIndicator = mIndicators.Length;
		for (int i = 0; i < countPicture; i++)
		{
			if (i < countIndicator)
			{
				mIndicators[i].gameObject.SetActive(true);
				mIndicators[i].sprite = ((i == mCurPictureLink) ? mIndicatorActive : mIndicatorDeactive);
			}
		}
		for (int j = countPicture; j < countIndicator; j++)
		{
			mIndicators[j].gameObject.SetActive(false);
		}
	}

	private void _RefreshAutoChageTime()
	{
		mAutoChangeTimeStart = Time.time;
		mAutoChangeTimeEnd = mAutoChangeTimeStart + mAutoChangeTime;
	}

	private IEnumerator _AutoChangeLink()
	{
		if (mAutoChangeTime < 1f)
		{
			mAutoChangeTime = 1f;
		}
		_RefreshAutoChageTime();
		float waitTime = Mathf.Clamp(mAutoChangeTimeEnd - Time.time, 1f, mAutoChangeTime);
		yield return new WaitForSeconds(waitTime);
		while (true)
		{
			// The loop wakes after 1 to mAutoChangeTime seconds. For example, with an interval of
			// 5 and a swipe at t=12, the end is 17. A wake at t=15 makes no change and waits 2
			// more seconds.
			if (Time.time >= mAutoChangeTimeEnd)
			{
				SetPage(mCurPictureLink + 1, PictureEffect.Fade);
				mAutoChangeTimeStart = Time.time;
			}
			mAutoChangeTimeEnd = mAutoChangeTimeStart + mAutoChangeTime;
			waitTime = Mathf.Clamp(mAutoChangeTimeEnd - Time.time, 1f, mAutoChangeTime);
			yield return new WaitForSeconds(waitTime);
		}
	}

	private IEnumerator _LoadIndicators()
	{
		// Frames are skipped before and after the indicators are reset to scale zero. Then they
		// pop in from last to first, 0.25 s apart, each growing to 1.2 in 0.3 s and settling to 1
		// in 0.2 s.
		yield return null;
		int countPicture = ((mPictureLinks != null) ? mPictureLinks.Length : 0);
		int countIndicator = mIndicators.Length;
		for (int j = 0; j < countIndicator; j++)
		{
			if (j < countPicture)
			{
				mIndicators[j].gameObject.SetActive(true);
				mIndicators[j].transform.localScale = Vector3.zero;
			}
			else
			{
				mIndicators[j].gameObject.SetActive(false);
			}
		}
		yield return null;
		for (int i = countPicture - 1; i >= 0; i--)
		{
			if (i < countIndicator)
			{
				_RefreshIndicators();
				Sequence seq = DOTween.Sequence();
				seq.Append(mIndicators[i].transform.DOScale(Vector3.one * 1.2f, 0.3f));
				seq.Append(mIndicators[i].transform.DOScale(Vector3.one, 0.2f));
				seq.Play();
				yield return new WaitForSeconds(0.25f);
			}
		}
	}

	private IEnumerator _LoadPictrue(PictureEffect effect)
	{
		// The overlay takes the current sprite and position, so it covers the main image while the
		// new sprite downloads beneath it.
		mFadeImage.sprite = mMainImage.sprite;
		mFadeImage.transform.position = mMainImage.transform.position;
		mFadeImage.color = Color.white;
		if (mPictureSequence != null && mPictureSequence.IsPlaying())
		{
			mPictureSequence.Kill();
		}
		yield return null;
		mFadeImage.gameObject.SetActive(true);
		mPictureSequence = DOTween.Sequence();
		if (effect == PictureEffect.MoveLeft)
		{
			mPictureSequence.Append(mFadeImage.DOFade(0f, 0.8f));
			// Moving to the next picture slides the old one to local x -400, and moving to the
			// previous picture slides it to 800. Both fade out over 0.8 s.
			mPictureSequence.Join(mFadeImage.transform.DOLocalMoveX(-400f, 1f));
		}
		else if (effect == PictureEffect.MoveRight)
		{
			mPictureSequence.Append(mFadeImage.DOFade(0f, 0.8f));
			mPictureSequence.Join(mFadeImage.transform.DOLocalMoveX(800f, 1f));
		}
		else
		{
			mPictureSequence.Append(mFadeImage.DOFade(0f, 1.5f));
		}
		mPictureSequence.Play();
		ImageDownloader.GetSprite(mPictureLinks[mCurPictureLink], delegate(Sprite obj)
		{
			mMainImage.gameObject.SetActive(true);
			mMainImage.sprite = obj;
		});
		_RefreshIndicators();
		// 1.5 s covers the longest tween, after which the overlay is hidden.
		yield return new WaitForSeconds(1.5f);
		mFadeImage.gameObject.SetActive(false);
	}
}
