/*
 * Makes the attached image blink forever: each cycle fades its alpha from 1 to 0, then back to 1,
 * with each half taking the blink rate in seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[RequireComponent(typeof(Image))]
public class LightAdditionEffect : MonoBehaviour {

    [SerializeField]
    private float _blinkRate;

    private float _timer;
    private Image _image;

    private void Start()
    {
        _image = GetComponent<Image>();
        Sequence clockSequence = DOTween.Sequence();
        clockSequence.Append(_image.DOFade(0f, _blinkRate).ChangeStartValue(1f));
        clockSequence.Append(_image.DOFade(1f, _blinkRate).ChangeStartValue(0f));
        // A loop count of -1 repeats the whole fade-out and fade-in sequence with no end.
        clockSequence.SetLoops(-1);
    }
}
