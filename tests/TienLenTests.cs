using System.Collections.Generic;
using System.Linq;
using UnityPlayer;
using Xunit;

public class TienLenTests
{
    const string Scene = "GameTLMNScene/";
    const string MyHand = "image GameTLMNScene/_seatMgr/Seat0/_handMgr/";
    const string OnTable = "image GameTLMNScene/_cardPlacedPanel/";

    /// <summary>The cards shown under a path prefix, by their card's path, with the sprite of their rank.</summary>
    static List<string> Cards(Player player, string prefix)
    {
        return player.Screen().Where(l => l.StartsWith(prefix) && l.Contains("/_rank ")).Select(l => l.Substring(6, l.IndexOf("/_rank ") - 6)).ToList();
    }

    static string Line(Player player, string path) { return player.Screen().FirstOrDefault(l => l.Contains(" " + Scene + path + " ")); }

    static bool MyTurn(Player player) { var play = Line(player, "_btnPlayCard"); return play != null && !play.EndsWith("(disabled)"); }

    /// <summary>The rank badges shown, by seat.</summary>
    static List<string> Ranks(Player player) { return player.Screen().Where(l => l.StartsWith("image " + Scene + "_seatMgr/") && l.Contains("/_rank results_")).ToList(); }

    /// <summary>From the lobby to a table of the game with two of the stand-in's players, then ready: the hand is dealt.</summary>
    static void SitAndDeal(Player player, string icon)
    {
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("lobby_main_tlmn")), 10));
        player.Tap(icon);
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("TabNormal")), 10));
        player.Tap("TabNormal");
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Chờ 2/4")), 10));
        player.Tap(player.Screen().First(l => l.Contains("Chờ 2/4")).Split(' ')[1]);
        Assert.True(player.RunUntil(() => Line(player, "_uiViewMgr/_buttonReady") != null, 10));
        player.Tap("_buttonReady");
        Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 13, 10));
    }

    /// <summary>Taps the cards to raise them, then plays them.</summary>
    static void Play(Player player, IEnumerable<string> cards)
    {
        player.RunFor(0.6f);
        foreach (var card in cards) Assert.True(player.Tap(card));
        player.Tap("_btnPlayCard");
    }

    /// <summary>Plays the hand to its end: over another's set one card, leading all the cards left; returns the ranks shown.</summary>
    static List<string> PlayToTheEnd(Player player)
    {
        while (true)
        {
            Assert.True(player.RunUntil(() => MyTurn(player) || Ranks(player).Count > 0, 20));
            if (Ranks(player).Count > 0) return Ranks(player);
            bool leading = Line(player, "_btnSkipTurn").EndsWith("(disabled)");
            var hand = Cards(player, MyHand);
            Play(player, leading ? hand : hand.Take(1));
            Assert.True(player.RunUntil(() => !MyTurn(player) || Ranks(player).Count > 0, 5));
        }
    }

    [Fact]
    public void AHandOfMienNamIsDealtPlayedAndRanked()
    {
        Game.Run("Minh Chau", player =>
        {
            SitAndDeal(player, "IconGame1");
            Assert.True(player.RunUntil(() => MyTurn(player), 10));
            if (Line(player, "_btnSkipTurn").EndsWith("(disabled)"))
            {
                // The player leads: the lowest card goes to the table, the others pass and the round clears.
                var first = Cards(player, MyHand)[0];
                Play(player, new[] { first });
                Assert.True(player.RunUntil(() => Cards(player, OnTable).Count == 1 && Cards(player, MyHand).Count == 12, 5));
                Assert.True(player.RunUntil(() => player.Screen().Any(l => l.EndsWith("/_giveTurnPanel/Label \"Bỏ lượt\"")), 5));
            }
            else
            {
                // Another player led: its card is on the table; the player passes, the round ends and the leader plays again.
                Assert.Single(Cards(player, OnTable));
                player.Tap("_btnSkipTurn");
                Assert.True(player.RunUntil(() => !MyTurn(player), 5));
                Assert.True(player.RunUntil(() => MyTurn(player) && Cards(player, OnTable).Count == 1, 10));
                Assert.Equal(13, Cards(player, MyHand).Count);
            }
            var ranks = PlayToTheEnd(player);
            Assert.Contains(ranks, l => l.Contains("Seat0/_rank results_nhat"));
            Assert.Equal(3, ranks.Count);
        });
    }
}
