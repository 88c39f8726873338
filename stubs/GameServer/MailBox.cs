// Stand-in for the game server's mailbox: each account's mails in pages by tab, a gift's coins credited once on receive, deletes on request, and the unread mail behind the notifications; not a rebuilt server.
using System;
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    /// <summary>One mail of an account's mailbox.</summary>
    public sealed class Mail
    {
        public int Id { get; set; }
        public MailBoxType Type { get; set; }
        public string Image { get; set; } = "";
        public string Title { get; set; } = "";
        public string Date { get; set; } = "";
        public string ShortText { get; set; } = "";
        public string Content { get; set; } = "";
        public string ExpireDate { get; set; } = "";
        /// <summary>The coins a receive credits (a gift, a transfer, a card's prize).</summary>
        public int Money { get; set; }
        public MailBoxStatus Status { get; set; }
        /// <summary>Set once a listed page has shown the mail.</summary>
        public bool Read { get; set; }
    }

    public sealed class MailBox
    {
        /// <summary>The server's tabs, in the order the client shows them.</summary>
        public static readonly (MailBoxType Type, string Title)[] Tabs =
        {
            (MailBoxType.MAIL_GIFT, "Quà tặng"),
            (MailBoxType.MAIL_CARDPAY, "Thẻ cào"),
            (MailBoxType.MAIL_SEND_MONEY, "Chuyển xu"),
            (MailBoxType.MAIL_NOTICE, "Thông báo"),
        };
        public const int PageSize = 5;
        public const int WelcomeGift = 50000;

        readonly Server server;

        public MailBox(Server server)
        {
            this.server = server;
            server.On<SystemMessage>(SystemCommand.LIST_MAIL_BOX, (c, m) => server.Lobby.Logged(c, s => c.Send(Page(s.Account, m.MsgListMailBoxRequestMessage))));
            server.On<SystemMessage>(SystemCommand.RECEIVE_NCOIN_MAIL_BOX, (c, m) => server.Lobby.Logged(c, s => Receive(c, s.Account, m.MsgMailReceiveNcoinMessage)));
            server.On<SystemMessage>(SystemCommand.DELETE_MAIL_BOX, (c, m) => server.Lobby.Logged(c, s => c.Send(Delete(s.Account, m.MsgDeleteMailMessage))));
            server.Lobby.Notices.Add((a, n) =>
            {
                foreach (var tab in Tabs)
                    n.AddMail(NotificationStatus.CreateBuilder().SetId((int)tab.Type).SetStatus(Unread(a, tab.Type) > 0 ? NotifyStatusType.ON : NotifyStatusType.OFF));
            });
        }

        /// <summary>The account's mails, newest first; a new account's box starts with a welcome gift and a notice.</summary>
        static List<Mail> MailsOf(Account a)
        {
            if (a.Mails == null)
            {
                a.Mails = new List<Mail>();
                Add(a, new Mail { Type = MailBoxType.MAIL_NOTICE, Title = "Chào mừng", ShortText = "Chào mừng bạn đến với cổng game bài!",
                    Content = "Chào mừng bạn đến với cổng game bài! Chúc bạn chơi vui và may mắn. Quà tặng tân thủ đang chờ bạn trong tab Quà tặng." });
                Add(a, new Mail { Type = MailBoxType.MAIL_GIFT, Title = "Quà tân thủ", ShortText = "Quà chào mừng người chơi mới", Money = WelcomeGift, Status = MailBoxStatus.RECEIVE });
            }
            return a.Mails;
        }

        static Mail Add(Account a, Mail mail)
        {
            mail.Id = a.Mails.Select(x => x.Id + 1).DefaultIfEmpty(1).Max();
            mail.Image = "http://127.0.0.1/mail/" + mail.Type.ToString().ToLowerInvariant() + ".png";
            mail.Date = DateTime.Now.ToString("dd/MM/yyyy");
            if (mail.Type != MailBoxType.MAIL_NOTICE) mail.ExpireDate = "Hạn: " + DateTime.Now.AddDays(30).ToString("dd/MM/yyyy");
            a.Mails.Insert(0, mail);
            Accounts.Save();
            return mail;
        }

        static int Unread(Account a, MailBoxType type) { return MailsOf(a).Count(m => m.Type == type && !m.Read); }

        /// <summary>Puts a mail in a connected player's box and tells the player's clients of the new mail; null when the player is not connected.</summary>
        public Mail Send(int userId, MailBoxType type, string title, string text, int money = 0, MailBoxStatus status = MailBoxStatus.RECEIVE)
        {
            lock (Accounts.Lock)
            {
                var connections = server.Lobby.ConnectionsOf(userId);
                if (connections.Count == 0) return null;
                var a = server.Lobby.SessionOf(connections[0]).Account;
                MailsOf(a);
                var mail = Add(a, new Mail { Type = type, Title = title, ShortText = text, Content = text, Money = money, Status = status });
                var count = SystemMessage.CreateBuilder().SetCommand(SystemCommand.SYSTEM_NOTIFICATION)
                    .SetMsgSystemNotificationResponse(SystemNotificationResponse.CreateBuilder().SetCountMailbox(a.Mails.Count(m => !m.Read))).Build();
                foreach (var c in connections)
                {
                    c.Send(server.Lobby.Notifications(a));
                    c.Send(count);
                }
                return mail;
            }
        }

        /// <summary>One page of a tab (the first tab when the type is none of them), with every tab's unread count; the page's mails count as read.
        /// pageSize carries the number of pages, as the client reads it.</summary>
        SystemMessage Page(Account a, ListMailBoxRequest r)
        {
            var type = Tabs.Any(t => t.Type == r.MailBoxType) ? r.MailBoxType : Tabs[0].Type;
            var mails = MailsOf(a).Where(m => m.Type == type).ToList();
            int pages = Math.Max(1, (mails.Count + PageSize - 1) / PageSize);
            int page = Math.Min(Math.Max(r.PageIndex, 1), pages);
            var answer = ListMailBoxResponse.CreateBuilder().SetMailBoxType(type).SetPageIndex(page).SetPageSize(pages);
            foreach (var tab in Tabs) answer.AddListMailTab(MailBoxTab.CreateBuilder().SetMailBoxType(tab.Type).SetTitle(tab.Title).SetCount(Unread(a, tab.Type)));
            foreach (var m in mails.Skip((page - 1) * PageSize).Take(PageSize))
            {
                answer.AddMailBoxContent(MailBoxContent.CreateBuilder().SetId(m.Id).SetImage(m.Image).SetTitle(m.Title).SetDate(m.Date).SetShortDescription(m.ShortText)
                    .SetExpireDate(m.ExpireDate).SetMoney(m.Money).SetStatus(m.Status).SetContent(m.Content));
                m.Read = true;
            }
            Accounts.Save();
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.LIST_MAIL_BOX).SetMsgListMailBoxResponse(answer).Build();
        }

        /// <summary>Credits a mail's coins once: a card then stays to be deleted, other mails go. A card to top up into the game is refused (no payment is made here).</summary>
        void Receive(Connection c, Account a, MailReceiveNcoinMessage r)
        {
            var mail = MailsOf(a).FirstOrDefault(m => m.Id == r.MailId && m.Type == r.MailBoxType && m.Status == MailBoxStatus.RECEIVE && m.Money > 0);
            c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.RECEIVE_NCOIN_MAIL_BOX)
                .SetMsgMailReceiveNcoinMessage(MailReceiveNcoinMessage.CreateBuilder().SetMailId(r.MailId).SetMailBoxType(r.MailBoxType).SetIsSucces(mail != null)).Build());
            if (mail == null) return;
            if (mail.Type == MailBoxType.MAIL_CARDPAY) mail.Status = MailBoxStatus.DELETE;
            else a.Mails.Remove(mail);
            a.Money += mail.Money;
            Accounts.Save();
            c.Send(Lobby.MoneyUpdate(a, mail.Money, "Bạn nhận được " + Lobby.Money(mail.Money) + " xu từ hộp thư."));
        }

        /// <summary>Deletes the listed mails of that tab that hold no coins still to receive; the answer lists those deleted.</summary>
        SystemMessage Delete(Account a, DeleteMailMessage r)
        {
            var ids = r.ListMailIdCount > 0 ? r.ListMailIdList.ToList() : new List<int> { r.MailId };
            var gone = MailsOf(a).Where(m => ids.Contains(m.Id) && m.Type == r.MailBoxType && (m.Type == MailBoxType.MAIL_NOTICE || m.Status == MailBoxStatus.DELETE)).ToList();
            a.Mails.RemoveAll(gone.Contains);
            Accounts.Save();
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.DELETE_MAIL_BOX).SetMsgDeleteMailMessage(DeleteMailMessage.CreateBuilder()
                .SetMailId(r.MailId).SetMailBoxType(r.MailBoxType).SetIsSucces(gone.Count > 0).AddRangeListMailId(gone.Select(m => m.Id))).Build();
        }
    }
}
