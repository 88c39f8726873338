/*
 * Animates a dice image. StartRoll cycles rolling sprites until EndRoll stops the cycle and shows
 * the face for the rolled value. SetActive fades the image in or out and toggles its enabled
 * state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class DiceController : MonoBehaviour {
    [SerializeField]
    private List<Sprite> _listRollingSprite;
    [SerializeField]
    private List<Sprite> _listDiceValue;

    private Image _dice;
    private int _currentIndex = 0;
    // The image is taken in Awake: the scene may hide the dice from its Start before this Start.
    void Awake () {
        _dice = GetComponent<Image>();
    }

    void Start () {
        _dice.sprite = _listDiceValue[0];
    }

    public void StartRoll()
    {
        // Started by name so that StopCoroutine with the same string in EndRoll can stop it.
        StartCoroutine("OnRollDice");
    }
    public void EndRoll(int value)
    {
        StopCoroutine("OnRollDice");
        // value is 1-based: a roll of 1 shows _listDiceValue[0].
        _dice.sprite = _listDiceValue[value - 1];
    }
    IEnumerator OnRollDice()
    {
        while (true)
        {
            // _currentIndex is never reset, so each roll resumes the cycle where the last one
            // stopped. The 1/24 s wait gives about 24 sprite changes per second.
            _dice.sprite = _listRollingSprite[_currentIndex++ % _listRollingSprite.Count];
            yield return new WaitForSeconds(0.041666668f);
        }
    }
    public void SetActive(bool isActive)
    {
        if (isActive)
        {
            ActiveDice();
        }
        else
        {
            DeActiveDice();
        }
    }

    void ActiveDice()
    {
        if (!_dice.enabled)
        {
            _dice.enabled = true;
            _dice.DOFade(1, 0.25f).ChangeStartValue(0f);
        }
    }

    void DeActiveDice()
    {
        if (_dice.enabled)
        {
            // The image stays enabled during the 0.25 s fade and is disabled only when the fade
            // completes.
            _dice.DOFade(0, 0.25f).OnComplete(() =>
            {
                _dice.enabled = false;
            });
        }
    }
}
