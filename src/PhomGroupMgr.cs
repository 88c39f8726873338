/*
 * Groups the cards of one phom into a clickable highlight strip laid over them. AddPhom collects
 * the cards, picks a colour on the first add, sizes the strip to the overlapped row, places it
 * just after the last card in sibling order, and blocks touch on those cards. A click broadcasts
 * EVPickPhomGroup or EVUnPickPhomGroup and raises or lowers the strip and its cards together. The
 * selection flag flips only after the 0.2 s tween. ResetPhom gives the cards back without
 * destroying them, while CleanUp destroys the cards and the group itself. Position updates index
 * _listPhom, so they require at least one card.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(Selectable))]
public class PhomGroupMgr : MonoBehaviour, IPointerClickHandler
{
    private const string CLASS_NAME = "PhomGroupMgr";

    public Image _highlightImg;
    public bool _isLocked;

    private bool _isAutoUpdatePosition;
    /// <summary>
    /// Shared by every group, so colours rotate across all groups rather than per group.
    /// </summary>
    private static List<Color32> _sGroupColors;
    private static int _sCurrentGroupColorsIndex;
    public List<Card> _listPhom = new List<Card>();
    public Vector2 _sizeCard = new Vector2(60, 82);
    public float _gaps = 45f;
    public bool _isSelected;
    private bool _isAnimated;
    private Vector3 _cardMoveUpDistance = new Vector3(0, 15, 0);
    private float _animationSpeed = 0.2f;
    private float _groupPositionY = 48f;

    private void Start()
    {
        var selectable = GetComponent<Selectable>();
        // Turns off the Selectable's visual transition, so clicks give no tint.
        selectable.transition = Selectable.Transition.None;
    }

    /// <summary>
    /// Thêm phỏm bài
    /// </summary>
    /// <param name="listPhom"></param>
    public void AddPhom(List<Card> listPhom)
    {
        if (listPhom.Count <= 0)
        {
            return;
        }

        // The colour is chosen only when the group was empty, so adding more cards keeps the
        // existing colour.
        bool isFirstEat = _listPhom.Count == 0;

        _listPhom.AddRange(listPhom);

        if (isFirstEat)
        {
            UpdateGroupColor();
        }

        UpdateGroupSize();
        UpdateGroupPosition();

        DisableCardTouch(true);
    }

    public void SetGroupPositionY(float posY)
    {
        _groupPositionY = posY;
    }

    private void UpdateGroupSize()
    {
        int numPhom = _listPhom.Count;
        // Cards overlap by the gap. With 3 cards of width 60 and a gap of 45: 180 − 15 × 2 − 5 =
        // 145. That equals one full card plus 45 for each further card, minus 5.
        float highlightWidth = _sizeCard.x * numPhom - (_sizeCard.x - _gaps) * (numPhom - 1) - 5f;
        _highlightImg.rectTransform.sizeDelta = new Vector2(highlightWidth, _highlightImg.rectTransform.sizeDelta.y);
        _highlightImg.rectTransform.anchoredPosition = new Vector2(0, -32);

        RectTransform rect = GetComponent<RectTransform>();
        rect.sizeDelta = new Vector2(highlightWidth, _sizeCard.y);
    }

    public void UpdateGroupPosition()
    {
        RepositionIndex();

        Card firstCard = _listPhom[0];
        // The strip's left edge is the first card's centre minus half a card width, shifted 5
        // inward to match the 5 trimmed from the width. The depth follows the first card.
        float leftPositionX = firstCard.transform.localPosition.x - _sizeCard.x * 0.5f + 5f;
        float deepPosZ = firstCard.transform.localPosition.z;

        transform.localPosition = new Vector3(leftPositionX, _groupPositionY, deepPosZ);
    }

    public void AutoUpdatePosition()
    {
        RepositionIndex();

        StartCoroutine(UpdatePostion());
    }

    private void RepositionIndex()
    {
        Card lastCard = _listPhom[_listPhom.Count - 1];
        transform.SetAsLastSibling();
        // Places the group right after its last card in sibling order, so it draws above those
        // cards.
        transform.SetSiblingIndex(lastCard.transform.GetSiblingIndex() + 1);
    }

    public void StopAutoUpdatePosition()
    {
        _isAutoUpdatePosition = false;
        StopCoroutine(UpdatePostion());
        UpdateGroupPosition();
    }

    /// <summary>
    /// Re-anchors the strip to the first card's current x on every frame, for as long as
    /// _isAutoUpdatePosition stays true.
    /// </summary>
    private IEnumerator UpdatePostion()
    {
        Card firstCard = _listPhom[0];
        var cardDeepPosition = firstCard.transform.localPosition.z;

        _isAutoUpdatePosition = true;

        do
        {
            var leftPositionX = firstCard.transform.localPosition.x - _sizeCard.x * 0.5f;
            transform.localPosition = new Vector3(leftPositionX, _groupPositionY, cardDeepPosition);

            yield return null;

        } while (_isAutoUpdatePosition);
    }

    /// <summary>
    /// Hands back a copy of the cards and re-enables their touch. It leaves the cards alive and
    /// only hides the highlight.
    /// </summary>
    public void ResetPhom(out List<Card> listReset)
    {
        listReset = new List<Card>(_listPhom);
        _listPhom.Clear();

        DisableCardTouch(false);

        _highlightImg.gameObject.SetActive(false);
    }

    public void CleanUp()
    {
        for (int i = _listPhom.Count - 1; i >= 0; i--)
        {
            Destroy(_listPhom[i].gameObject);
        }

        _listPhom.Clear();

        StopAllCoroutines();

        // Destroys both the cards and this group's own GameObject.
        Destroy(gameObject);
    }

    private void UpdateGroupColor()
    {
        // The index wraps around, so with three colours successive groups get colours 0, 1, 2, 0,
        // and so on.
        _highlightImg.color = _sGroupColors[_sCurrentGroupColorsIndex++];
        if (_sCurrentGroupColorsIndex >= _sGroupColors.Count)
        {
            _sCurrentGroupColorsIndex = 0;
        }
    }

    public void Reset()
    {
        _isSelected = false;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (_isLocked)
        {
            ToastManager.Instance.ShowToast("Không thể hủy phỏm ăn bài, vui lòng thử lại");
            return;
        }

        // Clicks are ignored until OnAnimationEnd clears the flag.
        if (_isAnimated)
        {
            return;
        }

        _isAnimated = true;

        if (_isSelected)
        {
            Messenger.Broadcast("EVUnPickPhomGroup", this);
            MoveDown();
        }
        else
        {
            Messenger.Broadcast("EVPickPhomGroup", this);
            MoveUp();
        }

        StartCoroutine(OnAnimationEnd());
    }

    public void MoveUp()
    {
        // Moves the strip and each card up by 15 units together, so they stay aligned.
        Vector3 destination = transform.localPosition + _cardMoveUpDistance;
        transform.DOLocalMove(destination, _animationSpeed);

        foreach (Card card in _listPhom)
        {
            destination = card.transform.localPosition + _cardMoveUpDistance;
            card.transform.DOLocalMove(destination, _animationSpeed);
        }
    }

    private IEnumerator OnAnimationEnd()
    {
        // This wait is just longer than the 0.2 s move tween, so the selection flips once the
        // tween has had time to finish.
        yield return new WaitForSeconds(0.21f);

        _isAnimated = false;
        _isSelected = !_isSelected;
    }

    public void MoveDown()
    {
        Vector3 destination = transform.localPosition - _cardMoveUpDistance;
        transform.DOLocalMove(destination, _animationSpeed);

        foreach (Card card in _listPhom)
        {
            destination = card.transform.localPosition - _cardMoveUpDistance;
            card.transform.DOLocalMove(destination, _animationSpeed);
        }
    }

    public void DisableCardTouch(bool isDisable = true)
    {
        foreach (Card card in _listPhom)
        {
            TLMNTouchHandler handler = card.GetComponent<TLMNTouchHandler>();
            if (handler != null)
            {
                handler.enabled = !isDisable;
            }
        }
    }

    public bool Contains(List<int> listPhom)
    {
        // Returns true when every card id in this group appears in the given list. An empty group
        // also returns true.
        foreach (Card card in _listPhom)
        {
            if (!listPhom.Contains(card.CardId))
            {
                return false;
            }
        }

        return true;
    }

    public bool ContainsAtleastOne(List<int> listPhom)
    {
        // Returns true at the first shared id. An empty group returns false.
        foreach (Card card in _listPhom)
        {
            if (listPhom.Contains(card.CardId))
            {
                return true;
            }
        }

        return false;
    }

    public void EnableTouch(bool isEnable = true)
    {
        // Toggles the required Selectable component.
        GetComponent<Selectable>().enabled = isEnable;
    }

    public List<int> GetListPhomId()
    {
        List<int> listId = new List<int>(_listPhom.Count);
        foreach (Card card in _listPhom)
        {
            listId.Add(card.CardId);
        }

        return listId;
    }

    static PhomGroupMgr()
    {
        // Three colours, all with alpha 200, so the strip stays semi-transparent over the cards.
        _sGroupColors = new List<Color32>()
        {
            new Color32(255, 180, 0, 200),
            new Color32(23, 127, 214, 200),
            new Color32(91, 214, 23, 200),
        };

        _sCurrentGroupColorsIndex = 0;
    }
}
