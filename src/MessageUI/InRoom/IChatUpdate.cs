/*
 * Room chat listener for text messages and for emo chats by emoId, both with sender id and name.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.InRoom {
    public interface IChatUpdate:IMessageEventListener
    {
        void OnChat(int userId, string username, string message);

        void OnEmoChat(int userId,string username,int emoId);
    }
}
