/*
 * Keeps the main-menu icon moving: two dice bob up and down while their shadows and a card glow
 * pulse in alpha. Public methods switch the particles and those effects on and off during scene
 * transitions.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MainSceneIconAnimator : MonoBehaviour
{
    public Transform _dice1;
    public Transform _dice2;

    public Image _diceShadow1;
    public Image _diceShadow2;

    public Image _cardGlow;
    public List<GameObject> _particleList;

    void Start()
    {
        // Only the second die and its shadow wait this random 0.25–0.75 s, so the two dice do not
        // move in step. Each shadow uses its die's duration so they pulse together.
        var startDelay = Random.Range(0.25f, 0.75f);

        // Yoyos between the current local y and -27, taking 2 s each way; 9999 loops keep it
        // running for the life of the scene.
        _dice2.DOLocalMoveY(-27f, 2f)
            .SetLoops(9999, LoopType.Yoyo)
            .SetDelay(startDelay);

        _diceShadow2.DOFade(0.25f, 2f)
            .SetLoops(9999, LoopType.Yoyo)
            .SetDelay(startDelay);

        _dice1.DOLocalMoveY(-55f, 1.5f)
            .SetLoops(9999, LoopType.Yoyo);

        _diceShadow1.DOFade(0.25f, 1.5f)
            .SetLoops(9999, LoopType.Yoyo);

        _cardGlow.DOFade(0.25f, 1.5f)
            .SetLoops(9999, LoopType.Yoyo);
    }

    //Hide All Particle in IConItem
    public void HideAllParticle()
    {
        foreach (var particle in _particleList)
        {
            particle.gameObject.SetActive(false);
        }
    }

    //Hide All Effect Item In IConItem
    public void HideAllItemEffect()
    {
        _diceShadow1.gameObject.SetActive(false);
        _diceShadow2.gameObject.SetActive(false);

        _cardGlow.gameObject.SetActive(false);
    }

    //Show All Particle in IConItem
    public void ShowAllParticle()
    {
        // Besides the particles, this also turns back on the shadows and glow that
        // HideAllItemEffect switches off.
        foreach (var particle in _particleList)
        {
            particle.gameObject.SetActive(true);
        }

        _diceShadow1.gameObject.SetActive(true);
        _diceShadow2.gameObject.SetActive(true);

        _cardGlow.gameObject.SetActive(true);
    }
}
