/*
 * Drives a Player from the lobby into a game's board list and then into a table, reading the
 * rendered screen as text lines. A separate test calls the sorting and filtering in
 * BoardListListViewController.Arrange directly, with no player. Rows turns the screen lines under
 * one list's content path into pairs of row name and label. The first test uses those pairs to
 * count the rows, compare labels and pick rows to tap. It stops the player in finally, so a failed
 * assertion still shuts the player down.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityPlayer;
using Xunit;

public class LobbyTests
{
    /// <summary>
    /// These are screen-line prefixes, each ending at the list's Content node. Rows strips the
    /// prefix, so what is left begins with the row's own name.
    /// </summary>
    const string Rooms = "button BoardListScene/_listViewController/_listViewRoom/_scrollRect/Viewport/Content/";
    const string Bets = "button BoardListScene/_listViewController/_listViewBet/_scrollRect/Viewport/Content/";

    /// <summary>Row name and label of each row of the list shown.</summary>
    static List<string[]> Rows(Player player, string list)
    {
        // Lines outside the list are skipped. The split count of 2 keeps a label whole even when
        // it holds spaces: the remainder Row#2 "a | b" gives ["Row#2", "\"a | b\""].
        return player.Screen().Where(l => l.StartsWith(list)).Select(l => l.Substring(list.Length).Split(new[] { ' ' }, 2)).ToList();
    }

    [Fact]
    public void ChooseAGameSeeItsTablesAndJoinOne()
    {
        var player = Game.InLobby("Tuan Anh");
        try
        {
            // Back from the lobby opens a question about leaving the game. The left button
            // dismisses it, so the test stays in the lobby.
            player.Tap("GameEntryScene/mGroupTop/ButtonBack");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("\"Bạn có muốn thoát game không?\"")), 5));
            player.Tap("_buttonLeft");

            player.Tap("IconGame1");
            // The expected labels are every bet of every channel in the server's lobby, in channel
            // order, formatted with the same converter the client uses.
            var bets = GameServer.Lobby.Channels.SelectMany(c => c.Bets).Select(b => Converter.ConverMoneyToString(b)).ToList();
            Assert.True(player.RunUntil(() => Game.In("BoardListScene") && Rows(player, Bets).Count == bets.Count, 10));
            // The money is the second " | " field of each label, and the order on screen must
            // match the channels' order.
            Assert.Equal(bets, Rows(player, Bets).Select(r => r[1].Split(" | ")[1]).ToList());

            player.Tap("TabNormal");
            Assert.True(player.RunUntil(() => Rows(player, Rooms).Count == 12, 10));
            var locked = Rows(player, Rooms).First(r => r[1].EndsWith("khóa\""));
            player.Tap(locked[0]);
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("/_input ")), 10));
            // Gives the opened dialog a little time before its _input field is typed into.
            player.RunFor(0.2f);
            player.Type("_input", "0000");
            player.Tap("_buttonRight");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("\"Mật khẩu không đúng.\"")), 10));
            // A refused password leaves the player on the board list with all 12 rows still
            // present.
            Assert.True(Game.In("BoardListScene"));
            Assert.Equal(12, Rows(player, Rooms).Count);
            player.Tap("_buttonMiddle");

            // A row reading "Chờ 2/4" has two of four seats taken, so joining it brings the room
            // to the 3 users awaited below.
            var open = Rows(player, Rooms).First(r => r[1].Contains("Chờ 2/4"));
            player.Tap(open[0]);
            Assert.True(player.RunUntil(() => Game.In("GameTLMNScene"), 10));
            Assert.True(player.RunUntil(() => RoomController.Default.InRoomInforData?.ListUser?.Count == 3, 10));
            var users = RoomController.Default.InRoomInforData.ListUser;
            Assert.Contains(users, u => u.UserId == ProfileController.Default.Profile.UserId && u.Username == "Tuan Anh");
            // The seat numbers are sorted because the order of ListUser is not assumed.
            Assert.Equal(new[] { 0, 1, 2 }, users.Select(u => u.SeatNumber).OrderBy(n => n));
        }
        finally
        {
            player.Stop();
        }
    }

    /// <summary>
    /// MaxPlayer is always 4, so players = 4 makes a full room and 0 an empty one.
    /// </summary>
    static ItemRoomInfor Room(int id, int money, int players, bool locked = false)
    {
        return new ItemRoomInfor { RoomId = id, RoomMoney = money, PlayingPlayer = players, MaxPlayer = 4, IsLock = locked };
    }

    [Fact]
    public void TheFiltersHideLockedFullAndEmptyTablesAndTheListGoesByMoney()
    {
        // Input order is ids 4, 1, 2, 3, 5. Money is 500, 1000, 100, 500, 100, player counts are
        // 2, 0, 4, 1, 1, and only room 3 is locked.
        var rooms = new[] { Room(4, 500, 2), Room(1, 1000, 0), Room(2, 100, 4), Room(3, 500, 1, true), Room(5, 100, 1) };
        int[] Ids(IEnumerable<ItemRoomInfor> l) => l.Select(r => r.RoomId).ToArray();

        // With no flags, rooms go by money ascending, with ties in id order: 100 gives 2, 5; 500
        // gives 3, 4; 1000 gives 1.
        Assert.Equal(new[] { 2, 5, 3, 4, 1 }, Ids(BoardListListViewController.Arrange(rooms, false, false, false, false)));
        // The last flag orders by money descending (1; 3, 4; 2, 5), while ties keep ascending id
        // order.
        Assert.Equal(new[] { 1, 3, 4, 2, 5 }, Ids(BoardListListViewController.Arrange(rooms, false, false, false, true)));
        // The first flag drops locked room 3, the second drops full room 2 and the third drops
        // empty room 1. With all three set, only 5 and 4 remain.
        Assert.Equal(new[] { 2, 5, 4, 1 }, Ids(BoardListListViewController.Arrange(rooms, true, false, false, false)));
        Assert.Equal(new[] { 5, 3, 4, 1 }, Ids(BoardListListViewController.Arrange(rooms, false, true, false, false)));
        Assert.Equal(new[] { 2, 5, 3, 4 }, Ids(BoardListListViewController.Arrange(rooms, false, false, true, false)));
        Assert.Equal(new[] { 5, 4 }, Ids(BoardListListViewController.Arrange(rooms, true, true, true, false)));

        var bets = new[] { new ItemRoomInfoV2 { BetMoney = 500, CCU = 3 }, new ItemRoomInfoV2 { BetMoney = 100, CCU = 0 }, new ItemRoomInfoV2 { BetMoney = 1000, CCU = 1 } };
        // With both flags off, the bets go by BetMoney ascending. With both on, the bet with CCU 0
        // (100) is gone and the rest run descending.
        Assert.Equal(new[] { 100, 500, 1000 }, BoardListListViewController.Arrange(bets, false, false).Select(b => b.BetMoney));
        Assert.Equal(new[] { 1000, 500 }, BoardListListViewController.Arrange(bets, true, true).Select(b => b.BetMoney));
    }
}
