// Stand-in for the game server's Ba cây tables, plain (the players against the table's owner) and with a dealer (every seat against the dealer, the table's first player): it takes bets between hands, deals three cards face down, reveals them on request, scores each hand and moves the money; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class BaCay
    {
        /// <summary>The seats of a dealer table, the dealer's among them.</summary>
        public const int DealerTableSeats = 6;

        readonly Server server;
        /// <summary>Each table's bets, by player; a player with none stakes the table's bet.</summary>
        readonly Dictionary<Room, Dictionary<int, int>> bets = new Dictionary<Room, Dictionary<int, int>>();
        readonly List<Room> dealerTables = new List<Room>();

        /// <summary>The deck the next hand deals from, top first (three cards a player in seat order), instead of a shuffled one; a test's special deal.</summary>
        public static void StackNextDeck(IEnumerable<int> deck)
        {
            lock (Accounts.Lock) BaCayHand.Stacked = deck.ToList();
        }

        public BaCay(Server server)
        {
            this.server = server;
            Room.Dealers[GameId.BAICAO] = room => new BaCayHand(room, BetsOf(room));
            Room.Dealers[GameId.BAICAO_DEALER] = room => new BaCayHand(room, BetsOf(room));
            server.Lobby.ToHand(server, InGameCommand.MOVE);
            server.Lobby.Joined += Joined;
            server.On<InGameMessage>(InGameCommand.SET_BET_MONEY, (c, m) => server.Lobby.Logged(c, s => SetBet(s, m.BaiCaoMessage.BaiCaoSetBetMoney.Money)));
            server.On<InGameMessage>(InGameCommand.PLAY_DEALER, (c, m) => server.Lobby.Logged(c, s => PlayWithDealer(c, s, m.MsgPlayDealerMessage.Money)));
        }

        static bool IsBaCay(Room room) { return room.Game == GameId.BAICAO || room.Game == GameId.BAICAO_DEALER; }

        /// <summary>To a player seated at a Ba cây table between hands, the stakes (during a hand, the hand sends them).</summary>
        void Joined(Connection c, Room room)
        {
            if (IsBaCay(room) && room.Hand == null) c.Send(Stakes(room, BetsOf(room)));
        }

        /// <summary>JOIN_GAME_SUCCESS: each player's stake, none for the owner (the dealer).</summary>
        internal static InGameMessage Stakes(Room room, Dictionary<int, int> bets)
        {
            var joined = BaiCaoJoinRoomSuccess.CreateBuilder();
            foreach (var p in room.Seats)
                joined.AddPlayer(BaiCaoJoinRoomSuccess.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetMoney(BaCayHand.StakeOf(room, p, bets)));
            return InGameMessage.CreateBuilder().SetCommand(InGameCommand.JOIN_GAME_SUCCESS).SetRoomInfor(room.Infor())
                .SetBaiCaoMessage(BaiCaoMessage.CreateBuilder().SetBaiCaoJoinRoomSuccess(joined)).Build();
        }

        Dictionary<int, int> BetsOf(Room room)
        {
            if (!bets.TryGetValue(room, out var b)) bets[room] = b = new Dictionary<int, int>();
            return b;
        }

        /// <summary>SET_BET_MONEY: between hands a player other than the owner (the dealer) stakes from the table's bet up to what both it and the owner can pay.</summary>
        void SetBet(Session s, int money)
        {
            var room = s.Room;
            var seat = room?.SeatOf(s.Account.Id);
            if (seat == null || !IsBaCay(room)) return;
            var owner = room.SeatOf(room.OwnerId);
            string banker = room.IsDealerTable ? "Nhà cái" : "Chủ bàn";
            string refused = room.Hand != null ? "Ván chơi đang diễn ra."
                : seat == owner ? banker + " không đặt cược."
                : money < room.Bet ? "Mức cược tối thiểu là " + Lobby.Money(room.Bet) + "."
                : money > s.Account.Money ? "Bạn không đủ tiền để cược " + Lobby.Money(money) + "."
                : owner != null && money > owner.Account.Money ? banker + " không đủ tiền để nhận cược " + Lobby.Money(money) + "." : null;
            var answer = BaiCaoSetBetMoney.CreateBuilder().SetMoney(money).SetUserId(s.Account.Id).SetIsSuccess(refused == null).SetText(refused ?? "");
            var message = InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_BET_MONEY).SetRoomInfor(room.Infor())
                .SetBaiCaoMessage(BaiCaoMessage.CreateBuilder().SetBaiCaoSetBetMoney(answer)).Build();
            if (refused != null)
            {
                seat.Connection?.Send(message);
                return;
            }
            BetsOf(room)[s.Account.Id] = money;
            room.SendAll(message);
        }

        /// <summary>PLAY_DEALER: a Ba cây dealer table of that bet (0: the lowest) with a free seat, or a new one whose dealer and one more player are the stand-in's own.</summary>
        void PlayWithDealer(Connection c, Session s, int money)
        {
            int bet = money != 0 ? money : Lobby.Channels[0].Bets[0];
            var channel = Lobby.Channels.FirstOrDefault(ch => ch.Bets.Contains(bet));
            if (s.Game != GameId.BAICAO || channel.Bets == null)
            {
                server.Lobby.Join(c, s, null, "", s.Game != GameId.BAICAO ? "Game này không có bàn nhà cái." : "Mức cược " + Lobby.Money(bet) + " không có trong game này.");
                return;
            }
            var room = dealerTables.FirstOrDefault(r => r.Bet == bet && !r.IsFull);
            if (room == null)
            {
                room = Lobby.Seed(server.Lobby.NewRoom(GameId.BAICAO_DEALER, (int)channel.Level, bet, DealerTableSeats, PlayMode.PM_NORMAL), 2);
                dealerTables.Add(room);
            }
            server.Lobby.Join(c, s, room, "");
        }
    }

    /// <summary>One hand of Ba cây: three cards each, face down until their player reveals them; when every card is up, each player's points against the banker's (the owner, or the dealer) move its stake.</summary>
    public sealed class BaCayHand : IHand
    {
        public const int CardsEach = 3;
        static readonly Random random = new Random();
        internal static List<int> Stacked;

        readonly Room room;
        readonly Dictionary<int, int> bets;
        readonly List<Seat> players;
        /// <summary>The owner at a plain table, the dealer at a dealer table: every other player plays against it.</summary>
        readonly Seat banker;
        readonly Dictionary<Seat, List<int>> cards = new Dictionary<Seat, List<int>>();
        readonly Dictionary<Seat, bool[]> shown = new Dictionary<Seat, bool[]>();
        readonly Dictionary<Seat, int> stakes = new Dictionary<Seat, int>();
        readonly DateTime started = DateTime.UtcNow;
        bool over;

        public BaCayHand(Room room, Dictionary<int, int> bets)
        {
            this.room = room;
            this.bets = bets;
            players = room.Seats.ToList();
            banker = room.SeatOf(room.OwnerId) ?? players[0];
            var deck = Stacked ?? Enumerable.Range(0, Card.NumberOfCards).OrderBy(_ => random.Next()).ToList();
            Stacked = null;
            var start = BaiCaoStartGameResponse.CreateBuilder().SetTimeLimit(room.Timer / 1000).SetCardNum(CardsEach);
            for (int i = 0; i < players.Count; i++)
            {
                var p = players[i];
                cards[p] = deck.Skip(i * CardsEach).Take(CardsEach).ToList();
                shown[p] = new bool[CardsEach];
                stakes[p] = StakeOf(room, p, bets);
                start.AddPlayer(BaiCaoStartGameResponse.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetIsPlay(true));
            }
            room.SendAll(Message(InGameCommand.START_GAME, b => b.SetBaiCaoStartGameResponse(start.SetTotalMoney(stakes.Values.Sum()))).Build());
            // The stand-in's own players show their cards at once.
            foreach (var p in players.Where(x => x.Connection == null)) Reveal(p, -1);
            if (players.All(AllShown)) End();
        }

        /// <summary>The stakes, which start the client's table data, then into it GAME_PLAYING: the time to reveal and the seconds of it gone, each player's cards as the table sees them.</summary>
        public void Joined(Seat seat)
        {
            if (over) return;
            seat.Connection?.Send(BaCay.Stakes(room, bets));
            var playing = BaiCaoGamePlayingMessage.CreateBuilder().SetTimeLimit(room.Timer).SetTimeRemain((int)(DateTime.UtcNow - started).TotalSeconds);
            foreach (var p in players)
                playing.AddPlayer(BaiCaoGamePlayingMessage.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetIsPlaying(true).AddRangeListCardId(Shown(p)));
            seat.Connection?.Send(Message(InGameCommand.GAME_PLAYING, b => b.SetBaiCaoGamePlayingMessage(playing)).Build());
        }

        /// <summary>MOVE: the player turns the card at that index, or all its cards (-1); when every card is up the hand ends.</summary>
        public void Handle(Seat seat, InGameMessage m)
        {
            if (over || !cards.ContainsKey(seat)) return;
            int index = m.BaiCaoMessage.BaiCaoMoveMessage.CardIndex;
            if (index < -1 || index >= CardsEach) return;
            Reveal(seat, index);
            if (players.All(AllShown)) End();
        }

        /// <summary>The time to reveal ran out: the stand-in shows the cards still down, as it does its own players', and the hand ends.</summary>
        public void TimeUp(DateTime now)
        {
            if (over || now - started < TimeSpan.FromMilliseconds(room.Timer)) return;
            foreach (var p in players.Where(x => !AllShown(x))) Reveal(p, -1);
            End();
        }

        /// <summary>What a player stakes: its bet, else the table's; the owner (the dealer) none.</summary>
        public static int StakeOf(Room room, Seat p, Dictionary<int, int> bets)
        {
            return p.Account.Id == room.OwnerId ? 0 : bets.TryGetValue(p.Account.Id, out var bet) ? bet : room.Bet;
        }

        bool AllShown(Seat p) { return shown[p].All(x => x); }

        /// <summary>The player's cards as the table sees them, -1 for a card still down.</summary>
        IEnumerable<int> Shown(Seat p) { return cards[p].Select((id, i) => shown[p][i] ? id : -1); }

        /// <summary>Turns the cards and shows the player's hand to the table.</summary>
        void Reveal(Seat p, int index)
        {
            for (int i = 0; i < CardsEach; i++) if (index == -1 || i == index) shown[p][i] = true;
            room.SendAll(Message(InGameCommand.MOVE, b => b.SetBaiCaoMoveMessage(BaiCaoMoveMessage.CreateBuilder().SetUserId(p.Account.Id).AddRangeListCardId(Shown(p)))).Build());
        }

        /// <summary>A card's points: the ace one, two to nine their number, ten and the court cards none.</summary>
        public static int PointsOf(int cardId)
        {
            return Math.Min(cardId / Card.NumberOfSuits + 1, 10) % 10;
        }

        /// <summary>A hand's points: its cards' sum, mod 10.</summary>
        public static int Points(IEnumerable<int> hand)
        {
            return hand.Sum(PointsOf) % 10;
        }

        /// <summary>RESULT with each player's points, then the stakes move (higher points win, equal ones draw) and STOP_GAME gives ranks, points and money.</summary>
        void End()
        {
            over = true;
            var points = players.ToDictionary(p => p, p => Points(cards[p]));
            foreach (var p in players)
                room.SendAll(Message(InGameCommand.RESULT, b => b.SetBaiCaoResultResponse(BaiCaoResultResponse.CreateBuilder()
                    .SetUserId(p.Account.Id).SetResultNum(points[p]).SetResultString(points[p] + " điểm"))).Build());
            var net = players.ToDictionary(p => p, p => 0L);
            foreach (var p in players.Where(x => x != banker))
            {
                int sign = Math.Sign(points[p] - points[banker]);
                var loser = sign > 0 ? banker : p;
                long money = sign == 0 ? 0 : Math.Min(stakes[p], loser.Account.Money);
                p.Account.Money += sign * money;
                banker.Account.Money -= sign * money;
                net[p] += sign * money;
                net[banker] -= sign * money;
            }
            Accounts.Save();
            var stop = BaiCaoStopGameResponse.CreateBuilder();
            var results = new List<(Seat, Achievements.Result, long)>();
            foreach (var p in players)
            {
                int sign = p == banker ? Math.Sign(net[p]) : Math.Sign(points[p] - points[banker]);
                var rank = sign > 0 ? EnumUserRankWin.rank_thang : sign < 0 ? EnumUserRankWin.rank_thua : EnumUserRankWin.rank_hoa;
                stop.AddPlayer(BaiCaoStopGameResponse.Types.Player.CreateBuilder().SetUserId(p.Account.Id).SetStatus(sign).SetResultNum(points[p])
                    .SetResultString(points[p] + " điểm " + (net[p] > 0 ? "+" : "") + Lobby.Money(net[p])).SetExp(0).SetLevel(1).SetRankPlayer(rank));
                results.Add((p, sign > 0 ? Achievements.Result.Win : sign < 0 ? Achievements.Result.Lose : Achievements.Result.Draw, net[p]));
            }
            room.SendAll(Message(InGameCommand.STOP_GAME, b => b.SetBaiCaoStopGameResponse(stop)).Build());
            room.SendMoney(players.Select(p => (p.Account, net[p])));
            room.EndHand(results);
        }

        InGameMessage.Builder Message(InGameCommand command, Action<BaiCaoMessage.Builder> fill)
        {
            var b = BaiCaoMessage.CreateBuilder();
            fill(b);
            return InGameMessage.CreateBuilder().SetCommand(command).SetRoomInfor(room.Infor()).SetBaiCaoMessage(b);
        }
    }
}
