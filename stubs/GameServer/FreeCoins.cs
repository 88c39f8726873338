// Stand-in for the game server's free coins: the free-coin screen's tabs and each tab's detail, the daily reward, the new-player track, daily quests counted from hands played at its tables, the benefits (video, share, invite) and gift codes; answers computed from each account's record; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    /// <summary>What the free coins keep of one account; the daily part starts again each day.</summary>
    public sealed class FreeCoinRecord
    {
        /// <summary>The day the daily part belongs to (yyyy-MM-dd).</summary>
        public string Day { get; set; } = "";
        public bool RewardTaken { get; set; }
        /// <summary>Hands played today, by GameId.</summary>
        public Dictionary<int, int> Hands { get; set; } = new Dictionary<int, int>();
        public List<int> QuestsTaken { get; set; } = new List<int>();
        public int Videos { get; set; }
        public bool Shared { get; set; }
        public bool Invited { get; set; }
        /// <summary>Days of the new-player track received so far, and the day of the last one.</summary>
        public int NewPlayerDays { get; set; }
        public string NewPlayerDay { get; set; } = "";
        /// <summary>The gift codes this account used; a code is used once, by whichever account.</summary>
        public List<string> GiftCodes { get; set; } = new List<string>();
    }

    public sealed class FreeCoins
    {
        public const long DailyReward = 2000;
        public static readonly int[] NewPlayerRewards = { 1000, 2000, 3000, 5000, 7000, 10000, 20000 };
        /// <summary>The daily quests: play that many hands of a game today.</summary>
        public static readonly (int Id, GameId Game, ActionType Action, int Hands, long Reward)[] Quests =
        {
            (1, GameId.TLMN, ActionType.GAME_TLMN, 3, 1500),
            (2, GameId.PHOM, ActionType.GAME_PHOM, 3, 1500),
            (3, GameId.MAU_BINH, ActionType.GAME_MAUBINH, 2, 1000),
        };
        public const int VideosPerDay = 3;
        public const long VideoReward = 500, ShareReward = 1000, InviteReward = 1000;
        /// <summary>The server's gift codes; each can be used once.</summary>
        public static readonly (string Code, long Value)[] GiftCodes =
        {
            ("QUATANGTETXU001", 10000),
            ("QUATANGTETXU002", 20000),
            ("TANTHUNHANXU500", 500),
        };

        static readonly (FreeNcoinType Type, string Title)[] Tabs =
        {
            (FreeNcoinType.FREE_DAILY_REWARD, "Điểm danh"),
            (FreeNcoinType.FREE_NEW_USER, "Tân thủ"),
            (FreeNcoinType.FREE_DAILY_QUEST, "Nhiệm vụ"),
            (FreeNcoinType.FREE_BENEFIT, "Phúc lợi"),
            (FreeNcoinType.GIFT_CODE, "Gift code"),
        };

        /// <summary>Video tokens handed out and not used yet, with the account they were given to.</summary>
        readonly Dictionary<string, int> videoTokens = new Dictionary<string, int>();

        public FreeCoins(Server server)
        {
            server.Lobby.Notices.Add((a, n) => n.AddRangeFreeNcoin(Notices(a)));
            server.On<SystemMessage>(SystemCommand.SYSTEM_FREE_NCOIN, (c, m) => server.Lobby.Logged(c, s => Request(c, s.Account, m.MsgFreeNcoinRequestMessage)));
            server.On<SystemMessage>(SystemCommand.GIFTCODE_REQUEST, (c, m) => server.Lobby.Logged(c, s => GiftCode(c, s.Account, m.MsgGiftcodeRequest.Giftcode)));
            server.On<SystemMessage>(SystemCommand.VIDEO_INCENT, (c, m) => server.Lobby.Logged(c, s => Video(c, s.Account, m.MsgVideoIncentMessage)));
            server.On<FriendMessage>(FriendCommand.SHARE_FACEBOOK_RESPONSE, (c, m) => server.Lobby.Logged(c, s =>
            {
                var r = Today(s.Account);
                if (!r.Shared) Benefit(c, s.Account, () => r.Shared = true, ShareReward, "chia sẻ");
            }));
            server.On<FriendMessage>(FriendCommand.LIST_FRIEND_INVITED_FB, (c, m) => server.Lobby.Logged(c, s =>
            {
                var r = Today(s.Account);
                if (!r.Invited && m.MsgListFriendInvitedFB.ListFriendInvitedCount > 0) Benefit(c, s.Account, () => r.Invited = true, InviteReward, "mời bạn");
            }));
        }

        /// <summary>A hand of that game ended with the player seated: counts toward today's quests. For a table's hand to call at its end (it holds Accounts.Lock then).</summary>
        public static void HandPlayed(Account account, GameId game)
        {
            lock (Accounts.Lock)
            {
                var hands = Today(account).Hands;
                hands[(int)game] = hands.TryGetValue((int)game, out var n) ? n + 1 : 1;
                Accounts.Save();
            }
        }

        /// <summary>The free-coin part of ALL_NOTIFICATION: a tab is on while it has something to receive.</summary>
        static IEnumerable<NotificationStatus> Notices(Account a)
        {
            return Tabs.Select(t => NotificationStatus.CreateBuilder().SetId((int)t.Type)
                .SetStatus(State(a, t.Type) == ReceiveStatusType.COMPLETED ? NotifyStatusType.ON : NotifyStatusType.OFF).Build());
        }

        /// <summary>The account's record, its daily part started again on a new day.</summary>
        static FreeCoinRecord Today(Account a)
        {
            var r = a.FreeCoins;
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            if (r.Day != today)
            {
                r.Day = today;
                r.RewardTaken = r.Shared = r.Invited = false;
                r.Videos = 0;
                r.Hands.Clear();
                r.QuestsTaken.Clear();
            }
            return r;
        }

        #region Tabs and details

        void Request(Connection c, Account a, FreeNcoinRequestMessage m)
        {
            switch (m.RequestType)
            {
                case FreeNcoinRequestType.REQUEST_GET_LIST:
                    var list = Answer(FreeNcoinRequestType.REQUEST_GET_LIST);
                    for (int i = 0; i < Tabs.Length; i++)
                        list.AddList(FreeNcoinTabMessage.CreateBuilder().SetId(i + 1).SetTitle(Tabs[i].Title).SetType(Tabs[i].Type)
                            .SetStatus(Tabs[i].Type != FreeNcoinType.FREE_NEW_USER || Today(a).NewPlayerDays < NewPlayerRewards.Length).SetIsReceived(State(a, Tabs[i].Type)));
                    Send(c, list);
                    break;
                case FreeNcoinRequestType.REQUEST_GET_DETAIL:
                    Send(c, Detail(a, m.FreeNcoinType));
                    break;
                default:
                    Receive(c, a, m.RequestType, m.FreeNcoinType, m.RequestId);
                    break;
            }
        }

        /// <summary>Whether a tab has something to receive (COMPLETED), has had it received (RECEIVE_COMPLETED), or neither.</summary>
        static ReceiveStatusType State(Account a, FreeNcoinType type)
        {
            var r = Today(a);
            switch (type)
            {
                case FreeNcoinType.FREE_DAILY_REWARD: return r.RewardTaken ? ReceiveStatusType.RECEIVE_COMPLETED : ReceiveStatusType.COMPLETED;
                case FreeNcoinType.FREE_NEW_USER:
                    return NewPlayerTakenToday(r) || r.NewPlayerDays >= NewPlayerRewards.Length ? ReceiveStatusType.RECEIVE_COMPLETED : ReceiveStatusType.COMPLETED;
                case FreeNcoinType.FREE_DAILY_QUEST:
                    var states = Quests.Select(q => QuestState(r, q.Id)).ToList();
                    return states.Contains(ReceiveStatusType.COMPLETED) ? ReceiveStatusType.COMPLETED
                        : states.All(s => s == ReceiveStatusType.RECEIVE_COMPLETED) ? ReceiveStatusType.RECEIVE_COMPLETED : ReceiveStatusType.NOT_RECEIVE;
                default: return ReceiveStatusType.NOT_RECEIVE;
            }
        }

        static bool NewPlayerTakenToday(FreeCoinRecord r) { return r.NewPlayerDay == r.Day; }

        static ReceiveStatusType QuestState(FreeCoinRecord r, int id)
        {
            var q = Quests.First(x => x.Id == id);
            int played = r.Hands.TryGetValue((int)q.Game, out var n) ? n : 0;
            return r.QuestsTaken.Contains(id) ? ReceiveStatusType.RECEIVE_COMPLETED
                : played >= q.Hands ? ReceiveStatusType.COMPLETED
                : played > 0 ? ReceiveStatusType.PROCESSING : ReceiveStatusType.NOT_RECEIVE;
        }

        static FreeNcoinResponseMessage.Builder Detail(Account a, FreeNcoinType type)
        {
            var r = Today(a);
            var d = Answer(FreeNcoinRequestType.REQUEST_GET_DETAIL).SetFreeNcoinType(type);
            switch (type)
            {
                case FreeNcoinType.FREE_DAILY_REWARD:
                    return d.SetIsReceived(r.RewardTaken).SetOrtherDesc("Điểm danh mỗi ngày nhận ngay " + Lobby.Money(DailyReward) + " xu."
                        + "@@Mỗi tài khoản nhận thưởng điểm danh một lần mỗi ngày. Hãy quay lại vào ngày mai để nhận tiếp.");
                case FreeNcoinType.FREE_NEW_USER:
                {
                    bool taken = NewPlayerTakenToday(r);
                    int day = Math.Min(NewPlayerRewards.Length, taken ? r.NewPlayerDays : r.NewPlayerDays + 1);
                    var days = DailyRewardResponse.CreateBuilder().SetDailylogin(day).SetDay1(NewPlayerRewards[0]).SetDay2(NewPlayerRewards[1]).SetDay3(NewPlayerRewards[2])
                        .SetDay4(NewPlayerRewards[3]).SetDay5(NewPlayerRewards[4]).SetDay6(NewPlayerRewards[5]).SetDay7(NewPlayerRewards[6]);
                    return d.SetOrtherDesc("Đăng nhập " + NewPlayerRewards.Length + " ngày liên tiếp để nhận quà tân thủ.@@Còn " + (NewPlayerRewards.Length - r.NewPlayerDays) + " ngày")
                        .SetDailyReward(days).AddList(FreeNcoinTabMessage.CreateBuilder().SetTitle("Đăng nhập ngày " + day + " để nhận " + Lobby.Money(NewPlayerRewards[day - 1]) + " xu.")
                            .SetStatus(true).SetIsReceived(taken ? ReceiveStatusType.RECEIVE_COMPLETED : ReceiveStatusType.NOT_RECEIVE));
                }
                case FreeNcoinType.FREE_DAILY_QUEST:
                    d.SetOrtherDesc("Nhiệm vụ được làm mới mỗi ngày.");
                    foreach (var q in Quests)
                    {
                        int played = Math.Min(q.Hands, r.Hands.TryGetValue((int)q.Game, out var n) ? n : 0);
                        var state = QuestState(r, q.Id);
                        d.AddDailyQuest(FreeNcoinBenefitMessage.CreateBuilder().SetDetailList(DetailListResponse.CreateBuilder().SetQuestId(q.Id)
                            .SetGamename(Lobby.Games.First(g => g.Id == q.Game).Name).SetTitle("Chơi " + q.Hands + " ván").SetDescription("").SetNcoinValue((int)q.Reward)
                            .SetActionType((int)state).SetCompleteQuest(played).SetTotalQuest(q.Hands).SetCompleteMsg(played + "/" + q.Hands)
                            .SetStatus(state == ReceiveStatusType.COMPLETED).SetActionLink(q.Action)));
                    }
                    return d;
                case FreeNcoinType.FREE_BENEFIT:
                    return d.SetOrtherDesc("Nhận thêm xu mỗi ngày từ các hoạt động dưới đây.")
                        .AddBenefit(Row(1, ActionStatusType.VIEW_VIDEO, "Xem video", "Xem hết video để nhận xu (" + r.Videos + "/" + VideosPerDay + ").", VideoReward, r.Videos < VideosPerDay))
                        .AddBenefit(Row(2, ActionStatusType.SHARE, "Chia sẻ", "Chia sẻ trò chơi lên Facebook, mỗi ngày một lần.", ShareReward, !r.Shared))
                        .AddBenefit(Row(3, ActionStatusType.INVITE, "Mời bạn", "Mời bạn bè trên Facebook, mỗi ngày một lần.", InviteReward, !r.Invited));
                default:
                    return d.SetOrtherDesc("");
            }
        }

        static FreeNcoinBenefitMessage.Builder Row(int id, ActionStatusType action, string title, string description, long reward, bool open)
        {
            return FreeNcoinBenefitMessage.CreateBuilder().SetDetailList(DetailListResponse.CreateBuilder().SetQuestId(id).SetTitle(title).SetDescription(description)
                .SetNcoinValue((int)reward).SetActionType((int)action).SetStatus(open));
        }

        #endregion

        #region Receiving

        /// <summary>Receives a tab's reward (and a quest's, by id): UPDATE_MONEY, the receive answer, then the tab's detail again; or ERROR_COMMAND with the reason.</summary>
        void Receive(Connection c, Account a, FreeNcoinRequestType request, FreeNcoinType type, int id)
        {
            var r = Today(a);
            long amount = 0;
            string error = null;
            switch (type)
            {
                case FreeNcoinType.FREE_DAILY_REWARD:
                    if (r.RewardTaken) error = "Bạn đã nhận thưởng điểm danh hôm nay, hãy quay lại vào ngày mai.";
                    else { r.RewardTaken = true; amount = DailyReward; }
                    break;
                case FreeNcoinType.FREE_NEW_USER:
                    if (r.NewPlayerDays >= NewPlayerRewards.Length) error = "Bạn đã nhận hết quà tân thủ.";
                    else if (NewPlayerTakenToday(r)) error = "Bạn đã nhận quà tân thủ hôm nay, hãy quay lại vào ngày mai.";
                    else { amount = NewPlayerRewards[r.NewPlayerDays++]; r.NewPlayerDay = r.Day; }
                    break;
                case FreeNcoinType.FREE_DAILY_QUEST:
                    var state = Quests.Any(q => q.Id == id) ? QuestState(r, id) : ReceiveStatusType.NOT_RECEIVE;
                    if (state == ReceiveStatusType.RECEIVE_COMPLETED) error = "Bạn đã nhận thưởng nhiệm vụ này.";
                    else if (state != ReceiveStatusType.COMPLETED) error = "Nhiệm vụ chưa hoàn thành.";
                    else { r.QuestsTaken.Add(id); amount = Quests.First(q => q.Id == id).Reward; }
                    break;
                default:
                    error = "Không có quà để nhận.";
                    break;
            }
            if (error != null)
            {
                Refuse(c, error);
                return;
            }
            Credit(c, a, amount, "Bạn nhận được " + Lobby.Money(amount) + " xu.");
            Send(c, Answer(request).SetFreeNcoinType(type));
            Send(c, Detail(a, type));
        }

        void GiftCode(Connection c, Account a, string code)
        {
            var gift = GiftCodes.FirstOrDefault(g => string.Equals(g.Code, code, StringComparison.OrdinalIgnoreCase));
            if (gift.Code == null) Refuse(c, "Gift code không đúng, xin kiểm tra lại.");
            else if (Accounts.All().Any(x => x.FreeCoins.GiftCodes.Contains(gift.Code))) Refuse(c, "Gift code này đã được sử dụng.");
            else
            {
                a.FreeCoins.GiftCodes.Add(gift.Code);
                Credit(c, a, gift.Value, "Bạn nhận được " + Lobby.Money(gift.Value) + " xu từ gift code.");
                c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.PUSH_MESSAGE).SetMsgPush(PushMessage.CreateBuilder()
                    .SetType(PushType.PUSH_CENTER).SetContent("Nhập gift code thành công, bạn nhận được " + Lobby.Money(gift.Value) + " xu.").SetLink("")).Build());
            }
        }

        /// <summary>A check hands out a token while videos are left today; a watched video's token is rewarded once.</summary>
        void Video(Connection c, Account a, VideoIncentMessage m)
        {
            var r = Today(a);
            if (m.IsCheckWatchStatus)
            {
                var answer = VideoIncentMessage.CreateBuilder().SetIsCheckWatchStatus(true);
                if (r.Videos >= VideosPerDay) answer.SetIsView(false).SetToken("").SetMsg("Bạn đã xem đủ " + VideosPerDay + " video hôm nay, hãy quay lại vào ngày mai.");
                else
                {
                    var token = Guid.NewGuid().ToString("N");
                    videoTokens[token] = a.Id;
                    answer.SetIsView(true).SetToken(token).SetMsg("");
                }
                c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.VIDEO_INCENT).SetMsgVideoIncentMessage(answer).Build());
            }
            else if (videoTokens.TryGetValue(m.Token, out var owner) && owner == a.Id && r.Videos < VideosPerDay)
            {
                videoTokens.Remove(m.Token);
                Benefit(c, a, () => r.Videos++, VideoReward, "xem video");
            }
            else Refuse(c, "Video không hợp lệ hoặc đã được nhận thưởng.");
        }

        /// <summary>A benefit done: marks it, credits it and sends the benefit tab again, whose rows follow the record.</summary>
        static void Benefit(Connection c, Account a, Action mark, long amount, string what)
        {
            mark();
            Credit(c, a, amount, "Bạn nhận được " + Lobby.Money(amount) + " xu từ " + what + ".");
            Send(c, Detail(a, FreeNcoinType.FREE_BENEFIT));
        }

        #endregion

        static FreeNcoinResponseMessage.Builder Answer(FreeNcoinRequestType request) { return FreeNcoinResponseMessage.CreateBuilder().SetRequestType(request); }

        static void Send(Connection c, FreeNcoinResponseMessage.Builder answer)
        {
            c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.SYSTEM_FREE_NCOIN).SetMsgFreeNcoinResponseMessage(answer).Build());
        }

        static void Credit(Connection c, Account a, long amount, string content)
        {
            a.Money += amount;
            Accounts.Save();
            c.Send(Lobby.MoneyUpdate(a, amount, content));
        }

        static void Refuse(Connection c, string content)
        {
            c.Send(GameServer.Notices.Error(content));
        }
    }
}
