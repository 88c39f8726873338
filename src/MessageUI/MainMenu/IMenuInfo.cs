/*
 * Main menu listener told the new display name as a plain string.
 */
using MessageModel.SystemModel;
using MessageUI;

using CoreFramework.MessageEvent;

namespace MessageUI.MainMenu {
    public interface IMenuInfo : IMessageEventListener
    {
        void OnUpdateDisplayName(string name);
    }
}
