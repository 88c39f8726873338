/*
 * Displays one mailbox tab and keeps its MailBoxType for the tab controller. Awake calls DeActive
 * so tabs start out not highlighted. The new-mail icon comes from the model first and can later be
 * changed by SetNoti.
 */
using Model.MailBoxModel;

using CoreFramework;
using CoreFramework.MessageEvent;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MailBoxTabItemController : BaseTabItemContorller
{
    [SerializeField]
    public Image _hasNewMailIcon;

    private MailBoxType _type;

    public MailBoxType BoxType
    {
        get
        {
            return _type;
        }
    }

    void Awake()
    {
        DeActive();
    }

    public void SetMailTabContent(MailTabItemModel item)
    {
        _type = item.TabType;
        _hasNewMailIcon.gameObject.SetActive(item.IsHasNewMail);
        _title.text = item.Title;
    }

    public void SetNoti(bool isActive)
    {
        _hasNewMailIcon.gameObject.SetActive(isActive);
    }
}
