/*
 * Holds the last MsgIngameNotification in a singleton and answers red-dot queries from its tab
 * dictionaries, keyed by int id; mail and free-coin ids are their enum values cast to int. SetData
 * stores the message and broadcasts OnUpdateIngameNotification to IIngameNotiInfo listeners. The
 * Set...Status methods change the stored dictionaries in place and broadcast nothing, so screens
 * redraw only after a call to UpdateNotification. Before the first SetData every getter answers
 * OFF or false, and every setter does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageModel.SystemModel;
using MessageUI.IngameNotification;
using Model.FreeNcoinModel;
using MailBoxType = Model.MailBoxModel.MailBoxType;

/// <summary>
/// The red dots: the server's notification status of each shop, event, mail and free-coin tab,
/// by tab id. A section shows a dot while any of its tabs is not OFF.
/// </summary>
public class IngameNotificationController : DefaultInstance<IngameNotificationController>
{
    private MsgIngameNotification _data;

    public bool IsDataLoaded
    {
        get { return _data != null; }
    }

    public void SetData(MsgIngameNotification data)
    {
        _data = data;
        UpdateNotification();
    }

    public void UpdateNotification()
    {
        MessageEventMgr.Default.BroadcastEvent<IIngameNotiInfo>(x => x.OnUpdateIngameNotification());
    }

    public NotifyStatusType GetShopStatus()
    {
        // The shop gets one status for the whole section: Max picks the tab with the highest
        // underlying enum value. No data or no tabs gives OFF.
        return IsDataLoaded && _data.ShopTabs.Count > 0 ? _data.ShopTabs.Values.Max() : NotifyStatusType.OFF;
    }

    public bool GetEventStatus()
    {
        return IsOn(IsDataLoaded ? _data.EventTabs : null);
    }

    public bool GetMailStatus()
    {
        return IsOn(IsDataLoaded ? _data.MailTabs : null);
    }

    public bool GetFreeNcoinStatus()
    {
        return IsOn(IsDataLoaded ? _data.FreeNcoinTabs : null);
    }

    public NotifyStatusType GetEventTabStatus(int id)
    {
        return Get(IsDataLoaded ? _data.EventTabs : null, id);
    }

    public NotifyStatusType GetMailTabStatus(MailBoxType type)
    {
        return Get(IsDataLoaded ? _data.MailTabs : null, (int)type);
    }

    public NotifyStatusType GetFreeNcoinTabStatus(FreeNcoinTypeEx type)
    {
        return Get(IsDataLoaded ? _data.FreeNcoinTabs : null, (int)type);
    }

    public void SetShopStatus(NotifyStatusType status)
    {
        if (!IsDataLoaded) return;
        // The keys are copied first, so the dictionary is not written while its own key collection
        // is being enumerated.
        foreach (var id in _data.ShopTabs.Keys.ToList()) _data.ShopTabs[id] = status;
    }

    public void SetEventTabStatus(int id, NotifyStatusType status)
    {
        // The indexer adds an id that was missing, so a later GetEventStatus counts it.
        if (IsDataLoaded) _data.EventTabs[id] = status;
    }

    public void SetMailTabStatus(MailBoxType type, NotifyStatusType status)
    {
        if (IsDataLoaded) _data.MailTabs[(int)type] = status;
    }

    public void SetFreeNcoinTabStatus(FreeNcoinTypeEx type, NotifyStatusType status)
    {
        if (IsDataLoaded) _data.FreeNcoinTabs[(int)type] = status;
    }

    private static bool IsOn(Dictionary<int, NotifyStatusType> tabs)
    {
        return tabs != null && tabs.Values.Any(x => x != NotifyStatusType.OFF);
    }

    private static NotifyStatusType Get(Dictionary<int, NotifyStatusType> tabs, int id)
    {
        NotifyStatusType status;
        // An id the server did not send reads as OFF, the same as having no data.
        return tabs != null && tabs.TryGetValue(id, out status) ? status : NotifyStatusType.OFF;
    }
}
