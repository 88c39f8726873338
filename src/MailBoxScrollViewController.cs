/*
 * Shows the mails of the selected tab in a pool of reusable rows and forwards receive and delete
 * replies to the matching rows by Id. Rows are created only when the pool is too small and are
 * never destroyed; unused rows are hidden. Message listening starts in Start and stops in
 * OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessageUI.MailBox;
using CoreFramework.MessageEvent;

using DG.Tweening;
using UnityEngine;
using Model.MailBoxModel;
using MessageModel.SystemModel;

public class MailBoxScrollViewController : MonoMessageListener, IReceiveNCoinMailBox, IDeleteMailBox
{
    [SerializeField]
    public Transform _content;

    [SerializeField]
    public GameObject _mailItem;

    [SerializeField]
    public UnityEngine.UI.Image _noMailItem;

    /// <summary>
    /// Pool of rows; the row at index i shows mail i of the active tab, and any rows beyond the
    /// mail count are inactive.
    /// </summary>
    public List<MailBoxItemController> _listMailItems;

    void Start()
    {
        StartListenMessage();
    }

    void OnDestroy()
    {
        EndListenMessage();
    }

    /// <summary>
    /// With 5 mails and 3 pooled rows, 2 rows are added and rows 0 to 4 are filled. With 3 mails
    /// and 5 rows, rows 3 and 4 are hidden. The panel then fades from 0.3 to 1 over 0.5 s. An empty
    /// tab shows only the empty image.
    /// </summary>
    public void SetMailBoxScrollViewContent(MailBoxModel model, int tabActive)
    {
        if (model.ListMailTabItem[tabActive].ListMail.Count > 0)
        {
            _noMailItem.gameObject.SetActive(false);
            _content.gameObject.SetActive(true);

            int mailCount = model.ListMailTabItem[tabActive].ListMail.Count;
            int itemCount = _listMailItems.Count;

            // need more mail item hodler
            if (mailCount > itemCount)
            {
                int needToAdd = mailCount - itemCount;
                for (int i = 0; i < needToAdd; i++)
                {
                    GameObject tempObj = _content.AddChild(_mailItem);
                    _listMailItems.Add(tempObj.GetComponent<MailBoxItemController>());
                }
            }
            // update data for current mail item count
            for (int i = 0; i < _listMailItems.Count; i++)
            {
                if (i < mailCount)
                {
                    _listMailItems[i].gameObject.SetActive(true);
                    _listMailItems[i].SetMailItemContent(model.ListMailTabItem[tabActive].ListMail[i], model.ListMailTabItem[tabActive].TabType);
                }
                else
                {
                    _listMailItems[i].gameObject.SetActive(false);
                }
            }
            GetComponent<CanvasGroup>().DOFade(1.0f, 0.5F).ChangeStartValue(0.3f);
        }
        else
        {
            _content.gameObject.SetActive(false);
            _noMailItem.gameObject.SetActive(true);
        }
        
    }

    // receive n coin from mailboxitem
    void IReceiveNCoinMailBox.OnReceiveNcoin(MsgReceiveNCoinMailItem msg)
    {
        // Failed replies are ignored. Every row whose Id matches is updated, not just the first
        // one.
        if (msg.IsSucces)
        {
            int count = _listMailItems.Count;
            for (int index = 0; index < count; index++)
            {
                MailBoxItemController mailItemController = _listMailItems[index];

                if (mailItemController.Id == msg.MailId)
                {
                    mailItemController.OnReceiveNCoinMailItem();
                }
            }
        }
    }

    public void OnDeleteMail(MsgDeleteMailItem msg)
    {
        // A single reply can list several ids, and each matching row runs its removal animation. A
        // null list or a failed reply changes nothing.
        if (msg.ListMailId != null && msg.IsSucces)
        {
            int count = _listMailItems.Count;
            for (int index = 0; index < count; index++)
            {
                MailBoxItemController mailItemController = _listMailItems[index];

                if (msg.ListMailId.Contains(mailItemController.Id))
                {
                    mailItemController.OnDeleteMailItem();
                }
            }
        }
    }
}
