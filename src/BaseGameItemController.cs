/*
 * Shows one game's icon on the required Image and swaps between an idle and an active sprite, both
 * looked up by game id. SetContent relies on Awake having already cached the Image.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class BaseGameItemController : MonoBehaviour {

    protected int _gameId;

    private Sprite _idleSprite;
    private Sprite _activeSprite;

    private Image _mainImage;

    void Awake()
    {
        InitComponent();
    }

    protected virtual void InitComponent()
    {
        _mainImage = GetComponent<Image>();
    }

    public virtual void SetContent(int gameId)
    {
        _gameId = gameId;
        _idleSprite = GameItemFactory.GetIdleIconGame(_gameId);
        _activeSprite = GameItemFactory.GetActiveIconGame(_gameId);
        // Every newly assigned item starts in the idle state.
        SetSpriteActive(false);
    }

    protected virtual void Active()
    {
        _mainImage.sprite = _activeSprite;
    }

    protected virtual void DeActive()
    {
        _mainImage.sprite = _idleSprite;
    }

    public void SetSpriteActive(bool isActive)
    {
        if (isActive) Active();
        else DeActive();
    }

  
}
