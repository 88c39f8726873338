// Stand-in for the game server's events: the event tabs and their banners, and the path event's board of each account (cells with quests counted from play, dice rolls that come back on a clock, gifts credited once); not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;
using Model.EventOperation;

namespace GameServer
{
    public sealed class Events
    {
        /// <summary>The event tabs: an inactive one (Active false) is listed but the client leaves it out.</summary>
        public static readonly (int Id, string Title, bool Active, ActionType Action, string Url, string Button)[] Tabs =
        {
            (1, "Xúc xắc may mắn", true, ActionType.EVENT_PRO, "", "Tham gia"),
            (2, "Nạp thẻ nhân đôi", true, ActionType.PAYMENT, "", "Nạp ngay"),
            (3, "Đua top Tiến lên", true, ActionType.GAME_TLMN, "", "Chơi ngay"),
            (4, "Thể lệ sự kiện", true, ActionType.OPEN_WEBVIEW_FULL, "http://127.0.0.1/event/rule.html", "Xem"),
            (6, "Tin tức", true, ActionType.OPEN_WEBVIEW, "http://127.0.0.1/event/news.html", ""),
            (5, "Sự kiện đã kết thúc", false, ActionType.CLOSE, "", ""),
        };

        /// <summary>The path's length: four columns of seven cells and three cells between them.</summary>
        public const int Cells = 31;
        public const int StartRolls = 3;
        public const int MaxRolls = 5;
        /// <summary>A roll comes back this long after the last one came back or, when the rolls were full, after the roll that used it.</summary>
        public static readonly TimeSpan RegenRoll = TimeSpan.FromHours(1);
        public static readonly TimeSpan EventLength = TimeSpan.FromDays(7);
        /// <summary>The quests' games, in turn along the path.</summary>
        static readonly (GameId Game, ActionType Action, string Name)[] QuestGames =
        {
            (GameId.TLMN, ActionType.GAME_TLMN, "Tiến lên miền Nam"),
            (GameId.PHOM, ActionType.GAME_PHOM, "Phỏm"),
            (GameId.MAU_BINH, ActionType.GAME_MAUBINH, "Mậu binh"),
            (GameId.BAICAO, ActionType.GAME_BAICAO, "Ba cây"),
        };

        sealed class Cell
        {
            public EnumItemSquare Gift;
            public GameId Game;
            public ActionType Action;
            public string Quest = "";
            public int Done, Total;
            public CurrentQuestStatus Status;
            public long GiftMoney, SkipPay;
        }

        sealed class Board
        {
            public Cell[] Cells;
            public int Position;
            public int Rolls = StartRolls;
            /// <summary>When the next roll comes back, while Rolls is under MaxRolls.</summary>
            public DateTime NextRoll;
        }

        /// <summary>The boards by account id; under Accounts.Lock.</summary>
        static readonly Dictionary<int, Board> boards = new Dictionary<int, Board>();
        /// <summary>The server's clock: the wall clock moved on by PassTime.</summary>
        static TimeSpan passed;
        static readonly DateTime eventEnd = DateTime.UtcNow + EventLength;
        /// <summary>The dice a test set for an account's next roll.</summary>
        static readonly Dictionary<int, int> nextDice = new Dictionary<int, int>();
        static readonly Random random = new Random();

        static DateTime Now { get { return DateTime.UtcNow + passed; } }

        public Events(Server server)
        {
            server.On<SystemMessage>(SystemCommand.LIST_EVENT_2_0, (c, m) => server.Lobby.Logged(c, s => c.Send(Answer(m.MsgEventRequestMessage))));
            server.On<SystemMessage>(SystemCommand.EVENT_INGAME, (c, m) => server.Lobby.Logged(c, s => Operate(c, s.Account, m.MsgEventOperationMessage)));
        }

        #region Tabs and banners

        static SystemMessage Answer(EventRequestMessage request)
        {
            var answer = EventResponseMessage.CreateBuilder().SetResponseType(request.RequestType);
            if (request.RequestType == EnumEvenRequestType.REQUEST_GET_LIST_EVENT)
            {
                var list = EventListMessage.CreateBuilder();
                foreach (var t in Tabs)
                    list.AddListTabs(EventTabMessage.CreateBuilder().SetEventId(t.Id).SetTitle(t.Title).SetType(EnumEventType.EVENT_BANNER).SetStatus(t.Active));
                answer.SetListEvent(list);
            }
            else
            {
                var detail = EventDetailMessage.CreateBuilder().SetResponseType(request.EventType);
                foreach (var t in Tabs.Where(x => x.Id == request.RequestId && request.EventType == EnumEventType.EVENT_BANNER))
                    detail.SetDetailBanner(EventBannerMessage.CreateBuilder().SetTitle(t.Title).SetImage("http://127.0.0.1/event/banner" + t.Id + ".png")
                        .SetAction(t.Action).SetUrl(t.Url).SetButtonText(t.Button));
                answer.SetDetailEvent(detail);
            }
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.LIST_EVENT_2_0).SetMsgEventResponseMessage(answer).Build();
        }

        #endregion

        #region The path event

        static Board BoardOf(int accountId)
        {
            if (!boards.TryGetValue(accountId, out var b))
                boards[accountId] = b = new Board { Cells = Enumerable.Range(0, Cells).Select(NewCell).ToArray(), NextRoll = Now + RegenRoll };
            // The rolls that came back since the last look.
            while (b.Rolls < MaxRolls && Now >= b.NextRoll)
            {
                b.Rolls++;
                b.NextRoll += RegenRoll;
            }
            return b;
        }

        /// <summary>The start, then gifts of growing worth by quests of the games in turn, a lost turn every sixth cell and the big gift at the end.</summary>
        static Cell NewCell(int i)
        {
            if (i == 0) return new Cell { Gift = EnumItemSquare.E_START, Quest = "Đổ xúc xắc để bắt đầu hành trình.", Status = CurrentQuestStatus.DONE };
            if (i % 6 == 5) return new Cell { Gift = EnumItemSquare.E_LOSE, Quest = "Mất lượt: ô này không có nhiệm vụ.", Status = CurrentQuestStatus.DONE };
            var g = QuestGames[i % QuestGames.Length];
            var cell = new Cell { Game = g.Game, Action = g.Action, Total = 1 + i % 3, Status = CurrentQuestStatus.NOT_DOING };
            cell.Gift = i == Cells - 1 ? EnumItemSquare.E_GIFT_5 : EnumItemSquare.E_GIFT_1 + i % 4;
            cell.GiftMoney = cell.Gift == EnumItemSquare.E_GIFT_5 ? 100000 : 1000 * (1 + i % 4) * (1 + i / 8);
            cell.SkipPay = 500 * cell.Total;
            cell.Quest = "Chơi " + cell.Total + " ván " + g.Name;
            return cell;
        }

        static EventCellMessage.Builder CellMessage(Board b, int i)
        {
            var c = b.Cells[i];
            string gift = c.Gift == EnumItemSquare.E_START ? "Bắt đầu" : c.Gift == EnumItemSquare.E_LOSE ? "Mất lượt" : Converter.ConverMoneyToString(c.GiftMoney);
            return EventCellMessage.CreateBuilder().SetCellIndex(i).SetCellId(i + 1).SetGiftType((int)c.Gift).SetEventId(1000 + i)
                .SetEventDesc("").SetQuestNumCompleted(c.Done).SetQuestNumTotal(c.Total).SetQuestDescription(c.Quest)
                .SetQuestCurrentStatus((int)c.Status).SetQuestValue(c.GiftMoney).SetActionType((int)c.Action)
                .SetEventMoreDesc(c.GiftMoney > 0 ? "Phần thưởng: " + Converter.ConverMoneyToString(c.GiftMoney) + " Ncoin" : "")
                .SetImagePath("http://127.0.0.1/event1path/gift" + (int)c.Gift + ".png").SetImagePathFull("http://127.0.0.1/event1path/gift" + (int)c.Gift + "_full.png")
                .SetImageTextDesc(gift).SetSkipPay(c.SkipPay);
        }

        static int SecondsToRoll(Board b)
        {
            return b.Rolls >= MaxRolls ? 0 : (int)Math.Ceiling((b.NextRoll - Now).TotalSeconds);
        }

        static void Operate(Connection c, Account a, EventOperationMessage m)
        {
            var b = BoardOf(a.Id);
            var answer = EventOperationMessage.CreateBuilder().SetCommand(m.Command);
            var here = b.Cells[b.Position];
            switch ((EventCommand)m.Command)
            {
                case EventCommand.EVENT_TET_PRO_INFO:
                    answer.SetTitle("Xúc xắc may mắn").SetEventRuleDesc("Mỗi giờ nhận 1 lượt đổ, giữ tối đa " + MaxRolls + " lượt. Đến ô nào làm nhiệm vụ ô đó để nhận quà; bỏ qua nhiệm vụ mất phí. Đổ quá ô cuối thì đứng yên.")
                        .SetEventTime((int)(eventEnd - Now).TotalSeconds).SetTimeRegenRoll(SecondsToRoll(b)).SetNumRoll(b.Rolls)
                        .SetCurrentUserIndex(b.Position).SetBackgroundUrl("http://127.0.0.1/event1path/background.png");
                    for (int i = 0; i < Cells; i++) answer.AddListCell(CellMessage(b, i));
                    break;
                case EventCommand.EVENT_TET_PRO_DICE:
                    if (b.Rolls == 0 || here.Status != CurrentQuestStatus.DONE)
                    {
                        Error(c, b.Rolls == 0 ? "Bạn đã hết lượt đổ." : "Hãy hoàn thành hoặc bỏ qua nhiệm vụ của ô này trước.");
                        return;
                    }
                    if (b.Rolls == MaxRolls) b.NextRoll = Now + RegenRoll;
                    b.Rolls--;
                    int dice = nextDice.TryGetValue(a.Id, out var set) ? set : random.Next(1, 7);
                    nextDice.Remove(a.Id);
                    // As the client walks it: a roll past the last cell stays.
                    if (b.Position + dice < Cells)
                    {
                        b.Position += dice;
                        if (b.Cells[b.Position].Gift != EnumItemSquare.E_LOSE) b.Cells[b.Position].Status = CurrentQuestStatus.ON_DO;
                    }
                    answer.SetDiceNum(dice).SetNumRoll(b.Rolls).SetTimeRegenRoll(SecondsToRoll(b));
                    break;
                case EventCommand.EVENT_TET_PRO_ACTION_JOB:
                    if (here.Status == CurrentQuestStatus.ON_DO) here.Status = CurrentQuestStatus.DOING;
                    answer.SetCellInfo(CellMessage(b, b.Position));
                    break;
                case EventCommand.EVENT_TET_PRO_SKIP_JOB:
                    if (here.Status != CurrentQuestStatus.ON_DO && here.Status != CurrentQuestStatus.DOING || a.Money < here.SkipPay)
                    {
                        Error(c, a.Money < here.SkipPay ? "Bạn không đủ Ncoin để bỏ qua ô này." : "Ô này không có nhiệm vụ để bỏ qua.");
                        return;
                    }
                    here.Status = CurrentQuestStatus.DONE;
                    Pay(c, a, -here.SkipPay, "");
                    answer.SetCellInfo(CellMessage(b, b.Position));
                    break;
                case EventCommand.EVENT_TET_PRO_RECEIVE_GIFT:
                    if (here.Status != CurrentQuestStatus.COMPLETE_RECEIVE_REWARD)
                    {
                        Error(c, here.Status == CurrentQuestStatus.DONE ? "Bạn đã nhận quà của ô này." : "Nhiệm vụ của ô này chưa hoàn thành.");
                        return;
                    }
                    here.Status = CurrentQuestStatus.DONE;
                    Pay(c, a, here.GiftMoney, "Bạn nhận được " + Converter.ConverMoneyToString(here.GiftMoney) + " Ncoin.");
                    answer.SetCellInfo(CellMessage(b, b.Position));
                    break;
                default:
                    return;
            }
            c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.EVENT_INGAME).SetMsgEventOperationMessage(answer).Build());
            // The client marks the cell it lands on as a quest to take; a lost turn's cell is sent again as it is, with none.
            if ((EventCommand)m.Command == EventCommand.EVENT_TET_PRO_DICE && b.Cells[b.Position] != here && b.Cells[b.Position].Gift == EnumItemSquare.E_LOSE)
                c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.EVENT_INGAME).SetMsgEventOperationMessage(EventOperationMessage.CreateBuilder()
                    .SetCommand((int)EventCommand.EVENT_TET_PRO_SKIP_JOB).SetCellInfo(CellMessage(b, b.Position))).Build());
        }

        static void Error(Connection c, string text)
        {
            c.Send(Notices.Error(text));
        }

        static void Pay(Connection c, Account a, long money, string text)
        {
            a.Money += money;
            Accounts.Save();
            c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.UPDATE_MONEY).SetMsgUpdateMoney(UpdateMoney.CreateBuilder()
                .SetUserId(a.Id).SetMoney(money).SetUserMoney(a.Money).SetContent(text).SetIsShowMoney(text != "")).Build());
        }

        #endregion

        #region What a hand's end and the tests make happen

        /// <summary>A hand of that game ended with the account seated: it counts for the quest the account has taken on, if that quest is of the game.</summary>
        public static void Played(int accountId, GameId game)
        {
            lock (Accounts.Lock)
            {
                if (!boards.TryGetValue(accountId, out var b)) return;
                var cell = b.Cells[b.Position];
                if (cell.Status != CurrentQuestStatus.DOING || cell.Game != game) return;
                if (++cell.Done >= cell.Total) cell.Status = CurrentQuestStatus.COMPLETE_RECEIVE_REWARD;
            }
        }

        /// <summary>Moves the server's clock on (the rolls come back by it).</summary>
        public static void PassTime(TimeSpan time)
        {
            lock (Accounts.Lock) passed += time;
        }

        /// <summary>The account's next roll shows this number (1 to 6).</summary>
        public static void SetNextDice(int accountId, int dice)
        {
            lock (Accounts.Lock) nextDice[accountId] = dice;
        }

        #endregion
    }
}
