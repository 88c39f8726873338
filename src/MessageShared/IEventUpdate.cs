/*
 * Listener given the current events as a list of EventItemModel objects.
 */
using System.Collections.Generic;
using MessageModel;
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IEventUpdate : IMessageEventListener
    {
        void OnGetEvent(List<EventItemModel> events);
    }
}
