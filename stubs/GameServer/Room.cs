// Stand-in for the game server's tables: one table of a game at a channel level and bet, with its seats in order.
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Seat
    {
        public Account Account;
        /// <summary>The player's connection; null for the stand-in's own players.</summary>
        public Connection Connection;
        public bool Ready;
        /// <summary>Asked to leave while a hand was being played: leaves when it ends.</summary>
        public bool Leaving;
        /// <summary>Seated when the last hand was dealt: a player of the hand while it goes on.</summary>
        public bool Playing;
    }

    /// <summary>A hand being played at a table: each game's file makes one when the hand starts, and it takes the seated players' requests until it ends.</summary>
    public interface IHand
    {
        /// <summary>A request of a player seated at the table (MOVE, SKIP, ...), under Accounts.Lock.</summary>
        void Handle(Seat seat, InGameMessage m);

        /// <summary>A player came to the table while the hand goes on (or came back to its seat): it is shown the hand as it stands.</summary>
        void Joined(Seat seat) { }

        /// <summary>The clock, under Accounts.Lock: when the turn's (or the phase's) time has run out by now, the stand-in moves for the seats it waits for as it moves for its own.</summary>
        void TimeUp(System.DateTime now) { }
    }

    public sealed class Room
    {
        /// <summary>How each game deals a hand: the dealer sends START_GAME with what it dealt and returns the hand. A game with none here has no hand yet.</summary>
        public static readonly Dictionary<GameId, System.Func<Room, IHand>> Dealers = new Dictionary<GameId, System.Func<Room, IHand>>();

        /// <summary>The hand in progress, or null between hands.</summary>
        public IHand Hand;
        /// <summary>When the auto-start countdown announced after a hand runs out, or null when none runs.</summary>
        public System.DateTime? StartAt;

        public GameId Game;
        public int Id, Level, Bet, MaxPlayer;
        /// <summary>Turn time in ms, as the wire carries it.</summary>
        public int Timer = 15000;
        /// <summary>Empty when the table is open.</summary>
        public string Password = "";
        public PlayMode Mode = PlayMode.PM_NORMAL;
        /// <summary>Mậu binh: an ace chi wins.</summary>
        public bool WinChiAce;
        public int OwnerId;
        /// <summary>Made at a player's request (quick play, create), not one of the server's own tables.</summary>
        public bool Made;
        /// <summary>Seated players; a seat number is the index here, so numbers have no gaps.</summary>
        public readonly List<Seat> Seats = new List<Seat>();

        public bool IsFull { get { return Seats.Count >= MaxPlayer; } }
        public bool IsFriendTable { get { return Mode == PlayMode.PM_PRIVATE_TABLE; } }
        /// <summary>A table whose first player is the dealer every other seat plays against (GameId: the game's id times 100).</summary>
        public bool IsDealerTable { get { return Game == GameId.BAICAO_DEALER; } }

        public Seat SeatOf(int userId) { return Seats.FirstOrDefault(s => s.Account.Id == userId); }

        public RoomInfor.Builder Infor()
        {
            return RoomInfor.CreateBuilder().SetChannelId(Level).SetChannelLevel(Level).SetRoomId(Id);
        }

        public GameRoom.Builder Row()
        {
            return GameRoom.CreateBuilder().SetRoomId(Id).SetRoomMoney(Bet).SetMaxPlayer(MaxPlayer).SetPlayingPlayer(Seats.Count)
                .SetIsLock(Password != "").SetIsPlaying(IsFull).SetIsQuickPlay(Timer);
        }

        /// <summary>UPDATE_USER_IN_ROOM: the table and its seats, those of the hand in progress playing; userId is the player who came in or left.</summary>
        public InGameMessage Update(int userId)
        {
            var u = UpdateUserInRoom.CreateBuilder().SetGameChannelId(Level).SetGameChannelLevel(Level).SetRoomId(Id).SetUserId(userId)
                .SetOwnerId(OwnerId).SetRoomMoney(Bet).SetIsQuickPlay(Timer).SetIsWinChiAce(WinChiAce).SetIsFriendTable(IsFriendTable).SetIsDealerTable(IsDealerTable).SetPlayMode(Mode);
            for (int i = 0; i < Seats.Count; i++)
            {
                var a = Seats[i].Account;
                u.AddListUserInRoom(UserInRoom.CreateBuilder().SetSeatNumber(i).SetUserId(a.Id).SetUserName(a.Name).SetMoney(a.Money)
                    .SetIsReady(Seats[i].Ready).SetIsPlaying(Hand != null && Seats[i].Playing).SetLevel(1).SetUserAvatarPath(a.Avatar));
            }
            return InGameMessage.CreateBuilder().SetCommand(InGameCommand.UPDATE_USER_IN_ROOM).SetUpdateUserInRoom(u).Build();
        }

        /// <summary>Deals a hand of the table's game.</summary>
        public void StartHand()
        {
            CancelStart();
            foreach (var s in Seats) s.Playing = true;
            Hand = Dealers.TryGetValue(Game, out var deal) ? deal(this) : null;
        }

        /// <summary>AUTO_START_NEW_GAME: the countdown's seconds; 0 resets it.</summary>
        public static InGameMessage.Builder AutoStart(int seconds)
        {
            return InGameMessage.CreateBuilder().SetCommand(InGameCommand.AUTO_START_NEW_GAME)
                .SetMsgAutoStartNewGameMessage(AutoStartNewGameMessage.CreateBuilder().SetTimeStartGame(seconds));
        }

        /// <summary>A start or a player leaving stops the auto-start countdown; the players are told.</summary>
        public void CancelStart()
        {
            if (StartAt == null) return;
            StartAt = null;
            SendAll(AutoStart(0).Build());
        }

        /// <summary>The clock, under Accounts.Lock: when the countdown has run out by now, the hand starts if two players or more are still seated; else the hand's time is checked.</summary>
        public void Tick(System.DateTime now)
        {
            if (StartAt <= now)
            {
                StartAt = null;
                if (Hand == null && Seats.Count >= 2) StartHand();
            }
            else Hand?.TimeUp(now);
        }

        /// <summary>The hand is over: it counts for each seated account (today's quests, the event board, and its achievements with the result and money the game gives it), those who asked to leave go, and the players get ready again for the next one.</summary>
        public void EndHand(IEnumerable<(Seat Seat, Achievements.Result Result, long Money)> results = null)
        {
            Hand = null;
            // A hand at a dealer table counts as one of its game.
            var game = IsDealerTable ? GameId.BAICAO : Game;
            foreach (var (seat, result, money) in results ?? Enumerable.Empty<(Seat, Achievements.Result, long)>()) Achievements.Record(seat.Account, game, result, money);
            foreach (var s in Seats)
            {
                FreeCoins.HandPlayed(s.Account, game);
                Events.Played(s.Account.Id, game);
            }
            foreach (var s in Seats.Where(x => x.Leaving && x.Connection != null).ToList())
                s.Connection.Server.Lobby.LeaveTable(s.Connection, s.Connection.Server.Lobby.SessionOf(s.Connection));
            var reset = ResetReady.CreateBuilder();
            foreach (var s in Seats)
            {
                s.Ready = s.Connection == null;
                reset.AddPlayerList(Ready.CreateBuilder().SetUserId(s.Account.Id).SetIsReady(s.Ready));
            }
            SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.RESET_READY).SetResetReady(reset).Build());
        }

        /// <summary>UPDATE_MONEY to every seated player for each balance that a hand's end changed.</summary>
        public void SendMoney(IEnumerable<(Account Account, long Change)> changes)
        {
            foreach (var (account, change) in changes.Where(x => x.Change != 0))
            {
                var update = Lobby.MoneyUpdate(account, change, "");
                foreach (var s in Seats) s.Connection?.Send(update);
            }
        }

        /// <summary>Sends to every seated player's connection.</summary>
        public void SendAll(InGameMessage message)
        {
            foreach (var s in Seats) s.Connection?.Send(message);
        }
    }
}
