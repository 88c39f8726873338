// Stand-in for the game server's Phỏm tables: it deals, keeps each hand, takes a draw, an eaten card, a discard or a lay-down only from the player whose turn and step it is and only cards that player may move, checks the melds a player forms, lays off cards onto laid melds, detects Ù and counts the points at the end, where each other player pays the first the table's bet (what it has, if less); not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Phom
    {
        /// <summary>The deck the next hand deals from, top first (ten cards to the first player, nine to each next in seat order, then the draw pile), instead of a shuffled one; a test's special deal.</summary>
        public static void StackNextDeck(IEnumerable<int> deck)
        {
            lock (Accounts.Lock) PhomHand.Stacked = deck.ToList();
        }

        public Phom(Server server)
        {
            Room.Dealers[GameId.PHOM] = room => new PhomHand(room);
            server.Lobby.ToHand(server, InGameCommand.GET_CARD, InGameCommand.EAT_CARD, InGameCommand.MOVE, InGameCommand.HA_PHOM, InGameCommand.CHECK_PHOM, InGameCommand.RESET_PHOM);
        }
    }

    /// <summary>
    /// One hand of Phỏm: nine cards each and ten to the first player, who discards first; then each in turn draws or eats the last
    /// discard, and discards. With the fourth discard a player lays down the melds formed and lays off onto those laid before;
    /// the hand ends after everyone's fourth discard, or at once on Ù.
    /// </summary>
    public sealed class PhomHand : IHand
    {
        public const int CardsEach = 9;
        /// <summary>The discards each player makes in a hand; the last comes after laying down.</summary>
        public const int Rounds = 4;
        static readonly Random random = new Random();
        internal static List<int> Stacked;

        /// <summary>One player of the hand and what it holds.</summary>
        sealed class Player
        {
            public Seat Seat;
            /// <summary>The cards in hand, melds included.</summary>
            public List<int> Cards = new List<int>();
            /// <summary>The melds formed in hand, as the player's client groups them.</summary>
            public List<List<int>> Melds = new List<List<int>>();
            /// <summary>The cards eaten; each stays in its meld.</summary>
            public List<int> Eaten = new List<int>();
            /// <summary>The discards lying in front of the player (those eaten leave).</summary>
            public List<int> Pile = new List<int>();
            public int Discards;
            /// <summary>Drew or ate this turn.</summary>
            public bool Took;
            /// <summary>The melds laid down, null before.</summary>
            public List<List<int>> Laid;

            public int Id { get { return Seat.Account.Id; } }
        }

        readonly Room room;
        readonly List<Player> players;
        readonly List<int> deck;
        int turn;
        DateTime turnStarted = DateTime.UtcNow;
        /// <summary>The player whose discard is the last one, or null.</summary>
        Player lastMover;
        bool over;

        public PhomHand(Room room)
        {
            this.room = room;
            players = room.Seats.Take(4).Select(s => new Player { Seat = s }).ToList();
            deck = Stacked ?? Enumerable.Range(0, Card.NumberOfCards).OrderBy(_ => random.Next()).ToList();
            Stacked = null;
            foreach (var p in players)
            {
                int n = p == players[0] ? CardsEach + 1 : CardsEach;
                p.Cards = deck.Take(n).OrderBy(id => id).ToList();
                deck.RemoveRange(0, n);
            }
            foreach (var p in players)
            {
                var melds = Best(p.Cards).Melds;
                p.Seat.Connection?.Send(Message(InGameCommand.START_GAME, w => w.SetPhomStartGameMessage(Hand(p, melds))));
                // The melds dealt are formed at once: the player's client frames each as a checked meld.
                if (p.Seat.Connection != null) foreach (var meld in melds) Formed(p, meld);
            }
            Actions();
            Play();
        }

        Player Turn { get { return players[turn]; } }

        /// <summary>To a player of the hand, DRAW_CARD: its cards and the melds formed in them (first, as the client's refresh of a hand clears that seat's table);
        /// then GAME_PLAYING: the turn, the seconds of it gone, each player's discards and eaten cards; HA_PHOM of each who laid down; and its moves open now.</summary>
        public void Joined(Seat seat)
        {
            var p = players.FirstOrDefault(x => x.Seat == seat);
            if (p != null) seat.Connection?.Send(Message(InGameCommand.DRAW_CARD, w => w.SetPhomStartGameMessage(Hand(p, p.Melds))));
            seat.Connection?.Send(Message(InGameCommand.GAME_PLAYING, w => w.SetPhomGamePlayingMessage(PhomGamePlayingMessage.CreateBuilder()
                .SetTimeRemain((int)(DateTime.UtcNow - turnStarted).TotalSeconds).SetTimeLimit(room.Timer).SetCurrentUserId(Turn.Id).SetFirstHaID(players[0].Id)
                .SetRemainCard(deck.Count).AddRangePhomPlayerInfor(Infors()))));
            foreach (var q in players.Where(x => x.Laid != null)) seat.Connection?.Send(Laid(q));
            if (p != null) Actions(p);
        }

        /// <summary>The first player's first turn is a discard only; every other turn starts by drawing or eating.</summary>
        bool MayDiscard(Player p) { return p.Took || (p == players[0] && p.Discards == 0); }

        /// <summary>The turn in which a player lays down: the one of its last discard.</summary>
        static bool LayingDown(Player p) { return p.Discards == Rounds - 1 && p.Laid == null; }

        public void Handle(Seat seat, InGameMessage m)
        {
            var p = players.FirstOrDefault(x => x.Seat == seat);
            if (over || p == null) return;
            var w = m.PhomMessage;
            if (m.Command == InGameCommand.CHECK_PHOM) { Check(p, w.PhomCheckPhomMessage.CardIDsList.ToList()); return; }
            if (m.Command == InGameCommand.RESET_PHOM) { Reset(p, w.PhomResetPhomMessage.CardIDsList.ToList()); return; }
            if (p != Turn) { Refuse(seat, "Chưa đến lượt của bạn."); return; }
            string refused = null;
            switch (m.Command)
            {
                case InGameCommand.GET_CARD:
                    refused = MayDiscard(p) ? "Bạn đã lấy bài rồi." : null;
                    if (refused == null) Draw(p);
                    break;
                case InGameCommand.EAT_CARD:
                    refused = Eat(p, w.PhomEatCardMessage.CardEatID, w.PhomEatCardMessage.CardIDList.ToList());
                    break;
                case InGameCommand.MOVE:
                    refused = Discard(p, w.PhomMoveMessage.CardID);
                    break;
                case InGameCommand.HA_PHOM:
                    refused = p.Took && LayingDown(p) ? null : "Chưa đến lúc hạ phỏm.";
                    if (refused == null) LayDown(p, p.Melds.Select(x => x.ToList()).ToList());
                    break;
            }
            if (refused != null) { Refuse(seat, refused); Actions(); return; }
            Play();
        }

        /// <summary>The turn's time ran out: the stand-in takes the player's next step as it plays its own (one a tick, so the player's table shows each).</summary>
        public void TimeUp(DateTime now)
        {
            if (!over && now - turnStarted >= TimeSpan.FromMilliseconds(room.Timer)) Play(Turn);
        }

        /// <summary>The stand-in's own players, and once a player whose turn's time ran out (late): draw, lay down what they can when it is time, discard their lowest card left out of a meld (and not eaten).</summary>
        void Play(Player late = null)
        {
            while (!over && (Turn.Seat.Connection == null || Turn == late))
            {
                var p = Turn;
                late = null;
                if (!MayDiscard(p)) Draw(p);
                else if (LayingDown(p)) LayDown(p, Best(p.Cards).Melds);
                else
                {
                    var melds = Best(p.Cards).Melds;
                    var loose = p.Cards.Where(id => !p.Eaten.Contains(id) && !melds.Any(x => x.Contains(id))).ToList();
                    Discard(p, (loose.Count > 0 ? loose : p.Cards.Except(p.Eaten)).Min());
                }
            }
            if (!over) Actions();
        }

        #region The moves

        void Draw(Player p)
        {
            int card = deck[0];
            deck.RemoveAt(0);
            p.Cards.Add(card);
            p.Took = true;
            // The drawer is shown its card and the melds it can form now, those with the new card first.
            var free = p.Cards.Where(id => !p.Melds.Any(x => x.Contains(id))).ToList();
            var suggested = Best(free).Melds.OrderBy(x => x.Contains(card) ? 0 : 1);
            foreach (var q in room.Seats)
            {
                var got = PhomGetCardMessage.CreateBuilder().SetCardID(q == p.Seat ? card : -1).SetUsserID(p.Id).SetRemainCard(deck.Count);
                if (q == p.Seat) foreach (var meld in suggested) got.AddPhomCard(PhomCard.CreateBuilder().AddRangeCardPhomID(meld));
                q.Connection?.Send(Message(InGameCommand.GET_CARD, w => w.SetPhomGetCardMessage(got)));
            }
            if (Best(p.Cards).Loose == 0) Win(p, PhomUResult.U, null);
        }

        /// <summary>Takes the last discard into a meld with cards of the hand; null when done, else why not.</summary>
        string Eat(Player p, int card, List<int> with)
        {
            if (MayDiscard(p)) return "Bạn đã lấy bài rồi.";
            if (lastMover == null || lastMover.Pile.LastOrDefault() != card || players[(players.IndexOf(lastMover) + 1) % players.Count] != p)
                return "Không thể ăn lá bài này.";
            var meld = with.Concat(new[] { card }).OrderBy(id => id).ToList();
            if (with.Distinct().Count() != with.Count || with.Any(id => !p.Cards.Contains(id) || p.Eaten.Contains(id)) || !IsMeld(meld))
                return "Các lá bài này không tạo thành phỏm.";
            var victim = lastMover;
            victim.Pile.Remove(card);
            lastMover = null;
            p.Cards.Add(card);
            p.Eaten.Add(card);
            p.Took = true;
            p.Melds.RemoveAll(x => x.Intersect(meld).Any());
            p.Melds.Add(meld);
            room.SendAll(Message(InGameCommand.EAT_CARD, w => w.SetPhomEatCardMessage(PhomEatCardMessage.CreateBuilder().SetCardEatID(card)
                .AddRangeCardID(meld).SetUserID(p.Id).SetUserMoveId(victim.Id).AddRangeCardMoveId(victim.Pile).AddRangeListCardEat(p.Eaten))));
            if (Best(p.Cards).Loose == 0) Win(p, PhomUResult.UDen, victim);
            return null;
        }

        /// <summary>Discards a card of the hand that was not eaten; null when done, else why not.</summary>
        string Discard(Player p, int card)
        {
            if (!MayDiscard(p)) return "Hãy bốc hoặc ăn bài trước.";
            if (LayingDown(p)) return "Hãy hạ phỏm trước.";
            if (!p.Cards.Contains(card) || p.Eaten.Contains(card)) return "Bạn không thể đánh lá bài này.";
            p.Cards.Remove(card);
            p.Melds.RemoveAll(x => x.Contains(card));
            p.Pile.Add(card);
            p.Discards++;
            p.Took = false;
            lastMover = p;
            turn = (turn + 1) % players.Count;
            turnStarted = DateTime.UtcNow;
            var next = Turn;
            foreach (var q in room.Seats)
            {
                var move = PhomMoveMessage.CreateBuilder().SetCardID(card).SetCurrentUserID(p.Id).SetNextUserID(next.Id).SetCardNumMoved(p.Discards)
                    .SetNextCountTurn(next.Discards + 1).SetIsTaiLuot(false).AddRangeCardMoveId(p.Pile);
                // The next player is offered the melds the card completes in its hand.
                if (q == next.Seat) foreach (var meld in EatOptions(next, card)) move.AddPhomCard(PhomCard.CreateBuilder().AddRangeCardPhomID(meld));
                q.Connection?.Send(Message(InGameCommand.MOVE, w => w.SetPhomMoveMessage(move)));
            }
            if (players.All(x => x.Discards == Rounds)) Finish(null, null);
            return null;
        }

        /// <summary>Lays the melds down, then lays off the loose cards that fit onto the melds others laid before.</summary>
        void LayDown(Player p, List<List<int>> melds)
        {
            p.Laid = melds;
            p.Melds.Clear();
            p.Cards.RemoveAll(id => melds.Any(x => x.Contains(id)));
            room.SendAll(Laid(p));
            bool sent = true;
            while (sent && p.Cards.Count > 1)
            {
                sent = false;
                foreach (var q in players.Where(x => x != p && x.Laid != null))
                    foreach (var meld in q.Laid)
                    {
                        int card = p.Cards.Where(id => !p.Eaten.Contains(id) && IsMeld(meld.Concat(new[] { id }).ToList())).DefaultIfEmpty(-1).First();
                        if (card < 0 || p.Cards.Count <= 1) continue;
                        room.SendAll(Message(InGameCommand.ADD_CARD, w => w.SetPhomAddCardMessage(PhomAddCardMessage.CreateBuilder()
                            .SetCardID(card).SetUserToAddID(q.Id).AddRangeCardIDs(meld))));
                        meld.Add(card);
                        meld.Sort();
                        p.Cards.Remove(card);
                        sent = true;
                    }
            }
        }

        /// <summary>CHECK_PHOM: a meld formed in hand, before laying down; one overlapping it is undone.</summary>
        void Check(Player p, List<int> cards)
        {
            cards.Sort();
            bool isPhom = p.Laid == null && cards.Distinct().Count() == cards.Count && cards.All(p.Cards.Contains) && IsMeld(cards)
                && p.Melds.Where(x => x.Intersect(cards).Any()).SelectMany(x => x).Where(p.Eaten.Contains).All(cards.Contains);
            if (isPhom) Formed(p, cards);
            else
            {
                p.Seat.Connection?.Send(Message(InGameCommand.CHECK_PHOM, w => w.SetPhomCheckPhomMessage(PhomCheckPhomMessage.CreateBuilder().AddRangeCardIDs(cards).SetIsPhom(false))));
                Refuse(p.Seat, "Các lá bài này không tạo thành phỏm.");
            }
        }

        /// <summary>A meld formed in hand, in place of any it overlaps; the player is told it is one.</summary>
        void Formed(Player p, List<int> cards)
        {
            p.Melds.RemoveAll(x => x.Intersect(cards).Any());
            p.Melds.Add(cards);
            p.Seat.Connection?.Send(Message(InGameCommand.CHECK_PHOM, w => w.SetPhomCheckPhomMessage(PhomCheckPhomMessage.CreateBuilder().AddRangeCardIDs(cards).SetIsPhom(true))));
        }

        /// <summary>RESET_PHOM: undoes a meld formed in hand, unless it holds an eaten card.</summary>
        void Reset(Player p, List<int> cards)
        {
            var meld = p.Melds.FirstOrDefault(x => x.Count == cards.Count && x.All(cards.Contains));
            bool locked = meld != null && meld.Any(p.Eaten.Contains);
            if (meld != null && !locked) p.Melds.Remove(meld);
            p.Seat.Connection?.Send(Message(InGameCommand.RESET_PHOM, w => w.SetPhomResetPhomMessage(PhomResetPhomMessage.CreateBuilder()
                .AddRangeCardIDs(cards).SetIsSuccess(meld != null && !locked))));
            if (locked) Refuse(p.Seat, "Không thể hủy phỏm ăn bài.");
        }

        #endregion

        #region The end

        /// <summary>Ù: the player's whole hand is in melds; the hand ends at once. Ù on an eaten card makes its discarder pay (đền).</summary>
        void Win(Player p, PhomUResult result, Player victim)
        {
            var melds = Best(p.Cards).Melds;
            var u = PhomUMessage.CreateBuilder().SetCurrentUserID(p.Id).SetUID((int)result).SetUserMoveId(victim?.Id ?? -1);
            foreach (var meld in melds) u.AddPhomCard(PhomCard.CreateBuilder().AddRangeCardPhomID(meld));
            u.AddRangePhomPlayerInfor(Infors());
            room.SendAll(Message(InGameCommand.U2, w => w.SetPhomUMessage(u)));
            Finish(p, melds);
        }

        /// <summary>FINISH: each player's cards left out of the melds laid, their points and money (moved as the file's head says). After Ù the others lose; else one who laid no meld is cháy, the others rank by their points, fewest first.</summary>
        void Finish(Player winner, List<List<int>> winnerMelds)
        {
            over = true;
            var ranked = winner != null ? new List<Player> { winner } : players.Where(p => p.Laid != null && p.Laid.Count > 0).OrderBy(p => Points(p.Cards)).ToList();
            var ranks = ranked.Select((p, i) => (p, i == 0 ? EnumUserRankWin.rank_1 : i == ranked.Count - 1 ? EnumUserRankWin.rank_chot : (EnumUserRankWin)(i + 1)))
                .Concat(players.Except(ranked).Select(p => (p, winner != null ? EnumUserRankWin.rank_thua : EnumUserRankWin.rank_chay))).ToList();
            var net = players.ToDictionary(p => p, p => ranked.Count == 0 || p == ranked[0] ? 0L : -Math.Min(room.Bet, p.Seat.Account.Money));
            if (ranked.Count > 0) net[ranked[0]] = -net.Values.Sum();
            foreach (var p in players) p.Seat.Account.Money += net[p];
            Accounts.Save();
            var finish = PhomFinishMessage.CreateBuilder();
            if (winnerMelds != null) finish.AddRangeCardIDs(Flat(winnerMelds));
            foreach (var (p, rank) in ranks)
            {
                var left = p == winner ? new List<int>() : p.Cards;
                finish.AddPlayerInfor(PlayerInfor.CreateBuilder().SetUserID(p.Id).SetUserScore(Points(left)).SetUserRankWin((int)rank).SetUserBonusMoney(net[p])
                    .AddRangeUserCardID(left).SetRankPlayer(rank));
            }
            room.SendAll(Message(InGameCommand.FINISH, w => w.SetPhomFinishMessage(finish)));
            room.SendMoney(players.Select(p => (p.Seat.Account, net[p])));
            room.EndHand(ranks.Select(x => (x.p.Seat, x.Item2 == EnumUserRankWin.rank_1 ? Achievements.Result.Win : Achievements.Result.Lose, net[x.p])));
        }

        /// <summary>A card counts its rank: ace 1 to king 13.</summary>
        static int Points(IEnumerable<int> cards) { return cards.Sum(id => id / Card.NumberOfSuits + 1); }

        #endregion

        #region Melds

        /// <summary>Three or more of a rank, or a run of three or more in one suit (the ace low).</summary>
        public static bool IsMeld(List<int> cards)
        {
            if (cards.Count < 3 || cards.Distinct().Count() != cards.Count) return false;
            var ranks = cards.Select(id => id / Card.NumberOfSuits).OrderBy(r => r).ToList();
            if (ranks.All(r => r == ranks[0])) return true;
            return cards.All(id => id % Card.NumberOfSuits == cards[0] % Card.NumberOfSuits) && ranks.Last() - ranks.First() == ranks.Count - 1;
        }

        /// <summary>Every meld the cards hold, the longest first.</summary>
        static List<List<int>> MeldsIn(List<int> cards)
        {
            var melds = new List<List<int>>();
            foreach (var rank in cards.GroupBy(id => id / Card.NumberOfSuits).Where(g => g.Count() >= 3))
            {
                var same = rank.OrderBy(id => id).ToList();
                melds.Add(same);
                if (same.Count == 4) foreach (var id in same) melds.Add(same.Where(x => x != id).ToList());
            }
            foreach (var suit in cards.GroupBy(id => id % Card.NumberOfSuits))
            {
                var run = suit.OrderBy(id => id).ToList();
                for (int i = 0; i < run.Count; i++)
                    for (int j = i + 2; j < run.Count && run[j] - run[i] == (j - i) * Card.NumberOfSuits; j++)
                        melds.Add(run.GetRange(i, j - i + 1));
            }
            return melds.OrderByDescending(m => m.Count).ToList();
        }

        /// <summary>The melds that leave the fewest cards out, then the fewest points; and how many are left out.</summary>
        public static (List<List<int>> Melds, int Loose) Best(List<int> cards)
        {
            var all = MeldsIn(cards);
            var best = (Melds: new List<List<int>>(), Loose: cards.Count, Points: Points(cards));
            void Search(int from, List<List<int>> chosen, List<int> left)
            {
                int points = Points(left);
                if (left.Count < best.Loose || (left.Count == best.Loose && points < best.Points)) best = (chosen.ToList(), left.Count, points);
                for (int i = from; i < all.Count; i++)
                {
                    if (!all[i].All(left.Contains)) continue;
                    chosen.Add(all[i]);
                    Search(i + 1, chosen, left.Except(all[i]).ToList());
                    chosen.RemoveAt(chosen.Count - 1);
                }
            }
            Search(0, new List<List<int>>(), cards.ToList());
            return (best.Melds.Select(m => m.OrderBy(id => id).ToList()).ToList(), best.Loose);
        }

        /// <summary>The melds a discard completes with cards of the player's hand that no eaten card holds, the longest first.</summary>
        List<List<int>> EatOptions(Player p, int card)
        {
            var locked = p.Melds.Where(x => x.Any(p.Eaten.Contains)).SelectMany(x => x);
            var free = p.Cards.Except(locked).Concat(new[] { card }).ToList();
            return MeldsIn(free).Where(x => x.Contains(card)).ToList();
        }

        /// <summary>Melds as the wire lists them: one after another, each closed by -1.</summary>
        static IEnumerable<int> Flat(IEnumerable<List<int>> melds) { return melds.SelectMany(x => x.Concat(new[] { -1 })); }

        #endregion

        #region Messages

        /// <summary>PHOM_UPDATE_LIST_ACTION to each player (or to that one): the moves open to it now.</summary>
        void Actions(Player only = null)
        {
            foreach (var p in players.Where(x => x.Seat.Connection != null && (only == null || x == only)))
            {
                var actions = new List<PhomListAction>();
                if (p.Laid == null) actions.Add(PhomListAction.ACTION_CREATE_PHOM);
                if (p == Turn && !MayDiscard(p))
                {
                    actions.Add(PhomListAction.ACTION_GET_CARD);
                    if (lastMover != null && EatOptions(p, lastMover.Pile.Last()).Count > 0) actions.Add(PhomListAction.ACTION_EAT_CARD);
                }
                else if (p == Turn) actions.Add(LayingDown(p) ? PhomListAction.ACTION_GUI_HAPHOM : PhomListAction.ACTION_MOVE_CARD);
                p.Seat.Connection.Send(Message(InGameCommand.PHOM_UPDATE_LIST_ACTION, w => w.SetPhomListActionMessage(ListActionMessage.CreateBuilder()
                    .SetUserId(p.Id).AddRangeActions(actions).Build())));
            }
        }

        /// <summary>A player's cards, the melds formed in them first, as START_GAME and DRAW_CARD carry them.</summary>
        PhomStartGameMessage.Builder Hand(Player p, List<List<int>> melds)
        {
            return PhomStartGameMessage.CreateBuilder().SetTimeLimit(room.Timer).SetCurrentUserId(Turn.Id).SetRemainCard(deck.Count)
                .AddRangeListCardId(p.Cards.Where(id => !melds.Any(m => m.Contains(id)))).AddRangePhomCard(Flat(melds));
        }

        /// <summary>Each player's discards lying in front of it and its eaten cards.</summary>
        IEnumerable<PhomPlayerInfor> Infors()
        {
            return players.Select(q => PhomPlayerInfor.CreateBuilder().SetUserID(q.Id).AddRangeCardMoveID(q.Pile).AddRangeCardEatID(q.Eaten).SetIsPlaying(true).Build());
        }

        /// <summary>HA_PHOM: the melds a player laid down, with the cards laid off onto them since.</summary>
        InGameMessage Laid(Player p)
        {
            return Message(InGameCommand.HA_PHOM, w => w.SetPhomHaPhomMessage(PhomHaPhomMessage.CreateBuilder().SetUserID(p.Id).AddRangeCardIDs(Flat(p.Laid))));
        }

        InGameMessage Message(InGameCommand command, Action<PhomMessage.Builder> body)
        {
            var w = PhomMessage.CreateBuilder();
            body(w);
            return InGameMessage.CreateBuilder().SetCommand(command).SetRoomInfor(room.Infor()).SetPhomMessage(w).Build();
        }

        static void Refuse(Seat seat, string error)
        {
            seat.Connection?.Send(Notices.Error(error));
        }

        #endregion
    }
}
