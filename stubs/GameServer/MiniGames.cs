// Stand-in for the game server's mini games: Tài xỉu rounds on a clock (bets into the session's totals, three dice at the round's end, 1:1 to the winning side, each player's history, the chat box and its guesses) and one jackpot per game with its winners; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class MiniGames
    {
        /// <summary>Seconds a Tài xỉu round takes bets, then seconds the client shows its result before it asks for the next one.</summary>
        public const int RoundSeconds = 60, ResultSeconds = 3;
        /// <summary>The stakes the bet bar offers.</summary>
        public static readonly long[] Chips = { 1000, 5000, 10000, 50000 };
        /// <summary>A history row's status.</summary>
        public const int Won = 1, Lost = 2;
        /// <summary>The guess codes SicboChatView sends: Tài (big) and Xỉu (small).</summary>
        const int GuessTai = 2, GuessXiu = 1;
        const int RoadLength = 20, ChatLength = 30;
        static readonly string[] PastWinners = { "Phúc", "Ngọc", "Cường" };

        sealed class Stake { public Account Account; public bool Tai; public long Money; }
        sealed class Jackpot { public long Amount; public DateTime Ends; public readonly List<JackpotInfo> History = new List<JackpotInfo>(); }

        readonly Server server;
        readonly Random random = new Random();
        readonly Timer clock;
        /// <summary>The connections with the Tài xỉu panel open, and those with its chat box open.</summary>
        readonly HashSet<Connection> watchers = new HashSet<Connection>(), chatters = new HashSet<Connection>();
        readonly List<Stake> stakes = new List<Stake>();
        readonly Dictionary<int, int> guesses = new Dictionary<int, int>();
        readonly List<int> road = new List<int>();
        readonly List<TaiXiuChatBoxInfo> chat = new List<TaiXiuChatBoxInfo>();
        readonly Dictionary<int, List<TaiXiuHistory>> histories = new Dictionary<int, List<TaiXiuHistory>>();
        readonly Dictionary<GameId, Jackpot> jackpots = new Dictionary<GameId, Jackpot>();
        long session = 1;
        DateTime ends;

        public MiniGames(Server server)
        {
            this.server = server;
            clock = new Timer(_ => EndRound());
            ends = DateTime.UtcNow.AddSeconds(RoundSeconds);
            var winners = PastWinners.Select(name => Accounts.Bot(name, 0)).ToList();
            foreach (var game in Lobby.Games)
            {
                jackpots[game.Id] = new Jackpot { Amount = Lobby.Channels.Max(ch => ch.Bets.Max()) * 100L, Ends = DateTime.UtcNow.AddDays(1) };
                foreach (var winner in winners) WinJackpot(game.Id, winner, Lobby.Channels.Last().Bets[0]);
            }

            server.On<SystemMessage>(SystemCommand.MINI_GAME_GET_INFO, (c, m) => server.Lobby.Logged(c, s => c.Send(Info())));
            server.On<SystemMessage>(SystemCommand.JACK_POT_GET_DETAIL, (c, m) => server.Lobby.Logged(c, s => c.Send(JackpotDetail(m.JackpotGetDetail.Gameid))));
            server.On<SystemMessage>(SystemCommand.JACK_POT_GET_HISTORY, (c, m) => server.Lobby.Logged(c, s => c.Send(JackpotHistory(m.JackpotGetHistory.Gameid))));
            server.On<SystemMessage>(SystemCommand.TAI_XIU_GET_DETAIL, (c, m) => server.Lobby.Logged(c, s =>
            {
                if (DateTime.UtcNow >= ends) EndRound();
                watchers.Add(c);
                Arm();
                c.Send(Answer(SystemCommand.TAI_XIU_GET_DETAIL).SetTaiXiuGetDetailV2(Detail(s.Account)).Build());
            }));
            server.On<SystemMessage>(SystemCommand.TAI_XIU_BET, (c, m) => server.Lobby.Logged(c, s => Bet(c, s.Account, m.TaiXiuBetV2)));
            server.On<SystemMessage>(SystemCommand.TAI_XIU_GET_HISTORY, (c, m) => server.Lobby.Logged(c, s => c.Send(Answer(m.Command)
                .SetTaiXiuGetHistoryV2(TaiXiuGetHistoryV2.CreateBuilder().SetGameId((int)MiniGameEx.Sicbo).AddRangeHistory(HistoryOf(s.Account))).Build())));
            server.On<SystemMessage>(SystemCommand.TAI_XIU_GET_RULE, (c, m) => server.Lobby.Logged(c, s => c.Send(Answer(m.Command).SetTaiXiuRulesV2(TaiXiuRulesV2.CreateBuilder().SetRule(
                "Mỗi phiên nhận cược trong " + RoundSeconds + " giây: đặt xu vào cửa Tài hoặc Xỉu, một cửa mỗi phiên. Hết giờ, ba xúc xắc được tung: "
                + "tổng từ 3 đến 10 là Xỉu, từ 11 đến 18 là Tài. Cửa thắng được trả 1 ăn 1 (nhận lại gấp đôi tiền đặt), cửa thua mất tiền đặt.")).Build())));
            server.On<SystemMessage>(SystemCommand.TAI_XIU_CLOSE, (c, m) => server.Lobby.Logged(c, s => { watchers.Remove(c); Arm(); }));
            server.On<SystemMessage>(SystemCommand.MINI_GAME_CHAT_BOX_OPEN, (c, m) => server.Lobby.Logged(c, s =>
            {
                chatters.Add(c);
                c.Send(Answer(m.Command).SetTaiXiuChatBox(ChatBox()).Build());
                c.Send(Answer(SystemCommand.MINI_GAME_CHAT_BOX_CHAT).SetTaiXiuChatBox(ChatBox()).Build());
            }));
            server.On<SystemMessage>(SystemCommand.MINI_GAME_CHAT_BOX_CHAT, (c, m) => server.Lobby.Logged(c, s => Chat(s.Account, m.TaiXiuChatBox)));
            server.On<SystemMessage>(SystemCommand.MINI_GAME_CHAT_BOX_CLOSE, (c, m) => server.Lobby.Logged(c, s => chatters.Remove(c)));
            server.Disconnected += c =>
            {
                lock (Accounts.Lock)
                {
                    watchers.Remove(c);
                    chatters.Remove(c);
                    Arm();
                }
            };
        }

        /// <summary>The Tài xỉu session taking bets now.</summary>
        public long Session { get { lock (Accounts.Lock) return session; } }

        /// <summary>Ends the Tài xỉu round now (the clock does so when its time is up): rolls three dice, pays the winning side 1:1, tells every open panel and starts the next round; returns the dice.</summary>
        public int[] EndRound()
        {
            lock (Accounts.Lock)
            {
                var dice = new[] { random.Next(1, 7), random.Next(1, 7), random.Next(1, 7) };
                bool tai = dice.Sum() > 10;
                var ended = new Dictionary<Connection, TaiXiuGetDetailV2.Builder>();
                foreach (var c in watchers) ended[c] = Detail(server.Lobby.SessionOf(c).Account);
                foreach (var stake in stakes)
                {
                    bool won = stake.Tai == tai;
                    if (won) stake.Account.Money += 2 * stake.Money;
                    HistoryOf(stake.Account).Insert(0, TaiXiuHistory.CreateBuilder().SetSession(session).SetBetType(stake.Tai).SetBetNCoin(stake.Money)
                        .SetStatus(won ? Won : Lost).SetWinNCoin(won ? stake.Money : 0).SetRefundNCoin(0).Build());
                }
                Accounts.Save();
                road.Add(dice.Sum());
                if (road.Count > RoadLength) road.RemoveAt(0);
                foreach (var e in ended)
                {
                    var account = server.Lobby.SessionOf(e.Key).Account;
                    var stake = stakes.FirstOrDefault(x => x.Account == account);
                    bool won = stake != null && stake.Tai == tai;
                    var result = TaiXiuGetResultV2.CreateBuilder().SetStatus(stake == null ? 0 : won ? Won : Lost).SetWinNCoin(won ? stake.Money : 0)
                        .SetRefundNCoin(0).SetUserMoney(account.Money).AddRangePoints(dice);
                    e.Key.Send(Answer(SystemCommand.TAI_XIU_GET_RESULT).SetTaiXiuGetResultV2(result).SetTaiXiuGetDetailV2(e.Value).Build());
                }
                session++;
                stakes.Clear();
                guesses.Clear();
                ends = DateTime.UtcNow.AddSeconds(RoundSeconds);
                Arm();
                return dice;
            }
        }

        /// <summary>A line in the Tài xỉu chat box from someone else (another player of the server), shown to every open chat box.</summary>
        public void Say(string name, string text)
        {
            lock (Accounts.Lock) AddLine(TaiXiuChatBoxInfo.CreateBuilder().SetUserName(name).SetMessages(text).Build());
        }

        /// <summary>A win of a game's jackpot: the winner at a table of that bet takes its share, which leaves the pot, and the win joins the jackpot's history.</summary>
        public void WinJackpot(GameId game, Account winner, int bet)
        {
            lock (Accounts.Lock)
            {
                var jackpot = jackpots[game];
                long win = Share(jackpot, bet);
                jackpot.History.Insert(0, JackpotInfo.CreateBuilder().SetDisplayName(winner.Name).SetTime(DateTime.Now.ToString("HH:mm dd/MM"))
                    .SetJackpot(Converter.ConverMoneyToString(jackpot.Amount)).SetWinGold(win).SetBetGold(bet).Build());
                jackpot.Amount -= win;
                winner.Money += win;
                Accounts.Save();
            }
        }

        /// <summary>A jackpot's share for a table bet: the pot in proportion to the bet, the highest bet taking a tenth.</summary>
        static long Share(Jackpot jackpot, int bet)
        {
            return jackpot.Amount / 10 * bet / Lobby.Channels.Max(ch => ch.Bets.Max());
        }

        static SystemMessage.Builder Answer(SystemCommand command) { return SystemMessage.CreateBuilder().SetCommand(command); }

        static int SecondsTo(DateTime time) { return Math.Max(0, (int)Math.Ceiling((time - DateTime.UtcNow).TotalSeconds)); }

        /// <summary>Runs the clock to the round's end while a panel is open.</summary>
        void Arm()
        {
            if (watchers.Count > 0) clock.Change(Math.Max(0, (long)(ends - DateTime.UtcNow).TotalMilliseconds), Timeout.Infinite);
            else clock.Change(Timeout.Infinite, Timeout.Infinite);
        }

        #region Tài xỉu

        /// <summary>The round as one player sees it: totals and players per side, the road, the stakes offered, its own stake, the time left.</summary>
        TaiXiuGetDetailV2.Builder Detail(Account account)
        {
            var own = stakes.FirstOrDefault(x => x.Account == account);
            return TaiXiuGetDetailV2.CreateBuilder().SetSession(session)
                .SetTotalNCoinMax(stakes.Where(x => x.Tai).Sum(x => x.Money)).SetTotalNcoinMin(stakes.Where(x => !x.Tai).Sum(x => x.Money))
                .SetTotalUserBetMax(stakes.Count(x => x.Tai)).SetTotalUserBetMin(stakes.Count(x => !x.Tai))
                .AddRangePointHistory(road).AddRangeBetNCoinList(Chips)
                .SetBetNCoin(own?.Money ?? 0).SetBetType(own?.Tai ?? false).SetRefundNCoin(0)
                .AddTime(SecondsTo(ends)).AddTime(ResultSeconds);
        }

        void Bet(Connection c, Account account, TaiXiuBetV2 bet)
        {
            var own = stakes.FirstOrDefault(x => x.Account == account);
            string error = bet.Session != session || DateTime.UtcNow >= ends ? "Phiên #" + bet.Session + " đã hết thời gian đặt cược."
                : bet.BetNCoin <= 0 ? "Hãy nhập số xu muốn đặt."
                : own != null && own.Tai != bet.BetType ? "Bạn đã đặt cửa " + (own.Tai ? "Tài" : "Xỉu") + " trong phiên này."
                : bet.BetNCoin > account.Money ? "Bạn không đủ xu để đặt cược." : null;
            if (error != null)
            {
                c.Send(Answer(SystemCommand.ERROR_COMMAND).SetMsgError(Error.CreateBuilder().SetError_(error)).Build());
                return;
            }
            if (own == null) stakes.Add(own = new Stake { Account = account, Tai = bet.BetType });
            own.Money += bet.BetNCoin;
            account.Money -= bet.BetNCoin;
            Accounts.Save();
            c.Send(Answer(SystemCommand.UPDATE_MONEY).SetMsgUpdateMoney(UpdateMoney.CreateBuilder().SetUserId(account.Id).SetMoney(-bet.BetNCoin)
                .SetUserMoney(account.Money).SetContent("").SetIsShowMoney(false)).Build());
            foreach (var w in watchers) w.Send(Answer(SystemCommand.TAI_XIU_BET).SetTaiXiuGetDetailV2(Detail(server.Lobby.SessionOf(w).Account)).Build());
        }

        List<TaiXiuHistory> HistoryOf(Account account)
        {
            if (!histories.TryGetValue(account.Id, out var list)) histories[account.Id] = list = new List<TaiXiuHistory>();
            return list;
        }

        TaiXiuChatBox.Builder ChatBox()
        {
            return TaiXiuChatBox.CreateBuilder().SetGameId((int)MiniGameEx.Sicbo)
                .SetTotalGuessMax(guesses.Values.Count(g => g == GuessTai)).SetTotalGuessMin(guesses.Values.Count(g => g == GuessXiu)).AddRangeChatBoxInfo(chat);
        }

        /// <summary>A guess (once a round) or a line of text from a player.</summary>
        void Chat(Account account, TaiXiuChatBox message)
        {
            if (message.GuessResultType == GuessTai || message.GuessResultType == GuessXiu)
            {
                if (!guesses.ContainsKey(account.Id)) guesses[account.Id] = message.GuessResultType;
                SendChat();
            }
            else if (message.Messages.Trim() != "")
                AddLine(TaiXiuChatBoxInfo.CreateBuilder().SetUserId(account.Id).SetUserName(account.Name).SetMessages(message.Messages.Trim()).Build());
        }

        void AddLine(TaiXiuChatBoxInfo line)
        {
            chat.Add(line);
            if (chat.Count > ChatLength) chat.RemoveAt(0);
            SendChat();
        }

        void SendChat()
        {
            var box = Answer(SystemCommand.MINI_GAME_CHAT_BOX_CHAT).SetTaiXiuChatBox(ChatBox()).Build();
            foreach (var c in chatters) c.Send(box);
        }

        #endregion

        #region Jackpot

        /// <summary>Each jackpot's game and its seconds left, then Tài xỉu's with the seconds left in its round.</summary>
        SystemMessage Info()
        {
            var info = MiniGameGetInfo.CreateBuilder();
            foreach (var e in jackpots) info.AddGameid((int)e.Key).AddRemainTime(SecondsTo(e.Value.Ends));
            info.AddGameid((int)MiniGameEx.Sicbo).AddRemainTime(SecondsTo(ends));
            return Answer(SystemCommand.MINI_GAME_GET_INFO).SetMiniGameGetInfo(info).Build();
        }

        /// <summary>The jackpot of a game: the pot, time left, what wins it and the share each table bet takes; an unknown game has an empty one.</summary>
        SystemMessage JackpotDetail(int gameId)
        {
            var detail = JackpotGetDetail.CreateBuilder().SetGameid(gameId);
            if (jackpots.TryGetValue((GameId)gameId, out var jackpot))
            {
                detail.SetJackpot(jackpot.Amount).SetRemainTime(SecondsTo(jackpot.Ends)).SetImageDes("http://127.0.0.1/jackpot/" + gameId + ".png")
                    .SetDescription("Nổ hũ " + Converter.GameIdToName((GameId)gameId) + ": thắng ván có hũ để nhận phần thưởng theo mức cược của bàn.");
                foreach (int bet in Lobby.Channels.SelectMany(ch => ch.Bets)) detail.AddBetGold(bet).AddWinGold(Share(jackpot, bet));
            }
            return Answer(SystemCommand.JACK_POT_GET_DETAIL).SetJackpotGetDetail(detail).Build();
        }

        SystemMessage JackpotHistory(int gameId)
        {
            var history = JackpotGetHistory.CreateBuilder().SetGameid(gameId);
            if (jackpots.TryGetValue((GameId)gameId, out var jackpot)) history.AddRangeHistory(jackpot.History);
            return Answer(SystemCommand.JACK_POT_GET_HISTORY).SetJackpotGetHistory(history).Build();
        }

        #endregion
    }
}
