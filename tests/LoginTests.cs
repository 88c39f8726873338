/*
 * Exercises login end to end. It covers guest login through the new-player name dialog, refusals
 * from the server, automatic login when the same data directory is started again, and Facebook and
 * Google sign-in armed to cancel or fail. Connected starts a player and waits for the socket
 * before any tap. AwaitDialog and PickName then fill the name dialog and wait for the lobby scene.
 * Tests that change static SystemInfo values restore them in finally, where each player is also
 * stopped.
 */
using System.IO;
using System.Linq;
using CoreFramework.Singleton;
using CoreFramework.SocketEx;
using Facebook.Unity;
using Google;
using UnityEngine.SceneManagement;
using UnityPlayer;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// The dialog's full path as it appears in screen lines, used to check its name input and its
    /// message.
    /// </summary>
    const string NewUserDialog = "Canvas/Overlay/DialogLayer(Clone)/DialogNewUser(Clone)";

    static Options NewDevice()
    {
        // A fresh random directory holds no saved account, so the client behaves as on a new
        // device.
        return new Options { DataDir = Path.Combine(Path.GetTempPath(), "player-" + Path.GetRandomFileName()) };
    }

    static Player Connected(Options o)
    {
        var player = new Player();
        player.Start(o);
        // Fails the test, rather than returning, if the socket is not connected within 10 seconds.
        Assert.True(player.RunUntil(() => MonoSingleton<SocketObject>.Instance.IsConnected, 10));
        return player;
    }

    static bool InLobby() { return SceneManager.GetActiveScene().name == "GameEntryScene"; }

    /// <summary>Waits until the new-player dialog is open and started (its suggestions hidden).</summary>
    static void AwaitDialog(Player player)
    {
        Assert.True(player.RunUntil(() =>
        {
            var screen = player.Screen();
            // The dialog counts as ready only when its name input is listed and no suggestion list
            // is shown. Suggestions appearing is what signals a refused name in the empty-name
            // test.
            return screen.Any(l => l.StartsWith("input " + NewUserDialog + "/mInputFieldName")) && !screen.Any(l => l.Contains("mTransformSuggestion"));
        }, 10));
    }

    static void PickName(Player player, string name)
    {
        AwaitDialog(player);
        player.Type("mInputFieldName", name);
        Assert.True(player.Tap("ButtonSubmit"));
        // GameEntryScene is the lobby, so reaching it means the name was accepted.
        Assert.True(player.RunUntil(InLobby, 10));
    }

    [Fact]
    public void AGuestPicksANameAndReachesTheLobby()
    {
        var player = Connected(NewDevice());
        try
        {
            // The guest dialog pre-fills a name built from the device name; here "Máy của Lan"
            // becomes "MaycuaLan", with its marks and spaces gone.
            UnityEngine.SystemInfo.deviceName = "Máy của Lan";
            Assert.True(player.Tap("ButtonGuest"));
            AwaitDialog(player);
            Assert.Equal("MaycuaLan", player.Find("mInputFieldName").GetComponent<UnityEngine.UI.InputField>().text);
            PickName(player, "Minh Anh");
            Assert.Equal("Minh Anh", ProfileController.Default.Profile.DisplayName);
        }
        finally
        {
            player.Stop();
        }
    }

    [Fact]
    public void AnEmptyNameIsRefusedWithTheServersMessageAndNames()
    {
        var player = Connected(NewDevice());
        try
        {
            Assert.True(player.Tap("ButtonGuest"));
            AwaitDialog(player);
            player.Type("mInputFieldName", "");
            Assert.True(player.Tap("ButtonSubmit"));
            // A refused name brings up the suggestion rows, and the first of them, Name1, is
            // awaited.
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("mTransformSuggestion/Name1")), 10));

            var screen = player.Screen();
            Assert.Contains("text " + NewUserDialog + "/MessagePanel/Message \"Tên hiển thị không được để trống.\"", screen);
            // The refusal keeps the client in the login scene.
            Assert.Equal("LoginScene", SceneManager.GetActiveScene().name);
            // A suggested name fills the field and is taken.
            var name = player.Find("Name1").GetComponentInChildren<UnityEngine.UI.Text>().text;
            Assert.True(player.Tap("Name1"));
            Assert.True(player.Tap("ButtonSubmit"));
            Assert.True(player.RunUntil(InLobby, 10));
            Assert.Equal(name, ProfileController.Default.Profile.DisplayName);
        }
        finally
        {
            player.Stop();
        }
    }

    [Fact]
    public void ARefusedLoginShowsTheServersMessageAndClosesTheLoadingIndicator()
    {
        var player = Connected(NewDevice());
        // SystemInfo is static and outlives this player, so the id is kept and put back in finally
        // for the tests that follow.
        var device = UnityEngine.SystemInfo.deviceUniqueIdentifier;
        try
        {
            // The stand-in refuses a guest without a device id.
            UnityEngine.SystemInfo.deviceUniqueIdentifier = "";
            player.RunFor(0.5f);
            Assert.True(player.Tap("ButtonGuest"));
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.EndsWith("\"Đăng nhập không thành công, xin thử lại.\"")), 10));
            // After a refusal the loading indicator must already be hidden.
            Assert.False(LoadingIndicator.IsShowing());
        }
        finally
        {
            UnityEngine.SystemInfo.deviceUniqueIdentifier = device;
            player.Stop();
        }
    }

    [Fact]
    public void StartedAgainTheSameAccountLogsInByItself()
    {
        // The same Options, and so the same DataDir, are passed to the second start, which must
        // log in from the saved account.
        var device = NewDevice();
        var player = Connected(device);
        try
        {
            Assert.True(player.Tap("ButtonGuest"));
            PickName(player, "Thu Hà");
        }
        finally
        {
            player.Stop();
        }

        player = new Player();
        player.Start(device);
        try
        {
            // No tap comes in the second session: reaching the lobby and the chosen display name
            // shows that the login happened by itself.
            Assert.True(player.RunUntil(InLobby, 10));
            Assert.Equal("Thu Hà", ProfileController.Default.Profile.DisplayName);
        }
        finally
        {
            player.Stop();
        }
    }

    [Theory]
    [InlineData("_buttonFacebook")]
    [InlineData("_buttonGooglePlus")]
    public void ACancelledSignInShowsNothingAFailedOneItsMessage(string button)
    {
        var player = Connected(NewDevice());
        try
        {
            // Arms the chosen provider so that its next sign-in is cancelled.
            if (button == "_buttonFacebook") FB.CancelNextLogIn(); else GoogleSignIn.DefaultInstance.CancelNextSignIn();
            Assert.True(player.Tap(button));
            // Steps a few frames; a cancelled sign-in must leave neither the loading indicator nor
            // any dialog on screen.
            player.Step(5);
            Assert.False(LoadingIndicator.IsShowing());
            Assert.DoesNotContain(player.Screen(), l => l.Contains("DialogLayer"));

            // The next sign-in fails with this text, which the client must show as it is in a
            // dialog.
            if (button == "_buttonFacebook") FB.FailNextLogIn("Sign-in failed"); else GoogleSignIn.DefaultInstance.FailNextSignIn("Sign-in failed");
            Assert.True(player.Tap(button));
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("\"Sign-in failed\"")), 5));
            player.Step(1); // the dialog's Start wires its buttons
            Assert.True(player.Tap("_buttonMiddle"));
            // The middle button closes the dialog, and the client stays in the login scene.
            Assert.True(player.RunUntil(() => !player.Screen().Any(l => l.Contains("DialogLayer")), 5));
            Assert.Equal("LoginScene", SceneManager.GetActiveScene().name);
        }
        finally
        {
            player.Stop();
        }
    }

    [Theory]
    [InlineData("_buttonFacebook", "TranThiThu")]
    [InlineData("_buttonGooglePlus", "LeVanThu")]
    public void ASocialSignInOpensTheNewPlayerDialogWithItsName(string button, string name)
    {
        var player = Connected(NewDevice());
        try
        {
            Assert.True(player.Tap(button));
            // The name input opens filled with the provider account's name from each InlineData
            // case.
            Assert.True(player.RunUntil(() => player.Screen().Contains("input " + NewUserDialog + "/mInputFieldName \"" + name + "\""), 10));
        }
        finally
        {
            player.Stop();
        }
    }
}
