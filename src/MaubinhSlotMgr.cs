/*
 * Manages one row of the hand: a list of card slots with a capacity of _maxSlot, a group-type
 * badge image, and a flag for the special sound. MaubinhHandMgr fills the slots by index, reads
 * card ids back for the service, toggles dragging and dimming on each card, and swaps badge
 * sprites from the factory during the result display. CleanUp resets the slots, the badge scale
 * and the flag.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MaubinhSlotMgr : MonoBehaviour
{
    public List<CardSlot> _slots = new List<CardSlot>();
    public int _maxSlot;
    public Image _groupType;
    public Vector3 _normalScale = new Vector3(1f, 1f, 1f);

    private bool _hasPlaySpecialSound;

    public void AddItem(int index, Card item)
    {
        // An index past the slot list is ignored without error.
        if (index >= _slots.Count)
        {
            return;
        }
        var slot = _slots[index];
        slot.AddItem(item);
    }

    /// <summary>
    /// row 4
    /// top   =1=2=3
    /// mid   0=1=2=3=4
    /// bot   0=1=2=3=4
    /// </summary>
    public CardSlot GetSlot(int index)
    {
        // A three-slot row uses columns 1–3 of the five-column grid, so column 2 maps to _slots[1]
        // and columns 0 and 4 return null. Other rows use the index directly.
        if (_maxSlot == 3)
        {
            if (index < 1 || index >= 4)
            {
                return null;
            }
            else
            {
                index = index - 1;
                return _slots[index];
            }
        }
        else
        {
            if (index < 0 || index >= _slots.Count)
            {
                return null;
            }
            else
            {
                return _slots[index];
            }
        }

    }

    public void UpdateGroupType(MaubinhGroupType type, bool isShow = true)
    {
        _groupType.gameObject.SetActive(isShow);
        _groupType.sprite = MaubinhGameFactory.GetGroupImageByGroupType(type);
        _groupType.SetNativeSize();

        // Four of a kind and straight flush get the effect. The sound plays once for a run of such
        // calls, and any other type re-arms it.
        if (type == MaubinhGroupType.FourOfKind
            || type == MaubinhGroupType.StraightFlush)
        {
            MauBinhGroupEffect.Show(_groupType.transform);
            if (!_hasPlaySpecialSound)
            {
                SoundManager.PlayOneShot("Sounds/MauBinh/GoodHand");
                _hasPlaySpecialSound = true;
            }
        }
        else
        {
            _hasPlaySpecialSound = false;
        }
    }

    public void UpdateGroupWithHandType(MaubinhHandType type, bool isShow = true)
    {
        _groupType.gameObject.SetActive(isShow);
        _groupType.sprite = MaubinhGameFactory.GetHandTypeImageByType(type);
        _groupType.SetNativeSize();
        MauBinhGroupEffect.Show(_groupType.transform);
    }

    public void HideGroupType()
    {
        _groupType.gameObject.SetActive(false);
    }

    /// <summary>
    /// Get from index 0 as row, index = `_maxSlot` - 1
    /// </summary>
    public List<int> GetSlotCardIds()
    {
        // Reads every slot in _slots order, so each slot must hold a card when this is called.
        var result = new List<int>(_maxSlot);
        foreach (var item in _slots)
        {
            result.Add(item._cardItem.CardId);
        }
        return result;
    }

    public void ScaleUp()
    {
        // The enlarged badge keeps this scale until CleanUp restores _normalScale.
        _groupType.transform.localScale = Vector3.one * 1.5f;
    }

    public void SetActiveCards(bool isActive)
    {
        foreach (var item in _slots)
        {
            if (item._cardItem == null)
            {
                continue;
            }
            // Empty slots are skipped. Each placed card needs a MauBinhDragHandler, and enabling
            // or disabling it turns dragging on or off.
            var dragScript = item._cardItem.GetComponent<MauBinhDragHandler>();
            dragScript.enabled = isActive;
        }
    }

    public void DimAllCards(bool isDim)
    {
        foreach (var item in _slots)
        {
            if (item._cardItem == null)
            {
                continue;
            }
            // Dimming uses the White effect; None restores the card.
            item._cardItem.Effect = isDim
                ? CardEffectType.White : CardEffectType.None;
        }
    }

    public void CleanUp()
    {
        foreach (var item in _slots)
        {
            item.CleanUp();
        }
        _groupType.transform.localScale = _normalScale;
        _groupType.gameObject.SetActive(false);
        _hasPlaySpecialSound = false;
    }
}
