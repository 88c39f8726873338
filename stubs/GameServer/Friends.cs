// Stand-in for the game server's friends: friend lists between its accounts, kept both ways, and searches by name; not a rebuilt server.
using System.Collections.Generic;
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Friends
    {
        readonly Lobby lobby;

        public Friends(Server server)
        {
            lobby = server.Lobby;
            server.On<FriendMessage>(FriendCommand.FRIEND_REQUEST, (c, m) => lobby.Logged(c, s => Answer(c, s.Account.Friends.Select(Accounts.Find))));
            server.On<FriendMessage>(FriendCommand.LIST_FRIEND_INVITE, (c, m) => lobby.Logged(c, s => Answer(c, s.Account.Friends.Select(Accounts.Find))));
            server.On<FriendMessage>(FriendCommand.SEARCH_FRIEND, (c, m) => lobby.Logged(c, s => Answer(c, Search(m.MsgSearchFriend.Content.Trim()).Where(a => a != s.Account))));
            server.On<FriendMessage>(FriendCommand.ADDFRIEND, (c, m) => lobby.Logged(c, s => Befriend(s.Account, Accounts.Find(m.MsgAddFriend.FriendId), true)));
            server.On<FriendMessage>(FriendCommand.REMOVEFRIEND, (c, m) => lobby.Logged(c, s => Befriend(s.Account, Accounts.Find(m.MsgRemoveFriend.FriendId), false)));
            server.On<InGameMessage>(InGameCommand.ACCEPT_INVITE, (c, m) => lobby.Logged(c, s => Accept(c, s, m.AcceptInvitation)));
            server.On<InGameMessage>(InGameCommand.RECEIVE_COMPLETE, (c, m) => lobby.Logged(c, s =>
            {
                if (s.Invited == null) return;
                lobby.Join(c, s, s.Invited, s.InvitedPassword);
                s.Invited = null;
            }));
        }

        /// <summary>The players (the stand-in's own too) whose display name holds the text, whatever its case.</summary>
        static IEnumerable<Account> Search(string text)
        {
            return Accounts.All().Where(a => a.Name != "" && a.Name.IndexOf(text, System.StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>Makes or ends a friendship; both accounts' lists change.</summary>
        static void Befriend(Account a, Account b, bool friends)
        {
            if (b == null || b == a) return;
            a.Friends.Remove(b.Id);
            b.Friends.Remove(a.Id);
            if (friends)
            {
                a.Friends.Add(b.Id);
                b.Friends.Add(a.Id);
            }
            Accounts.Save();
        }

        /// <summary>ACCEPT_INVITE (an invitation, or playing with a friend): the game is set as SET_GAME_TYPE sets it and its channels are sent; the table is joined at RECEIVE_COMPLETE.</summary>
        void Accept(Connection c, Session s, AcceptInvitation a)
        {
            var game = (GameId)a.GameID;
            bool ok = Lobby.Games.Any(g => g.Id == game);
            if (ok)
            {
                s.Game = game;
                s.Invited = lobby.Find(game, a.RoomID);
                s.InvitedPassword = a.Pass;
            }
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.SET_GAME_TYPE)
                .SetSetGameTypeResponse(SetGameTypeResponse.CreateBuilder().SetGameID((int)game).SetIsSucess(ok).SetIsInvite(true)).Build());
            if (!ok) return;
            var list = GameChannelList.CreateBuilder();
            foreach (var (level, _) in Lobby.Channels)
                list.AddListGameChannel(GameChannel.CreateBuilder().SetGameChannelId((int)level).SetGameChannelLevel((int)level).SetIsActive(true));
            c.Send(InGameMessage.CreateBuilder().SetCommand(InGameCommand.REQUEST_CHANNEL_LIST).SetGameChannelList(list).Build());
        }

        /// <summary>FRIEND_RESPONSE: each account with its online state and the table it sits at.</summary>
        void Answer(Connection c, IEnumerable<Account> accounts)
        {
            var list = ResponseFriend.CreateBuilder();
            foreach (var a in accounts.Where(a => a != null))
            {
                bool online = lobby.IsOnline(a.Id, out var r);
                var f = ResponseFriend.Types.ListFriend.CreateBuilder().SetUserID(a.Id).SetDisplayName(a.Name).SetAvatar(a.Avatar).SetUserMoney(a.Money)
                    .SetLevel(1).SetType((int)com.velretor.nplay.proto.FriendType.TYPE_FRIEND).SetIsOnline(online).SetIsPlayedGame(r != null).SetLastLogin("");
                if (r != null)
                {
                    f.SetGameId((int)r.Game).SetGameChannelId(r.Level).SetGameChannelLevel(r.Level).SetPlayingRoomId(r.Id).SetPlayingPlayer(r.Seats.Count)
                        .SetMaxPlayer(r.MaxPlayer).SetRoomMoney(r.Bet).SetRoompass(r.Password);
                }
                list.AddListFriend(f);
            }
            c.Send(FriendMessage.CreateBuilder().SetCommand(FriendCommand.FRIEND_RESPONSE).SetMsgResponseFriend(list).Build());
        }
    }
}
