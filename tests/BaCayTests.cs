using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityPlayer;
using Xunit;

public class BaCayTests
{
    /// <summary>The card ids of a rank (ace 1 .. king 13) in the order Ba cây shows them, spade first.</summary>
    static int Id(int rank, int suit = 0) { return (rank - 1) * Card.NumberOfSuits + suit; }

    static string Line(Player player, string path) { return player.Screen().FirstOrDefault(l => l.Contains(" " + path + " ")); }

    /// <summary>The rank glyph each card of a seat's hand shows, "back" for one face down.</summary>
    static List<string> Hand(Player player, string seat)
    {
        return player.Screen().Where(l => l.StartsWith("image " + seat + "/_handMgr/Card(Clone)") && (l.Contains("/_rank ") || l.EndsWith(" card_backblue")))
            .Select(l => l.EndsWith(" card_backblue") ? "back" : l.Substring(l.LastIndexOf(' ') + 1)).ToList();
    }

    /// <summary>From the lobby to Ba cây's table list.</summary>
    static void ToTableList(Player player)
    {
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.EndsWith("/IconGame9 \"lobby_main_baicao\"")), 10));
        player.Tap("IconGame9");
        Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Any(l => l.Contains("/_listViewBet/")), 10));
    }

    /// <summary>Ready: the three cards come face down to the player's seat.</summary>
    static void Deal(Player player, string scene)
    {
        player.Tap("_buttonReady");
        Assert.True(player.RunUntil(() => Hand(player, scene + "/_seatMgr/Seat0").SequenceEqual(new[] { "back", "back", "back" }), 10));
    }

    [Fact]
    public void APlayerBetsRevealsCardByCardOrAllAndSeesPointsRanksAndMoney()
    {
        Game.Run("Bao Cay", player =>
        {
            const string Scene = "GameBaicaoScene";
            ToTableList(player);
            player.Tap("TabNormal");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Chờ 2/6")), 10));
            player.Tap(player.Screen().First(l => l.Contains("Chờ 2/6")).Split(' ')[1]);
            // A player other than the owner stakes the table's bet until it bets.
            Assert.True(player.RunUntil(() => Line(player, Scene + "/_seatMgr/Seat0/_handMgr/_betPanelDesc/Label") != null, 10));
            Assert.EndsWith("\"100\"", Line(player, Scene + "/_seatMgr/Seat0/_handMgr/_betPanelDesc/Label"));

            // More than the player has is refused with the server's reason; two steps up is 3.000.
            player.Tap("_btnBetMoney");
            Assert.True(player.RunUntil(() => Line(player, Scene + "/_betLayer/_maxBetMoney") != null, 2));
            for (int i = 0; i < 22; i++) player.Tap("ButtonPlus");
            player.Tap("_lockBetmoney");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Bạn không đủ tiền để cược 499.000.")), 5));
            player.RunFor(0.5f);
            player.Tap("_btnBetMoney");
            Assert.True(player.RunUntil(() => Line(player, Scene + "/_betLayer/_clearBetMoney") != null, 2));
            player.Tap("_clearBetMoney");
            player.Tap("ButtonPlus");
            player.Tap("ButtonPlus");
            player.Tap("_lockBetmoney");
            Assert.True(player.RunUntil(() => Line(player, Scene + "/_seatMgr/Seat0/_handMgr/_betPanelDesc/Label").EndsWith("\"3.000\""), 5));

            // The owner (seated first) gets 10, J, Q: 0 points; the other 1, 2, 3: 6; the player 4, 5, 9: 8.
            GameServer.BaCay.StackNextDeck(new[] { Id(10), Id(11), Id(12), Id(1), Id(2), Id(3), Id(4), Id(5), Id(9) });
            Deal(player, Scene);
            // The other players' cards turn as they show them.
            Assert.True(player.RunUntil(() => Hand(player, Scene + "/_seatMgr/Seat1").SequenceEqual(new[] { "card_black10", "card_blackj", "card_blackq" }), 5));
            Assert.True(player.Tap(Scene + "/_seatMgr/Seat0/_handMgr/Card(Clone)#2"));
            Assert.True(player.RunUntil(() => Hand(player, Scene + "/_seatMgr/Seat0").SequenceEqual(new[] { "back", "card_black5", "back" }), 5));
            player.Tap("_btnShowAll");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Seat0/_rank results_thang")), 5));
            Assert.True(player.RunUntil(() => Hand(player, Scene + "/_seatMgr/Seat0").SequenceEqual(new[] { "card_black4", "card_black5", "card_black9" }), 1));
            Assert.EndsWith("\"8 điểm +3.000\"", Line(player, Scene + "/_seatMgr/Seat0/_handMgr/_descriptionPanel/Label"));
            Assert.EndsWith("\"0 điểm -3.100\"", Line(player, Scene + "/_seatMgr/Seat1/_handMgr/_descriptionPanel/Label"));
            Assert.Contains(player.Screen(), l => l.Contains("Seat1/_rank results_thua"));
            Assert.EndsWith("\"6 điểm +100\"", Line(player, Scene + "/_seatMgr/Seat5/_handMgr/_descriptionPanel/Label"));
            Assert.True(player.RunUntil(() => Line(player, Scene + "/_seatMgr/Seat0/_money").EndsWith("\"103.000\""), 5));
            // Two seconds on, the table is ready for the next hand and the bet shows again.
            Assert.True(player.RunUntil(() => Line(player, Scene + "/_btnBetMoney") != null
                && Line(player, Scene + "/_seatMgr/Seat0/_handMgr/_betPanelDesc/Label")?.EndsWith("\"3.000\"") == true, 5));
        });
    }

    [Fact]
    public void AtADealerTableTheFirstPlayerIsTheDealerEveryOtherSeatPlaysAgainst()
    {
        Game.Run("Bao Nha Cai", player =>
        {
            const string Scene = "GameBaicaoDealerScene";
            ToTableList(player);
            player.Tap("ButtonPlayWithDealer");
            Assert.True(player.RunUntil(() => Game.In(Scene) && Line(player, Scene + "/_seatMgr/SeatDealer/_iconCrown/Label") != null, 10));
            // The dealer 9, 9, 9: 7 points; the other A, A, A: 3; the player K, K, A: 1.
            GameServer.BaCay.StackNextDeck(new[] { Id(9), Id(9, 1), Id(9, 2), Id(1), Id(1, 1), Id(1, 2), Id(13), Id(13, 1), Id(1, 3) });
            Deal(player, Scene);
            player.Tap("_btnShowAll");
            Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("SeatDealer/_rank results_thang")), 5));
            Assert.EndsWith("\"7 điểm +200\"", Line(player, Scene + "/_seatMgr/SeatDealer/_handMgr/_descriptionPanel/Label"));
            Assert.EndsWith("\"1 điểm -100\"", Line(player, Scene + "/_seatMgr/Seat0/_handMgr/_descriptionPanel/Label"));
            Assert.Contains(player.Screen(), l => l.Contains("Seat0/_rank results_thua"));
        });
    }

    /// <summary>The slider's steps at each level: ones of the first size up to the middle label, then of the next, up to the level's cap.</summary>
    [Theory]
    [InlineData(BoardListType.NORMAL, new[] { 1, 9, 10, 18, 19, 21, 22 }, new[] { 2000, 10000, 20000, 100000, 200000, 400000, 499000 })]
    [InlineData(BoardListType.BOSS, new[] { 1, 5, 6, 8, 9 }, new[] { 600000, 1000000, 2000000, 4000000, 4999000 })]
    [InlineData(BoardListType.VIP, new[] { 1, 5, 6, 8, 9 }, new[] { 6000000, 10000000, 20000000, 40000000, 50000000 })]
    public void TheBetSliderStepsByTheTablesLevel(BoardListType level, int[] steps, int[] bets)
    {
        Engine.Reset();
        try
        {
            RoomController.Default.InRoomInforData = new InRoomInfor { ChannelLevel = (int)level, RoomMoney = 100 };
            var layer = new GameObject("BetLayer").AddComponent<BaicaoBetLayer>();
            layer._slider.onValueChanged.AddListener(layer.OnSliderValueChange);
            layer.Init(100);
            for (int i = 0; i < steps.Length; i++)
            {
                layer._slider.value = steps[i];
                Assert.Equal(bets[i].ToString(), layer._betMoney.text);
            }
            // Past the end the slider stays at its cap; minus goes one step back.
            layer.IncreaseBet();
            Assert.Equal(bets.Last().ToString(), layer._betMoney.text);
            layer.DecreaseBet();
            Assert.Equal(bets[bets.Length - 2].ToString(), layer._betMoney.text);
            // A typed bet stays within the cap; with the slider at 0, clearing sets the table's bet again.
            layer._slider.value = 0;
            layer.OnEndEditBetMoney("5000000000");
            Assert.Equal(Converter.ConverMoneyToString(bets.Last()), layer._realBetMoney.text);
            layer.OnClearBetMoney();
            Assert.Equal("100", layer._realBetMoney.text);
        }
        finally
        {
            RoomController.Default.InRoomInforData = null;
            Engine.Reset();
        }
    }

    [Fact]
    public void ACardAsksToRevealItsOwnIndexUntilItIsTurned()
    {
        Engine.Reset();
        var asked = new List<int>();
        Messenger.AddListener<int>("EVBCRevealCard", asked.Add);
        try
        {
            var card = new GameObject("Card").AddComponent<BaicaoTouchHandler>();
            card._index = 2;
            card.OnPointerClick(new PointerEventData(null));
            card.enabled = false;
            card.OnPointerClick(new PointerEventData(null));
            Assert.Equal(new[] { 2 }, asked);
        }
        finally
        {
            Messenger.RemoveListener<int>("EVBCRevealCard", asked.Add);
            Engine.Reset();
        }
    }
}
