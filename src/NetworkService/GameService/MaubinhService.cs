/*
 * Static senders for Maubinh hands. Each method reads the current channel from LobbyController and
 * the room id from RoomController. CheckCard and Finish wrap three card lists as bottom, middle
 * and top in a MaubinhHandInfo, and Finish adds an IsFinish flag. CheckMoney sends only the
 * channel and room, using a CommandInGame code under the Maubinh system.
 */
using System.Collections.Generic;
using CoreFramework.Core;
using CoreFramework.Singleton;
using MessageModel.BaicaoModel;
using MessageModel.IngameModel;
using MessageModel.MaubinhModel;

namespace NetworkService.GameService
{
    public static class MaubinhService
    {
        #region sent message

        /// <summary>
        /// Checks the card.
        /// </summary>
        /// <param name="cardsBot">Cards bot.</param>
        /// <param name="cardsMid">Cards mid.</param>
        /// <param name="cardsTop">Cards top.</param>
        public static void CheckCard(List<int> cardsBot, List<int> cardsMid, List<int> cardsTop)
        {
            // Precondition for all three methods: a current channel and in-room data must exist,
            // since both are dereferenced without a check.
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;

            // The caller's lists are assigned directly, unlike FriendService.InviteSocial, which
            // copies its list, so this message shares the same list objects as the caller. No
            // count or null check on them is done here.
            var msg = new MsgMaubinhCheckCard()
            {
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId,
                HandInfo = new MaubinhHandInfo()
                {
                    ListCardBot = cardsBot,
                    ListCardMid = cardsMid,
                    ListCardTop = cardsTop
                }
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Maubinh, (int)CommandMaubinh.CHECK_CARD_REQ, msg);

        }

        /// <summary>
        /// Finish the specified cardsBot, cardsMid, cardsTop and isFinish.
        /// </summary>
        /// <param name="cardsBot">Cards bot.</param>
        /// <param name="cardsMid">Cards mid.</param>
        /// <param name="cardsTop">Cards top.</param>
        /// <param name="isFinish">Is finish.</param>
        public static void Finish(List<int> cardsBot, List<int> cardsMid, List<int> cardsTop, bool isFinish)
        {
            // Builds the same hand layout as CheckCard, so a change to how the three rows are
            // packed must be made in both methods.
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;

            // isFinish is passed through unchanged; FINISH_TURN_REQ is sent whether it is true or
            // false.
            var msg = new MsgFinishTurn()
            {
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId,
                HandInfo = new MaubinhHandInfo()
                {
                    ListCardBot = cardsBot,
                    ListCardMid = cardsMid,
                    ListCardTop = cardsTop
                },
                IsFinish = isFinish
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Maubinh, (int)CommandMaubinh.FINISH_TURN_REQ, msg);
        }

        /// <summary>
        /// Checks the money.
        /// </summary>
        public static void CheckMoney()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;

            // Uses MsgBaseInRoomChannel with only channel and room fields. It also uses
            // CommandInGame.CLIENT_CHECK_MONEY_REQ rather than a CommandMaubinh code, though it
            // still sends under the Maubinh system id.
            var msg = new MsgBaseInRoomChannel()
            {
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Maubinh, (int)CommandInGame.CLIENT_CHECK_MONEY_REQ, msg);

        }
        #endregion
    }
}
