using System.Linq;
using com.velretor.nplay.proto;
using UnityEngine;
using UnityEngine.UI;
using UnityPlayer;
using Xunit;

public class FriendTests
{
    /// <summary>The row of the friend list that shows that player.</summary>
    static FriendItemController Row(string name)
    {
        return Engine.Roots().SelectMany(g => g.GetComponentsInChildren<FriendItemController>()).FirstOrDefault(r => r.isActiveAndEnabled && r.transform.Find("_playerName").GetComponent<Text>().text == name);
    }

    [Fact]
    public void FriendsSeeEachOther()
    {
        Game.Run("Hồng Nhung", player =>
        {
            using var other = new Client(player.Server.Port, "Bảo Ngọc");
            other.Send(FriendMessage.CreateBuilder().SetCommand(FriendCommand.ADDFRIEND).SetMsgAddFriend(AddFriend.CreateBuilder().SetFriendId(ProfileController.Default.Profile.UserId)).Build());
            other.Send(FriendMessage.CreateBuilder().SetCommand(FriendCommand.FRIEND_REQUEST).Build());
            var list = other.Await<FriendMessage>(m => m.Command == FriendCommand.FRIEND_RESPONSE).MsgResponseFriend.ListFriendList;
            Assert.Equal(new[] { "Hồng Nhung" }, list.Select(f => f.DisplayName));

            player.Tap("ButtonFriend");
            Assert.True(player.RunUntil(() => Row("Bảo Ngọc") != null, 10));
            var row = Engine.PathOf(Row("Bảo Ngọc").transform);
            Assert.Contains("text " + row + "/_tableInfo \"Sảnh Chờ\"", player.Screen());
            Assert.Contains("text " + row + "/_onlineStatus/Label \"trực tuyến\"", player.Screen());
        });
    }

    [Fact]
    public void FindAPlayerSeeTheTableTheySitAtAndPlayWithThem()
    {
        Game.Run("Lan Anh", player =>
        {
            player.Tap("IconGame1");
            // The game's tables are made as its board list opens.
            Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Any(l => l.Contains("/BetItem0 ")), 10));
            player.Tap("ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && player.Screen().Any(l => l.Contains("ButtonFriend")), 10));
            player.Tap("ButtonFriend");
            Assert.True(player.RunUntil(() => player.Screen().Contains("text FriendZoneScene/_updatingCanvasGroup/Text \"Danh sách trống. Kéo xuống để tải lại trang\""), 10));

            var room = player.Server.Lobby.RoomsOf(GameId.TLMN).First(r => r.Seats.Count == 2 && r.Password == "");
            var friend = room.Seats[1].Account.Name;
            player.Type("_findPlayer", friend);
            player.Tap("_btnFindPlayer");
            Assert.True(player.RunUntil(() => Row(friend) != null, 10));
            var row = Engine.PathOf(Row(friend).transform);
            Assert.Contains("text " + row + "/_tableInfo \"Bình dân - Bàn " + room.Id + " (2/4)\"", player.Screen());

            Engine.Tap(Row(friend).gameObject);
            Assert.True(player.RunUntil(() => player.Screen().Contains("text FriendZoneScene/_layerFriendInfo/_friendName \"" + friend + "\""), 5));
            Engine.Tap(Row(friend).transform.Find("ButtonRight").gameObject);
            Assert.True(player.RunUntil(() => Game.In("GameTLMNScene"), 10));
            Assert.True(player.RunUntil(() => room.SeatOf(ProfileController.Default.Profile.UserId) != null, 5));
        });
    }
}
