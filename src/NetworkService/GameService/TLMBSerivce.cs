/*
 * Sends the two turn actions for this game type, playing cards and skipping a turn, for the
 * current channel and room. Both go through CoreWatcher under GAMEPACKAGE_MSG. They use the same
 * TlmnMsgType codes and message classes as TLMNSerivce. A current channel must be set, because a
 * null one throws when its fields are read.
 */
using System.Collections.Generic;
using CoreFramework.Core;
using MessageModel.IngameModel;
using CoreFramework.Singleton;
using MessageModel.PhomModel;
using MessageModel.TlmnModel;

namespace NetworkService.GameService
{
    public static class TLMBSerivce
    {
        /// <summary>
        /// Copies cardIds into a new list before sending, so later edits to the caller's list do
        /// not change the list assigned to the message. A null cardIds throws ArgumentNullException
        /// from the List constructor.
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
        /// Skips the turn using the generic MsgBaseInRoomChannel, which carries only the channel
        /// and room ids.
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
