/*
 * UI tests of the settings scene and the flows reached from it. A Player taps named objects,
 * types, advances time and reads the screen as text lines. Helpers open and close the scene and
 * answer dialogs, and each step waits with RunUntil for an expected line, because scene loads and
 * server replies arrive over time. Two tests stop the player and start a new one on the same
 * device to check what carries across starts: the sound and vibration switches, and a logout that
 * leaves the next start at the login screen.
 */
using System.Linq;
using System.Text.RegularExpressions;
using com.velretor.nplay.proto;
using MessageModel.SystemModel;
using UnityEngine;
using UnityPlayer;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Path prefix of the code tab's controller, shared by the timer and code lines the tests read.
    /// </summary>
    const string Code = "SettingScene/_genCodeController";

    /// <summary>
    /// A substring match, so a short fragment can match more than one object on screen.
    /// </summary>
    static bool Shows(Player player, string part) { return player.Screen().Any(l => l.Contains(part)); }

    /// <summary>
    /// The System tab button is the sign that the scene is up. The trailing space in the fragment
    /// keeps it from matching longer paths that begin the same way. After tapping the tab, a short
    /// run lets the panel switch.
    /// </summary>
    static void OpenSettings(Player player, string tab)
    {
        Assert.True(player.Tap("ButtonSetting"));
        Assert.True(player.RunUntil(() => Game.In("SettingScene") && Shows(player, "button SettingScene/Tabs/TabSystem "), 10));
        Assert.True(player.Tap(tab));
        player.RunFor(0.2f);
    }

    static void CloseSettings(Player player)
    {
        // Waits for both the entry scene and its settings button, so the next OpenSettings can tap
        // that button.
        Assert.True(player.Tap("SettingScene/ButtonBack"));
        Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && Shows(player, "ButtonSetting"), 10));
    }

    /// <summary>Taps that dialog button once the text is up, and waits for the dialog to go.</summary>
    static void Answer(Player player, string text, string button)
    {
        // The quotes make the fragment match only a label holding the text. The half-second run
        // gives the dialog time before the tap. The last wait keeps the next step from running
        // while the dialog is still up.
        Assert.True(player.RunUntil(() => Shows(player, "\"" + text + "\""), 10));
        player.RunFor(0.5f);
        Assert.True(player.Tap(button));
        Assert.True(player.RunUntil(() => !Shows(player, "\"" + text + "\""), 5));
    }

    [Fact]
    public void SwitchesStayAcrossStartsAndTheSupportTabOpensItsPagesAndTheCodeTabItsCode()
    {
        // The device is kept so that the second start below reads the same stored data.
        var o = Game.NewDevice();
        var player = Game.InLobby("Kim Chi", o);
        try
        {

            OpenSettings(player, "TabSystem");
            // The trailing 1 is the slider's value, so both switches start on.
            Assert.Contains("slider SettingScene/_systemPanel/SwitchSound \"Âm thanh\" 1", player.Screen());
            Assert.Contains("slider SettingScene/_systemPanel/SwitchViberate \"Rung\" 1", player.Screen());
            player.Tap("SwitchSound");
            player.Tap("SwitchViberate");
            // One tap turns each switch off, and the sound manager reports the change right after
            // the taps.
            Assert.True(SoundManager.IsMute());
            Assert.False(SoundManager.IsVibrate());

            player.Tap("TabSupport");
            Assert.True(player.Tap("ButtonRating"));
            Assert.Equal("http://127.0.0.1/rating", Application.openedURLs.Last());
            Assert.True(player.Tap("ButtonGuide"));
            Assert.Equal("http://127.0.0.1/help", Application.openedURLs.Last());
            Assert.True(player.Tap("ButtonPolicy"));
            Assert.Equal("https://docs.example/privacy-policy", Application.openedURLs.Last());
            player.Tap("ButtonSupport");
            Answer(player, "Khi cần hỗ trợ, hãy gửi kèm mã người chơi của bạn: " + ProfileController.Default.Profile.UserId + ".", "_buttonMiddle");

            player.Tap("TabGenCode");
            // A fresh code shows a timer starting 09:5, that is, just under ten minutes left; the
            // colour tag is part of the label text.
            Assert.True(player.RunUntil(() => Shows(player, "text " + Code + "/_timer \"Mã code có hiệu lực trong vòng <color=#FFD779FF>09:5"), 10));
            string first = player.Find(Code + "/_code").GetComponent<UnityEngine.UI.Text>().text;
            Assert.Matches("^[0-9]{6}$", first);
            player.Tap("ButtonRefresh");
            // Refresh must bring a different code, so the wait is on the code text changing.
            Assert.True(player.RunUntil(() => player.Find(Code + "/_code").GetComponent<UnityEngine.UI.Text>().text != first, 10));
            player.Tap("ButtonCopy");
            Assert.Equal(player.Find(Code + "/_code").GetComponent<UnityEngine.UI.Text>().text, UniClipboard.GetText());
            Assert.True(player.RunUntil(() => Shows(player, "\"Đã sao chép mã code\""), 5));
            CloseSettings(player);
        }
        finally
        {
            // The player is stopped even when an assertion fails.
            player.Stop();
        }

        // The next start logs the guest back in, with sound and vibration still off.
        player = new Player();
        // There is no InLobby call here; the wait below relies on the start itself reaching the
        // entry scene.
        player.Start(o);
        try
        {
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && Shows(player, "ButtonSetting"), 15));
            OpenSettings(player, "TabSystem");
            // The 0 values show that both switch states lasted across the restart.
            Assert.Contains("slider SettingScene/_systemPanel/SwitchSound \"Âm thanh\" 0", player.Screen());
            Assert.Contains("slider SettingScene/_systemPanel/SwitchViberate \"Rung\" 0", player.Screen());
            player.Tap("SwitchSound");
            Assert.False(SoundManager.IsMute());
        }
        finally
        {
            player.Stop();
        }
    }

    [Fact]
    public void TheLoginScreensSupportOpensOverItAndGoesBack()
    {
        var player = new Player();
        player.Start(Game.NewDevice());
        try
        {
            Assert.True(player.RunUntil(() => Shows(player, "ButtonGuest"), 10));
            player.Tap("LoginScene/ButtonSupport");
            Assert.True(player.RunUntil(() => Shows(player, "text SupportSceneAdd/Title \"HỖ TRỢ\""), 10));
            // The login scene's button is still on screen, so support opens over it rather than
            // replacing it.
            Assert.True(Shows(player, "LoginScene/ButtonGuest"));
            player.Tap("SupportSceneAdd/ButtonBack");
            // Back removes every SupportSceneAdd line and leaves the login scene current.
            Assert.True(player.RunUntil(() => !Shows(player, "SupportSceneAdd"), 10));
            Assert.True(Game.In("LoginScene"));
        }
        finally
        {
            player.Stop();
        }
    }

    [Fact]
    public void TheCodeTabIsForGuestAndGameCenterAccountsOnly()
    {
        Game.Run("Quoc Bao", player =>
        {
            // The stored login type is changed before each opening; the code tab is expected only
            // for the two types paired with true.
            foreach (var (type, shown) in new[] { (LoginType.GUEST, true), (LoginType.FACEBOOK, false), (LoginType.GOOGLE, false), (LoginType.GAMECENTER, true) })
            {
                // The test relies on the settings scene reading this key when it opens, so each
                // pass sees the new type.
                PlayerPrefs.SetInt("LoginType", (int)type);
                OpenSettings(player, "TabSystem");
                // The trailing space matches the tab's own button line and not the paths under it.
                Assert.Equal(shown, Shows(player, "button SettingScene/Tabs/TabGenCode "));
                CloseSettings(player);
            }
        });
    }

    [Fact]
    public void TheCodeCountsDownUnlessItIsMaskedAndIsAskedForAgainAtZero()
    {
        Game.Run("Le Na", player =>
        {
            OpenSettings(player, "TabGenCode");
            Assert.True(player.RunUntil(() => Shows(player, Code + "/_code \""), 10));
            // The controller is taken directly so that SetContent can feed it codes without the
            // server.
            var code = Object.FindObjectOfType<GenCodeController>();

            // Expire 100 is 1 minute 40 seconds, hence 01:40. The code holds asterisks, and the
            // timer still reads 01:40 after 1.5 s, so a masked code does not count down.
            code.SetContent(new MsgQRCode { Code = "12**56", Expire = 100 });
            player.RunFor(1.5f);
            Assert.Contains("text " + Code + "/_timer \"Mã code có hiệu lực trong vòng <color=#FF7D00FF>01:40</color>, nhấn Làm Mới để nhận code khác.\"", player.Screen());

            // An unmasked 61 seconds does count down: after 1.5 s it reads 00:5x, and under a
            // minute the colour tag changes.
            code.SetContent(new MsgQRCode { Code = "123456", Expire = 61 });
            player.RunFor(1.5f);
            Assert.Contains(player.Screen(), l => l.StartsWith("text " + Code + "/_timer \"Mã code có hiệu lực trong vòng <color=#FF0000FF>00:5"));

            // At zero the held code is asked for again; the server still holds it, with most of its time left.
            code.SetContent(new MsgQRCode { Code = "123456", Expire = 1 });
            // The reply is recognised by its 09: timer, and the code line must no longer show the
            // value set locally.
            Assert.True(player.RunUntil(() => Shows(player, Code + "/_timer \"Mã code có hiệu lực trong vòng <color=#FFD779FF>09:"), 10));
            Assert.DoesNotContain("text " + Code + "/_code \"123456\"", player.Screen());
        });
    }

    [Fact]
    public void AReportFromTheSettingsNamesAPlayerLastMetAndAReason()
    {
        Game.Run("Thanh Mai", player =>
        {
            // Sitting at a table gives the player someone to have met; that seat's name is read
            // before leaving.
            NoticesTests.SitDown(player);
            var met = player.Find("GameTLMNScene/_seatMgr/Seat1/_name").GetComponent<UnityEngine.UI.Text>().text;
            player.Tap("_buttonBack");
            Assert.True(player.RunUntil(() => Game.In("BoardListScene") && Shows(player, "BoardListScene/ButtonBack"), 10));
            player.Tap("BoardListScene/ButtonBack");
            Assert.True(player.RunUntil(() => Game.In("GameEntryScene") && Shows(player, "ButtonSetting"), 10));

            OpenSettings(player, "TabSupport");
            player.Tap("ButtonReport");
            Assert.True(player.RunUntil(() => Shows(player, "_dropReportReason/Label"), 10));
            player.RunFor(0.5f);
            // Submitting with nothing chosen shows the error text in the form.
            player.Tap("_buttonSubmit");
            Assert.True(Shows(player, "/_errorText \"Vui lòng nhập đầy đủ thông tin cần báo xấu!\""));

            player.Tap("_dropUsername");
            // The item number of the met player's name is read from the screen with a regex,
            // because only the name is known in advance.
            Assert.True(player.Tap(player.Screen().Select(l => Regex.Match(l, "Item [0-9]+: " + met)).First(m => m.Success).Value));
            player.Tap("_dropReportReason");
            // Item 1 is the first reason in the server's table, and the drop-down's label then
            // shows it.
            Assert.True(player.Tap("Item 1: " + GameServer.Table.ReportReasons[0]));
            Assert.True(Shows(player, "/_dropReportReason/Label \"" + GameServer.Table.ReportReasons[0] + "\""));
            player.Type("_inputReportContent", "Chửi người khác trong lúc chơi.");
            player.Tap("_buttonSubmit");
            Answer(player, "Cảm ơn bạn, báo cáo đã được gửi.", "_buttonMiddle");
        });
    }

    [Fact]
    public void LoggingOutAsksFirstAndTheNextStartStaysAtTheLoginScreen()
    {
        var o = Game.NewDevice();
        var player = Game.InLobby("Van Long", o);
        try
        {

            OpenSettings(player, "TabSupport");
            player.Tap("ButtonLogout");
            // The left button cancels and the scene stays on settings; the right button confirms
            // and leads to the login scene.
            Answer(player, "Bạn có muốn đăng xuất không?", "_buttonLeft");
            Assert.True(Game.In("SettingScene"));
            player.Tap("ButtonLogout");
            Answer(player, "Bạn có muốn đăng xuất không?", "_buttonRight");
            Assert.True(player.RunUntil(() => Game.In("LoginScene") && Shows(player, "ButtonGuest"), 10));
            // After logout the in-game notification data is marked as not loaded.
            Assert.False(IngameNotificationController.Default.IsDataLoaded);
        }
        finally
        {
            player.Stop();
        }

        player = new Player();
        player.Start(o);
        try
        {
            Assert.True(player.RunUntil(() => Shows(player, "ButtonGuest"), 10));
            // Three more seconds show that nothing moves this start off the login screen and that
            // no profile is loaded.
            player.RunFor(3);
            Assert.True(Game.In("LoginScene"));
            Assert.Null(ProfileController.Default.Profile);
        }
        finally
        {
            player.Stop();
        }
    }
}
