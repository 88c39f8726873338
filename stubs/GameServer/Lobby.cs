// Stand-in for the game server's login, profile and lobby: answers computed from the request, the accounts and this server's tables; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    /// <summary>What the server knows of one connection.</summary>
    public sealed class Session
    {
        public Account Account;
        /// <summary>Set by SET_GAME_TYPE; 0 before.</summary>
        public GameId Game;
        public Room Room;
        /// <summary>The table of an invitation accepted, and its password, joined once the client has loaded the lists (RECEIVE_COMPLETE).</summary>
        public Room Invited;
        public string InvitedPassword = "";
        /// <summary>Its connection dropped during a hand: the seat waits for the player's SYSTEM_RECONNECT until the hand ends.</summary>
        public bool Dropped;
    }

    public sealed class Lobby
    {
        /// <summary>The server's game list: the games the client has table scenes for, with seats per table and the jackpot badge.</summary>
        public static readonly (GameId Id, string Name, int Seats, bool Jackpot)[] Games =
        {
            (GameId.TLMN, "Tiến lên miền Nam", 4, true),
            (GameId.TLMN_DEMLA, "Tiến lên đếm lá", 4, false),
            (GameId.TLMNNAT, "Tiến lên nhất ăn tất", 4, false),
            (GameId.TLMNNAT_DEMLA, "Tiến lên đếm lá nhất ăn tất", 4, false),
            (GameId.TLMB, "Tiến lên miền Bắc", 4, false),
            (GameId.PHOM, "Phỏm", 4, true),
            (GameId.MAU_BINH, "Mậu binh", 4, false),
            (GameId.XITO, "Xì tố", 5, false),
            (GameId.BAICAO, "Ba cây", 6, false),
            (GameId.LIENG, "Liêng", 6, false),
        };

        /// <summary>The channels of every game, by level, and the bets of their tables; a channel's id is its level.</summary>
        public static readonly (BoardListType Level, int[] Bets)[] Channels =
        {
            (BoardListType.NORMAL, new[] { 100, 500, 1000 }),
            (BoardListType.BOSS, new[] { 5000, 10000 }),
            (BoardListType.VIP, new[] { 50000, 100000 }),
        };
        /// <summary>A player needs this many times a table's bet to sit at it.</summary>
        public const int MoneyFactor = 10;
        public const string LockedPassword = "1234";
        static readonly string[] BotNames = { "Minh", "Lan", "Tuấn", "Hoa", "Hùng", "Mai", "Dũng", "Thảo" };

        readonly Dictionary<Connection, Session> sessions = new Dictionary<Connection, Session>();
        readonly List<Room> rooms = new List<Room>();
        int nextRoomId = 1;

        public Lobby(Server server)
        {
            server.On<SystemMessage>(SystemCommand.LOGIN_REQUEST_V2, Login);
            server.On<SystemMessage>(SystemCommand.LIST_BANNER_EVENT_IN_MAIN_SCREEN, (c, m) => c.Send(SystemMessage.CreateBuilder().SetCommand(m.Command)
                .SetMsgWebBannerLink(WebBannerLink.CreateBuilder().SetAutoChangeTime(5).AddImageLink("http://127.0.0.1/banner/1.png").AddImageLink("http://127.0.0.1/banner/2.png")).Build()));
            server.On<SystemMessage>(SystemCommand.ALL_NOTIFICATION, (c, m) => Logged(c, s => c.Send(Notifications(s.Account))));
            server.On<ProfileMessage>(ProfileCommand.PROFILE_REQUEST, Profile);
            server.On<ProfileMessage>(ProfileCommand.UPDATE_DISPLAY_NAME, UpdateDisplayName);
            server.On<InGameMessage>(InGameCommand.GET_LIST_GAME, GameList);
            server.On<InGameMessage>(InGameCommand.SET_GAME_TYPE, SetGameType);
            server.On<InGameMessage>(InGameCommand.REQUEST_CHANNEL_LIST, ChannelList);
            server.On<InGameMessage>(InGameCommand.REQUEST_ROOM_LIST, RoomList);
            server.On<InGameMessage>(InGameCommand.GET_LIST_ROOM_V2, RoomListV2);
            server.On<InGameMessage>(InGameCommand.JOIN_ROOM, (c, m) => Logged(c, s => Join(c, s, Find(s.Game, m.RoomInfor.RoomId), m.JoinBoardRequest.Password)));
            server.On<InGameMessage>(InGameCommand.SEARCH_ROOM, (c, m) => Logged(c, s => Join(c, s, Find((GameId)m.MsgSearchRoomMessage.GameId, m.MsgSearchRoomMessage.RoomId), "",
                "Không tìm thấy bàn số " + m.MsgSearchRoomMessage.RoomId + ".")));
            server.On<InGameMessage>(InGameCommand.JOIN_ROOM_V2, (c, m) => Logged(c, s => JoinBet(c, s, m.JoinRoomMsgV2.BetMoney)));
            server.On<InGameMessage>(InGameCommand.QUICK_PLAY, QuickPlay);
            server.On<InGameMessage>(InGameCommand.CREATE_NEW_ROOM, CreateRoom);
            server.On<InGameMessage>(InGameCommand.LEAVE_GAME, (c, m) => Logged(c, s => LeaveTable(c, s)));
            server.Disconnected += c =>
            {
                lock (Accounts.Lock)
                {
                    if (!sessions.TryGetValue(c, out var s)) return;
                    // A player dropped during a hand keeps session and seat until the hand ends (then leaves), unless it comes back first (Resume).
                    if (s.Room?.Hand != null) s.Dropped = s.Room.SeatOf(s.Account.Id).Leaving = true;
                    else
                    {
                        Leave(s);
                        sessions.Remove(c);
                    }
                }
            };
        }

        /// <summary>Told, under the lock, of each player who left a table, with the table as the player left it.</summary>
        public event Action<Account, Room> Left;

        /// <summary>The session of a connection; its Account is null until it logs in.</summary>
        public Session SessionOf(Connection c)
        {
            lock (Accounts.Lock)
            {
                if (!sessions.TryGetValue(c, out var s)) sessions[c] = s = new Session();
                return s;
            }
        }

        /// <summary>Whether a player is here now (logged in, or one of the stand-in's seated players), and the table it sits at.</summary>
        public bool IsOnline(int userId, out Room room)
        {
            lock (Accounts.Lock)
            {
                var s = sessions.Values.FirstOrDefault(x => x.Account?.Id == userId);
                room = s?.Room ?? rooms.FirstOrDefault(r => r.SeatOf(userId) != null);
                return s != null || room != null;
            }
        }

        /// <summary>SYSTEM_RECONNECT: a player dropped during a hand takes its session and seat back on connection c; the seat, or null when the hand is over or the player is still there.</summary>
        public Seat Resume(Connection c, int userId)
        {
            lock (Accounts.Lock)
            {
                var dropped = sessions.FirstOrDefault(x => x.Value.Dropped && x.Value.Account.Id == userId && x.Value.Room?.Hand != null);
                if (dropped.Value == null) return null;
                var seat = dropped.Value.Room.SeatOf(userId);
                sessions.Remove(dropped.Key);
                sessions[c] = dropped.Value;
                dropped.Value.Dropped = seat.Leaving = false;
                seat.Connection = c;
                return seat;
            }
        }

        /// <summary>The connections logged in as that user.</summary>
        public List<Connection> ConnectionsOf(int userId)
        {
            lock (Accounts.Lock) return sessions.Where(x => x.Value.Account?.Id == userId).Select(x => x.Key).ToList();
        }

        /// <summary>The red dots of ALL_NOTIFICATION: each part of the server (mail, shop, events, free coins) adds its tabs' statuses for the player.</summary>
        public readonly List<Action<Account, NotiMessage.Builder>> Notices = new List<Action<Account, NotiMessage.Builder>>();

        public SystemMessage Notifications(Account a)
        {
            var n = NotiMessage.CreateBuilder();
            foreach (var add in Notices) add(a, n);
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.ALL_NOTIFICATION).SetMsgNotiMessage(n).Build();
        }

        /// <summary>UPDATE_MONEY after the account's money changed by change: the client takes the new balance.</summary>
        public static SystemMessage MoneyUpdate(Account a, long change, string content)
        {
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.UPDATE_MONEY).SetMsgUpdateMoney(UpdateMoney.CreateBuilder()
                .SetUserId(a.Id).SetMoney(change).SetUserMoney(a.Money).SetContent(content).SetIsShowMoney(true)).Build();
        }

        /// <summary>Runs a request of a logged-in connection under the lock; others are ignored.</summary>
        public void Logged(Connection c, Action<Session> handle)
        {
            lock (Accounts.Lock)
            {
                var s = SessionOf(c);
                if (s.Account != null) handle(s);
            }
        }

        /// <summary>The logged-in players' connections and sessions (under Accounts.Lock).</summary>
        public IEnumerable<KeyValuePair<Connection, Session>> LoggedIn { get { return sessions.Where(x => x.Value.Account != null); } }

        /// <summary>Takes the player off its table and answers LEAVE_GAME (under Accounts.Lock).</summary>
        public void LeaveTable(Connection c, Session s)
        {
            if (s.Room == null) return;
            Leave(s);
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.LEAVE_GAME).SetLeaveRoomResponse(LeaveRoomResponse.CreateBuilder().SetContent("")).Build());
        }

        /// <summary>The tables' clock (Server.StartClock ticks it each second; a test calls it with a later time): each table's auto-start countdown and its hand's turn time.</summary>
        public void Tick(DateTime now)
        {
            lock (Accounts.Lock) foreach (var room in rooms.ToList()) room.Tick(now);
        }

        /// <summary>Hands these requests of a player seated at a table to the hand in progress there; each game's file names the commands its hand takes.</summary>
        public void ToHand(Server server, params InGameCommand[] commands)
        {
            foreach (var command in commands)
                server.On<InGameMessage>(command, (c, m) => Logged(c, s =>
                {
                    var seat = s.Room?.SeatOf(s.Account.Id);
                    if (seat != null) s.Room.Hand?.Handle(seat, m);
                }));
        }

        #region System and profile

        void Login(Connection c, SystemMessage m)
        {
            var r = m.MsgLoginRequest;
            string key = r.UserInfo.UserName != "" ? r.UserInfo.UserName : r.Token;
            var answer = LoginResponse.CreateBuilder();
            if (key == "") answer.SetResult(0).SetContent("Đăng nhập không thành công, xin thử lại.");
            else
            {
                var a = Accounts.Login(r.LoginType, key, r.UserInfo.AvataUrl);
                lock (Accounts.Lock) SessionOf(c).Account = a;
                answer.SetResult(1).SetUsername(key).SetUserId(a.Id);
            }
            c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.LOGIN_RESPONSE).SetMsgLoginResponse(answer).Build());
        }

        void Profile(Connection c, ProfileMessage m)
        {
            Logged(c, s =>
            {
                var a = s.Account;
                c.Send(ProfileMessage.CreateBuilder().SetCommand(ProfileCommand.PROFILE_RESPONSE).SetMsgResponseProfile(ProfileResponse.CreateBuilder()
                    .SetUserID(a.Id).SetUsername(a.Key).SetDisplayName(a.Name).SetAvatar(a.Avatar).SetUserMoney(a.Money).SetLevel(1).SetIsPlaying(false).SetIsHideSendMoney(false).SetProfileInfo(Links(a))
                    .SetLinkHelp("http://127.0.0.1/help").SetLinkRating("http://127.0.0.1/rating")).Build());
            });
        }

        /// <summary>The sign-in platform an account logs in with is the one it is linked to; a guest has none.</summary>
        static ProfileInfo.Builder Links(Account a)
        {
            var info = ProfileInfo.CreateBuilder();
            if (a.Type != LoginType.GUEST) info.AddLink(ProfileInfo.Types.LinkItem.CreateBuilder().SetLinkProfile((EnumLinkProfile)(int)a.Type));
            return info;
        }

        void UpdateDisplayName(Connection c, ProfileMessage m)
        {
            Logged(c, s =>
            {
                string name = m.MsgUpdateDisplayName.DisplayName.Trim();
                var answer = com.velretor.nplay.proto.UpdateDisplayName.CreateBuilder().SetUserId(s.Account.Id).SetDisplayName(name);
                string error = name == "" ? "Tên hiển thị không được để trống."
                    : Accounts.NameTaken(name) && !string.Equals(name, s.Account.Name, StringComparison.OrdinalIgnoreCase) ? "Tên \"" + name + "\" đã có người dùng, hãy chọn tên khác." : null;
                if (error == null)
                {
                    s.Account.Name = name;
                    Accounts.Save();
                    answer.SetIsSuccess(true);
                }
                else
                {
                    // Free names built on the one asked for (or a plain one), short enough for the client's 12 characters.
                    string stem = name == "" ? "NguoiChoi" : new string(name.Take(8).ToArray());
                    answer.SetIsSuccess(false).SetErrorMsg(error).AddRangeLstAvailName(Enumerable.Range(0, 1000).Select(i => stem + (s.Account.Id + i * 37) % 1000)
                        .Where(n => !Accounts.NameTaken(n)).Distinct().Take(3));
                }
                c.Send(ProfileMessage.CreateBuilder().SetCommand(ProfileCommand.UPDATE_DISPLAY_NAME).SetMsgUpdateDisplayName(answer).Build());
            });
        }

        #endregion

        #region Lobby and tables

        void GameList(Connection c, InGameMessage m)
        {
            var list = GetGameList.CreateBuilder();
            foreach (var g in Games) list.AddListGame(GameInfor.CreateBuilder().SetGameId((int)g.Id).SetGameName(g.Name).SetIsJackpot(g.Jackpot));
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.GET_LIST_GAME).SetGetGameList(list).Build());
        }

        void SetGameType(Connection c, InGameMessage m)
        {
            Logged(c, s =>
            {
                var id = (GameId)m.SetGameTypeRequest.GameId;
                bool ok = Games.Any(g => g.Id == id);
                if (ok) s.Game = id;
                c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_GAME_TYPE)
                    .SetSetGameTypeResponse(SetGameTypeResponse.CreateBuilder().SetGameID((int)id).SetIsSucess(ok)).Build());
            });
        }

        void ChannelList(Connection c, InGameMessage m)
        {
            Logged(c, s =>
            {
                var list = GameChannelList.CreateBuilder();
                foreach (int level in Channels.Select(ch => (int)ch.Level))
                {
                    var rs = RoomsOf(s.Game).Where(r => r.Level == level).ToList();
                    list.AddListGameChannel(GameChannel.CreateBuilder().SetGameChannelId(level).SetGameChannelLevel(level)
                        .SetTotalRoom(rs.Count).SetPlayingRoom(rs.Count(r => r.IsFull)).SetIsActive(true));
                }
                c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.REQUEST_CHANNEL_LIST).SetGameChannelList(list).Build());
            });
        }

        void RoomList(Connection c, InGameMessage m)
        {
            Logged(c, s =>
            {
                int level = m.GameRoomListRequest.GameChannelLevel;
                var list = GameRoomListResponse.CreateBuilder().SetGameChannelId(m.GameRoomListRequest.GameChannelId).SetGameChannelLevel(level);
                foreach (var r in RoomsOf(s.Game).Where(r => r.Level == level && r.Mode == PlayMode.PM_NORMAL)) list.AddListRoom(r.Row());
                c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.REQUEST_ROOM_LIST).SetGameRoomListResponse(list).Build());
            });
        }

        void RoomListV2(Connection c, InGameMessage m)
        {
            Logged(c, s =>
            {
                var game = m.LstRoomMsg.Gameid != 0 ? (GameId)m.LstRoomMsg.Gameid : s.Game;
                var list = GetListRoomMsg.CreateBuilder().SetGameid((int)game).SetMoneyRequired((long)Channels[0].Bets[0] * MoneyFactor).SetIsSolo(false).SetSortMode(SortMode.SM_ALL);
                var jackpot = Games.Any(g => g.Id == game && g.Jackpot);
                foreach (var ch in Channels.Where(_ => Games.Any(g => g.Id == game)))
                    foreach (int bet in ch.Bets)
                        list.AddChannels(ListRoomChannel.CreateBuilder().SetBetMoney(bet).SetIsJackpot(jackpot && ch.Level == BoardListType.VIP)
                            .SetCcu(RoomsOf(game).Where(r => r.Bet == bet).Sum(r => r.Seats.Count)));
                c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.GET_LIST_ROOM_V2).SetLstRoomMsg(list).Build());
            });
        }

        void QuickPlay(Connection c, InGameMessage m)
        {
            Logged(c, s =>
            {
                var mode = m.QuickPlay.PlayMode;
                int bet = Channels[0].Bets[0];
                if (mode == PlayMode.PM_NORMAL || s.Game == 0) JoinBet(c, s, bet);
                else if (mode == PlayMode.PM_SOLO)
                    Join(c, s, Open(s.Game, bet, mode).FirstOrDefault() ?? Seed(NewRoom(s.Game, 1, bet, 2, mode), 1), "");
                else Join(c, s, NewRoom(s.Game, 1, bet, Seats(s.Game), mode), "");
            });
        }

        void CreateRoom(Connection c, InGameMessage m)
        {
            Logged(c, s =>
            {
                var r = m.MsgCreateRoomMessage;
                var ch = Channels.FirstOrDefault(x => (int)x.Level == r.ChannelLevel);
                if (ch.Bets == null) ch = Channels[0];
                var game = r.GameId != 0 ? (GameId)r.GameId : s.Game;
                int bet = ch.Bets.Contains(r.Money) ? r.Money : ch.Bets[0];
                int level = (int)ch.Level;
                Join(c, s, Games.Any(g => g.Id == game) ? NewRoom(game, level, bet, Seats(game), PlayMode.PM_NORMAL) : null, "", "Hãy chọn game trước.");
            });
        }

        /// <summary>JOIN_ROOM_V2 and quick play: a table of that bet with a free seat, those with players first, or a new one.</summary>
        void JoinBet(Connection c, Session s, int bet)
        {
            if (s.Game == 0) { Refuse(c, "Hãy chọn game trước."); return; }
            if (LevelOf(bet) == 0) { Refuse(c, "Mức cược " + Money(bet) + " không có trong game này."); return; }
            if ((long)bet * MoneyFactor > s.Account.Money) { Refuse(c, NotEnough(bet)); return; }
            Join(c, s, Open(s.Game, bet, PlayMode.PM_NORMAL).FirstOrDefault() ?? NewRoom(s.Game, LevelOf(bet), bet, Seats(s.Game), PlayMode.PM_NORMAL), "");
        }

        /// <summary>Seats the player, or answers JOIN_ROOM with the reason it cannot; on success UPDATE_USER_IN_ROOM goes to the table and LIST_QUICK_CHAT to the player.</summary>
        public void Join(Connection c, Session s, Room room, string password, string notFound = null)
        {
            var a = s.Account;
            string error = room == null ? notFound ?? "Bàn không còn tồn tại."
                : room.SeatOf(a.Id) != null ? null
                : (long)room.Bet * MoneyFactor > a.Money ? NotEnough(room.Bet)
                : room.Password != "" && password != room.Password ? "Mật khẩu không đúng."
                : room.IsFull ? "Bàn đã đủ người, hãy chọn bàn khác." : null;
            if (error != null)
            {
                if (room != null && room.Made && room.Seats.Count == 0) rooms.Remove(room);
                Refuse(c, error);
                return;
            }
            // Its seat held since its connection dropped during the hand goes back to the player, with the session, as on SYSTEM_RECONNECT.
            if (s.Room != room && room.SeatOf(a.Id) != null && Resume(c, a.Id) != null) s = SessionOf(c);
            if (s.Room != room)
            {
                Leave(s);
                if (room.Seats.Count == 0) room.OwnerId = a.Id;
                room.Seats.Add(new Seat { Account = a, Connection = c });
                s.Room = room;
            }
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.JOIN_ROOM).SetJoinBoardResponse(JoinBoardResponse.CreateBuilder()
                .SetRoomInfor(room.Infor()).SetIsSuccess(true).SetContent("").SetMaxPlayer(room.MaxPlayer).SetIsDealerTable(room.IsDealerTable)).Build());
            room.SendAll(room.Update(a.Id));
            room.Hand?.Joined(room.SeatOf(a.Id));
            var chat = QuickChatRoomList.CreateBuilder();
            foreach (var t in new[] { "Chào cả nhà!", "Nhanh lên nào!", "Chơi hay quá!", "Xin lỗi, mạng chậm." })
                chat.AddQuickChatRoomModel(QuickChatRoomModel.CreateBuilder().SetActive(true).SetContent(t));
            // The owner's settings dialog offers five bets.
            foreach (int b in Channels.SelectMany(x => x.Bets).Take(5)) chat.AddListConfigRoomMoney(ConfigRoomMoney.CreateBuilder().SetMoney(b));
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.LIST_QUICK_CHAT).SetQuickChatRoomList(chat).Build());
            Joined?.Invoke(c, room);
        }

        /// <summary>Told of each player seated at a table (under Accounts.Lock), after the table's state went out: a game sends what its players hold there.</summary>
        public event Action<Connection, Room> Joined;

        static string NotEnough(int bet) { return "Bạn cần ít nhất " + Money((long)bet * MoneyFactor) + " để vào bàn cược " + Money(bet) + "."; }

        static void Refuse(Connection c, string content)
        {
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.JOIN_ROOM)
                .SetJoinBoardResponse(JoinBoardResponse.CreateBuilder().SetIsSuccess(false).SetContent(content)).Build());
        }

        /// <summary>Takes the player off its table; the others get the seats left.</summary>
        void Leave(Session s)
        {
            var room = s.Room;
            if (room == null) return;
            room.Seats.RemoveAll(x => x.Account == s.Account);
            room.CancelStart();
            Left?.Invoke(s.Account, room);
            if (s.Dropped) foreach (var x in sessions.Where(x => x.Value == s).ToList()) sessions.Remove(x.Key);
            s.Room = null;
            bool ownerLeft = room.OwnerId == s.Account.Id;
            if (ownerLeft) room.OwnerId = room.Seats.Count > 0 ? room.Seats[0].Account.Id : 0;
            if (room.Made && room.Seats.All(x => x.Connection == null)) rooms.Remove(room);
            room.SendAll(room.Update(s.Account.Id));
            if (ownerLeft && room.Seats.Count > 0)
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.CHANGE_OWNER)
                    .SetChangeOwner(ChangeOwner.CreateBuilder().SetUserId(room.OwnerId).SetText(room.Seats[0].Account.Name + " là chủ bàn mới.")).Build());
        }

        #endregion

        #region Tables

        public Room Find(GameId game, int roomId) { return RoomsOf(game).FirstOrDefault(r => r.Id == roomId); }

        IEnumerable<Room> Open(GameId game, int bet, PlayMode mode)
        {
            return RoomsOf(game).Where(r => r.Bet == bet && r.Mode == mode && r.Password == "" && !r.IsFull).OrderBy(r => r.Seats.Count == 0);
        }

        /// <summary>A game's tables, made on first use: per bet an empty one, one with two players, a locked one and a full one.</summary>
        public IEnumerable<Room> RoomsOf(GameId game)
        {
            if (!Games.Any(g => g.Id == game)) return Enumerable.Empty<Room>();
            if (!rooms.Any(r => r.Game == game))
                foreach (var (level, bets) in Channels)
                    foreach (int bet in bets)
                    {
                        Seed(NewRoom(game, (int)level, bet, Seats(game), PlayMode.PM_NORMAL), 0);
                        Seed(NewRoom(game, (int)level, bet, Seats(game), PlayMode.PM_NORMAL), 2);
                        Seed(NewRoom(game, (int)level, bet, Seats(game), PlayMode.PM_NORMAL), 1).Password = LockedPassword;
                        Seed(NewRoom(game, (int)level, bet, Seats(game), PlayMode.PM_NORMAL), Seats(game));
                    }
            return rooms.Where(r => r.Game == game);
        }

        /// <summary>A table made at a player's request; it goes when no player is left at it.</summary>
        public Room NewRoom(GameId game, int level, int bet, int maxPlayer, PlayMode mode)
        {
            var r = new Room { Game = game, Id = nextRoomId++, Level = level, Bet = bet, MaxPlayer = maxPlayer, Mode = mode, Made = true };
            rooms.Add(r);
            return r;
        }

        /// <summary>Makes the table one of the server's own, with that many of the stand-in's players seated and ready.</summary>
        public static Room Seed(Room r, int bots)
        {
            r.Made = false;
            for (int i = 0; i < bots; i++)
                r.Seats.Add(new Seat { Account = Accounts.Bot(BotNames[(r.Id + i) % BotNames.Length] + r.Id, (long)r.Bet * MoneyFactor * 5), Ready = true });
            if (bots > 0) r.OwnerId = r.Seats[0].Account.Id;
            return r;
        }

        static int Seats(GameId game) { return Games.First(g => g.Id == game).Seats; }

        static int LevelOf(int bet)
        {
            foreach (var ch in Channels) if (ch.Bets.Contains(bet)) return (int)ch.Level;
            return 0;
        }

        public static string Money(long money) { return money.ToString("#,##0").Replace(',', '.'); }

        #endregion
    }
}
