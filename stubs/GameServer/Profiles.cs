// Stand-in for the game server's profile services: each player's achievements from the hands played at its tables, the free avatars, money sent between its accounts, and the rankings computed from its accounts; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    /// <summary>What the stand-in keeps of one player in one game.</summary>
    public sealed class Achievement
    {
        public int Win, Lose, Draw, Abandon;
        /// <summary>The most money won in one hand.</summary>
        public long BestWin;
    }

    /// <summary>Each player's record per game, added to when a hand ends at a table.</summary>
    public static class Achievements
    {
        public enum Result { Win, Lose, Draw, Abandon }

        static readonly Dictionary<(int, GameId), Achievement> all = new Dictionary<(int, GameId), Achievement>();

        /// <summary>Counts a hand of that game for the player: its result and the money it won (or lost, when negative).</summary>
        public static void Record(Account account, GameId game, Result result, long money)
        {
            lock (Accounts.Lock)
            {
                if (!all.TryGetValue((account.Id, game), out var a)) all[(account.Id, game)] = a = new Achievement();
                if (result == Result.Win) a.Win++;
                else if (result == Result.Lose) a.Lose++;
                else if (result == Result.Draw) a.Draw++;
                else a.Abandon++;
                a.BestWin = Math.Max(a.BestWin, money);
            }
        }

        /// <summary>The player's record in each game played, in the lobby's order of games.</summary>
        public static IEnumerable<(GameId Game, Achievement Record)> Of(Account account)
        {
            return Lobby.Games.Where(g => all.ContainsKey((account.Id, g.Id))).Select(g => (g.Id, all[(account.Id, g.Id)]));
        }

        /// <summary>The players with a record in that game, most wins first.</summary>
        public static List<(Account Account, Achievement Record)> Best(GameId game)
        {
            return Accounts.All().Where(a => all.ContainsKey((a.Id, game))).Select(a => (a, all[(a.Id, game)]))
                .OrderByDescending(x => x.Item2.Win).ThenBy(x => x.a.Id).ToList();
        }
    }

    public sealed class Profiles
    {
        /// <summary>The least a player may send; the client refuses less before asking.</summary>
        public const long MinimumTransfer = 100000;
        /// <summary>How many players a ranking lists.</summary>
        public const int Top = 100;
        public static readonly string[] FreeAvatars = Enumerable.Range(1, 8).Select(i => "http://127.0.0.1/avatar/avatar_" + i + ".png").ToArray();

        public Profiles(Server server)
        {
            server.On<ProfileMessage>(ProfileCommand.ACHIEVEMENT_GAME, (c, m) => server.Lobby.Logged(c, s => c.Send(Reply(m).SetMsgAchievementGameResponse(AchievementList(s.Account)).Build())));
            server.On<ProfileMessage>(ProfileCommand.AVATAR_FREE, (c, m) => server.Lobby.Logged(c, s => c.Send(Reply(m).SetMsgAvatarFreeResponse(AvatarFreeResponse.CreateBuilder()
                .AddRangeListAvatarFree(FreeAvatars.Select(a => AvatarFreeResponse.Types.ListAvatarFree.CreateBuilder().SetLinkAvatar(a).Build()))).Build())));
            server.On<ProfileMessage>(ProfileCommand.UPDATE_AVATAR, (c, m) => server.Lobby.Logged(c, s =>
            {
                s.Account.Avatar = m.MsgUpdateAvatar.Avatar;
                Accounts.Save();
            }));
            server.On<ProfileMessage>(ProfileCommand.SENDMONEY, (c, m) => server.Lobby.Logged(c, s => SendMoney(server.Lobby, c, s.Account, m.MsgSendMoneyRequest)));
            server.On<ProfileMessage>(ProfileCommand.TOP_RICH, (c, m) => server.Lobby.Logged(c, s => c.Send(Reply(m).SetMsgTopRichResponse(TopRich(s.Account)).Build())));
            server.On<ProfileMessage>(ProfileCommand.TOP_STRONG, (c, m) => server.Lobby.Logged(c, s => c.Send(Reply(m).SetMsgTopStrongResponse(TopStrong(s.Account, (GameId)m.MsgTopStrongRequest.GameId)).Build())));
        }

        static ProfileMessage.Builder Reply(ProfileMessage m) { return ProfileMessage.CreateBuilder().SetCommand(m.Command); }

        static AchievementGameResponse.Builder AchievementList(Account account)
        {
            var list = AchievementGameResponse.CreateBuilder();
            foreach (var (game, a) in Achievements.Of(account))
                list.AddListAchievementGame(AchievementGameResponse.Types.AchievementGame.CreateBuilder().SetGameId((int)game).SetGameName(Lobby.Games.First(g => g.Id == game).Name)
                    .SetWin(a.Win).SetLose(a.Lose).SetDraw(a.Draw).SetGiveup(a.Abandon).SetLevel(1).SetHeightMoney(a.BestWin));
            return list;
        }

        /// <summary>Moves money to the player of that name; the sender gets its new balance (UPDATE_MONEY) or the reason it cannot (ERROR_COMMAND), the receiver, if online, its new balance.</summary>
        static void SendMoney(Lobby lobby, Connection c, Account from, SendMoneyRequest r)
        {
            var to = Accounts.Named(r.UserNameRecieve.Trim());
            string error = to == null || to.Key == null ? "Không tìm thấy người chơi \"" + r.UserNameRecieve + "\"."
                : to == from ? "Không thể chuyển Ncoin cho chính mình."
                : r.Money < MinimumTransfer ? "Số Ncoin chuyển phải từ " + Lobby.Money(MinimumTransfer) + " trở lên."
                : r.Money > from.Money ? "Bạn không đủ Ncoin để chuyển " + Lobby.Money(r.Money) + "." : null;
            if (error != null)
            {
                c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.ERROR_COMMAND).SetMsgError(Error.CreateBuilder().SetError_(error)).Build());
                return;
            }
            from.Money -= r.Money;
            to.Money += r.Money;
            Accounts.Save();
            c.Send(Lobby.MoneyUpdate(from, -r.Money, "Bạn đã chuyển " + Lobby.Money(r.Money) + " Ncoin cho " + to.Name + "."));
            foreach (var receiver in lobby.ConnectionsOf(to.Id)) receiver.Send(Lobby.MoneyUpdate(to, r.Money, from.Name + " đã chuyển cho bạn " + Lobby.Money(r.Money) + " Ncoin."));
        }

        /// <summary>The richest logged-in players; a player's rank is its place among all of them.</summary>
        static TopRichResponse.Builder TopRich(Account me)
        {
            var ranked = Accounts.All().Where(a => a.Key != null).OrderByDescending(a => a.Money).ThenBy(a => a.Id).ToList();
            var top = TopRichResponse.CreateBuilder().SetMyMoney(me.Money).SetMyRank(ranked.IndexOf(me) + 1);
            for (int i = 0; i < ranked.Count && i < Top; i++)
                top.AddListRichPlayer(TopRichResponse.Types.RichPlayer.CreateBuilder().SetUserId(ranked[i].Id).SetAvatarPath(ranked[i].Avatar).SetUserName(ranked[i].Name)
                    .SetUserMoney(ranked[i].Money).SetRank(i + 1));
            return top;
        }

        /// <summary>The players with most wins in that game; one who has not played it has rank 0.</summary>
        static TopStrongResponse.Builder TopStrong(Account me, GameId game)
        {
            var ranked = Achievements.Best(game);
            int mine = ranked.FindIndex(x => x.Account == me);
            var top = TopStrongResponse.CreateBuilder().SetMyRank(mine + 1).SetWin(mine < 0 ? 0 : ranked[mine].Record.Win).SetLevel(1);
            for (int i = 0; i < ranked.Count && i < Top; i++)
            {
                var (a, r) = ranked[i];
                top.AddListStrongPlayer(TopStrongResponse.Types.StrongPlayer.CreateBuilder().SetUserId(a.Id).SetAvatarPath(a.Avatar).SetUserName(a.Name).SetRank(i + 1)
                    .SetWin(r.Win).SetLose(r.Lose).SetDraw(r.Draw).SetGiveup(r.Abandon).SetLevel(1));
            }
            return top;
        }
    }
}
