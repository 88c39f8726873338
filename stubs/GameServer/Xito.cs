// Stand-in for the game server's Xì tố tables: it deals two cards, takes each player's choice of the card to show, runs a betting round after it and after each of the three flops (the fifth card face down to the others until its owner turns it), evaluates the poker hands, pays the pot and sends the result; a tip to the dealer.
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Xito
    {
        /// <summary>The deck the next hand deals from, top first (two cards a player in seat order, then one a player still in for each flop), instead of a shuffled one; a test's special deal.</summary>
        public static void StackNextDeck(IEnumerable<int> deck)
        {
            lock (Accounts.Lock) XitoHand.Stacked = deck.ToList();
        }

        public Xito(Server server)
        {
            Room.Dealers[GameId.XITO] = room => new XitoHand(room);
            server.Lobby.ToHand(server, InGameCommand.XITO_COMMAND);
        }
    }

    /// <summary>One hand of Xì tố: two cards each, one shown by choice, then up to three more cards with a betting round after each; the best poker hand still in takes the pot.</summary>
    public sealed class XitoHand : BettingHand
    {
        public const int Seats = 5, CardsEach = 5;
        /// <summary>What the dealer says to a tip.</summary>
        static readonly string[] DealerThanks = { "Cảm ơn bạn, chúc bạn may mắn!", "Cảm ơn, chúc bạn thắng lớn!" };
        static readonly Dictionary<XitoHandType, string> Names = new Dictionary<XitoHandType, string>
        {
            [XitoHandType.HighCard] = "Mậu thầu", [XitoHandType.Pair] = "Đôi", [XitoHandType.TwoPairs] = "Thú", [XitoHandType.ThreeOfKind] = "Sám cô",
            [XitoHandType.Straight] = "Sảnh", [XitoHandType.Flush] = "Thùng", [XitoHandType.FullHouse] = "Cù lũ", [XitoHandType.FourOfAKind] = "Tứ quý",
            [XitoHandType.StraightFlush] = "Thùng phá sảnh", [XitoHandType.RoyalFlush] = "Thùng phá sảnh lớn", [XitoHandType.Fold] = "Úp bỏ",
        };
        static readonly Dictionary<Move, XiToCommand> Commands = new Dictionary<Move, XiToCommand>
        {
            [Move.Check] = XiToCommand.SKIP_TURN_XITO, [Move.Call] = XiToCommand.XITO_CALL, [Move.Fold] = XiToCommand.XITO_FOLD,
            [Move.Raise] = XiToCommand.XITO_RAISE_MONEY, [Move.RaiseHalf] = XiToCommand.XITO_RAISE_1_2, [Move.RaiseQuarter] = XiToCommand.XITO_RAISE_1_4,
            [Move.RaiseDouble] = XiToCommand.XITO_RAISE_x_2, [Move.AllIn] = XiToCommand.XITO_ALL_IN,
        };
        static readonly Dictionary<Move, string> Said = new Dictionary<Move, string>
        {
            [Move.Check] = "Xem", [Move.Call] = "Theo", [Move.Fold] = "Úp bỏ", [Move.Raise] = "Tố", [Move.RaiseHalf] = "Tố 1/2",
            [Move.RaiseQuarter] = "Tố 1/4", [Move.RaiseDouble] = "Tố x2", [Move.AllIn] = "Tố tất cả",
        };

        internal static List<int> Stacked;
        readonly List<int> deck;
        /// <summary>Each player's cards: the hidden one first once chosen, then the shown one, then the flops.</summary>
        readonly Dictionary<Seat, List<int>> Cards = new Dictionary<Seat, List<int>>();
        readonly HashSet<Seat> chosen = new HashSet<Seat>();
        /// <summary>The players who turned their fifth card for all to see.</summary>
        readonly HashSet<Seat> turned = new HashSet<Seat>();

        public XitoHand(Room room) : base(room, Seats)
        {
            deck = Stacked ?? Enumerable.Range(0, Card.NumberOfCards).OrderBy(_ => random.Next()).ToList();
            Stacked = null;
            foreach (var p in players) Cards[p] = Deal(2);
            foreach (var to in players.Where(x => x.Connection != null))
            {
                var start = XiToStartGame.CreateBuilder().SetTimeLimit(room.Timer / 1000);
                foreach (var p in players)
                    start.AddPlayer(XiToStartGame.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetIsPlay(true).AddRangeListCardId(Seen(to, p)));
                to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.START_GAME).SetRoomInfor(room.Infor())
                    .SetXiToMessage(XiToMessage.CreateBuilder().SetXiToStartGame(start)).Build());
            }
            Ante();
            foreach (var p in players.Where(x => x.Connection == null)) Choose(p, Cards[p][0]);
        }

        List<int> Deal(int count)
        {
            var cards = deck.Take(count).ToList();
            deck.RemoveRange(0, count);
            return cards;
        }

        /// <summary>A player's cards as another sees them: -1 for the hidden card (and the fifth until it is turned), all of them for the player's own.</summary>
        List<int> Seen(Seat to, Seat p)
        {
            if (to == p) return Cards[p];
            return Cards[p].Select((id, i) => i == 0 || (i == 1 && !chosen.Contains(p)) || (i == 4 && !turned.Contains(p)) ? -1 : id).ToList();
        }

        public override void Handle(Seat seat, InGameMessage m)
        {
            if (over || !players.Contains(seat)) return;
            var x = m.XiToMessage;
            if (x.Command == XiToCommand.XITO_MOVE)
            {
                if (chosen.Count < players.Count) Choose(seat, x.XiToMoveMessage.CardId);
                else TurnFifth(seat, x.XiToMoveMessage.CardId);
            }
            else if (x.Command == XiToCommand.TIP_DEALER) Tip(seat);
            else if (chosen.Count == players.Count && Commands.ContainsValue(x.Command)) Act(seat, Commands.First(c => c.Value == x.Command).Key);
        }

        /// <summary>The time to choose ran out: the stand-in shows the first card of each player yet to choose, as it does for its own; later, a turn's time.</summary>
        public override void TimeUp(System.DateTime now)
        {
            if (chosen.Count < players.Count && now - TurnStarted >= System.TimeSpan.FromMilliseconds(room.Timer))
                foreach (var p in players.Where(x => !chosen.Contains(x)).ToList()) Choose(p, Cards[p][0]);
            else base.TimeUp(now);
        }

        /// <summary>The player shows one of its two cards and keeps the other hidden; when all have chosen, the betting starts.</summary>
        void Choose(Seat seat, int shown)
        {
            var cards = Cards[seat];
            if (chosen.Contains(seat) || !cards.Contains(shown)) return;
            Cards[seat] = new List<int> { cards.First(id => id != shown), shown };
            chosen.Add(seat);
            SendMove(seat, shown, Cards[seat][0]);
            if (chosen.Count < players.Count) return;
            SendEvaluations();
            StartRound();
        }

        /// <summary>XITO_MOVE: the card shown, to its owner with the hidden one, to the others with the cards they see.</summary>
        void SendMove(Seat seat, int shown, int hidden)
        {
            foreach (var to in room.Seats.Where(x => x.Connection != null))
                Send(to, XiToCommand.XITO_MOVE, m => m.SetXiToMoveMessage(XiToMoveMessage.CreateBuilder().SetUserId(seat.Account.Id).SetCardId(shown)
                    .SetHideCardId(to == seat ? hidden : -1).AddRangeListCardId(Seen(to, seat))));
        }

        /// <summary>The owner of a face-down fifth card turns it: everyone sees it.</summary>
        void TurnFifth(Seat seat, int cardId)
        {
            var cards = Cards[seat];
            if (cards.Count < CardsEach || cards[4] != cardId || turned.Contains(seat)) return;
            turned.Add(seat);
            SendMove(seat, cardId, -1);
            SendEvaluations();
        }

        /// <summary>TIP_DEALER: the table's bet goes to the dealer, who thanks the player.</summary>
        void Tip(Seat seat)
        {
            long tip = System.Math.Min(room.Bet, seat.Account.Money);
            if (tip <= 0) return;
            seat.Account.Money -= tip;
            foreach (var to in room.Seats.Where(x => x.Connection != null))
                Send(to, XiToCommand.TIP_DEALER, m => m.SetXiToTipDealerResponse(TipDealerResponse.CreateBuilder().SetUserId(seat.Account.Id).SetMoney(tip)
                    .SetDesc(DealerThanks[random.Next(DealerThanks.Length)])));
        }

        /// <summary>The hand type of each player still in, from the cards the receiver sees: to every seat at the table, or to one.</summary>
        void SendEvaluations(Seat only = null)
        {
            foreach (var to in only != null ? new List<Seat> { only } : room.Seats.Where(x => x.Connection != null))
                foreach (var p in InHand)
                {
                    var (type, _, best) = Evaluate(Seen(to, p).Where(id => id >= 0).ToList());
                    Send(to, XiToCommand.XITO_HAND_EVAL, m => m.SetXiToHand(XiToHand.CreateBuilder().SetUserId(p.Account.Id).SetTypeXiToHand((int)type)
                        .SetDesc(Names[type]).AddRangeResultCards(best)));
                }
        }

        /// <summary>After a betting round: one more card to each player still in, or the result once five are dealt.</summary>
        protected override void RoundOver()
        {
            if (Cards[InHand.First()].Count == CardsEach) { Finish(); return; }
            foreach (var p in InHand) Cards[p].AddRange(Deal(1));
            foreach (var to in room.Seats.Where(x => x.Connection != null))
            {
                var flop = XiToFlop.CreateBuilder();
                foreach (var p in InHand)
                    flop.AddListXiToPlayer(XiToFlop.Types.ListXiToPlayer.CreateBuilder().SetUserId(p.Account.Id).SetCardId(Seen(to, p).Last()));
                Send(to, XiToCommand.XITO_FLOP, m => m.SetXiToFlop(flop));
            }
            SendEvaluations();
            StartRound();
        }

        protected override long Strength(Seat p) { return Evaluate(Cards[p]).Score; }

        /// <summary>A poker hand of up to five cards: its type, a score that orders hands (type first, then the ranks that count) and the cards that make it.</summary>
        public static (XitoHandType Type, long Score, List<int> Cards) Evaluate(List<int> cards)
        {
            if (cards.Count == 0) return (XitoHandType.NONE, 0, new List<int>());
            int Value(int id) { return id / Card.NumberOfSuits == 0 ? 14 : id / Card.NumberOfSuits + 1; }
            var groups = cards.GroupBy(Value).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).ToList();
            var values = groups.SelectMany(g => g.Select(_ => g.Key)).ToList();
            bool five = cards.Count == CardsEach;
            bool flush = five && cards.All(id => id % Card.NumberOfSuits == cards[0] % Card.NumberOfSuits);
            var distinct = values.Distinct().OrderBy(v => v).ToList();
            bool wheel = distinct.SequenceEqual(new[] { 2, 3, 4, 5, 14 });
            bool straight = five && distinct.Count == CardsEach && (distinct[4] - distinct[0] == 4 || wheel);
            if (wheel) values = new List<int> { 5, 4, 3, 2, 1 };
            int top = groups[0].Count(), second = groups.Count > 1 ? groups[1].Count() : 0;
            var type = straight && flush ? (values[0] == 14 ? XitoHandType.RoyalFlush : XitoHandType.StraightFlush)
                : top == 4 ? XitoHandType.FourOfAKind
                : top == 3 && second == 2 ? XitoHandType.FullHouse
                : flush ? XitoHandType.Flush
                : straight ? XitoHandType.Straight
                : top == 3 ? XitoHandType.ThreeOfKind
                : top == 2 && second == 2 ? XitoHandType.TwoPairs
                : top == 2 ? XitoHandType.Pair
                : XitoHandType.HighCard;
            long score = (long)type;
            for (int i = 0; i < CardsEach; i++) score = score * 15 + (i < values.Count ? values[i] : 0);
            var made = straight || flush || type == XitoHandType.FullHouse ? cards.ToList()
                : type == XitoHandType.HighCard ? cards.Where(id => Value(id) == groups[0].Key).ToList()
                : cards.Where(id => groups.Any(g => g.Count() >= 2 && g.Key == Value(id))).ToList();
            return (type, score, made);
        }

        protected override void SendTurn(Seat previous, Seat next, List<Move> allowed)
        {
            SendAll(XiToCommand.NEXT_TURN_XITO, m => m.SetXiToNextTurn(XiToNextTurn.CreateBuilder().SetCurrentUserId(previous?.Account.Id ?? 0)
                .SetNextUserId(next.Account.Id).SetTimeLimit(room.Timer).AddRangeAction(ActionsOf(allowed))));
        }

        /// <summary>The actions the client shows for the moves allowed.</summary>
        static List<int> ActionsOf(List<Move> allowed)
        {
            var actions = allowed.Select(XitoAction).Distinct().ToList();
            if (allowed.Any(move => move >= Move.Raise && move < Move.AllIn)) actions.Add((int)XitoGameAction.Bet);
            return actions;
        }

        /// <summary>The action the client shows for a move: the raises open the raise layer behind one Raise button.</summary>
        static int XitoAction(Move move)
        {
            switch (move)
            {
                case Move.Check: return (int)XitoGameAction.NewRound;
                case Move.Call: return (int)XitoGameAction.Call;
                case Move.Fold: return (int)XitoGameAction.Fold;
                case Move.AllIn: return (int)XitoGameAction.AllIn;
                default: return (int)XitoGameAction.Raise;
            }
        }

        protected override void SendAction(Seat seat, Move move, long paid)
        {
            SendAll(Commands[move], m => m.SetXiToAction(XiToAction.CreateBuilder().SetUserId(seat.Account.Id).SetDesc(Said[move]).SetMoney(paid).SetTotalMoney(Pot)));
        }

        protected override void SendMoney(Seat seat, long delta)
        {
            SendAll(XiToCommand.XITO_SHOW_UPDATE_MONEY, m => m.SetXiToShowUpdateMoney(XiToShowUpdateMoney.CreateBuilder().SetUserId(seat.Account.Id).SetValue(delta).SetDesc("")));
        }

        protected override void SendPot()
        {
            SendAll(XiToCommand.POT_INFO, m => m.SetXiToPotInfo(XiToPotInfo.CreateBuilder().SetMoney(Pot).SetLastRaise(LastRaise)));
        }

        protected override void SendResetCall()
        {
            SendAll(XiToCommand.XITO_RESET_CALL_MONEY, m => m.SetXiToAction(XiToAction.CreateBuilder().SetUserId(0).SetDesc("").SetMoney(0).SetTotalMoney(Pot)));
        }

        /// <summary>RESULT_XITO: every hand shown, what makes it, and each player's gain and money.</summary>
        protected override void SendResult(List<Seat> winners)
        {
            var result = XiToResult.CreateBuilder().SetWinnerID(winners[0].Account.Id);
            foreach (var p in players)
            {
                bool folded = Folded.Contains(p);
                var (type, _, best) = folded ? (XitoHandType.Fold, 0L, new List<int>()) : Evaluate(Cards[p]);
                result.AddResultXiToPlayer(ResultXiToPlayer.CreateBuilder().SetUserId(p.Account.Id).AddRangeHoldCard(folded ? new List<int>() : Cards[p])
                    .SetTypeXiToHand((int)type).SetDesc(Names[type]).SetMoney(Net(p)).SetTotalMoney(p.Account.Money).AddRangeResultCards(best)
                    .SetRankPlayer(winners.Contains(p) ? EnumUserRankWin.rank_thang : EnumUserRankWin.rank_thua));
            }
            SendAll(XiToCommand.RESULT_XITO, m => m.SetXiToResult(result));
        }

        protected override void SendHand(Seat to, int gone, List<Move> allowed)
        {
            var list = players.Select(p => XiToPlayer.CreateBuilder().SetUserId(p.Account.Id).SetUserName(p.Account.Name).SetPosition(room.Seats.IndexOf(p)).SetStack((int)p.Account.Money)
                .SetBetmoney((int)Bets[p]).SetStatus(Folded.Contains(p) ? (int)XitoGameAction.Fold : 0).AddRangeListCardId(Seen(to, p)).Build()).ToList();
            to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.GAME_PLAYING).SetRoomInfor(room.Infor()).SetXiToMessage(XiToMessage.CreateBuilder()
                .SetXiToPlaying(XiToGamePlaying.CreateBuilder().SetTimeLimit(room.Timer).SetTimeRemain(gone).SetCurrentUserId(Turn?.Account.Id ?? 0).AddRangeListPlayer(list))).Build());
            Send(to, XiToCommand.POT_INFO, m => m.SetXiToPotInfo(XiToPotInfo.CreateBuilder().SetMoney(Pot).SetLastRaise(LastRaise)));
            if (players.Contains(to)) to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.DRAW_CARD).SetRoomInfor(room.Infor()).SetXiToMessage(XiToMessage.CreateBuilder()
                .SetXiToReconnect(XiToGameReconnect.CreateBuilder().SetTimeLimit(room.Timer).SetTimeRemain(gone).SetCurrentUserId(Turn?.Account.Id ?? 0).AddRangeListPlayer(list)
                .AddRangeAction(ActionsOf(allowed)))).Build());
            if (chosen.Count == players.Count) SendEvaluations(to);
        }

        void SendAll(XiToCommand command, System.Action<XiToMessage.Builder> fill)
        {
            foreach (var to in room.Seats.Where(x => x.Connection != null)) Send(to, command, fill);
        }

        void Send(Seat to, XiToCommand command, System.Action<XiToMessage.Builder> fill)
        {
            var x = XiToMessage.CreateBuilder().SetCommand(command);
            fill(x);
            to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.XITO_COMMAND).SetRoomInfor(room.Infor()).SetXiToMessage(x).Build());
        }
    }
}
