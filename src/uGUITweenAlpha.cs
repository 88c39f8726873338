using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Fades this object's CanvasRenderer alpha from _from to _to over _duration seconds. It can
/// optionally pass the same settings on to its direct children.
/// </summary>
public class uGUITweenAlpha : MonoBehaviour 
{
	/// <summary>
	/// TweenAlpha setting name.
	/// </summary>
	public string _name;

	/// <summary>
	/// Alpha from value.
	/// </summary>
	public float _from;

	/// <summary>
	/// Alpha to value.
	/// </summary>
	public float _to = 0f;

	/// <summary>
	/// 動畫持續時間(秒）.
	/// </summary>
	public float _duration;

	/// <summary>
	/// 動畫延遲時間(秒)
	/// </summary>
	public float _delay = 0f;

	/// <summary>
	/// 包含子物件.
	/// </summary>
	public bool _includeChild = false;

	[HideInInspector]
	public bool _isRunning = false;

	[HideInInspector]
	public bool _isPaused = false;

	public bool _isAutoRun = false;

    public delegate void TweenAlphaEnd();

    public event TweenAlphaEnd OnComplete;

    #region Member

    float _start = 0;
	float _end = 0;

	bool _isFadeIn;

	CanvasRenderer _renderer;

	#endregion

	#region Life Cycle

	void Awake()
	{
		_renderer = this.GetComponent<CanvasRenderer> ();
	}

	void Start ()
	{
		if (_isAutoRun) 
		{
			Play ();
		}
	}

	#endregion

	/// <summary>
	/// 使用 GameObject 扣帶入動畫參數以及結束時的 callback 進行動畫
	/// 假如該物件上面不止一個 TweenAlpha，會自動找到第一個的 TweenAlpha 來進行操作
	/// 若需指定特定的 TweenAlpha 請使用 Play With Name 
	/// </summary>
	/// <param name="go">Go.</param>
	/// <param name="callback">Callback.</param>
	public static void Play (GameObject go, TweenAlphaEnd callback = null)
	{
		// Only the first uGUITweenAlpha on the object plays. Use PlayWithName to choose a specific
		// one.
		var tweenAlpha = go.GetComponent<uGUITweenAlpha> ();
		if (tweenAlpha != null) 
		{
			tweenAlpha.Play (callback);
		}
	}

	/// <summary>
	/// Plays the with name.
	/// </summary>
	/// <param name="go">物件.</param>
	/// <param name="name">Tween Alpah Setting Name.</param>
	/// <param name="callback">動畫結束時的 callback.</param>
	public static void PlayWithName (GameObject go, string name, TweenAlphaEnd callback = null)
	{	
		var tweenAlphas = go.GetComponents<uGUITweenAlpha> ();
		foreach (var alpha in tweenAlphas) 
		{
			// The first exact name match plays. A null _name throws here.
			if (alpha._name.Equals(name))
			{
				alpha.Play (callback);
				return;
			}
		}
	}
	
	/// <summary>
	/// Play this instance.
	/// </summary>
	/// <param name="setting">Setting.</param>
	/// <param name="callback">Callback.</param>
	public void Play( TweenAlphaSetting setting, TweenAlphaEnd callback = null )
	{
        _name = setting._name;
		_from = setting._from;
		_to = setting._to;
		_duration = setting._duration;
		_delay = setting._delay;
		_includeChild = setting._includeChild;
		_isAutoRun = setting._isAutoRun;

		this.Play (callback);
	}

	/// <summary>
	/// Will Play with the exsits setting.
	/// </summary>
	/// <param name="callback">動畫結束的 callback.</param>
	public void Play(TweenAlphaEnd callback = null)
	{

		// Inactive objects are skipped, and in that case the callback never fires.
		if (!gameObject.activeInHierarchy) return;

		// Objects with a Toggle are skipped entirely, including their children and the callback.
		if (GetComponent<Toggle>() != null) return;

		if (_from > 1f || _to > 1f) 
		{
			Debug.LogWarning("uGUITweenAlpha only run from 0 to 1 , other value will cause the wrong behaviour !!!");
		}


		// 找出開始與結束時的值
		_start = _from;
		_end = _to;

		// 複寫動畫開始時的透明度
		if ( _renderer != null )
		{
			_renderer.SetAlpha( _start );
		}

		// 動畫開始
		_isRunning = true;

		// 判斷是淡入淡出
		_isFadeIn = ( _start < _end );

		// 找子物件
		if ( _includeChild )
		{
			// Only direct children are set up here. Because _includeChild is copied, each child's
			// Play goes on to its own children. A child without the component gets one added. The
			// callback is not passed down.
			var count = transform.childCount;
			for ( int i = 0; i < count; i++ )
			{
				var childObj = transform.GetChild ( i );

				var childTween = childObj.GetComponent<uGUITweenAlpha>();

				if ( childTween == null )
				{
					childTween = childObj.gameObject.AddComponent<uGUITweenAlpha>();
				}

				childTween._from = _from;
				childTween._to = _to;
				childTween._includeChild = _includeChild;
				childTween._delay = _delay;
				childTween._duration = _duration;
				
				childTween.Play ();
			}
		}

		// Without a CanvasRenderer on this object, only the children fade; the timing still runs for the callback.

		// Restarting cancels any fade in progress, and that fade's callback is never called.
		StopAllCoroutines ();
		StartCoroutine( OnUpdate ( callback ) );
	}

    /// <summary>
    /// 逐幀更新透明度直到動畫完成
    /// </summary>
    /// <returns>The update.</returns>
    /// <param name="callback">動畫結束時 callback.</param>
	IEnumerator OnUpdate(TweenAlphaEnd callback = null)
    {
		if (_delay != 0f) 
		{
			yield return new WaitForSeconds(_delay);
		}

		// 移動速率
		var delta = Mathf.Abs(_from - _to) / _duration;
		// delta is alpha change per second. Going 0 to 1 over 0.5 s gives 2 per second, about
		// 0.033 per frame at 60 fps.
		var current = _from;
		var count = 0.0f;

        do
		{ 
			// 淡入
			if ( _isFadeIn )
			{
				current += _duration > 0f ? delta * Time.deltaTime : _to - current;
				// The final step can overshoot _to by up to one frame's change, and that overshot
				// value is the last one applied.
				if (  current >= _to )
				{
					_isRunning = false;	// 完成
				}
			}
			// 淡出
			else
			{
				current -= _duration > 0f ? delta * Time.deltaTime : current - _to;
				// When _from equals _to this branch runs, and the fade ends after one frame.
				if ( current <= _to )
				{
					_isRunning = false; // 完成
				}
			}

			if (_renderer != null) _renderer.SetAlpha (current);
			count += Time.deltaTime;

			// The loop always runs at least one frame. Completion is reported on the frame after
			// the final alpha is applied.
			yield return null;

		}while(_isRunning);

		// The per-call callback runs first, then the OnComplete subscribers.
		if (callback != null)
		{
			callback ();
		}

		if (OnComplete != null)
		{
			OnComplete ();
		}
    }
}
