using System.Linq;
using com.velretor.nplay.proto;
using UnityEngine;
using UnityEngine.UI;
using UnityPlayer;
using Xunit;

public class FriendTests
{
    /// <summary>The row of the friend list that shows that player, at that table when one is given (earlier tests' servers left players of the same names).</summary>
    static FriendItemController Row(string name, string table = null)
    {
        // FirstOrDefault gives null until the row exists, so RunUntil can poll for it;
        // isActiveAndEnabled skips rows that are not shown.
        return Engine.Roots().SelectMany(g => g.GetComponentsInChildren<FriendItemController>()).FirstOrDefault(r => r.isActiveAndEnabled
            && r.transform.Find("_playerName").GetComponent<Text>().text == name && (table == null || r.transform.Find("_tableInfo").GetComponent<Text>().text == table));
    }

    [Fact]
    public void FriendsSeeEachOther()
    {
        Game.Run("Hồng Nhung", player =>
        {
            using var other = new Client(player.Server.Port, "Bảo Ngọc");
            // The other account adds the player and then asks for its own list, which must hold
            // only the player, so the friendship exists on the server before the player looks.
            other.Send(FriendMessage.CreateBuilder().SetCommand(FriendCommand.ADDFRIEND).SetMsgAddFriend(AddFriend.CreateBuilder().SetFriendId(ProfileController.Default.Profile.UserId)).Build());
            other.Send(FriendMessage.CreateBuilder().SetCommand(FriendCommand.FRIEND_REQUEST).Build());
            var list = other.Await<FriendMessage>(m => m.Command == FriendCommand.FRIEND_RESPONSE).MsgResponseFriend.ListFriendList;
            Assert.Equal(new[] { "Hồng Nhung" }, list.Select(f => f.DisplayName));

            player.Tap("ButtonFriend");
            Assert.True(player.RunUntil(() => Row("Bảo Ngọc") != null, 10));
            var row = Engine.PathOf(Row("Bảo Ngọc").transform);
            Assert.Contains("text " + row + "/_tableInfo \"Sảnh Chờ\"", player.Screen());
            Assert.Contains("text " + row + "/_onlineStatus/Label \"trực tuyến\"", player.Screen());

            // The other sits at a table and invites the player, who accepts and lands at that table.
            player.Tap("ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene"), 10));
            // The other account picks TLMN, joins a room at bet 100 and keeps the room id from the
            // JOIN_ROOM reply, then invites the player's user id.
            other.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_GAME_TYPE).SetSetGameTypeRequest(SetGameTypeRequest.CreateBuilder().SetGameId((int)GameId.TLMN)).Build());
            other.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.JOIN_ROOM_V2).SetJoinRoomMsgV2(JoinRoomMsgV2.CreateBuilder().SetBetMoney(100)).Build());
            var room = other.Await<InGameMessage>(m => m.Command == InGameCommand.JOIN_ROOM).JoinBoardResponse.RoomInfor.RoomId;
            other.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.INVITE_PLAY).SetInvitePlayGame(InvitePlayGame.CreateBuilder()
                .AddInviteesGroupId(ProfileController.Default.Profile.UserId)).Build());
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Bảo Ngọc </color>") && l.Contains("đã mời bạn")), 10));
            player.Tap("ButtonYes");
            // Accepting puts the player in the TLMN scene, in the same room the inviter joined.
            Assert.True(player.RunUntil(() => Game.In("GameTLMNScene") && RoomController.Default.InRoomInforData?.RoomId == room, 10));
        });
    }

    [Fact]
    public void AnInvitationNotAnsweredClosesAfterFifteenSeconds()
    {
        var player = new Player();
        var o = Game.NewDevice();
        o.Paced = false;
        // The device is started without Game.Run, so there is no login; the invitation is shown
        // directly through InviteFriendManager.
        player.Start(o);
        try
        {
            InviteFriendManager.Show(new InviteFriendModel("Minh", 7, "100", BoardListType.NORMAL, GameId.TLMN, 1));
            player.RunFor(1.5f);
            // After 1.5 seconds the countdown reads 14. Another 14 seconds brings the total to
            // 15.5, past fifteen, so the invitation is gone.
            Assert.Contains(player.Screen(), l => l.Contains("Minh </color>") && l.Contains("(14)"));
            player.RunFor(14);
            Assert.DoesNotContain(player.Screen(), l => l.Contains("đã mời bạn"));
        }
        finally
        {
            player.Stop();
        }
    }

    [Fact]
    public void FindAPlayerSeeTheTableTheySitAtAndPlayWithThem()
    {
        Game.Run("Thanh Tâm", player =>
        {
            player.Tap("IconGame1");
            // The game's tables are made as its board list opens.
            Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Any(l => l.Contains("/BetItem0 ")), 10));
            player.Tap("ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && player.Screen().Any(l => l.Contains("ButtonFriend")), 10));
            player.Tap("ButtonFriend");
            // The empty-list text confirms that the fresh account has no friends before the
            // search.
            Assert.True(player.RunUntil(() => player.Screen().Contains("text FriendZoneScene/_updatingCanvasGroup/Text \"Danh sách trống. Kéo xuống để tải lại trang\""), 10));

            // Picks a TLMN room with two seats and no password, and searches for the account in
            // its second seat. The expected table text is built from that room's id with 2 of 4
            // seats taken.
            var room = player.Server.Lobby.RoomsOf(GameId.TLMN).First(r => r.Seats.Count == 2 && r.Password == "");
            var friend = room.Seats[1].Account.Name;
            player.Type("_findPlayer", friend);
            player.Tap("_btnFindPlayer");
            var table = "Bình dân - Bàn " + room.Id + " (2/4)";
            Assert.True(player.RunUntil(() => Row(friend, table) != null, 10));
            var row = Engine.PathOf(Row(friend, table).transform);
            Assert.Contains("text " + row + "/_tableInfo \"" + table + "\"", player.Screen());

            player.Tap(row);
            Assert.True(player.RunUntil(() => player.Screen().Contains("text FriendZoneScene/_layerFriendInfo/_friendName \"" + friend + "\""), 5));
            player.Tap(row + "/ButtonRight");
            Assert.True(player.RunUntil(() => Game.In("GameTLMNScene"), 10));
            Assert.True(player.RunUntil(() => room.SeatOf(ProfileController.Default.Profile.UserId) != null, 5));
        });
    }
}
