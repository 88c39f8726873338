// Stand-in for the game server's Liêng tables: it deals three cards, runs one betting round, evaluates the hands (sáp > liêng đồng chất > liêng > ảnh > điểm), pays the pot and sends the result.
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Lieng
    {
        /// <summary>The deck the next hand deals from, top first (three cards a player in seat order), instead of a shuffled one; a test's special deal.</summary>
        public static void StackNextDeck(IEnumerable<int> deck)
        {
            lock (Accounts.Lock) LiengTableHand.Stacked = deck.ToList();
        }

        public Lieng(Server server)
        {
            Room.Dealers[GameId.LIENG] = room => new LiengTableHand(room);
            server.Lobby.ToHand(server, InGameCommand.LIENG_COMMAND);
        }
    }

    /// <summary>One hand of Liêng: three cards each, one betting round, the best hand still in takes the pot.</summary>
    public sealed class LiengTableHand : BettingHand
    {
        public const int Seats = 6, CardsEach = 3;
        internal static List<int> Stacked;
        /// <summary>The kinds of hand from the weakest; the rank is the index.</summary>
        static readonly EnumLiengType[] Ranks = { EnumLiengType.TYPE_DIEM, EnumLiengType.TYPE_ANH, EnumLiengType.TYPE_LIENG, EnumLiengType.TYPE_DONG_CHAT, EnumLiengType.TYPE_SAP };
        static readonly Dictionary<Move, LiengCommand> Commands = new Dictionary<Move, LiengCommand>
        {
            [Move.Check] = LiengCommand.LIENG_SKIP_TURN, [Move.Call] = LiengCommand.LIENG_CALL, [Move.Fold] = LiengCommand.LIENG_FOLD,
            [Move.Raise] = LiengCommand.LIENG_RAISE_MONEY, [Move.RaiseHalf] = LiengCommand.LIENG_RAISE_1_2, [Move.RaiseQuarter] = LiengCommand.LIENG_RAISE_1_4,
            [Move.RaiseDouble] = LiengCommand.LIENG_RAISE_x_2, [Move.AllIn] = LiengCommand.LIENG_ALL_IN,
        };
        static readonly Dictionary<Move, LiengGameAction> Actions = new Dictionary<Move, LiengGameAction>
        {
            [Move.Check] = LiengGameAction.Give, [Move.Call] = LiengGameAction.Call, [Move.Fold] = LiengGameAction.Fold,
            [Move.Raise] = LiengGameAction.Raise, [Move.RaiseHalf] = LiengGameAction.Raise_1_2, [Move.RaiseQuarter] = LiengGameAction.Raise_1_4,
            [Move.RaiseDouble] = LiengGameAction.Raise_x2, [Move.AllIn] = LiengGameAction.AllIn,
        };
        static readonly Dictionary<Move, string> Said = new Dictionary<Move, string>
        {
            [Move.Check] = "Nhường", [Move.Call] = "Theo", [Move.Fold] = "Úp bỏ", [Move.Raise] = "Tố", [Move.RaiseHalf] = "Tố 1/2",
            [Move.RaiseQuarter] = "Tố 1/4", [Move.RaiseDouble] = "Tố x2", [Move.AllIn] = "Tố tất cả",
        };

        readonly Dictionary<Seat, List<int>> Cards = new Dictionary<Seat, List<int>>();

        public LiengTableHand(Room room) : base(room, Seats)
        {
            var deck = Stacked ?? Enumerable.Range(0, Card.NumberOfCards).OrderBy(_ => random.Next()).ToList();
            Stacked = null;
            for (int i = 0; i < players.Count; i++) Cards[players[i]] = deck.Skip(i * CardsEach).Take(CardsEach).ToList();
            foreach (var to in players.Where(x => x.Connection != null))
            {
                var start = LiengStartGame.CreateBuilder().SetTimeLimit(room.Timer / 1000);
                foreach (var p in players)
                    start.AddPlayer(LiengStartGame.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetIsPlay(true)
                        .AddRangeListCardId(to == p ? Cards[p] : Cards[p].Select(_ => -1)));
                to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.START_GAME).SetRoomInfor(room.Infor())
                    .SetLiengMessage(LiengMessage.CreateBuilder().SetLiengStartGame(start)).Build());
            }
            Ante();
            foreach (var p in players.Where(x => x.Connection != null)) SendEvaluation(p);
            StartRound();
        }

        /// <summary>LIENG_HAND_EVAL: the player's own hand, to the player.</summary>
        void SendEvaluation(Seat p)
        {
            var (type, point, desc) = Evaluate(Cards[p]);
            Send(p, LiengCommand.LIENG_HAND_EVAL, m => m.SetLiengHand(LiengHand.CreateBuilder().SetUserId(p.Account.Id).SetTypeLieng(type).SetDesc(desc).SetPoint(point)));
        }

        public override void Handle(Seat seat, InGameMessage m)
        {
            var command = m.LiengMessage.Command;
            if (Commands.ContainsValue(command)) Act(seat, Commands.First(c => c.Value == command).Key);
        }

        /// <summary>One betting round, then the hands are shown.</summary>
        protected override void RoundOver() { Finish(); }

        protected override long Strength(Seat p)
        {
            var (type, point, _) = Evaluate(Cards[p]);
            return System.Array.IndexOf(Ranks, type) * 100 + point;
        }

        /// <summary>A Liêng hand: its kind, what orders hands of one kind (the sáp's or the run's top card, the points) and how it is called.</summary>
        public static (EnumLiengType Type, int Point, string Desc) Evaluate(List<int> cards)
        {
            var values = cards.Select(id => id / Card.NumberOfSuits + 1).OrderBy(v => v).ToList();
            bool sameSuit = cards.All(id => id % Card.NumberOfSuits == cards[0] % Card.NumberOfSuits);
            bool run = values[1] == values[0] + 1 && values[2] == values[1] + 1;
            bool topRun = values.SequenceEqual(new[] { 1, 12, 13 });
            if (values.Distinct().Count() == 1) return (EnumLiengType.TYPE_SAP, values[0] == 1 ? 14 : values[0], "Sáp");
            if (run || topRun) return (sameSuit ? EnumLiengType.TYPE_DONG_CHAT : EnumLiengType.TYPE_LIENG, topRun ? 14 : values[2], sameSuit ? "Liêng đồng chất" : "Liêng");
            if (values.All(v => v > 10)) return (EnumLiengType.TYPE_ANH, 0, "Ảnh");
            int point = values.Sum(v => v < 10 ? v : 0) % 10;
            return (EnumLiengType.TYPE_DIEM, point, point + " điểm");
        }

        protected override void SendTurn(Seat previous, Seat next, List<Move> allowed)
        {
            SendAll(LiengCommand.LIENG_NEXT_TURN, m => m.SetLiengNextTurn(LiengNextTurn.CreateBuilder().SetCurrentUserId(previous?.Account.Id ?? 0)
                .SetNextUserId(next.Account.Id).SetTimeLimit(room.Timer / 1000).AddRangeAction(ActionsOf(allowed))));
        }

        /// <summary>The actions the client shows for the moves allowed.</summary>
        static IEnumerable<int> ActionsOf(List<Move> allowed)
        {
            var actions = allowed.Select(move => Actions[move]).ToList();
            if (allowed.Any(move => move >= Move.Raise)) actions.Add(LiengGameAction.ShowRaise);
            return actions.Select(a => (int)a);
        }

        protected override void SendHand(Seat to, int gone, List<Move> allowed)
        {
            var list = players.Select(p => LiengPlayer.CreateBuilder().SetUserId(p.Account.Id).SetUserName(p.Account.Name).SetPosition(room.Seats.IndexOf(p)).SetBetmoney((int)Bets[p])
                .SetStatus(Folded.Contains(p) ? (int)LiengGameAction.Fold : 0).AddRangeListCardId(to == p ? Cards[p] : Cards[p].Select(_ => -1)).Build()).ToList();
            to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.GAME_PLAYING).SetRoomInfor(room.Infor()).SetLiengMessage(LiengMessage.CreateBuilder()
                .SetLiengPlaying(LiengGamePlaying.CreateBuilder().SetTimeLimit(room.Timer / 1000).SetTimeRemain(gone).SetCurrentUserId(Turn?.Account.Id ?? 0).AddRangeListPlayer(list))).Build());
            Send(to, LiengCommand.LIENG_POT_INFO, m => m.SetLiengPotInfo(LiengPotInfo.CreateBuilder().SetMoney(Pot).SetLastRaise(LastRaise)));
            if (!players.Contains(to)) return;
            to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.DRAW_CARD).SetRoomInfor(room.Infor()).SetLiengMessage(LiengMessage.CreateBuilder()
                .SetLiengReconnect(LiengGameReconnect.CreateBuilder().SetTimeLimit(room.Timer / 1000).SetTimeRemain(gone).SetCurrentUserId(Turn?.Account.Id ?? 0).AddRangeListPlayer(list)
                .AddRangeAction(ActionsOf(allowed)))).Build());
            SendEvaluation(to);
        }

        protected override void SendAction(Seat seat, Move move, long paid)
        {
            SendAll(Commands[move], m => m.SetLiengAction(LiengAction.CreateBuilder().SetUserId(seat.Account.Id).SetDesc(Said[move]).SetMoney(paid).SetTotalMoney(Pot)));
        }

        protected override void SendMoney(Seat seat, long delta)
        {
            SendAll(LiengCommand.LIENG_SHOW_UPDATE_MONEY, m => m.SetLiengShowUpdateMoney(LiengShowUpdateMoney.CreateBuilder().SetUserId(seat.Account.Id).SetValue(delta).SetDesc("")));
        }

        protected override void SendPot()
        {
            SendAll(LiengCommand.LIENG_POT_INFO, m => m.SetLiengPotInfo(LiengPotInfo.CreateBuilder().SetMoney(Pot).SetLastRaise(LastRaise)));
        }

        protected override void SendResetCall()
        {
            SendAll(LiengCommand.LIENG_RESET_CALL_MONEY, m => m.SetLiengAction(LiengAction.CreateBuilder().SetUserId(0).SetDesc("").SetMoney(0).SetTotalMoney(Pot)));
        }

        /// <summary>LIENG_RESULT: every hand shown, its kind, and each player's rank, gain and money.</summary>
        protected override void SendResult(List<Seat> winners)
        {
            var result = LiengResult.CreateBuilder().SetWinnerID(winners[0].Account.Id);
            foreach (var p in players)
            {
                bool folded = Folded.Contains(p);
                var (type, _, desc) = folded ? (EnumLiengType.TYPE_FOLD, 0, "Úp bỏ") : Evaluate(Cards[p]);
                result.AddResultLiengPlayer(ResultLiengPlayer.CreateBuilder().SetUserId(p.Account.Id).AddRangeHoldCard(folded ? new List<int>() : Cards[p])
                    .SetTypeLieng(type).SetDesc(desc).SetMoney(Net(p)).SetTotalMoney(p.Account.Money).AddRangeResultCards(folded ? new List<int>() : Cards[p])
                    .SetRankPlayer(winners.Contains(p) ? EnumUserRankWin.rank_thang : EnumUserRankWin.rank_thua));
            }
            SendAll(LiengCommand.LIENG_RESULT, m => m.SetLiengResult(result));
        }

        void SendAll(LiengCommand command, System.Action<LiengMessage.Builder> fill)
        {
            foreach (var to in room.Seats.Where(x => x.Connection != null)) Send(to, command, fill);
        }

        void Send(Seat to, LiengCommand command, System.Action<LiengMessage.Builder> fill)
        {
            var x = LiengMessage.CreateBuilder().SetCommand(command);
            fill(x);
            to.Connection.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.LIENG_COMMAND).SetRoomInfor(room.Infor()).SetLiengMessage(x).Build());
        }
    }
}
