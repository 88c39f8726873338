// Stand-in for the game server's Tiến lên tables (miền Nam, nhất ăn tất, đếm lá, đếm lá nhất ăn tất, miền Bắc): it deals, keeps each hand, takes a move only from the player whose turn it is and only cards that player holds, relays moves and skips, ends the round and the hand, where each other player pays the winner the table's bet (what it has, if less); it does not judge whether a combination beats the one on the table.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class TienLen
    {
        public static readonly GameId[] Games = { GameId.TLMN, GameId.TLMNNAT, GameId.TLMN_DEMLA, GameId.TLMNNAT_DEMLA, GameId.TLMB };

        /// <summary>The deck the next hand deals from, top first (13 cards a player in seat order), instead of a shuffled one; a test's special deal.</summary>
        public static void StackNextDeck(IEnumerable<int> deck)
        {
            lock (Accounts.Lock) TienLenHand.Stacked = deck.ToList();
        }

        public TienLen(Server server)
        {
            foreach (var game in Games) Room.Dealers[game] = room => new TienLenHand(room);
            server.Lobby.ToHand(server, InGameCommand.MOVE, InGameCommand.SKIP);
        }
    }

    /// <summary>One hand of Tiến lên: thirteen cards each, turns in seat order, a round ends when all but its last mover skipped, the hand when one player has no card left.</summary>
    public sealed class TienLenHand : IHand
    {
        public const int CardsEach = 13;
        static readonly Random random = new Random();
        internal static List<int> Stacked;

        readonly Room room;
        readonly List<Seat> players;
        /// <summary>Each player's cards, lowest first (the order the client shows them in).</summary>
        readonly Dictionary<Seat, List<int>> hands = new Dictionary<Seat, List<int>>();
        /// <summary>The players who skipped in this round; they get the turn again in the next.</summary>
        readonly HashSet<Seat> skipped = new HashSet<Seat>();
        int turn;
        DateTime turnStarted = DateTime.UtcNow;
        /// <summary>Who played the set on the table, or null at the start of a round.</summary>
        Seat lastMover;
        List<int> table = new List<int>();
        bool over;

        public TienLenHand(Room room)
        {
            this.room = room;
            players = room.Seats.Take(4).ToList();
            var deck = Stacked ?? Enumerable.Range(0, Card.NumberOfCards).OrderBy(_ => random.Next()).ToList();
            Stacked = null;
            for (int i = 0; i < players.Count; i++) hands[players[i]] = deck.Skip(i * CardsEach).Take(CardsEach).OrderBy(id => id).ToList();
            turn = players.IndexOf(players.OrderBy(p => hands[p][0]).First());
            foreach (var p in players)
            {
                var start = Message(InGameCommand.START_GAME);
                StartGame(start, room.Timer, Turn.Account.Id, hands[p]);
                p.Connection?.Send(start.Build());
            }
            var whiteWin = players.FirstOrDefault(p => hands[p].Count(IsTwo) == Card.NumberOfSuits);
            if (whiteWin != null) ForceFinish(whiteWin);
            else Play();
        }

        Seat Turn { get { return players[turn]; } }

        /// <summary>GAME_PLAYING: the turn, the seconds of it gone, the set on the table and who played it; to a player of the hand, DRAW_CARD with its cards.</summary>
        public void Joined(Seat seat)
        {
            if (over) return;
            var m = Message(InGameCommand.GAME_PLAYING);
            GamePlaying(m, (int)(DateTime.UtcNow - turnStarted).TotalSeconds, room.Timer, lastMover?.Account.Id ?? 0, table, Turn.Account.Id);
            seat.Connection?.Send(m.Build());
            if (!hands.ContainsKey(seat)) return;
            var draw = Message(InGameCommand.DRAW_CARD);
            StartGame(draw, room.Timer, Turn.Account.Id, hands[seat]);
            seat.Connection?.Send(draw.Build());
        }

        /// <summary>A MOVE or SKIP of a seated player; the stand-in's own players then take their turns.</summary>
        public void Handle(Seat seat, InGameMessage m)
        {
            if (over) return;
            if (seat != Turn) { Refuse(seat, "Chưa đến lượt của bạn."); return; }
            if (m.Command == InGameCommand.MOVE) Move(seat, MovedCards(m));
            else if (lastMover == null) Refuse(seat, "Bạn đi đầu vòng, không được bỏ lượt.");
            else Skip(seat);
            Play();
        }

        /// <summary>The turn's time ran out: the stand-in moves for the player as for its own.</summary>
        public void TimeUp(DateTime now)
        {
            if (!over && now - turnStarted >= TimeSpan.FromMilliseconds(room.Timer)) Play(Turn);
        }

        /// <summary>The stand-in's own players, and once a player whose turn's time ran out (late): skip when they may, else lead with their lowest card.</summary>
        void Play(Seat late = null)
        {
            while (!over && (Turn.Connection == null || Turn == late))
            {
                late = null;
                if (lastMover != null) Skip(Turn);
                else Move(Turn, new List<int> { hands[Turn][0] });
            }
        }

        void Move(Seat seat, List<int> cards)
        {
            var hand = hands[seat];
            if (cards.Count == 0 || cards.Distinct().Count() != cards.Count || cards.Any(id => !hand.Contains(id)))
            {
                Refuse(seat, "Bạn không có những lá bài này.");
                return;
            }
            var beaten = table;
            hand.RemoveAll(cards.Contains);
            table = cards;
            lastMover = seat;
            if (hand.Count > 0) turn = Next(turn);
            turnStarted = DateTime.UtcNow;
            var move = Message(InGameCommand.MOVE);
            // The last card hands the turn to no one (0).
            MoveCard(move, seat.Account.Id, hand.Count > 0 ? Turn.Account.Id : 0, cards);
            room.SendAll(move.Build());
            var punish = Punish(beaten, cards);
            if (punish != 0)
            {
                var m = Message(InGameCommand.PUNISH);
                PunishWith(m, seat.Account.Id, punish);
                room.SendAll(m.Build());
            }
            if (hand.Count == 0) End(seat);
        }

        void Skip(Seat seat)
        {
            skipped.Add(seat);
            bool isEndTurn = players.All(p => p == lastMover || skipped.Contains(p));
            if (isEndTurn)
            {
                skipped.Clear();
                table = new List<int>();
                turn = players.IndexOf(lastMover);
                lastMover = null;
            }
            else turn = Next(turn);
            turnStarted = DateTime.UtcNow;
            var m = Message(InGameCommand.SKIP);
            SkipTurn(m, seat.Account.Id, Turn.Account.Id, isEndTurn);
            room.SendAll(m.Build());
        }

        /// <summary>The next player after i in seat order who has not skipped in this round.</summary>
        int Next(int i)
        {
            do i = (i + 1) % players.Count; while (skipped.Contains(players[i]));
            return i;
        }

        static bool IsTwo(int id) { return Card.RankOf(id, CardTypeInGame.TLMN) == "2"; }

        /// <summary>What a set chops when it lands on a 2 (heo): four of a kind, or three or four consecutive pairs; 0 for none.</summary>
        static int Punish(List<int> beaten, List<int> cards)
        {
            if (!beaten.Any(IsTwo)) return 0;
            var ranks = cards.Select(id => id / Card.NumberOfSuits).OrderBy(r => r).ToList();
            if (ranks.Count == 4 && ranks.Distinct().Count() == 1) return (int)TLMNPunishType.Tu_quy;
            var pairs = ranks.Distinct().ToList();
            bool consecutivePairs = ranks.Count == pairs.Count * 2 && pairs.All(r => ranks.Count(x => x == r) == 2)
                && pairs.Last() - pairs.First() == pairs.Count - 1 && !cards.Any(IsTwo);
            if (consecutivePairs && pairs.Count == 3) return (int)TLMNPunishType.Ba_thong;
            if (consecutivePairs && pairs.Count == 4) return (int)TLMNPunishType.Bon_thong;
            return 0;
        }

        /// <summary>The winner is first; the others rank by the cards they hold, fewest first, the last one chót, and one still holding all thirteen cóng.</summary>
        void End(Seat winner)
        {
            var order = players.OrderBy(p => p == winner ? -1 : hands[p].Count).ToList();
            var ranks = order.Select((p, i) => (p, hands[p].Count == CardsEach ? EnumUserRankWin.rank_cong
                : i == 0 ? EnumUserRankWin.rank_1 : i == order.Count - 1 ? EnumUserRankWin.rank_chot : (EnumUserRankWin)(i + 1))).ToList();
            foreach (var m in Results(ranks)) room.SendAll(m.Build());
            var last = order.Last();
            var stop = Message(InGameCommand.STOP_GAME);
            StopGame(stop, last.Account.Id, hands[last]);
            room.SendAll(stop.Build());
            over = true;
            Settle(winner);
        }

        /// <summary>Tới trắng: a player dealt the four 2s wins at once; the hand ends with every hand shown.</summary>
        void ForceFinish(Seat winner)
        {
            var m = Message(InGameCommand.FORCE_FINISH);
            ForceFinished(m, winner.Account.Id);
            room.SendAll(m.Build());
            var stop = Message(InGameCommand.STOP_GAME);
            StopGame(stop, winner.Account.Id, hands[winner]);
            room.SendAll(stop.Build());
            over = true;
            Settle(winner);
        }

        /// <summary>The money moves as the file's head says, each balance that changed goes to the table, and the hand counts for each player.</summary>
        void Settle(Seat winner)
        {
            var net = players.ToDictionary(p => p, p => p == winner ? 0L : -Math.Min(room.Bet, p.Account.Money));
            net[winner] = -net.Values.Sum();
            foreach (var p in players) p.Account.Money += net[p];
            Accounts.Save();
            room.SendMoney(players.Select(p => (p.Account, net[p])));
            room.EndHand(players.Select(p => (p, p == winner ? Achievements.Result.Win : Achievements.Result.Lose, net[p])));
        }

        static string Count(int cards) { return "Còn " + cards + " lá"; }

        InGameMessage.Builder Message(InGameCommand command)
        {
            return InGameMessage.CreateBuilder().SetCommand(command).SetRoomInfor(room.Infor());
        }

        static void Refuse(Seat seat, string error)
        {
            seat.Connection?.Send(Notices.Error(error));
        }

        #region The variants' messages

        /// <summary>The cards of a MOVE in the message of the table's game.</summary>
        List<int> MovedCards(InGameMessage m)
        {
            switch (room.Game)
            {
                case GameId.TLMNNAT: return m.TienLenNhatAnTatMessage.TienLenMoveCard.ListCardIdList.ToList();
                case GameId.TLMN_DEMLA: return m.TienLenDemLaMessage.TienLenMoveCard.ListCardIdList.ToList();
                case GameId.TLMNNAT_DEMLA: return m.TienLenNhatAnTatDemLaMessage.TienLenMoveCard.ListCardIdList.ToList();
                case GameId.TLMB: return m.TienLenMienBacMessage.TienLenMienBacMoveCard.ListCardIdList.ToList();
                default: return m.TienLenMessage.TienLenMoveCard.ListCardIdList.ToList();
            }
        }

        /// <summary>START_GAME: the turn time in ms, the first to play and the player's own cards.</summary>
        void StartGame(InGameMessage.Builder m, int timeLimit, int currentUserId, List<int> cards)
        {
            if (room.Game == GameId.TLMNNAT)
                m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenStartGame(TienLenNhatAnTatStartGame.CreateBuilder()
                    .SetTimeLimit(timeLimit).SetCurrentUserId(currentUserId).AddRangeListCardId(cards)));
            else if (room.Game == GameId.TLMB)
                m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacStartGame(TienLenMienBacStartGame.CreateBuilder()
                    .SetTimeLimit(timeLimit).SetCurrentUserId(currentUserId).AddRangeListCardId(cards)));
            else Shared(m, start: TienLenStartGame.CreateBuilder().SetTimeLimit(timeLimit).SetCurrentUserId(currentUserId).AddRangeListCardId(cards).Build());
        }

        /// <summary>GAME_PLAYING: the seconds gone of the turn, the turn time in ms, the last set and its player, the turn.</summary>
        void GamePlaying(InGameMessage.Builder m, int timeRemain, int timeLimit, int playerMoveId, List<int> cards, int currentUserId)
        {
            if (room.Game == GameId.TLMNNAT)
                m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenGamePlaying(TienLenNhatAnTatGamePlaying.CreateBuilder()
                    .SetTimeRemain(timeRemain).SetTimeLimit(timeLimit).SetPlayerMoveId(playerMoveId).AddRangeListCardId(cards).SetCurrentUserId(currentUserId)));
            else if (room.Game == GameId.TLMB)
                m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacGamePlaying(TienLenMienBacGamePlaying.CreateBuilder()
                    .SetTimeRemain(timeRemain).SetTimeLimit(timeLimit).SetPlayerMoveId(playerMoveId).AddRangeListCardId(cards).SetCurrentUserId(currentUserId)));
            else Shared(m, playing: TienLenGamePlaying.CreateBuilder()
                .SetTimeRemain(timeRemain).SetTimeLimit(timeLimit).SetPlayerMoveId(playerMoveId).AddRangeListCardId(cards).SetCurrentUserId(currentUserId).Build());
        }

        /// <summary>MOVE: the cards played, who played them and who plays next.</summary>
        void MoveCard(InGameMessage.Builder m, int playerMoveId, int currentUserId, IEnumerable<int> cards)
        {
            if (room.Game == GameId.TLMNNAT)
                m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenMoveCard(TienLenNhatAnTatMoveCard.CreateBuilder()
                    .AddRangeListCardId(cards).SetPlayerMoveId(playerMoveId).SetCurrentUserId(currentUserId)));
            else if (room.Game == GameId.TLMB)
                m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacMoveCard(TienLenMienBacMoveCard.CreateBuilder()
                    .AddRangeListCardId(cards).SetPlayerMoveId(playerMoveId).SetCurrentUserId(currentUserId)));
            else Shared(m, move: TienLenMoveCard.CreateBuilder().AddRangeListCardId(cards).SetPlayerMoveId(playerMoveId).SetCurrentUserId(currentUserId).Build());
        }

        /// <summary>SKIP: who skipped, who plays next, and whether the round ended.</summary>
        void SkipTurn(InGameMessage.Builder m, int currentUserId, int nextUserId, bool isEndTurn)
        {
            if (room.Game == GameId.TLMNNAT)
                m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenSkipTurn(TienLenNhatAnTatSkipTurn.CreateBuilder()
                    .SetCurrentUserId(currentUserId).SetNextUserId(nextUserId).SetIsEndTurn(isEndTurn)));
            else if (room.Game == GameId.TLMB)
                m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacSkipTurn(TienLenMienBacSkipTurn.CreateBuilder()
                    .SetCurrentUserId(currentUserId).SetNextUserId(nextUserId).SetIsEndTurn(isEndTurn)));
            else Shared(m, skip: TienLenSkipTurn.CreateBuilder().SetCurrentUserId(currentUserId).SetNextUserId(nextUserId).SetIsEndTurn(isEndTurn).Build());
        }

        /// <summary>PUNISH: the player who chopped and what with.</summary>
        void PunishWith(InGameMessage.Builder m, int playerMoveId, int type)
        {
            if (room.Game == GameId.TLMNNAT)
                m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenPunish(TienLenNhatAnTatPunish.CreateBuilder()
                    .SetCurrentUserId(playerMoveId).SetPlayerMoveId(playerMoveId).SetType(type)));
            else if (room.Game == GameId.TLMB)
                m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacPunish(TienLenMienBacPunish.CreateBuilder()
                    .SetCurrentUserId(playerMoveId).SetPlayerMoveId(playerMoveId).SetType(type)));
            else Shared(m, punish: TienLenPunish.CreateBuilder().SetCurrentUserId(playerMoveId).SetPlayerMoveId(playerMoveId).SetType(type).Build());
        }

        /// <summary>The messages miền Nam, đếm lá and đếm lá nhất ăn tất share, in the wrapper of the table's game.</summary>
        void Shared(InGameMessage.Builder m, TienLenStartGame start = null, TienLenMoveCard move = null, TienLenSkipTurn skip = null, TienLenPunish punish = null,
            TienLenGamePlaying playing = null)
        {
            if (room.Game == GameId.TLMN_DEMLA)
            {
                var w = TienLenDemLaMessage.CreateBuilder();
                if (start != null) w.SetTienLenStartGame(start);
                if (move != null) w.SetTienLenMoveCard(move);
                if (skip != null) w.SetTienLenSkipTurn(skip);
                if (punish != null) w.SetTienLenPunish(punish);
                if (playing != null) w.SetTienLenGamePlaying(playing);
                m.SetTienLenDemLaMessage(w);
            }
            else if (room.Game == GameId.TLMNNAT_DEMLA)
            {
                var w = TienLenNhatAnTatDemLaMessage.CreateBuilder();
                if (start != null) w.SetTienLenStartGame(start);
                if (move != null) w.SetTienLenMoveCard(move);
                if (skip != null) w.SetTienLenSkipTurn(skip);
                if (punish != null) w.SetTienLenPunish(punish);
                if (playing != null) w.SetTienLenGamePlaying(playing);
                m.SetTienLenNhatAnTatDemLaMessage(w);
            }
            else
            {
                var w = TienLenMessage.CreateBuilder();
                if (start != null) w.SetTienLenStartGame(start);
                if (move != null) w.SetTienLenMoveCard(move);
                if (skip != null) w.SetTienLenSkipTurn(skip);
                if (punish != null) w.SetTienLenPunish(punish);
                if (playing != null) w.SetTienLenGamePlaying(playing);
                m.SetTienLenMessage(w);
            }
        }

        /// <summary>RESULT: nhất ăn tất sends every player's rank in one message; the others one message per player, its rank and cards (and, đếm lá, their count).</summary>
        IEnumerable<InGameMessage.Builder> Results(List<(Seat Seat, EnumUserRankWin Rank)> ranks)
        {
            if (room.Game == GameId.TLMNNAT)
            {
                var r = TienLenNhatAnTatResult.CreateBuilder();
                foreach (var (p, rank) in ranks)
                    r.AddPlayer(TienLenNhatAnTatResult.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetRankWin((int)rank).SetExp(0).SetLevel(1)
                        .AddRangeListCardId(hands[p]).SetRankPlayer(rank));
                yield return Message(InGameCommand.RESULT).SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenResult(r));
                yield break;
            }
            if (room.Game == GameId.TLMNNAT_DEMLA)
            {
                var r = TienLenNhatAnTatDemLaResult.CreateBuilder();
                foreach (var (p, rank) in ranks)
                    r.AddPlayer(TienLenNhatAnTatDemLaResult.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetRankPlayer(rank)
                        .SetCountCard(hands[p].Count).SetDesc(Count(hands[p].Count)).AddRangeListCardId(hands[p]));
                yield return Message(InGameCommand.RESULT).SetTienLenNhatAnTatDemLaMessage(TienLenNhatAnTatDemLaMessage.CreateBuilder().SetTienLenNhatAnTatDemLaResult(r));
                yield break;
            }
            foreach (var (p, rank) in ranks)
            {
                var m = Message(InGameCommand.RESULT);
                int id = p.Account.Id;
                if (room.Game == GameId.TLMB)
                    m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacResult(TienLenMienBacResult.CreateBuilder()
                        .SetUserId(id).SetRankWin((int)rank).SetExp(0).SetLevel(1).SetRankPlayer(rank)
                        .AddListPlayer(TienLenMienBacPlayer.CreateBuilder().SetPlayerId(id).AddRangeListCardId(hands[p]))));
                else if (room.Game == GameId.TLMN_DEMLA)
                    m.SetTienLenDemLaMessage(TienLenDemLaMessage.CreateBuilder().SetTienLenDemLaResult(TienLenDemLaResult.CreateBuilder().SetUserId(id).SetRankPlayer(rank)
                        .AddListPlayer(TienLenDemLaPlayer.CreateBuilder().SetPlayerId(id).SetCountCard(hands[p].Count).SetDesc(Count(hands[p].Count)).AddRangeListCardId(hands[p]))));
                else
                    m.SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenResult(TienLenResult.CreateBuilder().SetUserId(id).SetRankPlayer(rank)
                        .AddListPlayer(TienLenPlayer.CreateBuilder().SetPlayerId(id).AddRangeListCardId(hands[p]))));
                yield return m;
            }
        }

        /// <summary>FORCE_FINISH: who ended the hand, and every player's cards.</summary>
        void ForceFinished(InGameMessage.Builder m, int currentUserId)
        {
            switch (room.Game)
            {
                case GameId.TLMNNAT:
                    var nat = TienLenNhatAnTatForceFinish.CreateBuilder().SetCurrentUserId(currentUserId);
                    foreach (var p in players) nat.AddListPlayer(TienLenNhatAnTatPlayer.CreateBuilder().SetPlayerId(p.Account.Id).AddRangeListCardId(hands[p]));
                    m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenForceFinish(nat));
                    break;
                case GameId.TLMB:
                    var north = TienLenMienBacForceFinish.CreateBuilder().SetCurrentUserId(currentUserId);
                    foreach (var p in players) north.AddListPlayer(TienLenMienBacPlayer.CreateBuilder().SetPlayerId(p.Account.Id).AddRangeListCardId(hands[p]));
                    m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacForceFinish(north));
                    break;
                case GameId.TLMN_DEMLA:
                    var counted = TienLenDemLaForceFinish.CreateBuilder().SetCurrentUserId(currentUserId);
                    foreach (var p in players)
                        counted.AddListPlayer(TienLenDemLaPlayer.CreateBuilder().SetPlayerId(p.Account.Id).SetCountCard(hands[p].Count).SetDesc(Count(hands[p].Count)).AddRangeListCardId(hands[p]));
                    m.SetTienLenDemLaMessage(TienLenDemLaMessage.CreateBuilder().SetTienLenDemLaForceFinish(counted));
                    break;
                case GameId.TLMNNAT_DEMLA:
                    var natCounted = TienLenNhatAnTatDemLaForceFinish.CreateBuilder().SetCurrentUserId(currentUserId);
                    foreach (var p in players)
                        natCounted.AddListPlayer(TienLenNhatAnTatDemLaPlayer.CreateBuilder().SetPlayerId(p.Account.Id).SetCountCard(hands[p].Count).SetDesc(Count(hands[p].Count)).AddRangeListCardId(hands[p]));
                    m.SetTienLenNhatAnTatDemLaMessage(TienLenNhatAnTatDemLaMessage.CreateBuilder().SetTienLenNhatAnTatDemLaForceFinish(natCounted));
                    break;
                default:
                    var south = TienLenForceFinish.CreateBuilder().SetCurrentUserId(currentUserId);
                    foreach (var p in players) south.AddListPlayer(TienLenPlayer.CreateBuilder().SetPlayerId(p.Account.Id).AddRangeListCardId(hands[p]));
                    m.SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenForceFinish(south));
                    break;
            }
        }

        /// <summary>STOP_GAME: the hand is over; it shows the last player's cards.</summary>
        void StopGame(InGameMessage.Builder m, int playerId, List<int> cards)
        {
            switch (room.Game)
            {
                case GameId.TLMNNAT:
                    m.SetTienLenNhatAnTatMessage(TienLenNhatAnTatMessage.CreateBuilder().SetTienLenStopGame(TienLenNhatAnTatStopGame.CreateBuilder()
                        .SetPlayer(TienLenNhatAnTatPlayer.CreateBuilder().SetPlayerId(playerId).AddRangeListCardId(cards))));
                    break;
                case GameId.TLMB:
                    m.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacStopGame(TienLenMienBacStopGame.CreateBuilder()
                        .SetPlayer(TienLenMienBacPlayer.CreateBuilder().SetPlayerId(playerId).AddRangeListCardId(cards))));
                    break;
                case GameId.TLMN_DEMLA:
                    m.SetTienLenDemLaMessage(TienLenDemLaMessage.CreateBuilder().SetTienLenDemLaStopGame(TienLenDemLaStopGame.CreateBuilder()
                        .SetPlayer(TienLenDemLaPlayer.CreateBuilder().SetPlayerId(playerId).SetCountCard(cards.Count).SetDesc(Count(cards.Count)).AddRangeListCardId(cards))));
                    break;
                case GameId.TLMNNAT_DEMLA:
                    m.SetTienLenNhatAnTatDemLaMessage(TienLenNhatAnTatDemLaMessage.CreateBuilder().SetTienLenNhatAnTatDemLaStopGame(TienLenNhatAnTatDemLaStopGame.CreateBuilder()
                        .SetPlayer(TienLenNhatAnTatDemLaPlayer.CreateBuilder().SetPlayerId(playerId).SetCountCard(cards.Count).SetDesc(Count(cards.Count)).AddRangeListCardId(cards))));
                    break;
                default:
                    m.SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenStopGame(TienLenStopGame.CreateBuilder()
                        .SetPlayer(TienLenPlayer.CreateBuilder().SetPlayerId(playerId).AddRangeListCardId(cards))));
                    break;
            }
        }

        #endregion
    }
}
