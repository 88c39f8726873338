/*
 * While enabled, moves a flash marker among fixed anchor transforms, hopping a random number of
 * slots forward every _delay seconds and wrapping past the last one.
 */
using System;
using System.Collections;
using UnityEngine;

public class JackpotFlashEffect : MonoBehaviour
{
    public Transform _flash;
    public Transform[] _positions;
    public int _jumpFrom = 1;
    public int _jumpTo = 1;
    public float _delay = 2f;

    private int _curPos;

    private void OnEnable()
    {
        StartCoroutine("_HandleFlash");
    }

    private void OnDisable()
    {
        StopCoroutine("_HandleFlash");
    }

    private IEnumerator _HandleFlash()
    {
        _curPos = UnityEngine.Random.Range(0, _positions.Length);
        _flash.gameObject.SetActive(true);
        while (true)
        {
            // The step is drawn from _jumpFrom to _jumpTo inclusive, because the integer Range
            // excludes its maximum. For example, with 5 positions, at index 3 and a step of 2, the
            // result is (3+2)%5 = 0.
            _curPos = (_curPos + UnityEngine.Random.Range(_jumpFrom, _jumpTo + 1)) % _positions.Length;
            _flash.position = _positions[_curPos].position;

            yield return new WaitForSeconds(_delay);
        }
    }
}
