// Stand-in for the game server's settings services: the login code of a guest or Game Center account with its expiry, and the report form away from a table; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Settings
    {
        /// <summary>How long a login code lasts.</summary>
        public const int CodeSeconds = 600;

        readonly Dictionary<int, (string Code, DateTime Expiry)> codes = new Dictionary<int, (string, DateTime)>();
        /// <summary>The players each account last sat at a table with, whom it may report from its settings.</summary>
        readonly Dictionary<int, List<Account>> met = new Dictionary<int, List<Account>>();
        readonly Random random = new Random();

        public Settings(Server server)
        {
            server.On<SystemMessage>(SystemCommand.QR_CODE, (c, m) => server.Lobby.Logged(c, s => c.Send(Code(s.Account, (QRCodeRequestType)m.MsgCodeMessage.RequestType))));
            server.Lobby.Left += (a, room) => met[a.Id] = room.Seats.Select(x => x.Account).ToList();
            // At a table the table answers; away from one, the players last met.
            var atTable = server.HandlerOf<InGameMessage>(InGameCommand.BAD_NOTIFY);
            server.On<InGameMessage>(InGameCommand.BAD_NOTIFY, (c, m) => server.Lobby.Logged(c, s =>
            {
                if (s.Room != null) atTable?.Invoke(c, m);
                else Report(c, s.Account, m.MsgBadNotifyRequestMessage);
            }));
        }

        /// <summary>The account's login code and the seconds it has left: the one it holds while it lasts, a new one when it has none, it ran out or a refresh asks.
        /// Only guest and Game Center accounts log in by code; others get none.</summary>
        SystemMessage Code(Account a, QRCodeRequestType type)
        {
            var answer = CodeMessage.CreateBuilder().SetRequestType((int)type);
            if (a.Type == LoginType.GUEST || a.Type == LoginType.GAMECENTER)
            {
                if (type == QRCodeRequestType.Refresh || !codes.TryGetValue(a.Id, out var held) || held.Expiry <= DateTime.Now)
                    codes[a.Id] = held = (random.Next(100000, 1000000).ToString(), DateTime.Now.AddSeconds(CodeSeconds));
                answer.SetCode(held.Code).SetExpire((int)Math.Ceiling((held.Expiry - DateTime.Now).TotalSeconds));
            }
            else answer.SetCode("").SetExpire(0);
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.QR_CODE).SetMsgCodeMessage(answer).Build();
        }

        /// <summary>With no reason, the form: the players last met and the reasons; with one, the report is taken and thanked for.</summary>
        void Report(Connection c, Account a, BadNotifyRequestMessage r)
        {
            if (r.BadContent != "" || r.OtherReason != "")
            {
                c.Send(Notices.Error("Cảm ơn bạn, báo cáo đã được gửi."));
                return;
            }
            var answer = BadNotifyResponseMessage.CreateBuilder();
            foreach (var other in met.TryGetValue(a.Id, out var players) ? players : new List<Account>())
                answer.AddListUser(BadNotifyUser.CreateBuilder().SetUserId(other.Id).SetDisplayName(other.Name));
            foreach (var reason in Table.ReportReasons) answer.AddListBabContent(BadNotifyContent.CreateBuilder().SetBadContent(reason));
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.BAD_NOTIFY).SetMsgBadNotifyResponseMessage(answer).Build());
        }
    }
}
