using System.Collections.Generic;
using System.Linq;
using UnityPlayer;
using Xunit;

public class MauBinhTests
{
    const string Seats = "GameMaubinhScene/_seatMgr/";
    const string MyHand = Seats + "Seat0/_handMgr/";

    /// <summary>A card's id: rank 2 to 14 (ace), suit spade, club, diamond, heart (0 to 3).</summary>
    static int C(int rank, int suit) { return (rank - 2) * Card.NumberOfSuits + suit; }

    const int S = 0, Cl = 1, D = 2, H = 3, J = 11, Q = 12, K = 13, A = 14;

    static bool Shows(Player player, string text) { return player.Screen().Any(l => l.Contains(text)); }

    /// <summary>The rank sprite of the card in a slot of the player's hand, e.g. "card_blackk".</summary>
    static string Rank(Player player, string slot)
    {
        var line = player.Screen().FirstOrDefault(l => l.StartsWith("image " + MyHand + slot + "/Card(Clone)/_rank "));
        return line?.Substring(line.LastIndexOf(' ') + 1);
    }

    /// <summary>The hand type shown on a row: "layer/_groupType sprite".</summary>
    static string RowType(Player player, string layer)
    {
        var line = player.Screen().FirstOrDefault(l => l.StartsWith("image " + MyHand + layer + "/_groupType "));
        return line?.Substring(line.LastIndexOf(' ') + 1);
    }

    /// <summary>Drags a card of the player's hand onto a slot of it, or onto a place of the seats ("Seat...").</summary>
    static void Drag(Player player, string from, string onto)
    {
        Assert.True(player.Drag(MyHand + from + "/Card(Clone)", (onto.StartsWith("Seat") ? Seats : MyHand) + onto));
        player.RunFor(0.5f);
    }

    /// <summary>From the lobby to a Mậu binh table with two of the stand-in's players, who get the first two hands of the deal, then ready: the player gets the third.</summary>
    static void SitAndDeal(Player player, params int[][] deal)
    {
        player.Server.MauBinh.Deal(deal);
        Assert.True(player.RunUntil(() => Shows(player, "\"lobby_main_maubinh\""), 10));
        player.Tap("IconGame7");
        // The bets come first; the tab asks for its tables after them.
        Assert.True(player.RunUntil(() => Shows(player, "_listViewBet/_scrollRect/Viewport/Content/"), 10));
        player.Tap("TabNormal");
        Assert.True(player.RunUntil(() => Shows(player, "Chờ 2/4"), 10));
        player.Tap(player.Screen().First(l => l.Contains("Chờ 2/4")).Split(' ')[1]);
        Assert.True(player.RunUntil(() => Shows(player, "_uiViewMgr/_buttonReady"), 10));
        player.Tap("_buttonReady");
        Assert.True(player.RunUntil(() => Shows(player, "_btnFinishMove \"Xếp xong\""), 10));
    }

    /// <summary>Waits for the result panel of a seat to read these two lines.</summary>
    static bool Result(Player player, string seat, string chi, string money)
    {
        return player.RunUntil(() => Shows(player, seat + "/_handMgr/_infoPanel/_topInfo \"" + chi + "\"")
            && Shows(player, seat + "/_handMgr/_infoPanel/_botInfo \"" + money + "\""), 15);
    }

    /// <summary>Waits for the hand to be over: the seats cleared and the next hand's countdown running.</summary>
    static void HandOver(Player player)
    {
        Assert.True(player.RunUntil(() => Shows(player, "GameMaubinhScene/_autoStartTimer/"), 30));
        Assert.False(Shows(player, MyHand));
    }

    static readonly int[] FirstOther = { C(2, S), C(2, Cl), C(2, H), C(7, S), C(8, S), C(9, S), C(9, Cl), C(3, Cl), C(4, D), C(5, D), C(K, D), C(7, D), C(4, H) };
    static readonly int[] SecondOther = { C(J, S), C(J, Cl), C(5, S), C(6, S), C(7, Cl), C(K, H), C(10, H), C(6, Cl), C(3, H), C(8, Cl), C(Q, H), C(J, D), C(9, H) };
    /// <summary>Pairs of kings, queens and aces: lủng with the aces on top.</summary>
    static readonly int[] Mine = { C(K, S), C(K, Cl), C(9, D), C(6, H), C(3, S), C(Q, S), C(Q, Cl), C(8, D), C(5, H), C(4, Cl), C(A, S), C(A, H), C(2, D) };

    [Fact]
    public void AHandIsArrangedFinishedAndComparedRowByRow()
    {
        Game.Run("Thanh Binh", player =>
        {
            SitAndDeal(player, FirstOther, SecondOther, Mine);
            Assert.True(Shows(player, Seats + "Seat1/_stateImage maubinh_dangxep"));
            // The dealt rows show their hand types at once.
            Assert.True(player.RunUntil(() => RowType(player, "_botLayer") == "maubinh_chi_doi", 2));

            // The 3 at the bottom goes to the middle for the queen: still lủng (aces on top), every row says so.
            Drag(player, "_botLayer/Slot4", "_midLayer/Slot0");
            Assert.True(player.RunUntil(() => RowType(player, "_topLayer") == "maubinh_chi_binhlung", 5));
            Assert.Equal("maubinh_chi_binhlung", RowType(player, "_botLayer"));
            Assert.Equal("card_blackq", Rank(player, "_botLayer/Slot4"));
            Assert.True(Shows(player, Seats + "Seat1/_stateImage maubinh_xepxong") && Shows(player, Seats + "Seat3/_stateImage maubinh_xepxong"));

            // An ace down to the middle, the 3 up: kings, ace high, ace high.
            Drag(player, "_topLayer/Slot0", "_midLayer/Slot0");
            Assert.True(player.RunUntil(() => RowType(player, "_topLayer") == "maubinh_chi_mauthau", 5));
            Assert.Equal("maubinh_chi_doi", RowType(player, "_botLayer"));
            Assert.Equal("maubinh_chi_mauthau", RowType(player, "_midLayer"));

            // Against the first: bottom and middle lost, top won; against the second every row won, counted double.
            player.Tap("_btnFinishMove");
            Assert.True(Result(player, "Seat0", "Thắng 3 chi", "+300"));
            Assert.True(Result(player, "Seat0", "Thắng 1 chi", "+100"));
            Assert.True(Result(player, "Seat3", "Thua 4 chi", "-400") || Result(player, "Seat1", "Thua 4 chi", "-400"));
            Assert.True(Result(player, "Seat0", "Thắng 5 chi", "+500"));
            Assert.True(player.RunUntil(() => Shows(player, "Seat0/_rank results_thang"), 10));
            Assert.True(player.RunUntil(() => Shows(player, Seats + "Seat0/_money \"100.500\""), 10));
            HandOver(player);
        });
    }

    [Fact]
    public void DraggingSwapsBetweenRowsAndSlotsAndALungHandAsksBeforeItIsFinished()
    {
        Game.Run("Xuan Mai", player =>
        {
            SitAndDeal(player, FirstOther, SecondOther, Mine);

            // A king of the bottom row onto the top row's ace: they swap rows; the bottom is only ace high now, under the queens.
            Drag(player, "_botLayer/Slot0", "_topLayer/Slot1");
            Assert.True(player.RunUntil(() => RowType(player, "_midLayer") == "maubinh_chi_binhlung", 5));
            Assert.Equal("card_reda", Rank(player, "_botLayer/Slot0"));
            Assert.Equal("card_blackk", Rank(player, "_topLayer/Slot1"));

            // Within a row two slots swap; dropped on no slot, a card stays where it was.
            Drag(player, "_botLayer/Slot1", "_botLayer/Slot3");
            Assert.Equal("card_blackk", Rank(player, "_botLayer/Slot3"));
            Assert.Equal("card_red6", Rank(player, "_botLayer/Slot1"));
            Drag(player, "_midLayer/Slot0", "Seat0/_distributionDestination");
            Assert.Equal("card_blackq", Rank(player, "_midLayer/Slot0"));

            // Finishing a lủng hand asks first: refused, the hand stays open to arrange.
            player.Tap("_btnFinishMove");
            Assert.True(player.RunUntil(() => Shows(player, "Binh Lủng"), 5));
            player.RunFor(0.5f);
            player.Tap("_buttonLeft");
            Assert.True(player.RunUntil(() => !Shows(player, "Binh Lủng"), 5));
            Drag(player, "_topLayer/Slot0", "_topLayer/Slot2");
            Assert.Equal("card_blacka", Rank(player, "_topLayer/Slot2"));

            // Accepted, it is finished lủng: every row of it shows so in the result, and it loses every row to both.
            player.Tap("_btnFinishMove");
            Assert.True(player.RunUntil(() => Shows(player, "Binh Lủng"), 5));
            player.RunFor(0.5f);
            player.Tap("_buttonRight");
            Assert.True(Result(player, "Seat0", "Thua 4 chi", "-400"));
            Assert.Equal("maubinh_chi_binhlung", RowType(player, "_topLayer"));
        });
    }

    [Fact]
    public void ASpecialHandWinsEveryRowAndTheJackpotAndAcesWinChiAtATableThatCountsThem()
    {
        // A dragon (sảnh rồng) with one ace; the first other is lủng, the second sound.
        int[] dragon = { C(A, S), C(K, H), C(Q, Cl), C(J, D), C(10, S), C(9, H), C(8, Cl), C(7, D), C(6, S), C(5, H), C(4, Cl), C(3, D), C(2, S) };
        int[] lung = { C(3, Cl), C(5, D), C(7, H), C(8, H), C(J, H), C(4, S), C(4, D), C(6, Cl), C(7, S), C(8, D), C(2, H), C(3, H), C(5, S) };
        int[] sound = { C(9, S), C(9, Cl), C(9, D), C(K, Cl), C(2, Cl), C(10, Cl), C(10, D), C(2, D), C(4, H), C(5, Cl), C(Q, S), C(J, S), C(3, S) };
        Game.Run("Kim Cuc", player =>
        {
            SitAndDeal(player, lung, sound, dragon);
            player.Server.MauBinh.CountAces(ProfileController.Default.Profile.UserId);
            Assert.True(player.RunUntil(() => RoomController.Default.InRoomInforData.IsMaubinhWinChiAceType, 5));
            player.Tap("_btnFinishMove");

            // Every row shows the hand and wins 2 chi from each; the lủng hand shows lủng on its rows.
            Assert.True(Result(player, "Seat0", "Thắng 4 chi", "+400"));
            Assert.Equal("maubinh_hand_sanhrong", RowType(player, "_topLayer"));
            Assert.True(Shows(player, Seats + "Seat1/_handMgr/_midLayer/_groupType maubinh_chi_binhlung"));
            // The jackpot's coins fly to the winner; then the chi from the rows and the chi át apart (one ace against none, from each), then the total.
            Assert.True(player.RunUntil(() => Shows(player, MyHand + "_jackpotIcon/Label \"Nổ hũ\""), 15));
            Assert.True(Result(player, "Seat0", "Thắng 12 chi", "Thắng 2 Chi Át"));
            Assert.True(Result(player, "Seat0", "Thắng 14 chi", "+1.400"));
        });
    }
}
