/*
 * Sends the play-cards and skip-turn actions under the TlmnMsgType subtypes for the player's
 * current channel and room. Each method reads the current channel from LobbyController and the
 * room id from RoomController, then sends under GAMEPACKAGE_MSG through CoreWatcher. No state is
 * kept, and a null current channel throws NullReferenceException.
 */
using System.Collections.Generic;
using CoreFramework.Core;
using MessageModel.IngameModel;
using CoreFramework.Singleton;
using MessageModel.PhomModel;
using MessageModel.TlmnModel;

namespace NetworkService.GameService
{
    public static class TLMNSerivce
    {
        /// <summary>
        /// Sends the chosen card ids as a fresh copy, so the caller may keep changing cardIds after
        /// the call. An empty list is still sent as an empty move, and a null list throws
        /// ArgumentNullException.
        /// </summary>
        public static void Move(List<int> cardIds)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                                    (int)TlmnMsgType.MOVE, new MsgTlMove
                                {
                                    ChannelId = channelInfor.ChannelId,
                                    ChannelLevel = channelInfor.ChannelLevel,
                                    RoomId = roomId,
                                    ListUserCard = new List<int>(cardIds)
                                }
                                );
        }

        /// <summary>
        /// Sends SKIP_TURN using only the shared channel-and-room message, with no card data.
        /// </summary>
        public static void Skip()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                      (int)TlmnMsgType.SKIP_TURN, new MsgBaseInRoomChannel
                      {
                          ChannelId = channelInfor.ChannelId,
                          ChannelLevel = channelInfor.ChannelLevel,
                          RoomId = roomId
                      }
                      );
        }
    }
}
