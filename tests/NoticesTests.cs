/*
 * Drives a running client (Player) against an in-process game server: each test has the server
 * push a notice, change money, drop or move the connection, or stop, then polls the client's
 * screen dump until the expected dialog, toast, scene or seat shows. Screen() yields one text line
 * per visible element, and Shows matches any substring of any line, so a quoted text matches only
 * a displayed label. Answer and SitDown are shared steps that other tests call in order after the
 * lobby is up.
 */
using System.Linq;
using com.velretor.nplay.proto;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using UnityEngine;
using UnityPlayer;
using Xunit;

public class NoticesTests
{
    /// <summary>
    /// The check is made against the dump at the moment of the call, so it is used inside RunUntil
    /// to wait for changes.
    /// </summary>
    static bool Shows(Player player, string part) { return player.Screen().Any(l => l.Contains(part)); }

    /// <summary>Taps that dialog button once the text is up, and waits for the dialog to go.</summary>
    static void Answer(Player player, string text, string button)
    {
        // The text is wrapped in quotes so that only the dialog's label matches, not a path that
        // contains it.
        Assert.True(player.RunUntil(() => Shows(player, "\"" + text + "\""), 10));
        player.RunFor(0.5f);
        // Tap's result is asserted, so a missing button fails here rather than as a timeout on the
        // next wait.
        Assert.True(player.Tap(button));
        // Waiting for the text to go confirms the button closed the dialog, so a following Answer
        // cannot match this dialog's text.
        Assert.True(player.RunUntil(() => !Shows(player, "\"" + text + "\""), 5));
    }

    /// <summary>From the lobby to a seat at a table of the first game's lowest bet.</summary>
    internal static void SitDown(Player player)
    {
        player.Tap("IconGame1");
        // Both are awaited so that the tutorial overlay is dismissed with ButtonGotIt before the
        // bet row under it is tapped.
        Assert.True(player.RunUntil(() => Shows(player, "ButtonGotIt") && Shows(player, "/BetItem0 "), 10));
        player.Tap("ButtonGotIt");
        player.Tap("BetItem0");
        Assert.True(player.RunUntil(() => Game.In("GameTLMNScene") && Shows(player, "Seat1/_name"), 10));
    }

    [Fact]
    public void EachPushOpensWhatItNames()
    {
        Game.Run("Hai Yen", player =>
        {
            // The player's own user id addresses every server push in this test to this client.
            int me = ProfileController.Default.Profile.UserId;
            var notices = player.Server.Notices;

            notices.Push(me, PushType.PUSH_CENTER, "Máy chủ bảo trì lúc 2 giờ sáng.");
            Assert.True(player.RunUntil(() => Shows(player, "/_title \"THÔNG BÁO\""), 10));
            Answer(player, "Máy chủ bảo trì lúc 2 giờ sáng.", "_buttonMiddle");

            // A web push carries a URL, and its right button opens it; Application.openedURLs
            // records every opened URL, so Last() is this one.
            notices.Push(me, PushType.PUSH_WAP, "Xem ưu đãi mới?", "http://127.0.0.1/offer");
            Answer(player, "Xem ưu đãi mới?", "_buttonRight");
            Assert.Equal("http://127.0.0.1/offer", Application.openedURLs.Last());

            // A forced update cannot be closed by a tap outside it, only by going to the store.
            notices.Push(me, PushType.FORCE_UPDATE, "Hãy cập nhật phiên bản mới.", "http://127.0.0.1/store");
            Assert.True(player.RunUntil(() => Shows(player, "\"Hãy cập nhật phiên bản mới.\""), 10));
            player.RunFor(0.5f);
            // This taps the dialog layer's background, outside the dialog itself.
            player.Tap("Canvas/Overlay/DialogLayer(Clone)");
            player.RunFor(0.5f);
            Assert.True(Shows(player, "\"Hãy cập nhật phiên bản mới.\""));
            Answer(player, "Hãy cập nhật phiên bản mới.", "_buttonMiddle");
            Assert.Equal("http://127.0.0.1/store", Application.openedURLs.Last());

            notices.Push(me, PushType.PUSH_BANNER, "Sự kiện nhân đôi xu đang diễn ra!");
            Assert.True(player.RunUntil(() => Shows(player, "DialogPushBanner(Clone)/ProContentText \"Sự kiện nhân đôi xu đang diễn ra!\""), 10));
            // A banner closes by itself; the second push is made only after it is gone, so the
            // match below is the new banner and not the first one.
            Assert.True(player.RunUntil(() => !Shows(player, "DialogPushBanner"), 10));
            notices.Push(me, PushType.PUSH_BANNER, "Giải đấu mới mở!");
            Assert.True(player.RunUntil(() => Shows(player, "DialogPushBanner(Clone)/ProContentText \"Giải đấu mới mở!\""), 10));

            // The push carries no text; it switches the scene and clears the lobby's flag.
            notices.Push(me, PushType.PUSH_SHOW_FREE_NCOIN, "");
            Assert.True(player.RunUntil(() => MonoSingleton<GameSceneManager>.Instance.CurrentScene == "FreeNCoinSceneAdd", 10));
            Assert.False(LobbyController.Default.NeedShowFreeNcoin);
        });
    }

    [Fact]
    public void MoneyChangesShowInTheLobbyAndOnTheSeatAndErrorsAsADialogOrAToastAtATable()
    {
        Game.Run("Bich Ngoc", player =>
        {
            int me = ProfileController.Default.Profile.UserId;
            var notices = player.Server.Notices;
            // Money is shown with dots grouping thousands: 100000 plus the 20000 below gives
            // "120.000".
            Assert.True(player.RunUntil(() => Shows(player, "UserInfo/_userNCoinValue \"100.000\""), 10));
            notices.ChangeMoney(me, 20000, "Quà tặng từ sự kiện.");
            Assert.True(player.RunUntil(() => Shows(player, "UserInfo/_userNCoinValue \"120.000\""), 10));
            // In the lobby an error comes as a dialog with a middle button.
            notices.ShowError(me, "Bạn đã nhận quà này rồi.");
            Answer(player, "Bạn đã nhận quà này rồi.", "_buttonMiddle");

            SitDown(player);
            // Seat0 is the player's own seat, and it carries over the lobby amount.
            Assert.True(player.RunUntil(() => Shows(player, "text GameTLMNScene/_seatMgr/Seat0/_money \"120.000\""), 10));
            // 120000 - 5000 = 115000, shown both on the seat and in the table's own money text.
            notices.ChangeMoney(me, -5000, "Phí vào bàn.");
            Assert.True(player.RunUntil(() => Shows(player, "text GameTLMNScene/_seatMgr/Seat0/_money \"115.000\""), 10));
            Assert.True(player.RunUntil(() => Shows(player, "text GameTLMNScene/_uiViewMgr/_textMyMoney \"115.000\""), 10));
            notices.ShowError(me, "Bàn sắp đóng.");
            // At a table the same error comes as a toast, with no dialog button.
            Assert.True(player.RunUntil(() => Shows(player, "ToastPanel(Clone)/Text \"Bàn sắp đóng.\""), 10));
            Assert.False(Shows(player, "_buttonMiddle"));
        });
    }

    [Fact]
    public void ADroppedConnectionComesBackQuietlyAndThePlayerIsStillInTheLobby()
    {
        Game.Run("Minh Khang", player =>
        {
            int me = ProfileController.Default.Profile.UserId;
            // Single asserts that exactly one connection exists before the drop.
            var before = player.Server.Lobby.ConnectionsOf(me).Single();
            Assert.True(player.Server.Notices.Drop(me));
            // Any connection other than the dropped one counts as the reconnect.
            Assert.True(player.RunUntil(() => player.Server.Lobby.ConnectionsOf(me).Any(c => c != before), 15));
            player.RunFor(1);
            Assert.True(Game.In("GameEntryScene"));
            Assert.False(Shows(player, "THÔNG BÁO"));
            // A tap that opens settings shows the lobby still responds after the reconnect.
            player.Tap("ButtonSetting");
            Assert.True(player.RunUntil(() => Game.In("SettingScene"), 10));
        });
    }

    [Fact]
    public void WithTheServerGoneTwoQuietRetriesThenItAsksAndTriesAgain()
    {
        Game.Run("Gia Huy", player =>
        {
            // The port is kept before Dispose so that a new server can listen on the same one.
            int me = ProfileController.Default.Profile.UserId, port = player.Server.Port;
            player.Server.Dispose();
            Assert.True(player.RunUntil(() => Shows(player, "\"Lỗi kết nối!\\nXin vui lòng thử lại!\""), 30));
            // Exactly one content line means the retries do not stack dialogs.
            Assert.Single(player.Screen(), l => l.Contains("/_content \"Lỗi kết nối!"));
            using (var again = new GameServer.Server(port))
            {
                player.RunFor(0.5f);
                player.Tap("_buttonMiddle");
                // The tap on the middle button retries, and the reconnect must land on the new
                // server.
                Assert.True(player.RunUntil(() => again.Lobby.ConnectionsOf(me).Count == 1, 15));
                player.RunFor(1);
                Assert.True(Game.In("GameEntryScene"));
                Assert.False(Shows(player, "Lỗi kết nối"));
            }
        });
    }

    [Fact]
    public void ANewAddressIsWhereTheNextConnectionGoesAndAReloadLogsOut()
    {
        Game.Run("Phuong Thao", player =>
        {
            int me = ProfileController.Default.Profile.UserId;
            // The second server takes a port of its own.
            using (var moved = new GameServer.Server())
            {
                Assert.True(player.Server.Notices.MoveTo(me, "127.0.0.1", moved.Port));
                player.RunFor(0.5f);
                // The move alone does not reconnect: the client stays on the old server until the
                // drop below.
                Assert.Single(player.Server.Lobby.ConnectionsOf(me));
                player.Server.Notices.Drop(me);
                Assert.True(player.RunUntil(() => moved.Lobby.ConnectionsOf(me).Count == 1, 15));
                // After the reconnect no connection is left on the old server.
                Assert.Empty(player.Server.Lobby.ConnectionsOf(me));

                moved.Notices.Reload(me);
                Assert.True(player.RunUntil(() => Game.In("LoginScene") && Shows(player, "ButtonGuest"), 10));
                // A reload logs out and resets the last platform preference to -1.
                Assert.Equal(-1, PlayerPrefs.GetInt("KLastPlayedPlatform"));
            }
        });
    }

    /// <summary>The player's cards in hand, by the sprite of their rank.</summary>
    static int CardsInHand(Player player) { return player.Screen().Count(l => l.StartsWith("image GameTLMNScene/_seatMgr/Seat0/_handMgr/Card") && l.Contains("/_rank ")); }

    [Fact]
    public void APlayerDroppedDuringAHandIsBackAtItsSeatAndPlaysOn()
    {
        Game.Run("Duc Tri", player =>
        {
            int me = ProfileController.Default.Profile.UserId;
            SitDown(player);
            player.Tap("_buttonReady");
            // 13 cards means the hand has been dealt.
            Assert.True(player.RunUntil(() => CardsInHand(player) == 13, 10));
            var before = player.Server.Lobby.ConnectionsOf(me).Single();
            // The seat is the server's own object, so its connection and leaving state can be read
            // after the reconnect.
            var seat = player.Server.Lobby.SessionOf(before).Room.SeatOf(me);

            player.Server.Notices.Drop(me);
            // The seat must hold a new connection that belongs to the player, not the dropped one.
            Assert.True(player.RunUntil(() => seat.Connection != before && player.Server.Lobby.ConnectionsOf(me).Contains(seat.Connection), 15));
            Assert.False(seat.Leaving);
            // The hand and the turn are sent again (GAME_PLAYING, DRAW_CARD): on the player's turn a card played leaves the hand.
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.StartsWith("button GameTLMNScene/_btnPlayCard ") && !l.EndsWith("(disabled)")), 10));
            player.RunFor(0.6f);
            // The second space-separated token of the line is the card's rank path; stripping
            // "/_rank" leaves the card, which the tap raises.
            player.Tap(player.Screen().First(l => l.StartsWith("image GameTLMNScene/_seatMgr/Seat0/_handMgr/Card") && l.Contains("/_rank ")).Split(' ')[1].Replace("/_rank", ""));
            player.Tap("_btnPlayCard");
            Assert.True(player.RunUntil(() => CardsInHand(player) == 12, 5));
            Assert.True(Game.In("GameTLMNScene"));
            Assert.False(Shows(player, "THÔNG BÁO"));
        });
    }

    [Fact]
    public void StartedAgainDuringAHandThePlayerSeesItsCardsAtTheTableOpenedAnew()
    {
        // The test owns the server, so it outlives the first Player that is stopped below.
        using (var server = new GameServer.Server())
        {
            var device = Game.NewDevice();
            // The device carries the port, and the second Player starts on the same device.
            device.Port = server.Port;
            var player = Game.InLobby("Bao Chau", device);
            try
            {
                SitDown(player);
                player.Tap("_buttonReady");
                Assert.True(player.RunUntil(() => CardsInHand(player) == 13, 10));
            }
            finally { player.Stop(); }

            player = new Player();
            player.Start(device);
            try
            {
                Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && Shows(player, "\"lobby_main_tlmn | Hũ\""), 10));
                // The table list's tutorial was seen the first time: the same bet's table is the one held.
                player.Tap("IconGame1");
                Assert.True(player.RunUntil(() => Shows(player, "/BetItem0 "), 10));
                player.Tap("BetItem0");
                // 13 cards again means the held table's hand was sent to the new client.
                Assert.True(player.RunUntil(() => CardsInHand(player) == 13, 10));
            }
            finally { player.Stop(); }
        }
    }
}
