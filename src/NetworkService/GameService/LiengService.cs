/*
 * Static senders for Lieng player actions. All eight methods follow one recipe. Each reads the
 * current channel from LobbyController and the room id from RoomController. It fills channel id,
 * channel level and room id plus one LiengCommandEx action code, then sends the message through
 * CoreWatcher under the Lieng system with the same LIENG_ACTION_INFO_REQ command id. Only the
 * Command field in the message distinguishes one action from another.
 */
using CoreFramework.Core;
using CoreFramework.Singleton;
using MessageModel.IngameModel;
using MessageModel.LiengModel;

namespace NetworkService.GameService
{
    public static class LiengService
    {
        #region sent message
        /// <summary>
        /// Give the turn.
        /// </summary>
        public static void GiveTurn()
        {
            // Each method here dereferences CurrentChannel and InRoomInforData without a check, so
            // a current channel and room must exist before any action is sent. The lookups are
            // repeated per method, so a change to how they are fetched must be made in all eight.
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;

            // Built as MsgLiengBase, while the other seven actions build MsgLiengActionInfo. The
            // same four fields are set either way.
            var msg = new MsgLiengBase()
            {
                Command = LiengCommandEx.LIENG_SKIP_TURN,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            // The same command id is used by every action below; LIENG_SKIP_TURN inside the
            // message marks this one as giving the turn.
            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Fold this instance.
        /// </summary>
        public static void Fold()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // Fold, like the raise and all-in actions, sets no amount or target on the message,
            // only the action code.
            var msg = new MsgLiengActionInfo()
            {
                Command = LiengCommandEx.LIENG_FOLD,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            // Same system and command ids as GiveTurn; only the Command value inside the message
            // differs.
            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Call this instance.
        /// </summary>
        public static void Call()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // Call uses LIENG_CALL, and no amount is set, so the message holds only the action
            // code and location.
            var msg = new MsgLiengActionInfo()
            {
                Command = LiengCommandEx.LIENG_CALL,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Raise this instance.
        /// </summary>
        public static void Raise()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // No raise amount is set on the message; LIENG_RAISE_MONEY is the only thing that
            // marks this as a raise.
            var msg = new MsgLiengActionInfo()
            {
                Command = LiengCommandEx.LIENG_RAISE_MONEY,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Raise_1_4 this instance.
        /// </summary>
        public static void Raise_1_4()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // Differs from Raise only in its command value, LIENG_RAISE_1_4; the channel, level
            // and room fields are filled the same way.
            var msg = new MsgLiengActionInfo()
            {
                Command = LiengCommandEx.LIENG_RAISE_1_4,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Raise_1_2 this instance.
        /// </summary>
        public static void Raise_1_2()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // Differs from Raise only in its command value, LIENG_RAISE_1_2.
            var msg = new MsgLiengActionInfo()
            {
                Command = LiengCommandEx.LIENG_RAISE_1_2,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Raise_2 this instance.
        /// </summary>
        public static void Raise_2()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // Sends LIENG_RAISE_x_2 as its command value; as with the other raises, no amount
            // field is set.
            var msg = new MsgLiengActionInfo()
            {

                Command = LiengCommandEx.LIENG_RAISE_x_2,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }

        /// <summary>
        /// Allin this instance.
        /// </summary>
        public static void Allin()
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            // All-in uses LIENG_ALL_IN and, like the raises, sends no amount.
            var msg = new MsgLiengActionInfo()
            {
                Command = LiengCommandEx.LIENG_ALL_IN,
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Lieng, (int)CommandLieng.LIENG_ACTION_INFO_REQ, msg);
        }
        #endregion
    }
}
