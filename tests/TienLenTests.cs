using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;
using CoreFramework.MessageEvent;
using CoreFramework.Stream;
using MessageModel.IngameModel;
using MessageModel.TlmnModel;
using MessageUI.TLMN;
using UnityPlayer;
using Xunit;

public class TienLenTests
{
    const string Scene = "GameTLMNScene/";
    const string MyHand = "image GameTLMNScene/_seatMgr/Seat0/_handMgr/Card";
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

    /// <summary>From the lobby to a table of the game with two of the stand-in's players, then ready: the hand is dealt, and shown or at once ranked.</summary>
    static void SitAndDeal(Player player, string icon, string game)
    {
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("/" + icon + " \"lobby_main_")), 10));
        player.Tap(icon);
        Assert.True(player.RunUntil(() => Game.In("BoardListScene") && player.Screen().Any(l => l.Contains("/_listViewBet/")), 10));
        player.Tap("TabNormal");
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.Contains("Chờ 2/4")), 10));
        player.Tap(player.Screen().First(l => l.Contains("Chờ 2/4")).Split(' ')[1]);
        Assert.True(player.RunUntil(() => Line(player, "_uiViewMgr/_buttonReady") != null, 10));
        Assert.EndsWith("\"" + game + "\"", Line(player, "_uiViewMgr/_gameName"));
        player.Tap("_buttonReady");
        // The backs fly to the seats, then the player's thirteen cards show their faces.
        Assert.True(player.RunUntil(() => player.Screen().Any(l => l.StartsWith("image " + Scene + "_distributor/") && l.EndsWith(" card_backblue")), 5));
        Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 13 || Ranks(player).Count > 0, 10));
    }

    /// <summary>Taps the cards to raise them, then plays them.</summary>
    static void Play(Player player, IEnumerable<string> cards)
    {
        player.RunFor(0.6f);
        foreach (var card in cards) Assert.True(player.Tap(card));
        player.Tap("_btnPlayCard");
    }

    /// <summary>Plays the hand to its end: over another's set one card, leading all the cards left.</summary>
    static void PlayToTheEnd(Player player)
    {
        while (true)
        {
            Assert.True(player.RunUntil(() => MyTurn(player) || Ranks(player).Count > 0, 20));
            if (Ranks(player).Count > 0) return;
            bool leading = Line(player, "_btnSkipTurn").EndsWith("(disabled)");
            var hand = Cards(player, MyHand);
            Play(player, leading ? hand : hand.Take(1));
            Assert.True(player.RunUntil(() => !MyTurn(player) || Ranks(player).Count > 0, 5));
        }
    }

    /// <summary>Each of the two others paid the winning player the table's bet (100): on the seats and in the player's money.</summary>
    static bool PaidTheWinner(Player player)
    {
        return player.RunUntil(() => Line(player, "_uiViewMgr/_textMyMoney")?.EndsWith("\"100.200\"") == true
            && Line(player, "_seatMgr/Seat0/_money")?.EndsWith("\"100.200\"") == true && Line(player, "_seatMgr/Seat1/_money")?.EndsWith("\"4.900\"") == true, 5);
    }

    [Fact]
    public void AHandOfMienNamIsDealtPlayedAndRanked()
    {
        Game.Run("Minh Chau", player =>
        {
            SitAndDeal(player, "IconGame1", "Tiến lên miền Nam");
            Assert.Equal(13, Cards(player, MyHand).Count);
            // A card dragged to the right end of the hand moves there.
            var faces = player.Screen().Where(l => l.StartsWith(MyHand) && l.Contains("/_rank ")).Select(l => l.Split(' ')[2]).ToList();
            var hand = UnityEngine.Object.FindObjectOfType<TLMNGameController>()._seatMgr.UserSeat._handMgr;
            var drag = hand._listCards[0].GetComponent<CardPotentialDragHandler>();
            var at = new UnityEngine.EventSystems.PointerEventData(null) { position = new UnityEngine.Vector2(1000, 0) };
            drag.OnDrag(at);
            drag.OnEndDrag(at);
            Assert.Equal(faces.Skip(1).Append(faces[0]), player.Screen().Where(l => l.StartsWith(MyHand) && l.Contains("/_rank ")).Select(l => l.Split(' ')[2]));
            Assert.True(player.RunUntil(() => MyTurn(player), 10));
            // A card tapped twice is lowered again; playing with no card raised sends nothing.
            player.RunFor(0.6f);
            var second = Cards(player, MyHand)[1];
            player.Tap(second);
            player.Tap(second);
            player.Tap("_btnPlayCard");
            player.RunFor(0.5f);
            Assert.True(MyTurn(player));
            Assert.Equal(13, Cards(player, MyHand).Count);
            if (Line(player, "_btnSkipTurn").EndsWith("(disabled)"))
            {
                // The player leads: the lowest card leaves the hand, the others pass, the round clears and the player leads again.
                Play(player, Cards(player, MyHand).Take(1));
                Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 12 && MyTurn(player), 5));
                Assert.EndsWith("(disabled)", Line(player, "_btnSkipTurn"));
                Assert.Empty(Cards(player, OnTable));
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
            PlayToTheEnd(player);
            Assert.True(player.RunUntil(() => Ranks(player).Count == 3, 3));
            Assert.Contains(Ranks(player), l => l.Contains("Seat0/_rank results_nhat"));
            Assert.True(PaidTheWinner(player));
        });
    }

    [Fact]
    public void TheFourTwosDealtWinAtOnceAndAChopShowsItsEffect()
    {
        Game.Run("Minh Toi", player =>
        {
            // The player sits third at the table; the four 2s are the third thirteen of the deck.
            var twos = Enumerable.Range(0, Card.NumberOfCards).Where(id => Card.RankOf(id, CardTypeInGame.TLMN) == "2").ToList();
            var rest = Enumerable.Range(0, Card.NumberOfCards).Except(twos).ToList();
            GameServer.TienLen.StackNextDeck(rest.Take(26).Concat(twos).Concat(rest.Skip(26)));
            SitAndDeal(player, "IconGame1", "Tiến lên miền Nam");
            Assert.True(player.RunUntil(() => Ranks(player).Count == 3, 5));
            Assert.Equal(new[] { "Seat0/_rank results_toitrang", "Seat1/_rank results_chetcong", "Seat3/_rank results_chetcong" },
                Ranks(player).Select(l => l.Substring(("image " + Scene + "_seatMgr/").Length)));
            Assert.Equal(13, Cards(player, "image " + Scene + "_seatMgr/Seat1/_handMgr/_cardShow/").Count);

            // A chop at the table shows what chopped, with its effect.
            Broadcast(new InTLMNDataProcessStream(), Message(InGameCommand.PUNISH).SetTienLenMessage(TienLenMessage.CreateBuilder()
                .SetTienLenPunish(TienLenPunish.CreateBuilder().SetCurrentUserId(7).SetPlayerMoveId(8).SetType((int)TLMNPunishType.Ba_thong))));
            player.RunFor(0.2f);
            Assert.Contains("image " + Scene + "_punishText tlmn_3doithong", player.Screen());
            Assert.Contains("text " + Scene + "TLMNSpecialEffect(Clone)/Label \"chặt\"", player.Screen());
        });
    }

    [Fact]
    public void WhenTheTurnsTimeRunsOutTheStandInMovesForThePlayer()
    {
        Game.Run("Minh Cham", player =>
        {
            // The player sits third and holds the thirteen lowest cards: it leads.
            var deck = Enumerable.Range(0, Card.NumberOfCards).ToList();
            GameServer.TienLen.StackNextDeck(deck.Skip(13).Take(26).Concat(deck.Take(13)).Concat(deck.Skip(39)));
            SitAndDeal(player, "IconGame1", "Tiến lên miền Nam");
            Assert.True(player.RunUntil(() => MyTurn(player), 10));
            player.Server.Lobby.Tick(System.DateTime.UtcNow.AddMinutes(1));
            // Its lowest card is led for it, the others pass and it leads again.
            Assert.True(player.RunUntil(() => Cards(player, MyHand).Count == 12 && MyTurn(player), 10));
        });
    }

    /// <summary>Miền Bắc has its own messages both ways; đếm lá adds the count of the cards left to the result.</summary>
    [Theory]
    [InlineData("IconGame5", "Tiến lên miền Bắc", false)]
    [InlineData("IconGame2", "Tiến lên đếm lá", true)]
    public void TheOtherGamesPlayTheirHandToTheRanks(string icon, string game, bool isCounted)
    {
        Game.Run("Minh " + icon, player =>
        {
            SitAndDeal(player, icon, game);
            PlayToTheEnd(player);
            Assert.True(player.RunUntil(() => Ranks(player).Contains("image " + Scene + "_seatMgr/Seat0/_rank results_nhat"), 3));
            Assert.Equal(isCounted, player.RunUntil(() => player.Screen().Any(l => l.Contains("/_infoPanel/_text \"Còn ")), 1));
            Assert.True(PaidTheWinner(player));
        });
    }

    [Fact]
    public void AnIdIsARankAndASuitInTheOrderOfItsGame()
    {
        Assert.Equal(new[] { "card_bg", "card_black3", "card_spade", "card_spade" }, Card.FaceSprites(0, CardTypeInGame.TLMN));
        Assert.Equal(new[] { "card_bg", "card_red2", "card_heart", "card_heart" }, Card.FaceSprites(51, CardTypeInGame.TLMN));
        Assert.Equal(new[] { "card_bg", "card_redk", "card_diamond", "card_diamondk" }, Card.FaceSprites(42, CardTypeInGame.TLMN));
        Assert.Equal(new[] { "card_bg", "card_black10", "card_club", "card_club" }, Card.FaceSprites(29, CardTypeInGame.TLMN));
        Assert.Equal("a", Card.RankOf(0, CardTypeInGame.Normal));
        Assert.Equal("k", Card.RankOf(51, CardTypeInGame.Normal));
        Assert.Equal("a", Card.RankOf(48, CardTypeInGame.MauBinh));
        Assert.Equal("2", Card.RankOf(0, CardTypeInGame.MauBinh));
    }

    [Fact]
    public void PlayCardSendsTheCardsInItsGamesMessageAndSkipSendsTheMessageEmpty()
    {
        InGameMessage Send(ISubStream stream, InGameCommand command, MsgBaseInRoomChannel model)
        {
            Assert.True(stream.Process(out var data, InGameMessage.CreateBuilder().SetCommand(command), command, model));
            return (InGameMessage)data[0];
        }
        var move = new MsgTlMove { ListUserCard = new List<int> { 5, 9 }, RoomId = 3, ChannelId = 1, ChannelLevel = 1 };
        var south = Send(new OutTLMNDataProcessStream(), InGameCommand.MOVE, move);
        Assert.Equal(new[] { 5, 9 }, south.TienLenMessage.TienLenMoveCard.ListCardIdList);
        Assert.Equal(3, south.RoomInfor.RoomId);
        Assert.Equal(new[] { 5, 9 }, Send(new OutTLMBDataProcessStream(), InGameCommand.MOVE, move).TienLenMienBacMessage.TienLenMienBacMoveCard.ListCardIdList);
        Assert.Equal(new[] { 5, 9 }, Send(new OutTLMN_NATDataProcessStream(), InGameCommand.MOVE, move).TienLenNhatAnTatMessage.TienLenMoveCard.ListCardIdList);
        Assert.Equal(new[] { 5, 9 }, Send(new OutTLMN_DLDataProcessStream(), InGameCommand.MOVE, move).TienLenDemLaMessage.TienLenMoveCard.ListCardIdList);

        var skip = Send(new OutTLMBDataProcessStream(), InGameCommand.SKIP, new MsgBaseInRoomChannel { RoomId = 3 });
        Assert.True(skip.HasTienLenMienBacMessage);
        Assert.False(skip.TienLenMienBacMessage.HasTienLenMienBacMoveCard);
        Assert.Equal(3, skip.RoomInfor.RoomId);
        Assert.False(new OutTLMNDataProcessStream().Process(out _, InGameMessage.CreateBuilder(), InGameCommand.READY, move));
    }

    /// <summary>What the table is told, in order.</summary>
    sealed class TableRecorder : ITLMNGameUpdate
    {
        public readonly List<string> Calls = new List<string>();
        public void OnUpdateGameData(int userGotTurnId, int remainDuration, int gameDuration, int lastUserPlayedCardId, List<int> lastPlayedCardIds) { Calls.Add("game " + userGotTurnId + " " + remainDuration); }
        public void OnStartGame(int userGotTurnId, int gameDuration, List<int> userCardIds) { }
        public void OnPlayerPlayCards(int userId, List<int> cardIds) { }
        public void OnPlayerTurn(int userId, bool isEndOneRound = false) { }
        public void OnPlayerSkipTurn(int userId, bool isEndOneRound) { }
        public void OnShowPlayerResult(int userId, int rank) { Calls.Add("rank " + userId + " " + (RankType)rank); }
        public void OnShowPlayerCards(int userId, List<int> cards) { Calls.Add("cards " + userId + " " + cards.Count); }
        public void OnShowNumPlayerCards(int userId, string desc, int numCard) { Calls.Add("count " + userId + " " + numCard); }
        public void OnShowPunish(int type) { Calls.Add("punish " + (TLMNPunishType)type); }
        public void OnStopGame() { Calls.Add("stop"); }
        public void OnUpdateHandCards(List<int> cardIds) { }
        public void OnForceFinish() { Calls.Add("force finish"); }
    }

    static List<string> Told(ISubStream stream, InGameMessage.Builder message)
    {
        var table = new TableRecorder();
        var events = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        events.Register(table);
        try { Broadcast(stream, message); }
        finally { events.UnRegister(table); }
        return table.Calls;
    }

    /// <summary>A server message read by the game's stream and handed by its processor to whoever listens.</summary>
    static void Broadcast(ISubStream stream, InGameMessage.Builder message)
    {
        var m = message.Build();
        Assert.True(stream.Process(out var data, m));
        Assert.True(new TLMNEventProcessor().OnBroadCastMessage(new MessageModel.GameMessageDispatchResult(0, (int)m.Command, (CoreFramework.CoreModel.IMessageBaseModel)data[0])));
    }

    static InGameMessage.Builder Message(InGameCommand command) { return InGameMessage.CreateBuilder().SetCommand(command); }

    static TienLenPlayer.Builder Holding(int userId, int cards) { return TienLenPlayer.CreateBuilder().SetPlayerId(userId).AddRangeListCardId(Enumerable.Range(0, cards)); }

    [Fact]
    public void ResultsRankEachPlayerTheirGameWayAndAForcedFinishBurnsItsPlayer()
    {
        // Miền Nam: one ranked player a message; the others' cards are shown unranked.
        Assert.Equal(new[] { "rank 7 Rank_2", "cards 7 2", "cards 8 1" }, Told(new InTLMNDataProcessStream(), Message(InGameCommand.RESULT)
            .SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenResult(TienLenResult.CreateBuilder().SetUserId(7).SetRankPlayer(EnumUserRankWin.rank_2)
                .AddListPlayer(Holding(7, 2)).AddListPlayer(Holding(8, 1))))));
        // Nhất ăn tất: every player's rank in one message; a player with no card left shows none.
        Assert.Equal(new[] { "rank -1 -1", "rank 7 Rank_1", "rank 8 Rank_Chot", "cards 8 3" }, Told(new InTLMN_NATDataProcessStream(), Message(InGameCommand.RESULT)
            .SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenResult(TienLenNhatAnTatResult.CreateBuilder()
                .AddPlayer(TienLenNhatAnTatResult.Types.Player.CreateBuilder().SetUserId(7).SetRankWin(1).SetExp(0).SetLevel(1).SetRankPlayer(EnumUserRankWin.rank_1))
                .AddPlayer(TienLenNhatAnTatResult.Types.Player.CreateBuilder().SetUserId(8).SetRankWin(4).SetExp(0).SetLevel(1).SetRankPlayer(EnumUserRankWin.rank_chot).AddRangeListCardId(new[] { 1, 2, 3 }))))));
        // Đếm lá: the count of the cards left.
        Assert.Equal(new[] { "rank 8 Rank_Chot", "cards 8 3", "count 8 3" }, Told(new InTLMN_DLDataProcessStream(), Message(InGameCommand.RESULT)
            .SetTienLenDemLaMessage(TienLenDemLaMessage.CreateBuilder().SetTienLenDemLaResult(TienLenDemLaResult.CreateBuilder().SetUserId(8).SetRankPlayer(EnumUserRankWin.rank_chot)
                .AddListPlayer(TienLenDemLaPlayer.CreateBuilder().SetPlayerId(8).SetCountCard(3).SetDesc("Còn 3 lá").AddRangeListCardId(new[] { 1, 2, 3 }))))));
        // A forced finish: its player burns the others; one still holding thirteen cards is cóng.
        Assert.Equal(new[] { "force finish", "rank 7 Rank_ToiTrang", "cards 7 13", "rank 8 Rank_ChetCong", "cards 8 13", "cards 9 5" }, Told(new InTLMNDataProcessStream(), Message(InGameCommand.FORCE_FINISH)
            .SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenForceFinish(TienLenForceFinish.CreateBuilder().SetCurrentUserId(7)
                .AddListPlayer(Holding(7, 13)).AddListPlayer(Holding(8, 13)).AddListPlayer(Holding(9, 5))))));
        Assert.Equal(new[] { "cards 9 5", "stop" }, Told(new InTLMNDataProcessStream(), Message(InGameCommand.STOP_GAME)
            .SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenStopGame(TienLenStopGame.CreateBuilder().SetPlayer(Holding(9, 5))))));
        Assert.Equal(new[] { "punish Tu_quy" }, Told(new InTLMBDataProcessStream(), Message(InGameCommand.PUNISH)
            .SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacPunish(TienLenMienBacPunish.CreateBuilder().SetCurrentUserId(7).SetPlayerMoveId(8).SetType(3)))));
        // A player joining mid-hand: the turn holder's timer runs for the time left of the turn (the server counts the time gone).
        Assert.Equal(new[] { "game 7 11" }, Told(new InTLMNDataProcessStream(), Message(InGameCommand.GAME_PLAYING)
            .SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenGamePlaying(TienLenGamePlaying.CreateBuilder().SetTimeRemain(4).SetTimeLimit(15000).SetPlayerMoveId(8).SetCurrentUserId(7)))));
    }
}
