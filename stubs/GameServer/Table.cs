// Stand-in for the game server's table requests: ready and start, chat and buzz, the owner's settings, kick and change of owner, invites, player info and reports, leaving during a hand; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Table
    {
        /// <summary>The auto-start countdown, in seconds, announced when a hand has ended.</summary>
        public const int AutoStartSeconds = 10;
        /// <summary>Why a player may be reported (the report dialog's choices).</summary>
        public static readonly string[] ReportReasons = { "Nói tục, chửi bậy", "Quấy rối người chơi khác", "Gian lận", "Tên hiển thị không phù hợp" };

        readonly Server server;

        public Table(Server server)
        {
            this.server = server;
            On(InGameCommand.READY, SetReady);
            On(InGameCommand.START_GAME, (s, m) => Owner(s, room =>
            {
                if (room.Seats.Count < 2) Error(s, "Cần ít nhất 2 người chơi để bắt đầu.");
                else room.StartHand();
            }));
            On(InGameCommand.CHAT_ROOM, (s, m) => s.Room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.CHAT_ROOM).SetChatRoom(ChatRoom.CreateBuilder()
                .SetUserId(s.Account.Id).SetUserName(s.Account.Name).SetContext(m.ChatRoom.Context).SetEmotionId(m.ChatRoom.EmotionId).SetTypeChat(m.ChatRoom.TypeChat)).Build()));
            On(InGameCommand.BUZZ_ROOM, (s, m) =>
            {
                var buzz = InGameMessage.CreateBuilder().SetCommand(InGameCommand.BUZZ_ROOM)
                    .SetBuzzRoom(BuzzRoom.CreateBuilder().SetUserId(s.Account.Id).SetUserName(s.Account.Name).SetContext("Nhanh lên nào!")).Build();
                foreach (var seat in s.Room.Seats.Where(x => x.Account != s.Account)) seat.Connection?.Send(buzz);
            });
            On(InGameCommand.SET_MONEY, SetMoney);
            On(InGameCommand.SET_PASS, (s, m) => Owner(s, room =>
            {
                room.Password = m.SetPassRequest.Pass;
                Answer(s, InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_PASS)
                    .SetSetPassResponse(SetPassResponse.CreateBuilder().SetDes(room.Password == "" ? "Đã bỏ mật khẩu bàn." : "Đã đặt mật khẩu bàn.")));
            }));
            On(InGameCommand.SET_MAX_PLAYER, SetMaxPlayer);
            On(InGameCommand.SET_QUICK_PLAY, (s, m) => Owner(s, room =>
            {
                room.Timer = m.MsgSetQuickPlay.TimeLimit;
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_QUICK_PLAY).SetMsgSetQuickPlay(SetQuickPlay.CreateBuilder()
                    .SetIsSucces(true).SetTimeLimit(room.Timer).SetDes("Thời gian mỗi lượt: " + room.Timer / 1000 + " giây.")).Build());
            }));
            On(InGameCommand.SET_WIN_CHI_ACE, (s, m) => Owner(s, room =>
            {
                room.WinChiAce = m.MsgSetWinChiAce.Status;
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_WIN_CHI_ACE).SetMsgSetWinChiAce(SetWinChiAce.CreateBuilder()
                    .SetIsSucces(true).SetStatus(room.WinChiAce).SetDes(room.WinChiAce ? "Bàn chơi có tính chi át." : "Bàn chơi không tính chi át.")).Build());
            }));
            On(InGameCommand.CHANGE_OWNER, (s, m) => Owner(s, room =>
            {
                var seat = room.SeatOf(m.ChangeOwner.UserId);
                if (seat == null || room.Hand != null) return;
                room.OwnerId = seat.Account.Id;
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.CHANGE_OWNER)
                    .SetChangeOwner(ChangeOwner.CreateBuilder().SetUserId(room.OwnerId).SetText(seat.Account.Name + " là chủ bàn mới.")).Build());
            }));
            On(InGameCommand.KICK_PLAYER, Kick);
            On(InGameCommand.WAITING_LIST, (s, m) =>
            {
                var list = WaitingList.CreateBuilder();
                foreach (var w in server.Lobby.LoggedIn.Select(x => x.Value).Where(x => x.Room == null && x.Game == s.Room.Game))
                    list.AddWaitingPlayer(WaitingPlayer.CreateBuilder().SetUserId(w.Account.Id).SetUserDisplayName(w.Account.Name)
                        .SetAvatarPath(w.Account.Avatar).SetMoney(w.Account.Money).SetLevel(1));
                Answer(s, InGameMessage.CreateBuilder().SetCommand(InGameCommand.WAITING_LIST).SetWaitingList(list));
            });
            On(InGameCommand.INVITE_PLAY, Invite);
            On(InGameCommand.CHECK_FRIEND, (s, m) =>
            {
                var seat = s.Room.SeatOf(m.CheckFriendMessage.FriendId);
                if (seat == null) return;
                var a = seat.Account;
                bool friend = s.Account.Friends.Contains(a.Id);
                Answer(s, InGameMessage.CreateBuilder().SetCommand(InGameCommand.CHECK_FRIEND).SetCheckFriendMessage(CheckFriend.CreateBuilder()
                    .SetFriendId(a.Id).SetUserDisplayName(a.Name).SetAvatarPath(a.Avatar).SetMoney(a.Money).SetLevel(1).SetIsFriend(friend).SetIsDelete(friend)));
            });
            On(InGameCommand.BAD_NOTIFY, Report);
            // Sent by each player once a hand's end is shown: the first starts the countdown (Room.Tick starts the hand when it runs out), the others are told what is left of it.
            On(InGameCommand.AUTO_START_NEW_GAME, (s, m) =>
            {
                var room = s.Room;
                if (room.Hand == null && room.Seats.Count >= 2) room.StartAt = room.StartAt ?? DateTime.UtcNow.AddSeconds(AutoStartSeconds);
                Answer(s, Room.AutoStart(room.StartAt == null ? 0 : (int)Math.Ceiling((room.StartAt.Value - DateTime.UtcNow).TotalSeconds)));
            });
            // During a hand leaving is a registration, asked again to cancel, carried out when the hand ends (Room.EndHand).
            On(InGameCommand.LEAVE_GAME, (s, m) =>
            {
                var seat = s.Room.SeatOf(s.Account.Id);
                if (s.Room.Hand == null) { server.Lobby.LeaveTable(seat.Connection, s); return; }
                seat.Leaving = !seat.Leaving;
                Error(s, seat.Leaving ? "Bạn sẽ rời bàn khi ván chơi kết thúc." : "Đã hủy đăng ký rời bàn.");
            });
        }

        /// <summary>Answers a request of a player seated at a table, under the lock.</summary>
        void On(InGameCommand command, Action<Session, InGameMessage> handle)
        {
            server.On<InGameMessage>(command, (c, m) => server.Lobby.Logged(c, s =>
            {
                if (s.Room?.SeatOf(s.Account.Id) != null) handle(s, m);
            }));
        }

        /// <summary>A request only the table's owner may make, between hands.</summary>
        static void Owner(Session s, Action<Room> handle)
        {
            if (s.Room.OwnerId != s.Account.Id) Error(s, "Chỉ chủ bàn mới được làm việc này.");
            else if (s.Room.Hand != null) Error(s, "Ván chơi đang diễn ra.");
            else handle(s.Room);
        }

        static void Answer(Session s, InGameMessage.Builder answer)
        {
            s.Room.SeatOf(s.Account.Id).Connection?.Send(answer.Build());
        }

        /// <summary>A notice the client shows as an error (ERROR_COMMAND).</summary>
        static void Error(Session s, string content)
        {
            s.Room.SeatOf(s.Account.Id).Connection?.Send(Notices.Error(content));
        }

        /// <summary>READY: the table sees it; when every seated player is ready, the hand starts.</summary>
        static void SetReady(Session s, InGameMessage m)
        {
            var room = s.Room;
            if (room.Hand != null) return;
            var seat = room.SeatOf(s.Account.Id);
            seat.Ready = m.Ready.IsReady;
            room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.READY).SetReady(Ready.CreateBuilder().SetUserId(s.Account.Id).SetIsReady(seat.Ready)).Build());
            if (!room.IsFriendTable && room.Seats.Count >= 2 && room.Seats.All(x => x.Ready)) room.StartHand();
        }

        /// <summary>SET_MONEY: a bet of the server's list (any amount at a friend table, where the dialog lets the owner type one) that every seated player can afford.</summary>
        static void SetMoney(Session s, InGameMessage m)
        {
            Owner(s, room =>
            {
                int bet = m.SetMoneyRequest.Money;
                var poor = room.Seats.FirstOrDefault(x => x.Account.Money < (long)bet * Lobby.MoneyFactor);
                string refused = bet <= 0 || !room.IsFriendTable && !Lobby.Channels.Any(ch => ch.Bets.Contains(bet)) ? "Mức cược " + Lobby.Money(bet) + " không có trong game này."
                    : poor != null ? poor.Account.Name + " không đủ tiền cho mức cược " + Lobby.Money(bet) + "." : null;
                if (refused != null)
                {
                    Answer(s, InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_MONEY).SetSetMoneyResponse(SetMoneyResponse.CreateBuilder().SetMoney(room.Bet).SetContent(refused)));
                    return;
                }
                room.Bet = bet;
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_MONEY)
                    .SetSetMoneyResponse(SetMoneyResponse.CreateBuilder().SetMoney(bet).SetContent("Mức cược mới: " + Lobby.Money(bet) + ".")).Build());
            });
        }

        /// <summary>SET_MAX_PLAYER: from two to the game's seats, and no fewer than are seated.</summary>
        static void SetMaxPlayer(Session s, InGameMessage m)
        {
            Owner(s, room =>
            {
                int max = m.SetMaxPlayerRequest.MaxPlayer;
                int seats = Lobby.Games.First(g => g.Id == room.Game).Seats;
                string refused = max < 2 || max > seats ? "Số người chơi phải từ 2 đến " + seats + "."
                    : max < room.Seats.Count ? "Bàn đang có " + room.Seats.Count + " người chơi." : null;
                var answer = SetMaxPlayerResponse.CreateBuilder().SetIsSucces(refused == null).SetMaxPlayer(refused == null ? max : room.MaxPlayer);
                if (refused != null)
                {
                    Answer(s, InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_MAX_PLAYER).SetSetMaxPlayerResponse(answer.SetDes(refused)));
                    return;
                }
                room.MaxPlayer = max;
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_MAX_PLAYER)
                    .SetSetMaxPlayerResponse(answer.SetDes("Số người chơi tối đa: " + max + ".")).Build());
            });
        }

        /// <summary>KICK_PLAYER: the owner of a friend table sends a player away; the table is told, the player leaves.</summary>
        void Kick(Session s, InGameMessage m)
        {
            Owner(s, room =>
            {
                var seat = room.SeatOf(m.KickRequest.UserID);
                if (!room.IsFriendTable) { Error(s, "Chỉ bàn chơi với bạn bè mới được mời người chơi ra."); return; }
                if (seat == null || seat.Account == s.Account) return;
                room.SendAll(InGameMessage.CreateBuilder().SetCommand(InGameCommand.KICK_PLAYER)
                    .SetKickResponse(KickResponse.CreateBuilder().SetUserId(seat.Account.Id).SetDes(seat.Account.Name + " đã bị chủ bàn mời ra.")).Build());
                if (seat.Connection != null) server.Lobby.LeaveTable(seat.Connection, server.Lobby.SessionOf(seat.Connection));
                else
                {
                    room.Seats.Remove(seat);
                    room.SendAll(room.Update(seat.Account.Id));
                }
            });
        }

        /// <summary>INVITE_PLAY: each invitee logged in gets the table to join.</summary>
        void Invite(Session s, InGameMessage m)
        {
            var room = s.Room;
            var invite = InGameMessage.CreateBuilder().SetCommand(InGameCommand.INVITE_PLAY).SetInvitePlayGame(InvitePlayGame.CreateBuilder()
                .SetGameID((int)room.Game).SetChannelID(room.Level).SetChannelLevel(room.Level).SetRoomID(room.Id).SetRoomMoney(room.Bet)
                .SetPass(room.Password).SetInviteName(s.Account.Name).SetDesc(s.Account.Name + " mời bạn vào bàn " + room.Id + ".")).Build();
            var ids = new HashSet<int>(m.InvitePlayGame.InviteesGroupIdList);
            foreach (var c in server.Lobby.LoggedIn.Where(x => x.Value.Room == null && ids.Contains(x.Value.Account.Id))) c.Key.Send(invite);
        }

        /// <summary>BAD_NOTIFY: with no reason, the players who may be reported and the reasons; with one, the report is taken.</summary>
        static void Report(Session s, InGameMessage m)
        {
            var r = m.MsgBadNotifyRequestMessage;
            if (r.BadContent != "" || r.OtherReason != "")
            {
                Error(s, "Cảm ơn bạn, báo cáo đã được gửi.");
                return;
            }
            var answer = BadNotifyResponseMessage.CreateBuilder();
            foreach (var seat in s.Room.Seats.Where(x => x.Account != s.Account))
                answer.AddListUser(BadNotifyUser.CreateBuilder().SetUserId(seat.Account.Id).SetDisplayName(seat.Account.Name));
            foreach (var reason in ReportReasons) answer.AddListBabContent(BadNotifyContent.CreateBuilder().SetBadContent(reason));
            Answer(s, InGameMessage.CreateBuilder().SetCommand(InGameCommand.BAD_NOTIFY).SetMsgBadNotifyResponseMessage(answer));
        }
    }
}
