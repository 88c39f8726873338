// Stand-in for what the game server tells a connected player unasked: pushes, money changes, errors, a new address, a reload order; and for a dropped connection and the return to a hand after it (SYSTEM_RECONNECT). Not a rebuilt server: a test calls each.
using System.Linq;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Notices
    {
        readonly Server server;

        public Notices(Server server)
        {
            this.server = server;
            // A player back from a drop during a hand takes its seat again and is told the hand as it stands; with no hand to go back to, it logs in again.
            server.On<SystemMessage>(SystemCommand.SYSTEM_RECONNECT, (c, m) =>
            {
                lock (Accounts.Lock)
                {
                    var seat = server.Lobby.Resume(c, m.ReconnectRequest.UserId);
                    if (seat == null)
                    {
                        c.Send(LoginReload);
                        return;
                    }
                    c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.SYSTEM_RECONNECT).Build());
                    server.Lobby.SessionOf(c).Room.Hand.Joined(seat);
                }
            });
        }

        /// <summary>ERROR_COMMAND with that text.</summary>
        public static SystemMessage Error(string text)
        {
            return SystemMessage.CreateBuilder().SetCommand(SystemCommand.ERROR_COMMAND).SetMsgError(com.velretor.nplay.proto.Error.CreateBuilder().SetError_(text)).Build();
        }

        /// <summary>Sends the message to each connection of the player; false when the player is not connected.</summary>
        bool Tell(int userId, SystemMessage message)
        {
            var connections = server.Lobby.ConnectionsOf(userId);
            foreach (var c in connections) c.Send(message);
            return connections.Count > 0;
        }

        /// <summary>PUSH_MESSAGE of that kind: content, and the link it opens.</summary>
        public bool Push(int userId, PushType type, string content, string link = "")
        {
            return Tell(userId, SystemMessage.CreateBuilder().SetCommand(SystemCommand.PUSH_MESSAGE)
                .SetMsgPush(PushMessage.CreateBuilder().SetType(type).SetContent(content).SetLink(link)).Build());
        }

        public bool ShowError(int userId, string text) { return Tell(userId, Error(text)); }

        /// <summary>Changes a connected player's money by change, for that reason: the player is told, and so is its table, which shows the seat's money.</summary>
        public bool ChangeMoney(int userId, long change, string content)
        {
            lock (Accounts.Lock)
            {
                var connections = server.Lobby.ConnectionsOf(userId);
                if (connections.Count == 0) return false;
                var s = server.Lobby.SessionOf(connections[0]);
                s.Account.Money += change;
                Accounts.Save();
                var update = Lobby.MoneyUpdate(s.Account, change, content);
                if (s.Room == null) Tell(userId, update);
                else foreach (var seat in s.Room.Seats) seat.Connection?.Send(update);
                return true;
            }
        }

        /// <summary>UPDATE_IP_INFO: the player's next connection goes to that address.</summary>
        public bool MoveTo(int userId, string host, int port)
        {
            return Tell(userId, SystemMessage.CreateBuilder().SetCommand(SystemCommand.UPDATE_IP_INFO)
                .SetMsgUpdateIPMessage(UpdateIPMessage.CreateBuilder().SetIpAddress(host).SetPort(port)).Build());
        }

        static readonly SystemMessage LoginReload = SystemMessage.CreateBuilder().SetCommand(SystemCommand.LOGIN_RELOAD).Build();

        /// <summary>LOGIN_RELOAD: the player's client logs out.</summary>
        public bool Reload(int userId) { return Tell(userId, LoginReload); }

        /// <summary>Closes the player's connections, as a network drop would.</summary>
        public bool Drop(int userId)
        {
            var connections = server.Lobby.ConnectionsOf(userId);
            foreach (var c in connections) c.Close();
            return connections.Any();
        }
    }
}
