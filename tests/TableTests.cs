/*
 * Drives the program through its screen lines from the lobby to the TLMN table list, joins tables
 * by the text of their rows and checks seating, the owner's settings, invites, chat, bet changes,
 * handing ownership over, the auto-start countdown and leaving during a hand. One test adds a
 * second instance of the program in its own process, pointed at the first player's server. It is
 * driven by commands written to its input and read back from its output, and the first player is
 * run on while it is polled. Some tests change the server's rooms directly, under
 * GameServer.Accounts.Lock. One test calls RoomController on its own, with no program running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using MessageUI.InRoom;
using UnityPlayer;
using Xunit;

public class TableTests
{
    /// <summary>
    /// Rooms and Bets are whole screen-line prefixes, "button " included, so StartsWith checks the
    /// kind of line and its path at once; Join strips "button " to get the path it taps.
    /// </summary>
    const string Rooms = "button BoardListScene/_listViewController/_listViewRoom/_scrollRect/Viewport/Content/";
    const string Bets = "button BoardListScene/_listViewController/_listViewBet/_scrollRect/Viewport/Content/";
    const string Seats = "GameTLMNScene/_seatMgr/";

    /// <summary>A second player instance: the program in its own process at the first one's server stand-in, driven by typed commands.</summary>
    sealed class SecondPlayer : IDisposable
    {
        /// <summary>
        /// Its input and output are redirected; the process belongs to this object and is ended in
        /// Dispose.
        /// </summary>
        readonly Process process;

        public SecondPlayer(int port)
        {
            // A fresh temporary data folder, so the second instance starts as a new device and
            // logs in as a new guest.
            var data = Path.Combine(Path.GetTempPath(), "player-" + Path.GetRandomFileName());
            // Runs Player.dll from the test output folder at the first player's server port on
            // loopback. The input encoding is UTF-8 without a byte-order mark, so no mark lands
            // before the first command and Vietnamese text such as "Chào An" passes through.
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "Player.dll") + "\" --server 127.0.0.1:" + port + " --data " + data)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardInputEncoding = new System.Text.UTF8Encoding(false),
                StandardOutputEncoding = System.Text.Encoding.UTF8,
                UseShellExecute = false,
            });
        }

        public void Do(params string[] commands)
        {
            // Only writes; it neither waits for the commands to run nor reads anything.
            foreach (var c in commands) process.StandardInput.WriteLine(c);
        }

        /// <summary>What its screen shows now: the lines up to the help line asked for after it.</summary>
        public List<string> Screen()
        {
            // The screen dump has no end marker of its own, so a help is asked for after it, and
            // its line starting "commands:" marks where the screen ends.
            Do("screen", "help");
            var lines = new List<string>();
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("commands:")) lines.Add(line);
            return lines;
        }

        /// <summary>Waits until its screen shows a line containing text, while the first player runs on.</summary>
        public bool Shows(Player first, string text, float seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                // Each poll costs a screen-and-help round trip to the other process.
                if (Screen().Any(l => l.Contains(text))) return true;
                // The first player's program moves only while it is run here, so without this it
                // would stand still while the second waits on it.
                first.RunFor(0.2f);
            }
            return false;
        }

        public void Dispose()
        {
            Do("quit");
            // Waits five seconds for the quit, then kills the process so that it cannot outlive
            // the test.
            if (!process.WaitForExit(5000)) process.Kill();
        }
    }

    /// <summary>
    /// Unlike SecondPlayer.Shows, this checks the current screen once and does not wait.
    /// </summary>
    static bool Shows(Player player, string text) { return player.Screen().Any(l => l.Contains(text)); }

    static void ToTableList(Player player)
    {
        Assert.True(player.RunUntil(() => Shows(player, "\"lobby_main_tlmn | Hũ\""), 10));
        player.Tap("IconGame1");
        Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Any(l => l.StartsWith(Bets)), 10));
        player.Tap("TabNormal");
        // Waits for exactly 12 table rows, so the list is complete before Join matches a row.
        Assert.True(player.RunUntil(() => player.Screen().Count(l => l.StartsWith(Rooms)) == 12, 10));
    }

    /// <summary>Taps the first table whose row reads like that.</summary>
    static void Join(Player player, string row)
    {
        // First throws when no row matches; a row text such as "| 100 | Chờ 0/4" picks a table by
        // its bet and by how many seats are taken.
        var line = player.Screen().First(l => l.StartsWith(Rooms) && l.Contains(row));
        player.Tap(line.Substring("button ".Length).Split(' ')[0]);
        Assert.True(player.RunUntil(() => Game.In("GameTLMNScene") && Shows(player, Seats + "Seat0/_name"), 10));
    }

    [Fact]
    public void TwoPlayersAtATableSeeEachOtherChatChangeTheBetAndLeave()
    {
        Game.Run("An", a =>
        {
            ToTableList(a);
            Join(a, "| 100 | Chờ 0/4");
            // Alone at the table: the owner is offered the settings at once.
            Assert.True(a.RunUntil(() => Shows(a, "DialogGameSetting(Clone)/_buttonLeft"), 5));
            a.RunFor(0.2f);
            a.Tap("_buttonLeft");
            Assert.True(a.RunUntil(() => Shows(a, "\"Vui lòng chờ thêm người chơi…\""), 5));
            Assert.True(Shows(a, "_uiViewMgr/_buttonSetting \"Cài đặt bàn\"") && Shows(a, "_uiViewMgr/_buttonReady"));
            // The room id is read from the client so that the second player can search for this
            // table.
            int roomId = RoomController.Default.InRoomInforData.RoomId;

            // The using block makes sure the second program gets its quit even when an assertion
            // fails.
            using (var b = new SecondPlayer(a.Server.Port))
            {
                Assert.True(b.Shows(a, "ButtonGuest"));
                b.Do("tap ButtonGuest");
                Assert.True(b.Shows(a, "mInputFieldName"));
                b.Do("type mInputFieldName Binh", "tap ButtonSubmit");
                Assert.True(b.Shows(a, "lobby_main_tlmn"));
                b.Do("tap IconGame1");
                Assert.True(b.Shows(a, "BoardListScene/ButtonSearch"));

                // An empty seat invites: the players waiting in the lobby are listed, one is picked and invited.
                a.Tap(Seats + "Seat1");
                Assert.True(a.RunUntil(() => Shows(a, "FriendItem0 \"Binh"), 10));
                // The friend tab reuses the rows: a friend's avatar shows, and goes with him when the row shows Binh, who has none.
                var friend = GameServer.Accounts.Login(com.velretor.nplay.proto.LoginType.GUEST, Guid.NewGuid().ToString("N"), GameServer.Profiles.FreeAvatars[0]);
                friend.Name = "Cúc";
                GameServer.Accounts.Named("An").Friends.Add(friend.Id);
                a.Tap("_ToggleTabFriend");
                Assert.True(a.RunUntil(() => Shows(a, "FriendItem0 \"Cúc") && Shows(a, "FriendItem0/_ImageAvatar/_image avatar_1"), 10));
                a.Tap("_ToggleTabLobby");
                Assert.True(a.RunUntil(() => Shows(a, "FriendItem0 \"Binh"), 10));
                // Binh has no avatar, so if avatar_1 still shows, the reused row kept the friend's
                // image.
                Assert.False(Shows(a, "avatar_1"));
                a.Tap("FriendItem0");
                // Picking one player makes the invite button count 1 of 9.
                Assert.True(Shows(a, "_ButtonInvite \"Mời (1/9)\""));
                a.Tap("_ButtonInvite");
                Assert.True(a.RunUntil(() => !Shows(a, "LayerInviteListFriend"), 5));
                Assert.True(b.Shows(a, "đã mời bạn"));
                // Binh turns the invite down and joins by searching for the room id instead.
                b.Do("tap ButtonNo", "type _inputSearch " + roomId, "tap ButtonSearch");

                // Each sees both seats; the newcomer has no settings.
                Assert.True(b.Shows(a, Seats + "Seat2/_name \"An\""));
                Assert.DoesNotContain(b.Screen(), l => l.Contains("_buttonSetting"));
                Assert.True(a.RunUntil(() => Shows(a, Seats + "Seat2/_name \"Binh\""), 10));
                Assert.True(Shows(a, Seats + "Seat0/_name \"An\""));

                // The half-second wait lets the chat input open before text is typed into it.
                b.Do("tap _buttonChat", "wait 0.5", "type _inputField Chào An", "tap ButtonSend");
                Assert.True(a.RunUntil(() => Shows(a, Seats + "Seat2/_chatPanel/_contentText \"Chào An\""), 10));
                b.Do("tap _buttonBuzz");
                Assert.True(a.RunUntil(() => Shows(a, "BuzzPanel(Clone)/_contentText \"Binh: Nhanh lên nào!\""), 10));

                a.Tap("_buttonSetting");
                Assert.True(a.RunUntil(() => Shows(a, "_toggleMoneyBet/Bet1 \"500\""), 5));
                a.RunFor(0.2f);
                a.Tap("Bet1");
                a.Tap("_buttonRight");
                // The new bet must show on both programs, so the change went through the server.
                Assert.True(a.RunUntil(() => Shows(a, "_textRoomMoney \"500\""), 10));
                Assert.True(b.Shows(a, "_textRoomMoney \"500\""));

                // The owner hands the table over from the other's player info; it comes back when the new owner leaves.
                a.Tap(Seats + "Seat2");
                Assert.True(a.RunUntil(() => Shows(a, "_PanelChangeOwner \"Chuyển chủ bàn\""), 10));
                a.Tap("_PanelChangeOwner");
                Assert.True(b.Shows(a, "_buttonSetting \"Cài đặt bàn\""));
                Assert.True(a.RunUntil(() => !Shows(a, "_buttonSetting") && !Shows(a, "LayerUserInfo"), 10));

                b.Do("tap _buttonBack");
                Assert.True(b.Shows(a, "scene BoardListScene"));
                Assert.True(a.RunUntil(() => !Shows(a, "\"Binh\""), 10));
                // Once the seat is empty again, it shows its invite icon.
                Assert.True(Shows(a, Seats + "Seat2/_iconEmpty \"Mời\" on"));
                Assert.True(a.RunUntil(() => Shows(a, "_buttonSetting \"Cài đặt bàn\""), 5));
            }
        });
    }

    [Fact]
    public void AtTheEndOfAHandTheCountdownRunsAtATableOfPlayersAndStartsTheHandAndClosesTheSettingsWhenAlone()
    {
        Game.Run("Em", player =>
        {
            ToTableList(player);
            Join(player, "| 100 | Chờ 0/4");
            Assert.True(player.RunUntil(() => Shows(player, "DialogGameSetting(Clone)/_buttonRight"), 5));
            // What a game's controller sends once its hand's end is shown.
            NetworkService.IngameService.EndOneGamePhase();
            // EndOneGamePhase with the player alone closes the settings dialog.
            Assert.True(player.RunUntil(() => !Shows(player, "DialogGameSetting"), 5));

            player.Tap("_buttonBack");
            Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Count(l => l.StartsWith(Rooms)) == 12, 10));
            Join(player, "| 100 | Chờ 2/4");
            var countdown = UnityEngine.Object.FindObjectOfType<GameSceneViewController>()._autoStartTimer.gameObject;
            // The countdown is read from the scene's controller: hidden at first, shown once the
            // hand's end is sent at a table with other players.
            Assert.False(countdown.activeSelf);
            NetworkService.IngameService.EndOneGamePhase();
            Assert.True(player.RunUntil(() => countdown.activeSelf, 5));
            // When the countdown has run out, the hand is dealt.
            player.Server.Lobby.Tick(DateTime.UtcNow.AddSeconds(GameServer.Table.AutoStartSeconds));
            Assert.True(player.RunUntil(() => Shows(player, Seats + "Seat0/_handMgr/Card"), 10));
        });
    }

    [Fact]
    public void ThePlayerSitsFirstAndTheOthersFollowBySeatNumber()
    {
        Game.Run("Chi", player =>
        {
            ToTableList(player);
            Join(player, "| 100 | Chờ 2/4");
            Assert.True(player.RunUntil(() => Shows(player, Seats + "Seat3/_name"), 5));
            // Ordered by seat number, the two players already seated come first and the player is
            // third (index 2).
            var users = RoomController.Default.InRoomInforData.ListUser.OrderBy(u => u.SeatNumber).ToList();
            // The player came last (seat number 2): the others wrap round after it on the three seats drawn, 0, 1 and 3.
            Assert.Equal("Chi", users[2].Username);
            Assert.True(Shows(player, Seats + "Seat0/_name \"Chi\""));
            Assert.True(Shows(player, Seats + "Seat1/_name \"" + users[0].Username + "\""));
            Assert.True(Shows(player, Seats + "Seat3/_name \"" + users[1].Username + "\""));
            Assert.True(Shows(player, Seats + "Seat2/_iconEmpty \"Mời\" on"));
            // The crown shows at Seat1, where users[0] sits.
            Assert.True(Shows(player, Seats + "Seat1/_iconCrown/Label"));
        });
    }

    [Fact]
    public void ARoomUpdateKeepsWhatItDoesNotCarry()
    {
        var room = new RoomController();
        var profile = ProfileController.Default.Profile;
        // The shared profile is swapped for user 7, so the user in the update is the player; the
        // finally restores it for other tests.
        ProfileController.Default.Profile = new UserProfile { UserId = 7 };
        try
        {
            // The password is set before the join, and the join and the quick chat give the max
            // players (3) and the bet list. The later update carries an empty password and none of
            // these, and the checks below show that the earlier values are kept.
            room.UpdateRoomPassword("1234");
            room.OnJoinRoom(1, 1, 5, 3, false, false);
            room.OnQuickChat(new List<string> { "Chào" }, new List<int> { 100, 500 });
            room.OnUpdateUserInRoom(new InRoomInfor { RoomId = 5, OwnerId = 7, RoomMoney = 500, RoomPassword = "", ListUser = new List<UserInRoomInfor> { new UserInRoomInfor { UserId = 7 } } });

            var info = room.InRoomInforData;
            Assert.Equal(3, info.MaxPlayer);
            Assert.Equal("1234", info.RoomPassword);
            Assert.Equal(new[] { 100, 500 }, info.ListRoomMoney);
            Assert.Equal(500, info.RoomMoney);
            // The user found by id is the very object in ListUser, so readiness set through it
            // shows in the room's list.
            Assert.Same(info.ListUser[0], room.GetUserWithId(7));

            room.OnUpdateUserReady(7, true);
            Assert.True(room.GetUserWithId(7).IsReady);
            room.OnLeaveRoom();
            // Leaving the room clears the player's action back to None.
            Assert.Equal(UserActionState.None, ProfileController.Default.UserAction);
        }
        finally { ProfileController.Default.Profile = profile; }
    }

    /// <summary>A hand that takes no requests: the table is busy until the test ends it.</summary>
    sealed class IdleHand : GameServer.IHand
    {
        /// <summary>
        /// It ignores every message, so the hand never ends by itself and the room stays in a hand
        /// until EndHand is called.
        /// </summary>
        public void Handle(GameServer.Seat seat, com.velretor.nplay.proto.InGameMessage m) { }
    }

    [Fact]
    public void DuringAHandLeavingIsRegisteredUntilItEnds()
    {
        Game.Run("Dung", player =>
        {
            ToTableList(player);
            Join(player, "| 100 | Chờ 2/4");
            GameServer.Room room;
            // The server's state is changed under its lock; the first logged-in entry is taken as
            // the player's, and its room gets the idle hand.
            lock (GameServer.Accounts.Lock)
            {
                room = player.Server.Lobby.LoggedIn.First().Value.Room;
                room.Hand = new IdleHand();
            }
            // Marks the client as playing, so the back button opens the leave menu instead of
            // leaving.
            ProfileController.Default.StartGame();

            player.Tap("_buttonBack");
            Assert.True(player.RunUntil(() => Shows(player, "MenuRegisterLeave/ButtonLeaveNow \"Rời Phòng Ngay\""), 5));
            player.Tap("ButtonNormalLeave");
            Assert.True(player.RunUntil(() => Shows(player, "\"Bạn sẽ rời bàn khi ván chơi kết thúc.\""), 5));
            Assert.False(Shows(player, "MenuRegisterLeave"));
            Assert.Equal(TypeRegisterLeaveRoom.NormalLeaverRoom, ProfileController.Default.TypeLeaveRoom);

            // Picking it again cancels the registration.
            player.Tap("_buttonBack");
            player.Tap("ButtonNormalLeave");
            Assert.True(player.RunUntil(() => Shows(player, "\"Đã hủy đăng ký rời bàn.\""), 5));
            Assert.Equal(TypeRegisterLeaveRoom.None, ProfileController.Default.TypeLeaveRoom);

            player.Tap("_buttonBack");
            player.Tap("ButtonLeaveNow");
            // The server's seats are polled under the lock until one is marked as leaving.
            Assert.True(player.RunUntil(() => { lock (GameServer.Accounts.Lock) return room.Seats.Any(s => s.Leaving); }, 5));
            player.RunFor(0.5f);
            // Half a second later the player is still at the table; it goes to the list only after
            // the hand is ended on the server.
            Assert.True(Game.In("GameTLMNScene"));
            lock (GameServer.Accounts.Lock) room.EndHand();
            Assert.True(player.RunUntil(() => Game.In("BoardListScene"), 10));
        });
    }
}
