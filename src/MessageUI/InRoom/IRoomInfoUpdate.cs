/*
 * In-room listener for seating, new arrivals, changes to room money, password, max players and
 * timer, leaving or moving to another room, ready state, and owner changes. Most of these
 * callbacks also carry notice text.
 */
using MessageUI;
using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.InRoom {
    public interface IRoomInfoUpdate:IMessageEventListener
    {
        /// <summary>
        /// Gives the seated users together with myId and the room's maxUser.
        /// </summary>
        void OnUpdateUserSeat(List<UserInRoomInfor> listUser,int myId, int maxUser);

        void OnNewPlayerEnterRoom();

        void OnUpdateRoomMoney(int money,string notifyContent);

        void OnUpdateRoomPassword(string notifyContent);

        void OnUpdateRoomMaxPlayer(bool isSuccess,string notifyContent,int maxPlayer);

        void OnUpdateGameTimer(int timer, string notifyContent);

        void OnLeaveRoom(string notifyContent);

        void OnLeaveToJoinOtherRoom();

        void OnUpdateUserReady(int userId, bool isReady);

        void OnChangeOwner(int userId, string notifyContent);
    }
}
