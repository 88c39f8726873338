/*
 * Lays out the phoms a player has shown, face up in one row, each wrapped in a PhomGroupMgr, and
 * lets cards sent by others join an existing group. Cards advance by `_cardGaps` from
 * `_placedPosition`. With `_isReversed`, the row starts far enough back that its last card sits at
 * `_placedPosition`. ShowPhom always clears the panel first and then builds one group per frame.
 * AddSendCard reflows every card with tweens and lets the groups follow them for 0.51 s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class PhomShowCardMgr : MonoBehaviour {

    #region Define Card Position / Rotation / Settings

    // Vị trí mặc định khi đánh
    public Vector3 _placedPosition; // Vị trí bắt đầu khi đánh vào bộ bài
    public Vector3 _placedRotation; // Góc Xoay khi đánh vào bộ bài
    public Vector3 _placedScale; // Scale của card khi đánh vào bộ bài

    /// <summary>
    /// Cursor for the next card. CleanUp and RepositionCards reset it, and each placed card
    /// advances it by one gap.
    /// </summary>
    public Vector3 _currentPlacedPosition; // Vị trí bắt đầu được sử dụng để sắp xếp tại bộ bài
    
    public Vector3 _stackGaps; // Khoảng cách phỏm
    public Vector3 _cardGaps; // Khoảng cách card
    public bool _isReversed;

    #endregion

    #region Define List Card

    public List<Card> _listCard = new List<Card>(); // Danh sách card 
    public List<PhomGroupMgr> _listPhomGroup = new List<PhomGroupMgr>(); // Phomg

    #endregion

    #region Actions

    public void ShowPhom(ListCreateCardPhom listPhom)
    {
        CleanUp();

        StartCoroutine(ShowPhomAsync(listPhom));
    }

    /// <summary>
    /// Example for reversed: phoms of 3 and 4 cards give a count of 7, so the row starts 6 gaps
    /// before `_placedPosition` and the seventh card lands on it.
    /// </summary>
    private IEnumerator ShowPhomAsync(ListCreateCardPhom listPhom)
    {
        if (_isReversed)
        {
            int count = 0;
            foreach (List<int> mgr in listPhom)
            {
                count += mgr.Count;
            }
            _currentPlacedPosition = _placedPosition - (_cardGaps * (count - 1));
        }
        foreach (List<int> stack in listPhom)
        {
            List<Card> listPhomCreated = new List<Card>(stack.Count);

            // respond
            foreach (int cardId in stack)
            {
                Card card = GeneralFactory.CreateNormalCard(transform, cardId, true);

                card.transform.localPosition = _currentPlacedPosition;
                card.transform.localEulerAngles = _placedRotation;
                card.transform.localScale = _placedScale;

                _currentPlacedPosition += _cardGaps;

                listPhomCreated.Add(card);
                _listCard.Add(card);
            }

            PhomGroupMgr phomGroup = transform.AddChild(CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetPrefab("PhomGroup")).GetComponent<PhomGroupMgr>();
            phomGroup.SetGroupPositionY(-10f);
            phomGroup.AddPhom(listPhomCreated);
            _listPhomGroup.Add(phomGroup);
            // Waits one frame between groups, so a long list appears over several frames.
            yield return null;
        }
    }

    /// <summary>
    /// Adds a sent card to the first shown group that Contains the given ids, placing it at that
    /// group's sibling position. It then reflows all cards and lets every group follow for 0.51 s.
    /// When no group matches, the sent card is destroyed.
    /// </summary>
    public void AddSendCard(Card sendCard, List<int> listPhomIds) // Thêm bài đã được gửi qua và có thể ăn
    {
        SoundManager.PlayOneShot("Sounds/Phom/GuiBai");

        PhomGroupMgr phomGroup = null;
        foreach (PhomGroupMgr phomGR in _listPhomGroup)
        {
            if (phomGR.Contains(listPhomIds))
            {
                phomGroup = phomGR;
                break;
            }
        }

        if (phomGroup != null)
        {
            int index = phomGroup.transform.GetSiblingIndex(); 
            sendCard.transform.SetParent(transform);
            sendCard.transform.SetSiblingIndex(index); // Đặt tại vị trí phỏm

            _listCard.Add(sendCard);
            phomGroup.AddPhom(new List<Card>() { sendCard });
            RepositionCards();
            foreach (PhomGroupMgr p in _listPhomGroup)
            {
                p.AutoUpdatePosition();
            }

            StartCoroutine(UpdatePhomGroup()); 
        }
        else
        {
            Destroy(sendCard.gameObject);
        }
    }

    protected IEnumerator UpdatePhomGroup()
    {
        // Slightly longer than the 0.5 s move tweens in RepositionCards, so groups keep tracking
        // until the cards settle.
        yield return new WaitForSeconds(0.51f);

        foreach (PhomGroupMgr p in _listPhomGroup)
        {
            p.StopAutoUpdatePosition();
        }
    }

    /// <summary>
    /// Walks the cards group by group, so row order follows `_listPhomGroup`. The reversed start
    /// uses the total count in `_listCard`. Each card moves in 0.5 s and scales and rotates in 0.3
    /// s.
    /// </summary>
    protected void RepositionCards()
    {
        if (_isReversed)
        {
            int totalCount = _listCard.Count;
            _currentPlacedPosition = _placedPosition - (_cardGaps * (totalCount - 1));
        }
        else
        {
            _currentPlacedPosition = _placedPosition;
        }

        foreach (PhomGroupMgr phomMgr in _listPhomGroup)
        {
            foreach (Card card in phomMgr._listPhom)
            {
                card.transform.DOLocalMove(_currentPlacedPosition, 0.5f);

                card.transform.DOScale(_placedScale, 0.3f);
                card.transform.DORotate(_placedRotation, 0.3f, RotateMode.Fast);

                _currentPlacedPosition += _cardGaps;
            }
        }
    }

    /// <summary>
    /// Resets the cursor, cleans every group and destroys every shown card, leaving both lists
    /// empty.
    /// </summary>
    public void CleanUp()
    {
        _currentPlacedPosition = _placedPosition;
        for (int i = _listPhomGroup.Count - 1; i >= 0; i--)
        {
            _listPhomGroup[i].CleanUp();
        }
        _listPhomGroup.Clear();
        for (int i = _listCard.Count - 1; i >= 0; i--)
        {
            Destroy(_listCard[i].gameObject);
        }
        _listCard.Clear();
    }

    #endregion
}
