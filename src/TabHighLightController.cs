/*
 * Slides the highlight to a given x over 0.3 s while pulsing its image to half alpha and back in
 * 0.1 s steps; the overload without arguments only pulses, in 0.2 s steps.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TabHighLightController : MonoBehaviour
{
    public Image _highLightEffect;

    #region PUBLIC_FUNCTION

    public void OnActiveHighLightTabItemEffect (float xPos)
    {
        transform.DOMoveX(xPos, .3f);
        _highLightEffect.DOFade(0.5f, .1f).OnComplete(delegate { _highLightEffect.DOFade(1f, 0.1f); });
    }

    public void OnActiveHighLightTabItemEffect () 
        => _highLightEffect.DOFade(0.5f, .2f).OnComplete(delegate { _highLightEffect.DOFade(1f, 0.2f); });
    #endregion
}
