// Stand-in for the game server's Mậu binh tables: it deals thirteen cards each into three rows, judges each row's poker hand, lủng and the special hands, takes the players' arrangements and their "xếp xong", and when every player has finished compares the rows of every pair of players into chi and money at the table's bet.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class MauBinh
    {
        /// <summary>The time to arrange a hand, in ms as the wire carries it.</summary>
        public const int ArrangeTime = 60000;

        /// <summary>Cards a test set for the next hand (see Deal); null deals shuffled cards.</summary>
        List<int>[] nextDeal;

        readonly Server server;

        public MauBinh(Server server)
        {
            this.server = server;
            Room.Dealers[GameId.MAU_BINH] = room => new MauBinhHand(room, TakeDeal(), server.MiniGames);
            server.Lobby.ToHand(server, InGameCommand.CHECK_CARD, InGameCommand.FINISH);
            server.On<InGameMessage>(InGameCommand.CHECK_MONEY, (c, m) => server.Lobby.Logged(c, s =>
            {
                var seat = s.Room?.SeatOf(s.Account.Id);
                if (seat == null) return;
                var money = CheckMoneyMessage.CreateBuilder();
                foreach (var p in s.Room.Seats)
                    money.AddListPlayer(CheckMoneyMessage.Types.PlayerInRoom.CreateBuilder().SetUserId(p.Account.Id).SetUserMoney(p.Account.Money));
                c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.CHECK_MONEY).SetRoomInfor(s.Room.Infor())
                    .SetMauBinhMessage(MauBinhMessage.CreateBuilder().SetCheckMoneyMessage(money)).Build());
            }));
        }

        /// <summary>The table where that player sits counts chi át from its next hand, told to its players as the owner's setting is.</summary>
        public void CountAces(int userId)
        {
            lock (Accounts.Lock)
            {
                var room = server.Lobby.LoggedIn.Select(x => x.Value.Room).First(r => r?.SeatOf(userId) != null);
                room.WinChiAce = true;
                var rule = SetWinChiAce.CreateBuilder().SetIsSucces(true).SetStatus(true).SetDes("Bàn chơi có tính chi át.");
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_WIN_CHI_ACE).SetMsgSetWinChiAce(rule).Build());
            }
        }

        /// <summary>Deals the next hand these cards: one array of thirteen ids per player in the order they sat down, bottom five, middle five, top three.</summary>
        public void Deal(params int[][] hands)
        {
            lock (Accounts.Lock) nextDeal = hands.Select(h => h.ToList()).ToArray();
        }

        List<int>[] TakeDeal()
        {
            var deal = nextDeal;
            nextDeal = null;
            return deal;
        }
    }

    /// <summary>One hand of Mậu binh: every player arranges thirteen cards into three rows and says when done; the stand-in's own players keep their cards as dealt and finish at the first request of another.</summary>
    public sealed class MauBinhHand : IHand
    {
        public const int CardsEach = 13;
        static readonly Random random = new Random();

        readonly Room room;
        readonly List<Seat> players;
        /// <summary>Each player's rows as last arranged: bottom, middle, top.</summary>
        readonly Dictionary<Seat, List<int>[]> rows = new Dictionary<Seat, List<int>[]>();
        readonly HashSet<Seat> finished = new HashSet<Seat>();
        readonly MiniGames jackpots;
        readonly DateTime started = DateTime.UtcNow;
        bool over;

        public MauBinhHand(Room room, List<int>[] deal, MiniGames jackpots)
        {
            this.room = room;
            this.jackpots = jackpots;
            players = room.Seats.Take(4).ToList();
            var deck = Enumerable.Range(0, Card.NumberOfCards).OrderBy(_ => random.Next()).ToList();
            for (int i = 0; i < players.Count; i++)
            {
                // Shuffled cards come largest groups of a rank first, then highest, so the bottom row holds the strongest.
                var cards = deal != null && i < deal.Length ? deal[i] : deck.Skip(i * CardsEach).Take(CardsEach)
                    .GroupBy(id => id / Card.NumberOfSuits).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).SelectMany(g => g).ToList();
                rows[players[i]] = new[] { cards.Take(5).ToList(), cards.Skip(5).Take(5).ToList(), cards.Skip(10).ToList() };
            }
            foreach (var p in players) p.Connection?.Send(Deal(InGameCommand.START_GAME, p));
        }

        /// <summary>GAME_PLAYING: the arranging time and the seconds of it left, who plays and who has finished; to a player of the hand, DRAW_CARD with its rows.</summary>
        public void Joined(Seat seat)
        {
            if (over) return;
            int left = Math.Max(0, MauBinh.ArrangeTime / 1000 - (int)(DateTime.UtcNow - started).TotalSeconds);
            var playing = GamePlayingMessage.CreateBuilder().SetLimitTime(MauBinh.ArrangeTime).SetRemainTime(left);
            foreach (var p in players)
                playing.AddMauBinhPlayerInfor(MauBinhPlayerInfor.CreateBuilder().SetUserID(p.Account.Id).SetIsPlaying(true).SetIsFinish(finished.Contains(p)));
            seat.Connection?.Send(Message(InGameCommand.GAME_PLAYING).SetMauBinhMessage(MauBinhMessage.CreateBuilder().SetGamePlayingMessage(playing)).Build());
            if (rows.ContainsKey(seat)) seat.Connection?.Send(Deal(InGameCommand.DRAW_CARD, seat));
        }

        /// <summary>START_GAME or DRAW_CARD: the arranging time, the player's rows with their hand types and its special hand.</summary>
        InGameMessage Deal(InGameCommand command, Seat seat)
        {
            var r = rows[seat];
            var hand = MauBinhRows.Of(r);
            var start = StartGameMessage.CreateBuilder().SetLimitTime(MauBinh.ArrangeTime)
                .AddRangeCardIdFooter(r[0]).SetFooterType((int)hand.Types[0]).AddRangeCardIdBody(r[1]).SetBodyType((int)hand.Types[1])
                .AddRangeCardIdHead(r[2]).SetHeadType((int)hand.Types[2]).SetMaubinhType((int)hand.Special);
            return Message(command).SetMauBinhMessage(MauBinhMessage.CreateBuilder().SetStartGameMessage(start)).Build();
        }

        /// <summary>From a player of the hand, CHECK_CARD: the rows' hand types, lủng and the special hand, to the player; FINISH: the player is done (or arranges again), told to every player. The stand-in's own players then finish.</summary>
        public void Handle(Seat seat, InGameMessage m)
        {
            if (over || !rows.ContainsKey(seat)) return;
            if (m.Command == InGameCommand.CHECK_CARD)
            {
                var c = m.MauBinhMessage.CheckCardMessage;
                if (finished.Contains(seat)) { Refuse(seat, "Bạn đã xếp xong."); return; }
                if (!Arrange(seat, c.CardIdFooterList, c.CardIdBodyList, c.CardIdHeadList)) return;
                var r = rows[seat];
                var hand = MauBinhRows.Of(r);
                var answer = CheckCardMessage.CreateBuilder()
                    .AddRangeCardIdFooter(r[0]).SetFooterType((int)hand.Types[0]).AddRangeCardIdBody(r[1]).SetBodyType((int)hand.Types[1])
                    .AddRangeCardIdHead(r[2]).SetHeadType((int)hand.Types[2]).SetIsLung(hand.IsLung).SetMaubinhType((int)hand.Special);
                seat.Connection?.Send(Message(InGameCommand.CHECK_CARD).SetMauBinhMessage(MauBinhMessage.CreateBuilder().SetCheckCardMessage(answer)).Build());
            }
            else
            {
                var f = m.MauBinhMessage.FinishMessage;
                if (f.IsFinish && !Arrange(seat, f.CardIDFooterList, f.CardIDBodyList, f.CardIDHeadList)) return;
                Finish(seat, f.IsFinish);
            }
            foreach (var p in players.Where(x => x.Connection == null && !finished.Contains(x))) Finish(p, true);
            if (finished.Count == players.Count) End();
        }

        /// <summary>The arranging time ran out: each player yet to finish finishes with its rows as last arranged, as the stand-in's own do, and the hand ends.</summary>
        public void TimeUp(DateTime now)
        {
            if (over || now - started < TimeSpan.FromMilliseconds(MauBinh.ArrangeTime)) return;
            foreach (var p in players.Where(x => !finished.Contains(x)).ToList()) Finish(p, true);
            End();
        }

        /// <summary>Takes a player's new rows if they are the player's own thirteen cards, five, five and three.</summary>
        bool Arrange(Seat seat, IList<int> bottom, IList<int> middle, IList<int> top)
        {
            var own = rows[seat].SelectMany(r => r).OrderBy(id => id);
            if (bottom.Count != 5 || middle.Count != 5 || top.Count != 3 || !bottom.Concat(middle).Concat(top).OrderBy(id => id).SequenceEqual(own))
            {
                Refuse(seat, "Bạn không có những lá bài này.");
                return false;
            }
            rows[seat] = new[] { bottom.ToList(), middle.ToList(), top.ToList() };
            return true;
        }

        void Finish(Seat seat, bool isFinish)
        {
            if (isFinish) finished.Add(seat);
            else finished.Remove(seat);
            room.SendAll(Message(InGameCommand.FINISH).SetMauBinhMessage(MauBinhMessage.CreateBuilder()
                .SetFinishMessage(FinishMessage.CreateBuilder().SetUserID(seat.Account.Id).SetIsFinish(isFinish))).Build());
        }

        /// <summary>Every pair of players compares: a special hand wins every row from an ordinary one (the higher special from a lower), a lủng hand loses every row to a sound one, else row by row; a pair's rows all won count double (sập), and at a table with chi át every ace wins a chi from each other player. A dragon or better wins the jackpot too.</summary>
        void End()
        {
            over = true;
            var hands = players.ToDictionary(p => p, p => MauBinhRows.Of(rows[p]));
            var result = ResultMessage.CreateBuilder();
            var results = new List<(Seat, Achievements.Result, long)>();
            foreach (var p in players)
            {
                var chi = new int[3];
                int special = 0, ace = 0;
                bool lostAll = false;
                foreach (var o in players.Where(x => x != p))
                {
                    var pair = hands[p].Against(hands[o]);
                    int sign = pair.Sum() > 0 ? 1 : -1;
                    bool all = pair.All(x => x == sign);
                    if (all && sign < 0) lostAll = true;
                    for (int i = 0; i < 3; i++) chi[i] += all ? 2 * pair[i] : pair[i];
                    if (hands[p].Special != MaubinhHandType.NotMaubinh || hands[o].Special != MaubinhHandType.NotMaubinh) special += 2 * pair.Sum();
                    if (room.WinChiAce) ace += hands[p].Aces - hands[o].Aces;
                }
                int total = chi.Sum() + ace;
                long money = (long)total * room.Bet;
                p.Account.Money += money;
                results.Add((p, total > 0 ? Achievements.Result.Win : total < 0 ? Achievements.Result.Lose : Achievements.Result.Draw, money));
                var h = hands[p];
                var r = rows[p];
                // Chi are numbered from the top row: chi 1 top, chi 2 middle, chi 3 bottom.
                result.AddResultPlayer(ResultPlayer.CreateBuilder().SetUserID(p.Account.Id).SetWinMoney(money).SetWinChi(total)
                    .SetMaubinhType(h.IsLung ? MauBinhRows.LungDisplay : (int)h.Special).SetWinChiMauBinh(special).SetWinChiAce(ace)
                    .SetWinChi1(chi[2]).SetWinChi2(chi[1]).SetWinChi3(chi[0])
                    .SetMoneyChi1(chi[2] * room.Bet).SetMoneyChi2(chi[1] * room.Bet).SetMoneyChi3(chi[0] * room.Bet)
                    .AddRangeCardIdHead(r[2]).SetHeadType((int)h.Types[2]).AddRangeCardIdBody(r[1]).SetBodyType((int)h.Types[1])
                    .AddRangeCardIdFooter(r[0]).SetFooterType((int)h.Types[0]).SetIsLoseAllChi(lostAll));
            }
            // A dragon (thirteen ranks) or better takes the game's jackpot at the table's bet.
            foreach (var p in players.Where(x => hands[x].Special >= MaubinhHandType.Straight13))
            {
                long before = p.Account.Money;
                jackpots.WinJackpot(GameId.MAU_BINH, p.Account, room.Bet);
                result.AddJackpotResult(JackpotResult.CreateBuilder().SetUserid(p.Account.Id).SetWinGold(p.Account.Money - before));
            }
            Accounts.Save();
            room.SendAll(Message(InGameCommand.RESULT).SetMauBinhMessage(MauBinhMessage.CreateBuilder().SetResultMessage(result)).Build());
            room.EndHand(results);
        }

        InGameMessage.Builder Message(InGameCommand command)
        {
            return InGameMessage.CreateBuilder().SetCommand(command).SetRoomInfor(room.Infor());
        }

        static void Refuse(Seat seat, string error)
        {
            seat.Connection?.Send(Notices.Error(error));
        }
    }

    /// <summary>A player's three rows judged: each row's poker hand, lủng, the special hand.</summary>
    public sealed class MauBinhRows
    {
        /// <summary>The result's whole-hand type that shows a lủng hand.</summary>
        public const int LungDisplay = -2;
        const int Ace = 12;

        /// <summary>Bottom, middle, top.</summary>
        public MaubinhGroupType[] Types;
        /// <summary>Per row, the ranks that break a tie between rows of one type, the most telling first.</summary>
        List<int>[] keys;
        public bool IsLung;
        public MaubinhHandType Special;
        public int Aces;

        public static MauBinhRows Of(List<int>[] rows)
        {
            var h = new MauBinhRows { Types = new MaubinhGroupType[3], keys = new List<int>[3] };
            for (int i = 0; i < 3; i++) (h.Types[i], h.keys[i]) = Row(rows[i]);
            h.Special = SpecialOf(rows, h.Types);
            // A special hand wins whatever order its rows are in.
            h.IsLung = h.Special == MaubinhHandType.NotMaubinh && (h.Compare(0, h, 1) < 0 || h.Compare(1, h, 2) < 0);
            h.Aces = rows.SelectMany(r => r).Count(id => Rank(id) == Ace);
            return h;
        }

        static int Rank(int id) { return id / Card.NumberOfSuits; }
        static int Suit(int id) { return id % Card.NumberOfSuits; }
        static bool IsRed(int id) { return Suit(id) >= 2; }

        /// <summary>A row's hand type and tie-break ranks: groups of equal rank, larger groups first, then higher ranks.</summary>
        static (MaubinhGroupType, List<int>) Row(List<int> cards)
        {
            var groups = cards.GroupBy(Rank).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).ToList();
            var key = groups.Select(g => g.Key).ToList();
            var ranks = cards.Select(Rank).OrderByDescending(r => r).ToList();
            bool five = cards.Count == 5;
            bool flush = five && cards.All(id => Suit(id) == Suit(cards[0]));
            bool straight = five && groups.Count == 5 && (ranks[0] - ranks[4] == 4 || ranks.SequenceEqual(new[] { Ace, 3, 2, 1, 0 }));
            // A five-high straight (A 2 3 4 5) ranks as its five, below the six-high one.
            if (straight && ranks[0] == Ace && ranks[1] == 3) key = new List<int> { 3 };
            if (straight && flush) return (MaubinhGroupType.StraightFlush, key);
            int top = groups[0].Count(), second = groups.Count > 1 ? groups[1].Count() : 0;
            if (top == 4) return (MaubinhGroupType.FourOfKind, key);
            if (top == 3 && second == 2) return (MaubinhGroupType.FullHouse, key);
            if (flush) return (MaubinhGroupType.Flush, key);
            if (straight) return (MaubinhGroupType.Straight, key);
            if (top == 3) return (MaubinhGroupType.ThreeOfKind, key);
            if (top == 2 && second == 2) return (MaubinhGroupType.TwoPair, key);
            if (top == 2) return (MaubinhGroupType.OnePair, key);
            return (MaubinhGroupType.HighCard, key);
        }

        /// <summary>Row i of this hand against row j of another: positive when it is the stronger.</summary>
        int Compare(int i, MauBinhRows other, int j)
        {
            if (Types[i] != other.Types[j]) return Types[i].CompareTo(other.Types[j]);
            var a = keys[i];
            var b = other.keys[j];
            for (int k = 0; k < Math.Min(a.Count, b.Count); k++) if (a[k] != b[k]) return a[k].CompareTo(b[k]);
            return 0;
        }

        /// <summary>The chi this hand wins (1) or loses (-1) per row (bottom, middle, top) against another's.</summary>
        public int[] Against(MauBinhRows other)
        {
            if (Special != other.Special) return Same(Special.CompareTo(other.Special));
            if (Special != MaubinhHandType.NotMaubinh) return Same(0);
            if (IsLung || other.IsLung) return Same(other.IsLung.CompareTo(IsLung));
            return new[] { Math.Sign(Compare(0, other, 0)), Math.Sign(Compare(1, other, 1)), Math.Sign(Compare(2, other, 2)) };
        }

        static int[] Same(int sign) { return new[] { Math.Sign(sign), Math.Sign(sign), Math.Sign(sign) }; }

        /// <summary>The strongest special hand the thirteen cards make, as arranged for three straights and three flushes.</summary>
        static MaubinhHandType SpecialOf(List<int>[] rows, MaubinhGroupType[] types)
        {
            var all = rows.SelectMany(r => r).ToList();
            var counts = all.GroupBy(Rank).Select(g => g.Count()).ToList();
            int red = all.Count(IsRed);
            int pairs = counts.Sum(c => c / 2);
            var top = rows[2].Select(Rank).OrderBy(r => r).ToList();
            bool topStraight = top.Distinct().Count() == 3 && (top[2] - top[0] == 2 || top.SequenceEqual(new[] { 0, 1, Ace }));
            if (red == 0 || red == CardsEach) return MaubinhHandType.SameColor13;
            if (counts.Count(c => c >= 3) == 4) return MaubinhHandType.FourOfThree;
            if (counts.Count == CardsEach) return MaubinhHandType.Straight13;
            if (pairs == 6 && counts.Contains(3)) return MaubinhHandType.SixPairWithThree;
            if (red == 1 || red == CardsEach - 1) return MaubinhHandType.SameColor12;
            if (rows.All(r => r.All(id => Suit(id) == Suit(r[0])))) return MaubinhHandType.ThreeFlush;
            if (IsStraight(types[0]) && IsStraight(types[1]) && topStraight) return MaubinhHandType.ThreeStraight;
            if (pairs == 6) return MaubinhHandType.SixPair;
            return MaubinhHandType.NotMaubinh;
        }

        static bool IsStraight(MaubinhGroupType type) { return type == MaubinhGroupType.Straight || type == MaubinhGroupType.StraightFlush; }

        const int CardsEach = MauBinhHand.CardsEach;
    }
}
