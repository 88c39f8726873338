/*
 * Listener for a room buzz, giving the user id, name and message.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.InRoom {
    public interface IBuzzUpdate:IMessageEventListener
    {
        void OnBuzzRoom(int userId, string username, string message);
    }
}
