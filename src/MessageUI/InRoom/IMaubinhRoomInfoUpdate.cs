/*
 * Maubinh room listener for changes to the isWinChiAce flag, with notice text.
 */
using MessageUI;

using CoreFramework.MessageEvent;

namespace MessageUI.InRoom {
    public interface IMaubinhRoomInfoUpdate:IMessageEventListener
    {
        void OnUpdateWinChiAce(bool isWinChiAce,string notifyContent);
    }
}
