using System.Collections.Generic;
using System.Linq;
using UnityPlayer;
using Xunit;

public class XitoLiengTests
{
    const string Xito = "GameXitoScene/";

    static string Line(Player player, string path) { return player.Screen().FirstOrDefault(l => l.Split(' ')[1] == path); }

    static bool Shown(Player player, string path) { return Line(player, path) != null; }

    static bool Pressable(Player player, string path) { var l = Line(player, path); return l != null && !l.EndsWith("(disabled)"); }

    /// <summary>The quoted text at a path.</summary>
    static string Text(Player player, string path) { var l = Line(player, path); return l?.Substring(l.IndexOf('"')).Trim('"'); }

    /// <summary>The sprite of the image at a path.</summary>
    static string Sprite(Player player, string path) { var l = Line(player, path); return l?.Substring(l.LastIndexOf(' ') + 1); }

    /// <summary>From the lobby to a table of the game with two of the stand-in's players, then ready: the hand is dealt.</summary>
    static void SitAndDeal(Player player, string icon, string scene)
    {
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("/" + icon + " \"lobby_main_")), 10));
        player.Tap(icon);
        Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Any(l => l.Contains("/_listViewBet/")), 10));
        player.Tap("TabNormal");
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Chờ 2/")), 10));
        player.Tap(player.Screen().First(l => l.Contains("Chờ 2/")).Split(' ')[1]);
        Assert.True(player.RunUntil(() => Shown(player, scene + "_uiViewMgr/_buttonReady"), 10));
        player.Tap("_buttonReady");
    }

    /// <summary>The stand-in's players sit first and second, the player third: two cards each, then one each per flop. The player gets the four aces.</summary>
    static readonly int[] AcesToTheThird = { 5, 10, 9, 14, 0, 1, 22, 31, 2, 27, 38, 3, 45, 49, 50 };

    static bool XitoTurn(Player player) { return Pressable(player, Xito + "_btnFold"); }

    [Fact]
    public void AHandOfXitoIsChosenRaisedCalledAndWonAtShowdown()
    {
        Game.Run("Xito Thang", player =>
        {
            GameServer.Xito.StackNextDeck(AcesToTheThird.Concat(Enumerable.Range(0, 52).Except(AcesToTheThird)));
            SitAndDeal(player, "IconGame8", Xito);
            // Both dealt cards are offered; the ante of each of the three is in the pot.
            Assert.True(player.RunUntil(() => Shown(player, Xito + "_selectCard/_cardA"), 10));
            Assert.Equal("300", Text(player, Xito + "_potMgr/_totalMoney"));
            Assert.Equal("99.900", Text(player, Xito + "_uiViewMgr/_textMyMoney"));
            // A tip: the dealer thanks the player, who pays the table's bet.
            player.Tap("_tipButton");
            Assert.True(player.RunUntil(() => Shown(player, Xito + "_dealerChat/_contentText"), 5));
            Assert.Equal("99.800", Text(player, Xito + "_uiViewMgr/_textMyMoney"));
            player.Tap("_cardA");
            // Nobody bet yet: fold, check and raise; no call.
            Assert.True(player.RunUntil(() => XitoTurn(player), 10));
            Assert.True(Shown(player, Xito + "_btnSkipTurn") && Shown(player, Xito + "_btnRaise"));
            Assert.False(Shown(player, Xito + "_btnCall"));
            // The badges: the player's pair of aces, and what the player sees of another, one card.
            Assert.Equal("xito_effect_doi", Sprite(player, Xito + "_seatMgr/Seat0/_handMgr/_handType"));
            Assert.Equal("xito_effect_baicao", Sprite(player, Xito + "_seatMgr/Seat1/_handMgr/_handType"));
            player.Tap("_btnRaise");
            Assert.True(player.RunUntil(() => Shown(player, Xito + "_raiseLayer/_btnRaise"), 2));
            player.Tap(Xito + "_raiseLayer/_btnRaise");
            // The others call the raise: 300 + 3 x 100; a third card each.
            Assert.True(player.RunUntil(() => Text(player, Xito + "_potMgr/_totalMoney") == "600", 10));
            Assert.Equal("99.700", Text(player, Xito + "_uiViewMgr/_textMyMoney"));
            // Checks to the end; the fifth card is turned by a tap.
            const string fifth = Xito + "_seatMgr/Seat0/_handMgr/Card(Clone)#5/_background";
            bool turned = false;
            while (true)
            {
                Assert.True(player.RunUntil(() => XitoTurn(player) || Shown(player, Xito + "_endGameText/Label"), 10));
                if (!XitoTurn(player)) break;
                if (Sprite(player, fifth) == "card_backblue")
                {
                    player.Tap(Xito + "_seatMgr/Seat0/_handMgr/Card(Clone)#5");
                    Assert.True(player.RunUntil(() => Sprite(player, fifth) == "card_bg", 2));
                    turned = true;
                }
                player.Tap("_btnSkipTurn");
                player.RunFor(0.5f);
            }
            Assert.True(turned);
            // Four aces: the four make the hand, the fifth card is dimmed; then rank and money.
            Assert.Equal("xito_effect_tuquy", Sprite(player, Xito + "_seatMgr/Seat0/_handMgr/_handType"));
            Assert.Equal("card_dark", Sprite(player, Xito + "_seatMgr/Seat0/_handMgr/Card(Clone)#5/_dark"));
            Assert.Null(Line(player, Xito + "_seatMgr/Seat0/_handMgr/Card(Clone)#4/_dark"));
            Assert.True(player.RunUntil(() => Shown(player, Xito + "_seatMgr/Seat0/_rank"), 6));
            Assert.Equal("results_thang", Sprite(player, Xito + "_seatMgr/Seat0/_rank"));
            Assert.Equal("results_thua", Sprite(player, Xito + "_seatMgr/Seat1/_rank"));
            Assert.Equal("100.300", Text(player, Xito + "_uiViewMgr/_textMyMoney"));
        });
    }

    const string Lieng = "GameLiengScene/";

    static bool LiengTurn(Player player) { return Pressable(player, Lieng + "_btnFold"); }

    /// <summary>The badges shown on the seats' hands.</summary>
    static List<string> Badges(Player player, string scene)
    {
        return player.Screen().Where(l => l.StartsWith("image " + scene + "_seatMgr/") && l.Contains("/_handMgr/_handType ")).Select(l => l.Substring(l.LastIndexOf(' ') + 1)).ToList();
    }

    [Fact]
    public void AHandOfLiengIsRaisedByHalfThePotCalledAndWonBySap()
    {
        Game.Run("Lieng Thang", player =>
        {
            // The stand-in's players sit first and second with a liêng and an ảnh; the player third with three aces.
            var dealt = new[] { 12, 17, 22, 40, 41, 48, 0, 1, 2 };
            GameServer.Lieng.StackNextDeck(dealt.Concat(Enumerable.Range(0, 52).Except(dealt)));
            SitAndDeal(player, "IconGame10", Lieng);
            // The others gave their turn: give, fold and raise; no call. The player's own hand is a sáp.
            Assert.True(player.RunUntil(() => LiengTurn(player), 10));
            Assert.True(Shown(player, Lieng + "_btnGiveTurn") && Shown(player, Lieng + "_btnRaise"));
            Assert.False(Shown(player, Lieng + "_btnCall"));
            Assert.Equal("300", Text(player, Lieng + "_liengPotManager/_totalMoney"));
            Assert.Equal("lieng_effect_sap", Sprite(player, Lieng + "_seatMgr/Seat0/_handMgr/_handType"));
            player.Tap(Lieng + "_btnRaise");
            Assert.True(player.RunUntil(() => Shown(player, "_raiseLayer/_btnRaise_1_2"), 2));
            Assert.True(new[] { "_btnRaise", "_btnRaise_1_2", "_btnRaise_1_4", "_btnRaise_x2", "_btnAllIn" }.All(b => Pressable(player, "_raiseLayer/" + b)));
            player.Tap("_raiseLayer/_btnRaise_1_2");
            // Half of 300 raised, called by both: the hands shown with their kinds, the 750 in the pot to the sáp.
            Assert.True(player.RunUntil(() => Shown(player, Lieng + "_textEndGame/Label"), 10));
            Assert.Equal(new[] { "lieng_effect_anh", "lieng_effect_lieng", "lieng_effect_sap" }, Badges(player, Lieng).OrderBy(b => b));
            Assert.True(player.RunUntil(() => Shown(player, Lieng + "_seatMgr/Seat0/_rank"), 6));
            Assert.Equal("results_thang", Sprite(player, Lieng + "_seatMgr/Seat0/_rank"));
            Assert.True(player.RunUntil(() => player.Screen().Where(l => l.Contains("/_winMoneyUpdater/") && l.StartsWith("text " + Lieng))
                .Select(l => l.Substring(l.LastIndexOf(' ') + 1)).SequenceEqual(new[] { "\"+500\"", "\"-250\"", "\"-250\"" }), 2));
            Assert.Equal("100.500", Text(player, Lieng + "_uiViewMgr/_textMyMoney"));
        });
    }
}
