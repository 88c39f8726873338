/*
 * Listener given the quick chat phrases together with a list of room money values.
 */
using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.InRoom {
    public interface IQuickChatUpdate:IMessageEventListener{
        void OnQuickChat(List<string> quickChats, List<int> listRoomMoney);
    }
}
