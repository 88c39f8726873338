using System;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityPlayer;
using Xunit;

/// <summary>What the job tests share: a program started on a new device, and a new guest brought to the lobby.</summary>
static class Game
{
    public static Options NewDevice()
    {
        return new Options { DataDir = Path.Combine(Path.GetTempPath(), "player-" + Path.GetRandomFileName()) };
    }

    public static bool In(string scene) { return SceneManager.GetActiveScene().name == scene; }

    /// <summary>Starts the program on a device (a new one when none is given), logs in as a new guest with that name and waits for the lobby and its games.</summary>
    public static Player InLobby(string name, Options device = null)
    {
        var player = new Player();
        player.Start(device ?? NewDevice());
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("ButtonGuest")), 10));
        player.Tap("ButtonGuest");
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("mInputFieldName")), 10));
        player.Type("mInputFieldName", name);
        player.Tap("ButtonSubmit");
        Assert.True(player.RunUntil(() => In("GameEntryScene") && player.Screen().Any(l => l.EndsWith("\"lobby_main_tlmn | Hũ\"")), 10));
        return player;
    }

    /// <summary>Runs a job from the lobby and stops the program whatever happens.</summary>
    public static void Run(string name, Action<Player> job)
    {
        var player = InLobby(name);
        try { job(player); }
        finally { player.Stop(); }
    }
}
