/*
 * Starts a Player on its own temporary data directory and checks the login scene as it opens.
 * Against the default server the client connects, hides the splash screen and shows its login
 * buttons. Against a port with nothing listening it shows a connection error. Each test stops its
 * player in finally.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CoreFramework.Singleton;
using CoreFramework.SocketEx;
using UnityPlayer;
using Xunit;

public class LoginSceneTests
{
    static Options Local(int? port = null)
    {
        // A random directory name means no run sees data saved by another.
        var dir = Path.Combine(Path.GetTempPath(), "player-" + Path.GetRandomFileName());
        return new Options { DataDir = dir, Port = port, Paced = false };
    }

    [Fact]
    public void LoginSceneOpensAndConnectsToTheServer()
    {
        var player = new Player();
        player.Start(Local());
        try
        {
            // The splash object is fetched once, before waiting, because the wait condition reads
            // its activeSelf.
            var splash = UnityEngine.Object.FindObjectOfType<LoginSceneViewController>()._splashScreen;
            Assert.True(player.RunUntil(() => MonoSingleton<SocketObject>.Instance.IsConnected && !splash.activeSelf, 10));

            var screen = player.Screen();
            Assert.Contains("text LoginScene/_version \"v" + InGameSetting.AppVersion + "\"", screen);
            Assert.Contains(screen, l => l.StartsWith("button LoginScene/_buttonFacebook "));
            Assert.Contains(screen, l => l.StartsWith("button LoginScene/_buttonGooglePlus "));
            Assert.Contains(screen, l => l.StartsWith("button LoginScene/ButtonGuest "));
            Assert.DoesNotContain(screen, l => l.Contains("_buttonGameCenter"));
        }
        finally
        {
            player.Stop();
        }
    }

    [Fact]
    public void WithoutAServerTheConnectionErrorShows()
    {
        // Binding to port 0 lets the OS choose a free port. Stopping the listener right away
        // leaves that port with nothing listening, so the client's connection is refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var player = new Player();
        player.Start(Local(closedPort));
        try
        {
            // The wait allows 20 seconds, longer than elsewhere, for the failed connection to be
            // reported.
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Lỗi kết nối!")), 20));
            Assert.False(MonoSingleton<SocketObject>.Instance.IsConnected);
            Assert.Contains(player.Screen(), l => l.Contains("_buttonMiddle \"Đồng ý\""));
        }
        finally
        {
            player.Stop();
        }
    }
}
