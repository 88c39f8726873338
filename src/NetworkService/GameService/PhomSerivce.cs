/*
 * Builds Phom in-game requests and sends them to the server. Each public method reads the current
 * channel from LobbyController and the room id from RoomController at call time. It combines them
 * with its own arguments into a message tagged with a PhomMsgType subtype, then passes that
 * message to CoreWatcher.Default.Send under the GAMEPACKAGE_MSG outer type. The class keeps no
 * state, so a caller must already have a current channel and be in a room. A null current channel
 * throws NullReferenceException as soon as its ChannelId is read.
 */
using System.Collections.Generic;
using CoreFramework.Core;
using MessageModel.IngameModel;
using CoreFramework.Singleton;
using MessageModel.PhomModel;

namespace NetworkService.GameService
{
    public static class PhomSerivce
    {
        /// <summary>
        /// Asks the server for a card. The message carries only the channel and room ids, with no
        /// card id or count.
        /// </summary>
        public static void GetCard()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                    (int)PhomMsgType.GET_CARD_PHOM_MSG, new MsgGetCard
                    {
                        ChannelId = channelInfor.ChannelId,
                        ChannelLevel = channelInfor.ChannelLevel,
                        RoomId = roomId
                    }
                );
        }

        /// <summary>
        /// Sends the given card ids under SHOW_PHOM. The list goes into ListShowPhom as passed, so
        /// the caller alone decides which cards and how many are shown.
        /// </summary>
        public static void ShowPhom(List<int> listPhomToShow)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                    (int)PhomMsgType.SHOW_PHOM, new MsgShowPhom
                    {
                        ChannelId = channelInfor.ChannelId,
                        ChannelLevel = channelInfor.ChannelLevel,
                        RoomId = roomId,
                        ListShowPhom = listPhomToShow
                    }
                );
        }

        /// <summary>
        /// Plays one card, identified by the id placed in PlayedCardId.
        /// </summary>
        public static void Move(int playedCard)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                         (int)PhomMsgType.MOVE, new MsgMove
                        {
                            ChannelId = channelInfor.ChannelId,
                            ChannelLevel = channelInfor.ChannelLevel,
                            RoomId = roomId,
                            PlayedCardId = playedCard
                        }
                );
        }

        /// <summary>
        /// Sends the given card ids under CHECK_PHOM. This method does not filter or reorder the
        /// list.
        /// </summary>
        public static void CheckPhom(List<int> listToCheck)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                         (int)PhomMsgType.CHECK_PHOM, new MsgCheckPhom
                         {
                             ChannelId = channelInfor.ChannelId,
                             ChannelLevel = channelInfor.ChannelLevel,
                             RoomId = roomId,
                             ListCheckPhom = listToCheck
                         }
                );
        }

        /// <summary>
        /// Sends the given card ids under RESET_PHOM, with the same channel and room context as the
        /// other requests here.
        /// </summary>
        public static void ResetPhom(List<int> listToReset)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                         (int)PhomMsgType.RESET_PHOM, new MsgResetPhom
                         {
                             ChannelId = channelInfor.ChannelId,
                             ChannelLevel = channelInfor.ChannelLevel,
                             RoomId = roomId,
                             ListPhomToReset = listToReset
                         }
            );
        }

        /// <summary>
        /// Sends the eaten card id together with the list of cards in ListPhomCreated.
        /// </summary>
        public static void EatCard(int cardEatId, List<int> listPhomCreated)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            // Removes the first occurrence of the eaten card from the caller's own list, so the
            // message names it only in CardEatedId. The caller's list stays changed after the
            // call. For example, [12, 13, 14] with cardEatId 13 becomes [12, 14]. If the id is
            // absent, the list is left as it is, and a null list throws here.
            listPhomCreated.Remove(cardEatId);
                                    
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                         (int)PhomMsgType.EAT_CARD, new MsgEatCard
                         {
                             ChannelId = channelInfor.ChannelId,
                             ChannelLevel = channelInfor.ChannelLevel,
                             RoomId = roomId,
                             CardEatedId = cardEatId,
                             ListPhomCreated = listPhomCreated
                         }
            );
        }
    }
}
