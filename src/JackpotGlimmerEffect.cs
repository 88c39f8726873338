/*
 * Loops a glimmer sweep: after a random idle delay, the glimmer tweens from a start anchor to an
 * end anchor over _duration, and then the cycle repeats. An optional mask rect, when both mask
 * fields are set, is hidden while idle and tweens the opposite way along the same x during each
 * sweep. The delay is picked once per enable, so every cycle after that enable waits the same
 * time.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class JackpotGlimmerEffect : MonoBehaviour
{
    public Image _maskRectImage;
    public Transform _maskRect;
    public Transform _glimmer;
    public Transform _startPos;
    public Transform _endPos;
    public float _delayFrom;
    public float _delayTo;
    public float _duration;

    /// <summary>
    /// Holds the running loop so that re-enabling stops the old one before starting a new one, and
    /// two loops never drive the same transforms.
    /// </summary>
    private IEnumerator _coroutine;

    private void OnEnable()
    {
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
        }

        // Float Range includes both ends. The chosen delay stays fixed until the next OnEnable.
        _coroutine = _MoveWithDelay(UnityEngine.Random.Range(_delayFrom, _delayTo));
        StartCoroutine(_coroutine);
    }

    private void OnDisable()
    {
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
        }
    }

    private IEnumerator _MoveWithDelay(float delay)
    {
        // Keeps the mask invisible and centred for one frame before restoring its colour. The mask
        // is then switched off at the top of the loop, before it can be seen.
        if (_maskRectImage != null && _maskRect != null)
        {
            _maskRectImage.color = new Color(0f, 0f, 0f, 0f);
            _maskRect.localPosition = Vector3.zero;
            yield return null;
            _maskRectImage.color = Color.white;
        }

        while (true)
        {
            if (_maskRectImage != null && _maskRect != null)
            {
                _maskRect.gameObject.SetActive(false);
            }

            // A non-positive delay still yields one frame, so the loop never spins within a single
            // frame.
            if (delay <= 0)
            {
                yield return null;
            }
            else
            {
                yield return new WaitForSeconds(delay);
            }

            _glimmer.localPosition = _startPos.localPosition;
            _glimmer.DOLocalMove(_endPos.localPosition, _duration);

            if (_maskRectImage != null && _maskRect != null)
            {
                _maskRect.gameObject.SetActive(true);
                // The mask runs from the end anchor's x to the start anchor's x with y pinned to
                // 0, mirroring the glimmer's direction. Only y is cleared; z is kept.
                var pos1 = _endPos.localPosition;
                var pos2 = _startPos.localPosition;
                pos1.y = 0;
                pos2.y = 0;
                _maskRect.localPosition = pos1;
                _maskRect.DOLocalMove(pos2, _duration);
            }

            // Waits out the tween so the next cycle does not restart the glimmer mid-move. For
            // example, a delay of 1.5 and a duration of 0.8 give a cycle of about 2.3 seconds.
            yield return new WaitForSeconds(_duration);
        }
    }
}
