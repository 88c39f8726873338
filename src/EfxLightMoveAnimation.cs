/*
 * Endlessly repeats a local-space move from the start point to the end point over the set
 * duration.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class EfxLightMoveAnimation : MonoBehaviour
{
    public Vector3 _startPosition;
    public Vector3 _endPosition;
    public float _duration;

    private void Start()
    {
        transform.DOLocalMove(_endPosition, _duration).ChangeStartValue(_startPosition).SetLoops(-1);
    }
}
