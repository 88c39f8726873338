/*
 * Sends Xito table actions for the player's current room. Every method reads the current channel
 * and room id, fills a message with them, and sends it under GAMEPACKAGE_MSG with the same
 * XITO_ACTION_INFORMATION subtype. The action is therefore told apart only by the payload. Three
 * methods use their own message classes, and the rest send MsgXitoActionInfo, which differs only
 * in its Command value. No state is kept here, and a null current channel throws when its
 * ChannelId is read.
 */
using CoreFramework.Core;
using MessageModel.IngameModel;
using CoreFramework.Singleton;
using MessageModel.XitoModel;

namespace NetworkService.GameService
{
    public static class XitoService
    {
        /// <summary>
        /// Reveals one card by placing its id in CardRevealId of a MsgXitoMove.
        /// </summary>
        public static void RevealOneCard(int cardId)
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoMove
                {
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId,
                    CardRevealId = cardId
                }
                );
        }

        /// <summary>
        /// Sends a MsgXitoTip that carries only the channel and room ids, so the message class
        /// alone marks this action.
        /// </summary>
        public static void TipDealer()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoTip
                {
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Sends a MsgXitoHandEval with no card data. Only the channel and room ids go with it.
        /// </summary>
        public static void ValidateHand()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoHandEval
                {
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Every method from here on sends a MsgXitoActionInfo whose Command field selects the
        /// action. This one sends SKIP_TURN_XITO.
        /// </summary>
        public static void Skipturn()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.SKIP_TURN_XITO,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Folds by sending XITO_FOLD. Like the other command-based actions, it sets no amount
        /// field.
        /// </summary>
        public static void Fold()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_FOLD,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Sends XITO_CALL with no amount field set, so the message states only the command and
        /// where it applies.
        /// </summary>
        public static void Call()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_CALL,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Sends XITO_RAISE_MONEY without setting any amount, so the raise size is not chosen by
        /// this method.
        /// </summary>
        public static void Raise()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_RAISE_MONEY,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Sends XITO_RAISE_1_4. Because no amount field is set, the Command value is the only
        /// thing that separates this raise from the others.
        /// </summary>
        public static void Raise_1_4()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_RAISE_1_4,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Sends XITO_RAISE_1_2. It is built the same way as Raise_1_4, with only the Command value
        /// changed.
        /// </summary>
        public static void Raise_1_2()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_RAISE_1_2,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Sends XITO_RAISE_x_2. The method name and the command constant are spelled differently,
        /// so search for the constant when tracing this action.
        /// </summary>
        public static void Raise_2()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_RAISE_x_2,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }

        /// <summary>
        /// Goes all in by sending XITO_ALL_IN with the channel and room ids and no amount.
        /// </summary>
        public static void Allin()
        {
            var channelInfor = LobbyController.Default.ListChannelData.CurrentChannel;
            var roomId = RoomController.Default.InRoomInforData.RoomId;
            CoreWatcher.Default.Send((int)BaseMessageType.GAMEPACKAGE_MSG,
                (int)XiToMsgType.XITO_ACTION_INFORMATION, new MsgXitoActionInfo
                {
                    Command = XiToCommandEx.XITO_ALL_IN,
                    ChannelId = channelInfor.ChannelId,
                    ChannelLevel = channelInfor.ChannelLevel,
                    RoomId = roomId
                }
                );
        }
    }
}
