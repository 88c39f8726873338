/*
 * Listener with one parameterless signal that in-game notifications changed.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.IngameNotification {
    public interface IIngameNotiInfo : IMessageEventListener
    {
        void OnUpdateIngameNotification();
    }
}
