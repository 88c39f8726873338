/*
 * Drives a countdown bar. Run sets the Image fill to current/max, optionally waits, then tweens
 * the fill to zero over current seconds and hides the bar at the end. The colour follows the
 * remaining fraction, and an optional warning sound repeats near the end. CurrentTime is derived
 * from the fill, so it falls as the tween runs.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SeatTimer : MonoBehaviour
{
    public Image _timeline;
    public bool _warningWhenNearTimeout = false;
    public float _warningTime;
    public Color _normalColor;
    public Color _midColor;
    public Color _nearEndColor;
    
    private Color _lastColor;
    
    // Current property
    private bool _isRunning;

    public bool IsRunning {
        get {
            return _isRunning;
        }
    }

    private float _current;

    /// <summary>
    /// For example, a fill of 0.25 with a max of 20 gives 5 seconds. _max is only set after the
    /// delay, so during a delay this uses the previous run's max.
    /// </summary>
    public float CurrentTime {
        get {
            return _timeline.fillAmount * _max;
        }
    }

    private float _max;
    
    public float MaxTime {
        get {
            return _max;
        }
    }

    private bool _isWarning = false;
    private float _warningClock;
    private Coroutine _runRoutine;

    /// <summary>
    /// Any earlier run, including one still in its delay, is stopped so only one coroutine drives
    /// the bar.
    /// </summary>
    public void Run(float current, float max, float delay = 0)
    {
        if (_runRoutine != null)
        {
            StopCoroutine(_runRoutine);
        }
        _runRoutine = StartCoroutine(_Run(current, max, delay));
    }

    IEnumerator _Run(float current, float max, float delay = 0)
    {
        // Stop completes the old fill tween, which fires OnEnd and hides the bar, so the bar has
        // to be shown again afterwards.
        Stop();
        _timeline.gameObject.SetActive(true);

        // Focus fill amount into current state
        _timeline.fillAmount = current / max;
        
        // First Update Color
        UpdateColorBaseOnPercentage();
        
        if (delay > 0)
        {
            yield return new WaitForSeconds(delay);
        }

        _isRunning = true;
        
        _current = current;
        
        _max = max;
        
        // current 10 of max 20 starts at fill 0.5 and reaches 0 after 10 s.
        _timeline.DOFillAmount(0, current)
                 .OnComplete(OnEnd)
                 .SetEase(Ease.Linear)
                 .OnUpdate(()=>
                           {
                                UpdateColorBaseOnPercentage(true);
                               if (_warningWhenNearTimeout)
                               {
                                   // _warningTime is compared with the fill fraction, not seconds.
                                   // The first frame inside the window plays the sound, then it
                                   // repeats each time a full second of Time.deltaTime has
                                   // accumulated.
                                   if (_timeline.fillAmount <= _warningTime && _timeline.fillAmount > 0)
                                   {
                                       if (!_isWarning)
                                       {
                                           _isWarning = true;
                                           SoundManager.PlayOneShot("Sounds/MauBinh/CountDown_5s");
                                       }
                                       else
                                       {
                                           _warningClock += Time.deltaTime;

                                           if (_warningClock >= 1)
                                           {
                                               _warningClock = 0;
                                           SoundManager.PlayOneShot("Sounds/MauBinh/CountDown_5s");
                                           }
                                       }
                                   
                                   }
                               }
                           });
    }

    private void OnEnd()
    {
        _isRunning = false;
        _timeline.gameObject.SetActive(false);
    }

    /// <summary>
    /// Above 0.5 gives the normal colour, above 0.2 up to 0.5 the mid colour, and 0.2 or less the
    /// near-end colour. Anything above 1 stays white. The colour is only applied on a change,
    /// fading over 0.5 s while the tween runs.
    /// </summary>
    void UpdateColorBaseOnPercentage(bool isAnimated = false)
    {
        var percentage = _timeline.fillAmount;
        var color = Color.white;
        
        if (percentage <= 1f && percentage > 0.5f)
        {
            color = _normalColor;
        }

        if (percentage <= 0.5f && percentage > 0.2f)
        {
            color = _midColor;
        }

        if (percentage <= 0.2f)
        {
            color = _nearEndColor;
        }

        if (color != _lastColor)
        {
            _lastColor = color;
            if (isAnimated)
            {
                _timeline.DOColor(color, 0.5f);
            }
            else
            {
                _timeline.color = color;
            }
        }
    }

    void UpdateColorOverTime(Color color)
    {
        _timeline.color = color;
    }

    public void Stop()
    {
        _timeline.DOComplete();
        _warningClock = 0;
    }
}
