/*
 * Static senders for Baicao table actions. Both methods read the current channel from the
 * LobbyController singleton and the room id from the RoomController singleton. They copy those
 * values into a message and send it through CoreWatcher under the Baicao system with a
 * TREASURE_TIDE command code. They need a current channel and in-room data to exist when called.
 */
using CoreFramework.Core;
using CoreFramework.Singleton;
using MessageModel.BaicaoModel;
using MessageModel.IngameModel;

namespace NetworkService.GameService
{
    public static class BaicaoService
    {
        #region sent message
        public static void SetBetMoney(int money)
        {
            // Both lookups are dereferenced directly, so a current channel and room data must
            // already be set.
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;

            var msg = new MsgSetBetMoney()
            {
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId,
                Money = money
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Baicao, (int)CommandBaicao.TREASURE_TIDE_SET_BET_MONEY_REQ, msg);
        }

        /// <summary>
        /// When no index is given, the default of -1 goes into RevealIndex unchanged.
        /// </summary>
        public static void RevealCard(int cardShowIndex =-1)
        {
            ChannelInfor channelInfor = DefaultInstance<LobbyController>.Default.ListChannelData.CurrentChannel;
            int roomId = DefaultInstance<RoomController>.Default.InRoomInforData.RoomId;
            
            // Unlike SetBetMoney, this message also carries the player's own UserId, read from the
            // ProfileController profile at send time.
            var msg = new MsgRevealCard()
            {
                ChannelId = channelInfor.ChannelId,
                ChannelLevel = channelInfor.ChannelLevel,
                RoomId = roomId,
                UserId = DefaultInstance<ProfileController>.Default.Profile.UserId,
                RevealIndex = cardShowIndex
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Baicao, (int)CommandBaicao.TREASURE_TIDE_OPEN_CARD_REQ, msg);
        }
       
        #endregion
    }
}
