/// <summary>
/// Converts a FriendMessage from args[0] into a friend-list model. Only FRIEND_RESPONSE is handled,
/// and FetchListInviteFriend maps each ListFriend entry onto a FriendProfile; other commands return
/// false with a one-element reData holding null.
/// </summary>
public class InFriendDataProcessStream : CoreFramework.Stream.ISubStream
{
    public bool Process(out object[] reData, params object[] args)
    {
        // A non-FriendMessage argument leaves res null, and reading Command then throws.
        com.velretor.nplay.proto.FriendMessage res = args[0] as com.velretor.nplay.proto.FriendMessage;
        bool hasData = true;

        CoreFramework.CoreModel.IMessageBaseModel model = null;

        switch (res.Command)
        {
            case com.velretor.nplay.proto.FriendCommand.FRIEND_RESPONSE:
                {
                    model = FetchListInviteFriend(res.MsgResponseFriend);
                }
                break;
            default:
                hasData = false;
                break;
        }

        reData = new object[] { model };

        return hasData;
    }


    #region Fetch data

    private MessageModel.FriendModel.MsgGetListInviteFriend FetchListInviteFriend(com.velretor.nplay.proto.ResponseFriend res)
    {
        // ListFriendCount only sets the starting capacity; the entries come from ListFriendList.
        System.Collections.Generic.List<FriendProfile> friendProfileList = new System.Collections.Generic.List<FriendProfile>(res.ListFriendCount);

        foreach (com.velretor.nplay.proto.ResponseFriend.Types.ListFriend fr in res.ListFriendList)
        {
            // DisplayName goes through Converter.ShortenName with a limit of 12; every other field
            // is copied as received, some under new names such as Roompass to RoomPassword and
            // IsPlayedGame to IsPlaying.
            FriendProfile friend = new FriendProfile
            {
                UserId = fr.UserID,
                DisplayName = Converter.ShortenName(fr.DisplayName, 12),
                AvatarPath = fr.Avatar,
                Money = fr.UserMoney,
                Level = fr.Level,
                FriendType = fr.Type,
                IsOnline = fr.IsOnline,
                IsPlaying = fr.IsPlayedGame,
                GameId = fr.GameId,
                GameChannelId = fr.GameChannelId,
                GameChannelLevel = fr.GameChannelLevel,
                RoomPlayingId = fr.PlayingRoomId,
                RoomPlayingPlayer = fr.PlayingPlayer,
                RoomMaxPlayer = fr.MaxPlayer,
                RoomMoney = fr.RoomMoney,
                RoomPassword = fr.Roompass,
                LastLogin = fr.LastLogin
            };

            friendProfileList.Add(friend);
        }

        // The list keeps the order in which the server sent the entries.
        return new MessageModel.FriendModel.MsgGetListInviteFriend
        {
            ListInvite = friendProfileList
        };
    }

    #endregion

}
