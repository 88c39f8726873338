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

    static int Me { get { return CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId; } }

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

    /// <summary>What a turn's action list shows: a button per allowed action; Bet and AllIn only make the raise layer's raise and all-in pressable.</summary>
    [Fact]
    public void XitoShowsTheButtonsOfTheAllowedActionsAndItsBadges()
    {
        Game.Run("Xito Luat", player =>
        {
            // Dealt, the hand waits for the choice of the card to show: no turn comes from the table meanwhile.
            SitAndDeal(player, "IconGame8", Xito);
            Assert.True(player.RunUntil(() => Shown(player, Xito + "_selectCard/_cardA"), 10));
            var controller = player.Find("GameXitoScene").GetComponent<XitoGameController>();
            string[] buttons = { "_btnFold", "_btnSkipTurn", "_btnCall", "_btnRaise" };
            void Turn(int userGotTurnId, params XitoGameAction[] actions)
            {
                controller.OnTurn(0, userGotTurnId, 10, 15, actions.ToList());
                player.RunFor(0.1f);
            }
            string[] ShownButtons() { return buttons.Where(b => Pressable(player, Xito + b)).ToArray(); }
            bool[] Layer()
            {
                player.Tap(Xito + "_btnRaise");
                player.RunFor(0.1f);
                return new[] { Pressable(player, Xito + "_raiseLayer/_btnRaise"), Pressable(player, Xito + "_raiseLayer/_btnAllIn") };
            }

            Turn(Me, XitoGameAction.Fold, XitoGameAction.NewRound, XitoGameAction.Raise, XitoGameAction.Bet, XitoGameAction.AllIn);
            Assert.Equal(new[] { "_btnFold", "_btnSkipTurn", "_btnRaise" }, ShownButtons());
            Assert.Equal(new[] { true, true }, Layer());
            Turn(Me, XitoGameAction.Fold, XitoGameAction.Call, XitoGameAction.Raise, XitoGameAction.AllIn);
            Assert.Equal(new[] { "_btnFold", "_btnCall", "_btnRaise" }, ShownButtons());
            Assert.Equal(new[] { false, true }, Layer());
            Turn(Me, XitoGameAction.Fold, XitoGameAction.AllIn);
            Assert.Equal(new[] { "_btnFold" }, ShownButtons());
            // The turn passes to another: the player's buttons go.
            Turn(Me + 1, XitoGameAction.Fold, XitoGameAction.Call);
            Assert.Empty(ShownButtons());

            var badges = new Dictionary<XitoHandType, string>
            {
                [XitoHandType.HighCard] = "xito_effect_baicao", [XitoHandType.Pair] = "xito_effect_doi", [XitoHandType.TwoPairs] = "xito_effect_2doi",
                [XitoHandType.ThreeOfKind] = "xito_effect_bo3la", [XitoHandType.Straight] = "xito_effect_sanh", [XitoHandType.Flush] = "xito_effect_dongchat",
                [XitoHandType.FullHouse] = "xito_effect_culu", [XitoHandType.FourOfAKind] = "xito_effect_tuquy", [XitoHandType.StraightFlush] = "xito_effect_sanhdongchat",
                [XitoHandType.RoyalFlush] = "xito_effect_sanhhoanggia", [XitoHandType.Fold] = "xito_effect_upbo", [XitoHandType.NONE] = null,
            };
            foreach (var badge in badges)
            {
                controller.OnHandValidate(Me, badge.Key, new List<int>());
                Assert.Equal(badge.Value, Sprite(player, Xito + "_seatMgr/Seat0/_handMgr/_handType"));
            }
        });
    }

    /// <summary>Liêng's action list: call, give and fold are buttons, ShowRaise the raise button, and each raise option its own flag in the layer; the kinds' badges, none for điểm.</summary>
    [Fact]
    public void LiengShowsTheButtonsAndRaiseOptionsAllowedAndItsBadges()
    {
        Game.Run("Lieng Luat", player =>
        {
            // Dealt, the others gave their turn: the table waits for the player.
            SitAndDeal(player, "IconGame10", Lieng);
            Assert.True(player.RunUntil(() => LiengTurn(player), 10));
            var controller = player.Find("GameLiengScene").GetComponent<LiengGameController>();
            string[] buttons = { "_btnCall", "_btnGiveTurn", "_btnFold", "_btnRaise" };
            string[] options = { "_btnRaise", "_btnRaise_1_2", "_btnRaise_1_4", "_btnRaise_x2", "_btnAllIn" };
            void Turn(params LiengGameAction[] actions)
            {
                controller.OnTurn(0, Me, 10, 15, actions.ToList());
                player.RunFor(0.1f);
            }
            string[] ShownButtons() { return buttons.Where(b => Pressable(player, Lieng + b)).ToArray(); }

            Turn(LiengGameAction.Give, LiengGameAction.Fold, LiengGameAction.ShowRaise, LiengGameAction.Raise, LiengGameAction.Raise_1_2, LiengGameAction.AllIn);
            Assert.Equal(new[] { "_btnGiveTurn", "_btnFold", "_btnRaise" }, ShownButtons());
            player.Tap(Lieng + "_btnRaise");
            player.RunFor(0.1f);
            Assert.Equal(new[] { "_btnRaise", "_btnRaise_1_2", "_btnAllIn" }, options.Where(o => Pressable(player, "_raiseLayer/" + o)));
            // Raising allowed without ShowRaise: no raise button.
            Turn(LiengGameAction.Call, LiengGameAction.Fold, LiengGameAction.AllIn);
            Assert.Equal(new[] { "_btnCall", "_btnFold" }, ShownButtons());

            var badges = new Dictionary<EnumLiengTypeEx, string>
            {
                [EnumLiengTypeEx.TYPE_SAP] = "lieng_effect_sap", [EnumLiengTypeEx.TYPE_DONG_CHAT] = "lieng_effect_liengdongchat", [EnumLiengTypeEx.TYPE_LIENG] = "lieng_effect_lieng",
                [EnumLiengTypeEx.TYPE_ANH] = "lieng_effect_anh", [EnumLiengTypeEx.TYPE_FOLD] = "lieng_effect_upbo", [EnumLiengTypeEx.TYPE_DIEM] = null, [EnumLiengTypeEx.NONE] = null,
            };
            foreach (var badge in badges)
            {
                controller.OnHandValidate(Me, badge.Key, "");
                Assert.Equal(badge.Value, Sprite(player, Lieng + "_seatMgr/Seat0/_handMgr/_handType"));
            }
        });
    }
}
