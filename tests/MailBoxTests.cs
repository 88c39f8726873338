/*
 * Drives the mailbox scene from the lobby, against mail sent through the server's MailBox. It
 * covers receiving the welcome gift once, reading and deleting a notice, paging, and the button
 * each mail status gives a row. Rows and Tabs are path prefixes: the first clone has no suffix,
 * and later ones take "#2", "#3" and so on. Answer waits for a dialog by its quoted question, taps
 * one of its buttons and waits for the question to go. Each test runs inside Game.Run with a
 * player of the given name.
 */
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;
using UnityPlayer;
using Xunit;

public class MailBoxTests
{
    /// <summary>
    /// The first mail row is addressed by this path alone; later rows add "#n".
    /// </summary>
    const string Rows = "MailList/_content/MailBoxItem(Clone)";
    const string Tabs = "MailBoxScene/_mailBoxTabController/MailBoxTabItem(Clone)";

    /// <summary>The screen lines of the mail rows shown.</summary>
    static List<string> MailLines(Player player)
    {
        // The leading space matches the path right after the line's kind word, so text, button and
        // image lines of the rows all count.
        return player.Screen().Where(l => l.Contains(" " + Rows)).ToList();
    }

    static bool Shows(Player player, string part) { return player.Screen().Any(l => l.Contains(part)); }

    /// <summary>Answers the dialog asking that question with that button, once it is up, and waits for it to go.</summary>
    static void Answer(Player player, string question, string button)
    {
        Assert.True(player.RunUntil(() => Shows(player, "\"" + question + "\""), 5));
        // Waits half a second before tapping, giving the dialog time after it appears.
        player.RunFor(0.5f);
        Assert.True(player.Tap(button));
        Assert.True(player.RunUntil(() => !Shows(player, "\"" + question + "\""), 5));
    }

    static void OpenMailBox(Player player)
    {
        player.Tap("ButtonMailBox");
        // The page info line shows up only once the list has loaded, not just the scene.
        Assert.True(player.RunUntil(() => Game.In("MailBoxScene") && Shows(player, "/_pageInfo "), 10));
    }

    [Fact]
    public void ReceiveTheWelcomeGiftOnceAndDeleteTheNotice()
    {
        Game.Run("Hong Nhung", player =>
        {
            Assert.True(player.RunUntil(() => Shows(player, "Menu/_mailBoxRedDot/Label \"thư mới\""), 10));
            long before = ProfileController.Default.Profile.Money;
            OpenMailBox(player);
            Assert.True(player.RunUntil(() => Shows(player, "/_mailItemTitle \"QUÀ TÂN THỦ\""), 10));
            Assert.Contains("button " + Rows + "/_mailItemBtnReceive \"Nhận\"", MailLines(player));
            Assert.Contains("text " + Rows + "/_mailItemMoney \"50.000\"", MailLines(player));

            player.Tap(Rows + "/_mailItemBtnReceive");
            // Money must rise by exactly WelcomeGift. The check is repeated after another half
            // second, so a second credit would still be caught.
            Assert.True(player.RunUntil(() => ProfileController.Default.Profile.Money == before + GameServer.MailBox.WelcomeGift, 10));
            Assert.True(player.RunUntil(() => MailLines(player).Count == 0, 5));
            player.RunFor(0.5f);
            Assert.Equal(before + GameServer.MailBox.WelcomeGift, ProfileController.Default.Profile.Money);

            // While the notice tab holds unread mail, its label starts with "thư mới | ". Once
            // opened, the label is plain "Thông báo".
            Assert.Contains("button " + Tabs + "#4 \"thư mới | Thông báo\"", player.Screen());
            player.Tap(Tabs + "#4");
            Assert.True(player.RunUntil(() => Shows(player, "button " + Rows + " \"CHÀO MỪNG | "), 10));
            Assert.Contains("button " + Tabs + "#4 \"Thông báo\"", player.Screen());
            // Tapping the row expands it, and its description line then appears.
            player.Tap(Rows);
            Assert.Contains(MailLines(player), l => l.Contains("/_mailItemDescription \"Chào mừng bạn đến với cổng game bài! Chúc bạn chơi vui"));
            player.Tap(Rows + "/_mailItemBtnDeleteHolder/ButtonDelete");
            Answer(player, "Bạn có chắc muốn xoá thư này không?", "_buttonRight");
            Assert.True(player.RunUntil(() => MailLines(player).Count == 0, 10));

            player.Tap("MailBoxScene/ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && Shows(player, "Menu/ButtonMailBox"), 10));
            // Once the notice is deleted, the lobby shows no red dot. Mail sent while in the lobby
            // brings the dot back.
            Assert.False(Shows(player, "_mailBoxRedDot"));
            player.Server.MailBox.Send(ProfileController.Default.Profile.UserId, MailBoxType.MAIL_NOTICE, "Bảo trì", "Máy chủ bảo trì lúc 2 giờ sáng.");
            Assert.True(player.RunUntil(() => Shows(player, "Menu/_mailBoxRedDot/Label \"thư mới\""), 10));
        });
    }

    [Fact]
    public void PagesStopAtTheFirstAndTheLast()
    {
        Game.Run("Bao Ngoc", player =>
        {
            // Sends PageSize gifts. With the welcome gift that makes PageSize + 1 mails, so page 2
            // holds the welcome gift alone and mail goes newest first.
            for (int i = 1; i <= GameServer.MailBox.PageSize; i++)
                player.Server.MailBox.Send(ProfileController.Default.Profile.UserId, MailBoxType.MAIL_GIFT, "Quà " + i, "Quà số " + i, 1000 * i);
            OpenMailBox(player);
            Assert.True(player.RunUntil(() => Shows(player, "/_pageInfo \"(1/2)\""), 10));
            // On the first page the previous button is listed as disabled; on the last page the
            // next button is.
            Assert.Contains("button MailBoxScene/_mailBoxTabController/_prevBtn \"Trang trước\" (disabled)", player.Screen());
            Assert.Contains("button MailBoxScene/_mailBoxTabController/_nextBtn \"Trang sau\"", player.Screen());
            Assert.Equal(GameServer.MailBox.PageSize, MailLines(player).Count(l => l.Contains("/_mailItemTitle ")));

            player.Tap("_nextBtn");
            Assert.True(player.RunUntil(() => Shows(player, "/_pageInfo \"(2/2)\""), 10));
            Assert.Contains("button MailBoxScene/_mailBoxTabController/_nextBtn \"Trang sau\" (disabled)", player.Screen());
            Assert.Contains("button MailBoxScene/_mailBoxTabController/_prevBtn \"Trang trước\"", player.Screen());
            // Titles are shown upper case: "Quà 5" appears as "QUÀ 5" when page 1 comes back.
            Assert.Equal(new[] { "text " + Rows + "/_mailItemTitle \"QUÀ TÂN THỦ\"" }, MailLines(player).Where(l => l.Contains("/_mailItemTitle ")));

            player.Tap("_prevBtn");
            Assert.True(player.RunUntil(() => Shows(player, "/_pageInfo \"(1/2)\"") && Shows(player, "\"QUÀ 5\""), 10));
        });
    }

    [Fact]
    public void EachMailStatusShowsItsButton()
    {
        Game.Run("Thu Trang", player =>
        {
            int me = ProfileController.Default.Profile.UserId;
            player.Server.MailBox.Send(me, MailBoxType.MAIL_GIFT, "Đã nhận", "Quà đã nhận", 1000, MailBoxStatus.DELETE);
            player.Server.MailBox.Send(me, MailBoxType.MAIL_GIFT, "Thẻ nạp", "Thẻ 20.000", 20000, MailBoxStatus.TRANSFER_TO_GAME);
            OpenMailBox(player);
            Assert.True(player.RunUntil(() => Shows(player, "\"THẺ NẠP\""), 10));
            // Newest first: the TRANSFER_TO_GAME mail is row 1 with "Nạp", the DELETE mail is #2
            // with "Xoá", and the welcome gift is #3 with "Nhận".
            Assert.Contains("button " + Rows + "/_mailItemBtnReceive \"Nạp\"", MailLines(player));
            Assert.Contains("button " + Rows + "#2/_mailItemBtnReceive \"Xoá\"", MailLines(player));
            Assert.Contains("button " + Rows + "#3/_mailItemBtnReceive \"Nhận\"", MailLines(player));

            player.Tap(Rows + "/_mailItemBtnReceive");
            Answer(player, "Bạn có chắc muốn nạp thẻ này vào game?", "_buttonLeft");
            player.Tap(Rows + "#2/_mailItemBtnReceive");
            Answer(player, "Bạn có chắc muốn xoá thư này không?", "_buttonRight");
            // After the transfer and the delete, only the DELETE-status row is gone; the card row
            // stays.
            Assert.True(player.RunUntil(() => !Shows(player, "\"ĐÃ NHẬN\""), 10));
            Assert.True(Shows(player, "\"THẺ NẠP\""));

            // A MAIL_CARDPAY mail appears on tab #2. Receiving it credits its 10000, after which
            // the row offers "Xoá".
            player.Server.MailBox.Send(me, MailBoxType.MAIL_CARDPAY, "Thẻ cào", "Mã thẻ: 1234 5678 9012", 10000);
            player.Tap(Tabs + "#2");
            Assert.True(player.RunUntil(() => Shows(player, "\"THẺ CÀO\""), 10));
            long before = ProfileController.Default.Profile.Money;
            player.Tap(Rows + "/_mailItemBtnReceive");
            Assert.True(player.RunUntil(() => ProfileController.Default.Profile.Money == before + 10000, 10));
            Assert.True(player.RunUntil(() => Shows(player, "button " + Rows + "/_mailItemBtnReceive \"Xoá\""), 5));
        });
    }
}
