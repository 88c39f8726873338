using System.Collections.Generic;
using System.Linq;
using UnityPlayer;
using Xunit;

public class PhomTests
{
    const string Scene = "GamePhomScene/";
    const string MyHand = "image GamePhomScene/_seatMgr/Seat0/_handMgr/";

    static string Line(Player player, string path) { return player.Screen().FirstOrDefault(l => l.Contains(" " + Scene + path + " ")); }

    static bool Shows(Player player, string text) { return player.Screen().Any(l => l.Contains(text)); }

    /// <summary>Whether the move button is shown and may be tapped.</summary>
    static bool Open(Player player, string button) { var l = Line(player, button); return l != null && !l.EndsWith("(disabled)"); }

    /// <summary>The path of the card shown under prefix with that rank and suit sprite (card_black9, card_club).</summary>
    static string CardAt(Player player, string prefix, string rank, string suit)
    {
        var cards = player.Screen().Where(l => l.StartsWith(prefix) && l.EndsWith("/_rank " + rank)).Select(l => l.Substring(6, l.IndexOf("/_rank ") - 6));
        return cards.FirstOrDefault(c => player.Screen().Contains("image " + c + "/_suit " + suit));
    }

    /// <summary>The cards shown under a path prefix, by their card's path.</summary>
    static List<string> Cards(Player player, string prefix)
    {
        return player.Screen().Where(l => l.StartsWith(prefix) && l.Contains("/_rank ")).Select(l => l.Substring(6, l.IndexOf("/_rank ") - 6)).ToList();
    }

    /// <summary>From the lobby to the locked Phỏm table, where one of the stand-in's players sits first, then ready: the hand is dealt.</summary>
    static void SitAndDeal(Player player)
    {
        Assert.True(player.RunUntil(() => Shows(player, "/IconGame6 \"lobby_main_"), 10));
        player.Tap("IconGame6");
        Assert.True(player.RunUntil(() => Game.In("BoardListScene") && Shows(player, "/_listViewBet/"), 10));
        player.Tap("TabNormal");
        Assert.True(player.RunUntil(() => Shows(player, "Chờ 1/4 | khóa\""), 10));
        player.Tap(player.Screen().First(l => l.EndsWith("Chờ 1/4 | khóa\"")).Split(' ')[1]);
        Assert.True(player.RunUntil(() => Shows(player, "/_input "), 10));
        player.RunFor(0.2f);
        player.Type("_input", GameServer.Lobby.LockedPassword);
        player.Tap("_buttonRight");
        Assert.True(player.RunUntil(() => Line(player, "_uiViewMgr/_buttonReady") != null, 10));
        Assert.EndsWith("\"Phỏm\"", Line(player, "_uiViewMgr/_gameName"));
        player.Tap("_buttonReady");
        Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 9, 10));
    }

    /// <summary>Raises a card of the hand and discards it.</summary>
    static void Discard(Player player, string rank, string suit)
    {
        Assert.True(player.RunUntil(() => Open(player, "_btnPlayCard"), 10));
        player.RunFor(0.6f);
        Assert.True(player.Tap(CardAt(player, MyHand, rank, suit)));
        player.Tap("_btnPlayCard");
        Assert.True(player.RunUntil(() => CardAt(player, MyHand, rank, suit) == null, 5));
    }

    /// <summary>The stand-in's player sits first with J♠ Q♠ K♠ and 2♣ 9♠ 10♣ 10♥ J♦ Q♥ K♦; the player has 9♣ 9♦ 5♥ 6♥ A♠ 4♦ 8♠ 10♠ Q♦;
    /// the draws are 7♥, 10♦, 3♥, 4♥, 2♠, A♦.</summary>
    static readonly int[] Deck =
    {
        40, 44, 48, 5, 32, 37, 39, 42, 47, 50,
        33, 34, 19, 23, 0, 14, 28, 36, 46,
        27, 38, 11, 15, 7, 2,
    };

    [Fact]
    public void AHandOfPhomIsDealtPlayedLaidDownAndCounted()
    {
        Game.Run("Minh Phom", player =>
        {
            GameServer.Phom.StackNextDeck(Deck.Concat(Enumerable.Range(0, 52).Except(Deck)));
            SitAndDeal(player);
            // The other player discards its lowest card, 2♣; the player draws 7♥, which raises 5♥ 6♥ 7♥, and forms that meld.
            Assert.True(player.RunUntil(() => Open(player, "_btnGetCard"), 10));
            Assert.NotNull(CardAt(player, "image " + Scene + "_seatMgr/Seat2/_placedPanel/", "card_black2", "card_club"));
            Assert.Null(Line(player, "_btnEatCard"));
            player.Tap("_btnGetCard");
            Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 10 && Shows(player, "_handMgr/Card(Clone)#10/_glow card_glow"), 5));
            Assert.Equal(3, player.Screen().Count(l => l.StartsWith(MyHand) && l.EndsWith("/_glow card_glow")));
            player.Tap("_btnCreatePhom");
            Assert.True(player.RunUntil(() => Shows(player, "_handMgr/PhomGroup(Clone)"), 5));
            Discard(player, "card_blacka", "card_spade");

            // The other draws and discards 9♠, which the player eats into 9♠ 9♣ 9♦: the eaten card is marked and its meld locked.
            Assert.True(player.RunUntil(() => Open(player, "_btnEatCard"), 10));
            player.Tap("_btnEatCard");
            Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 10 && player.Screen().Count(l => l.Contains("_handMgr/PhomGroup(Clone)")) == 2, 5));
            Assert.Contains("image " + CardAt(player, MyHand, "card_black9", "card_spade") + "/_glow card_glow", player.Screen());
            Discard(player, "card_red4", "card_diamond");

            // Two more rounds: the other lays down its melds with its fourth discard; the player lays down its two and sends 10♠ onto J♠ Q♠ K♠.
            Assert.True(player.RunUntil(() => Open(player, "_btnGetCard"), 10));
            player.Tap("_btnGetCard");
            Discard(player, "card_black8", "card_spade");
            Assert.True(player.RunUntil(() => Open(player, "_btnGetCard") && Cards(player, "image " + Scene + "_seatMgr/Seat2/_cardShow/").Count == 6, 10));
            player.Tap("_btnGetCard");
            Assert.True(player.RunUntil(() => Open(player, "_btnHaPhom"), 10));
            player.Tap("_btnHaPhom");
            Assert.True(player.RunUntil(() => Cards(player, "image " + Scene + "_seatMgr/Seat0/_cardShow/").Count == 6, 5));
            Assert.True(player.RunUntil(() => Cards(player, "image " + Scene + "_seatMgr/Seat2/_cardShow/").Count == 7, 5));
            Discard(player, "card_redq", "card_diamond");

            // FINISH: each seat's cards left, its points and its rank.
            Assert.True(player.RunUntil(() => Shows(player, "Seat0/_resultPanel/_resultInfo \"5 điểm\""), 5));
            Assert.Equal(2, Cards(player, "image " + Scene + "_seatMgr/Seat0/_cardResultShow/").Count);
            Assert.Contains("text " + Scene + "_seatMgr/Seat2/_resultPanel/_resultInfo \"36 điểm\"", player.Screen());
            Assert.Equal(3, Cards(player, "image " + Scene + "_seatMgr/Seat2/_cardResultShow/").Count);
            Assert.True(player.RunUntil(() => Shows(player, "Seat0/_rank results_nhat") && Shows(player, "Seat2/_rank results_chot"), 3));
            // The first took the table's bet (100) from the other: on the seats and in the player's money.
            Assert.True(player.RunUntil(() => Line(player, "_uiViewMgr/_textMyMoney")?.EndsWith("\"100.100\"") == true
                && Line(player, "_seatMgr/Seat0/_money")?.EndsWith("\"100.100\"") == true && Line(player, "_seatMgr/Seat2/_money")?.EndsWith("\"4.900\"") == true, 5));
        });
    }

    static bool Toast(Player player, string text) { return player.RunUntil(() => Shows(player, "ToastPanel(Clone)/Text \"" + text + "\""), 5); }

    [Fact]
    public void MeldsAreFormedFromRaisedCardsUndoneUnlessEatenAndOneRaisedCardIsDiscarded()
    {
        Game.Run("Minh Xep", player =>
        {
            GameServer.Phom.StackNextDeck(Deck.Concat(Enumerable.Range(0, 52).Except(Deck)));
            SitAndDeal(player);
            Assert.True(player.RunUntil(() => Open(player, "_btnGetCard"), 10));
            player.Tap("_btnGetCard");
            Assert.True(player.RunUntil(() => Shows(player, "_handMgr/Card(Clone)#10/_glow card_glow"), 5));
            // The raised suggestion is formed into a meld: its cards lead the hand, framed as one group.
            player.Tap("_btnCreatePhom");
            Assert.True(player.RunUntil(() => Shows(player, "_handMgr/PhomGroup(Clone)"), 5));
            var meld = new[] { CardAt(player, MyHand, "card_red5", "card_heart"), CardAt(player, MyHand, "card_red6", "card_heart"), CardAt(player, MyHand, "card_red7", "card_heart") };
            Assert.Equal(meld, Cards(player, MyHand).Take(3));

            // A discard is exactly one raised card.
            player.RunFor(0.6f);
            player.Tap("_btnPlayCard");
            Assert.True(Toast(player, "Bài không hợp lệ"));
            player.Tap(CardAt(player, MyHand, "card_blacka", "card_spade"));
            player.Tap(CardAt(player, MyHand, "card_red4", "card_diamond"));
            player.Tap("_btnPlayCard");
            Assert.Equal(10, Cards(player, MyHand).Count);
            Assert.True(player.RunUntil(() => Open(player, "_btnPlayCard"), 5));

            // Cards that are no meld are refused by the server.
            player.RunFor(0.6f);
            foreach (var (rank, suit) in new[] { ("card_blacka", "card_spade"), ("card_red4", "card_diamond"), ("card_black8", "card_spade") })
                player.Tap(CardAt(player, MyHand, rank, suit));
            player.Tap("_btnCreatePhom");
            Assert.True(Toast(player, "Các lá bài này không tạo thành phỏm."));
            Assert.Single(player.Screen(), l => l.Contains("_handMgr/PhomGroup(Clone)/"));

            // A meld of the hand's own cards is undone: picked, then reset.
            player.Tap(Scene + "_seatMgr/Seat0/_handMgr/PhomGroup(Clone)");
            Assert.True(player.RunUntil(() => Open(player, "_btnResetPhom"), 5));
            player.Tap("_btnResetPhom");
            Assert.True(player.RunUntil(() => !Shows(player, "PhomGroup(Clone)"), 5));
            Assert.Equal(10, Cards(player, MyHand).Count);
            Discard(player, "card_blacka", "card_spade");

            // A meld holding an eaten card is locked.
            Assert.True(player.RunUntil(() => Open(player, "_btnEatCard"), 10));
            player.Tap("_btnEatCard");
            Assert.True(player.RunUntil(() => Shows(player, "_handMgr/PhomGroup(Clone)"), 5));
            player.RunFor(0.7f);
            player.Tap(Scene + "_seatMgr/Seat0/_handMgr/PhomGroup(Clone)");
            Assert.True(Toast(player, "Không thể hủy phỏm ăn bài, vui lòng thử lại"));
            Assert.Null(Line(player, "_btnResetPhom"));
        });
    }

    [Fact]
    public void UWithEveryCardInAMeldEndsTheHandAtOnce()
    {
        Game.Run("Minh U", player =>
        {
            // The other player holds no meld and discards A♣; the player is dealt the melds 5♥ 6♥ 7♥, 9♣ 9♦ 9♥, J♠ Q♠ K♠ and draws 10♠.
            var deck = new[] { 1, 6, 13, 20, 29, 38, 43, 47, 50, 3, 19, 23, 27, 33, 34, 35, 40, 44, 48, 36 };
            GameServer.Phom.StackNextDeck(deck.Concat(Enumerable.Range(0, 52).Except(deck)));
            SitAndDeal(player);
            // The melds dealt are shown framed.
            Assert.True(player.RunUntil(() => Open(player, "_btnGetCard") && player.Screen().Count(l => l.Contains("_handMgr/PhomGroup(Clone)") && l.EndsWith("/Label \"phỏm\"")) == 3, 10));
            player.Tap("_btnGetCard");
            Assert.True(player.RunUntil(() => Shows(player, "Seat0/_rank results_nhat") && Shows(player, "Seat2/_rank results_thua"), 5));
            Assert.True(player.RunUntil(() => Shows(player, "Seat2/_resultPanel/_resultInfo \"67 điểm\""), 5));
            Assert.Equal(9, Cards(player, "image " + Scene + "_seatMgr/Seat2/_cardResultShow/").Count);
            Assert.Empty(Cards(player, "image " + Scene + "_seatMgr/Seat0/_cardResultShow/"));
        });
    }

    [Fact]
    public void TheSorterSortsARangeOfIdsOrOfCardsAndLeavesTheRest()
    {
        var ids = new List<int> { 9, 8, 30, 2, 17, 1 };
        dts.Sorter.QuickSort(ids, 1, 4);
        Assert.Equal(new[] { 9, 2, 8, 17, 30, 1 }, ids);
        var cards = new[] { 40, 12, 7, 3 }.Select(id =>
        {
            var card = new UnityEngine.GameObject("Card").AddComponent<Card>();
            card.SetID(id, CardTypeInGame.Normal);
            return card;
        }).ToList();
        dts.Sorter.SortCard(cards, 1, cards.Count - 1);
        Assert.Equal(new[] { 40, 3, 7, 12 }, cards.Select(c => c.CardId));
    }
}
