// Stand-in for the game server's betting round, shared by Xì tố and Liêng: each player's stack and bet, the pot, whose turn it is and what the player may do, call/raise/fold/all-in applied to stacks and pot, the pot paid to the best hand; no side pots, but a bet no one matched goes back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    /// <summary>A hand of a betting game: the ante, betting rounds in seat order, the pot to the best hand still in.</summary>
    public abstract class BettingHand : IHand
    {
        /// <summary>What a player may do on a turn; each game sends them as its own action numbers.</summary>
        public enum Move { Check, Call, Fold, Raise, RaiseHalf, RaiseQuarter, RaiseDouble, AllIn }

        protected static readonly Random random = new Random();

        protected readonly Room room;
        protected readonly List<Seat> players;
        /// <summary>What each player put in this betting round.</summary>
        protected readonly Dictionary<Seat, long> Bets = new Dictionary<Seat, long>();
        protected readonly HashSet<Seat> Folded = new HashSet<Seat>();
        protected long Pot;
        /// <summary>The last raise's size: a doubled raise doubles it.</summary>
        protected long LastRaise;
        protected bool over;
        /// <summary>The players who acted since the last raise.</summary>
        readonly HashSet<Seat> acted = new HashSet<Seat>();
        int turn = -1;
        /// <summary>When the turn (or the hand, before its first turn) started.</summary>
        protected DateTime TurnStarted = DateTime.UtcNow;
        /// <summary>Who acted last, or null at the start of a round.</summary>
        Seat lastActor;

        protected BettingHand(Room room, int seats)
        {
            this.room = room;
            players = room.Seats.Take(seats).ToList();
            LastRaise = room.Bet;
        }

        protected Seat Turn { get { return turn < 0 ? null : players[turn]; } }
        protected IEnumerable<Seat> InHand { get { return players.Where(p => !Folded.Contains(p)); } }
        long Highest { get { return Bets.Values.DefaultIfEmpty(0).Max(); } }
        bool IsAllIn(Seat p) { return p.Account.Money == 0; }
        long ToCall(Seat p) { return Highest - Bets[p]; }

        /// <summary>Each puts the table's bet in the pot.</summary>
        protected void Ante()
        {
            foreach (var p in players)
            {
                Put[p] = Won[p] = 0;
                Bets[p] = 0;
            }
            foreach (var p in players)
            {
                long ante = Math.Min(room.Bet, p.Account.Money);
                Pay(p, ante);
                SendMoney(p, -ante);
            }
            SendPot();
        }

        /// <summary>A betting round starts with the first player still in who can bet.</summary>
        protected void StartRound()
        {
            foreach (var p in players) Bets[p] = 0;
            acted.Clear();
            lastActor = null;
            turn = players.FindIndex(CanAct);
            if (turn < 0 || InHand.Count(CanAct) < 2) { turn = -1; RoundOver(); return; }
            SendTurn();
        }

        bool CanAct(Seat p) { return !Folded.Contains(p) && !IsAllIn(p); }

        /// <summary>The moves the player whose turn it is may make.</summary>
        protected List<Move> Allowed(Seat p)
        {
            var moves = new List<Move> { Move.Fold };
            long toCall = ToCall(p), stack = p.Account.Money;
            if (toCall == 0) moves.Add(Move.Check);
            else if (stack > toCall) moves.Add(Move.Call);
            foreach (var raise in new[] { Move.Raise, Move.RaiseHalf, Move.RaiseQuarter, Move.RaiseDouble })
                if (RaiseBy(raise) > 0 && stack > toCall + RaiseBy(raise)) moves.Add(raise);
            if (stack > 0) moves.Add(Move.AllIn);
            return moves;
        }

        /// <summary>How much a raise adds over the call: the table's bet, half or a quarter of the pot, twice the last raise.</summary>
        long RaiseBy(Move raise)
        {
            switch (raise)
            {
                case Move.Raise: return room.Bet;
                case Move.RaiseHalf: return Pot / 2;
                case Move.RaiseQuarter: return Pot / 4;
                default: return LastRaise * 2;
            }
        }

        /// <summary>A move of the player whose turn it is; the stand-in's own players then take their turns.</summary>
        protected void Act(Seat seat, Move move)
        {
            if (over || seat != Turn) return;
            if (!Allowed(seat).Contains(move)) return;
            long paid = 0;
            switch (move)
            {
                case Move.Fold:
                    Folded.Add(seat);
                    break;
                case Move.Call:
                    paid = ToCall(seat);
                    break;
                case Move.AllIn:
                    paid = seat.Account.Money;
                    break;
                case Move.Check:
                    break;
                default:
                    LastRaise = RaiseBy(move);
                    paid = ToCall(seat) + LastRaise;
                    break;
            }
            bool raised = paid > ToCall(seat);
            Pay(seat, paid);
            if (raised) acted.Clear();
            acted.Add(seat);
            lastActor = seat;
            SendAction(seat, move, paid);
            if (paid > 0) SendMoney(seat, -paid);
            if (InHand.Count() == 1) { Finish(); return; }
            var next = Enumerable.Range(1, players.Count).Select(i => (turn + i) % players.Count)
                .FirstOrDefault(i => CanAct(players[i]) && (!acted.Contains(players[i]) || ToCall(players[i]) > 0), -1);
            if (next < 0) { turn = -1; EndRound(); return; }
            turn = next;
            SendTurn();
        }

        void Pay(Seat seat, long money)
        {
            seat.Account.Money -= money;
            Put[seat] += money;
            Bets[seat] += money;
            Pot += money;
        }

        /// <summary>Tells the table whose turn it is; the stand-in's own players check when they may, else call, else go all in.</summary>
        void SendTurn()
        {
            var allowed = Allowed(Turn);
            TurnStarted = DateTime.UtcNow;
            SendTurn(lastActor, Turn, allowed);
            if (Turn.Connection == null) Act(Turn, Simplest(allowed));
        }

        /// <summary>The stand-in's move: check when it may, else call, else all in.</summary>
        static Move Simplest(List<Move> allowed) { return allowed.Contains(Move.Check) ? Move.Check : allowed.Contains(Move.Call) ? Move.Call : Move.AllIn; }

        /// <summary>The turn's time ran out: the stand-in moves for the player as for its own.</summary>
        public virtual void TimeUp(DateTime now)
        {
            if (!over && Turn != null && now - TurnStarted >= TimeSpan.FromMilliseconds(room.Timer)) Act(Turn, Simplest(Allowed(Turn)));
        }

        /// <summary>A player came to the table during the hand (or came back to its seat): it is shown the hand as it stands, with the seconds of the turn gone and, at its turn, what it may do.</summary>
        public void Joined(Seat seat)
        {
            if (!over && seat.Connection != null) SendHand(seat, (int)(DateTime.UtcNow - TurnStarted).TotalSeconds, seat == Turn ? Allowed(seat) : new List<Move>());
        }

        void EndRound()
        {
            SendResetCall();
            RoundOver();
        }

        /// <summary>What each player put in the pot, and took from it.</summary>
        readonly Dictionary<Seat, long> Put = new Dictionary<Seat, long>(), Won = new Dictionary<Seat, long>();

        /// <summary>The player's gain (or loss, when negative) in this hand.</summary>
        protected long Net(Seat p) { return Won[p] - Put[p]; }

        /// <summary>The hand is over: the best hand still in takes the pot (shared on a tie); each player's record counts the hand.</summary>
        protected void Finish()
        {
            over = true;
            turn = -1;
            // What the biggest bettor put in beyond anyone else goes back to it.
            var most = players.OrderByDescending(p => Put[p]).ToList();
            long uncalled = Put[most[0]] - Put[most[1]];
            Put[most[0]] -= uncalled;
            most[0].Account.Money += uncalled;
            Pot -= uncalled;
            var best = InHand.ToList();
            if (best.Count > 1)
            {
                var top = best.Max(Strength);
                best = best.Where(p => Strength(p) == top).ToList();
            }
            foreach (var p in best)
            {
                Won[p] = Pot / best.Count;
                p.Account.Money += Won[p];
            }
            SendResult(best);
            Accounts.Save();
            room.EndHand(players.Select(p => (p, best.Contains(p) ? Achievements.Result.Win : Achievements.Result.Lose, Net(p))));
        }

        /// <summary>A comparable strength of the player's hand: higher wins.</summary>
        protected abstract long Strength(Seat p);
        /// <summary>The betting round is over (or no one can bet any more): the next cards, or the result.</summary>
        protected abstract void RoundOver();
        protected abstract void SendTurn(Seat previous, Seat next, List<Move> allowed);
        protected abstract void SendAction(Seat seat, Move move, long paid);
        protected abstract void SendMoney(Seat seat, long delta);
        protected abstract void SendPot();
        protected abstract void SendResetCall();
        protected abstract void SendResult(List<Seat> winners);
        /// <summary>To one player: GAME_PLAYING with the turn and each player's cards as it sees them, its bet and whether it folded; to a player of the hand, DRAW_CARD with the same and the moves allowed; the pot and the hand types it sees.</summary>
        protected abstract void SendHand(Seat to, int gone, List<Move> allowed);
        public abstract void Handle(Seat seat, com.velretor.nplay.proto.InGameMessage m);
    }
}
