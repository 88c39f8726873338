// Stand-in for the game server: a plain loopback server, not a rebuilt one. It reads the client's frames and answers through a handler table keyed by (command byte, sub-command).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.velretor.nplay.proto;
using CoreFramework.SocketEx;
using Google.ProtocolBuffers;

namespace GameServer
{
    /// <summary>A request handler: the connection it came on and the parsed message (SystemMessage, ProfileMessage, ...).</summary>
    public delegate void Handler(Connection from, object message);

    public sealed class Server : IDisposable
    {
        readonly TcpListener listener;
        readonly Dictionary<(MessageCommand, int), Handler> handlers = new Dictionary<(MessageCommand, int), Handler>();
        readonly List<Connection> connections = new List<Connection>();
        Timer clock;

        /// <summary>Told of each request no handler answers; null keeps quiet.</summary>
        public Action<string> Log;

        public int Port { get; }

        /// <summary>Told of each connection that closed.</summary>
        public event Action<Connection> Disconnected;

        /// <summary>Login, profile and lobby: the sessions and tables of this server.</summary>
        public Lobby Lobby { get; }

        /// <summary>The players' mailboxes; a test puts mail in them.</summary>
        public MailBox MailBox { get; }
        /// <summary>Tài xỉu and the jackpots.</summary>
        public MiniGames MiniGames { get; }
        /// <summary>Mậu binh; a test sets the next deal.</summary>
        public MauBinh MauBinh { get; }

        /// <summary>What the server tells a connected player unasked (pushes, money, errors, a new address, a reload) and dropped connections; a test makes them happen.</summary>
        public Notices Notices { get; }

        /// <summary>Listens on loopback at once; port 0 takes a free one (see Port).</summary>
        public Server(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            On<SystemMessage>(SystemCommand.PING_MESSAGE, (c, m) => c.Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.PING_MESSAGE).Build()));
            Lobby = new Lobby(this);
            new Friends(this);
            MailBox = new MailBox(this);
            MiniGames = new MiniGames(this);
            new Shop(this);
            new FreeCoins(this);
            new Profiles(this);
            new Events(this);
            new Table(this);
            new TienLen(this);
            new Settings(this);
            Notices = new Notices(this);
            new BaCay(this);
            new Xito(this);
            new Lieng(this);
            new Phom(this);
            MauBinh = new MauBinh(this);
            new Thread(Accept) { IsBackground = true, Name = "GameServer" }.Start();
        }

        /// <summary>Answers requests of message type T whose command is sub (SystemCommand, ProfileCommand, ...); replaces an earlier handler.</summary>
        public void On<T>(Enum sub, Action<Connection, T> handler)
        {
            handlers[(Connection.CommandOf(typeof(T)), Convert.ToInt32(sub))] = (c, m) => handler(c, (T)m);
        }

        /// <summary>The handler answering requests of message type T whose command is sub, or null: a part that answers more cases of a request hands the others on to it.</summary>
        public Handler HandlerOf<T>(Enum sub)
        {
            handlers.TryGetValue((Connection.CommandOf(typeof(T)), Convert.ToInt32(sub)), out var h);
            return h;
        }

        /// <summary>Runs the tables' clock (Lobby.Tick) once a second, as a program serving players does; a test ticks it itself.</summary>
        public void StartClock()
        {
            clock = new Timer(_ => Lobby.Tick(DateTime.UtcNow), null, 1000, 1000);
        }

        public void Dispose()
        {
            clock?.Dispose();
            listener.Stop();
            lock (connections) foreach (var c in connections.ToArray()) c.Close();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var c = new Connection(this, listener.AcceptTcpClient());
                    lock (connections) connections.Add(c);
                    new Thread(c.Run) { IsBackground = true, Name = "GameServer client" }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        internal void Handle(Connection c, MessageCommand command, object message)
        {
            int sub = Convert.ToInt32(message.GetType().GetProperty("Command").GetValue(message));
            if (handlers.TryGetValue((command, sub), out var h)) h(c, message);
            else Log?.Invoke("no handler for " + command + " " + sub);
        }

        internal void Closed(Connection c)
        {
            lock (connections) connections.Remove(c);
            Disconnected?.Invoke(c);
        }

        /// <summary>Runs the server alone: dotnet run --project stubs/GameServer -- [port]</summary>
        public static void Main(string[] args)
        {
            using (var s = new Server(args.Length > 0 ? int.Parse(args[0]) : 0) { Log = Console.WriteLine })
            {
                s.StartClock();
                Console.WriteLine("listening on 127.0.0.1:" + s.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    /// <summary>One client: its frames are read and handled on its own thread.</summary>
    public sealed class Connection
    {
        readonly Server server;
        readonly TcpClient client;
        readonly Stream stream;

        internal Connection(Server server, TcpClient client)
        {
            this.server = server;
            this.client = client;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        public Server Server { get { return server; } }

        /// <summary>One message framed as the client reads it: varint length, command byte, body.</summary>
        public static byte[] Frame(IMessageLite message)
        {
            int n = message.SerializedSize + 1;
            var frame = new byte[CodedOutputStream.ComputeRawVarint32Size((uint)n) + n];
            var output = CodedOutputStream.CreateInstance(frame);
            output.WriteRawVarint32((uint)n);
            output.WriteRawByte((byte)CommandOf(message.GetType()));
            message.WriteTo(output);
            return frame;
        }

        /// <summary>Sends one message, framed.</summary>
        public void Send(IMessageLite message)
        {
            var frame = Frame(message);
            lock (stream)
            {
                try { stream.Write(frame, 0, frame.Length); }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        internal void Close() { client.Close(); }

        internal void Run()
        {
            try
            {
                byte[] frame;
                while ((frame = SocketManager.ReadFrame(stream)) != null)
                {
                    if (frame.Length == 0) continue;
                    var command = (MessageCommand)frame[0];
                    var message = Parse(command, CodedInputStream.CreateInstance(frame.AsSpan(1).ToArray()));
                    if (message != null) server.Handle(this, command, message);
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException)) Console.Error.WriteLine("GameServer: " + e);
            }
            finally
            {
                client.Close();
                server.Closed(this);
            }
        }

        /// <summary>The top-level message a frame's command byte names, read from its body; null for another command.</summary>
        public static object Parse(MessageCommand command, CodedInputStream body)
        {
            switch (command)
            {
                case MessageCommand.SYSTEM: return SystemMessage.CreateBuilder().MergeFrom(body).BuildPartial();
                case MessageCommand.PROFILE: return ProfileMessage.CreateBuilder().MergeFrom(body).BuildPartial();
                case MessageCommand.SHOP: return ShopMessage.CreateBuilder().MergeFrom(body).BuildPartial();
                case MessageCommand.IN_GAME: return InGameMessage.CreateBuilder().MergeFrom(body).BuildPartial();
                case MessageCommand.FRIEND: return FriendMessage.CreateBuilder().MergeFrom(body).BuildPartial();
                default: return null;
            }
        }

        internal static MessageCommand CommandOf(Type type)
        {
            if (type == typeof(SystemMessage)) return MessageCommand.SYSTEM;
            if (type == typeof(ProfileMessage)) return MessageCommand.PROFILE;
            if (type == typeof(ShopMessage)) return MessageCommand.SHOP;
            if (type == typeof(InGameMessage)) return MessageCommand.IN_GAME;
            if (type == typeof(FriendMessage)) return MessageCommand.FRIEND;
            throw new ArgumentException("not a top-level message: " + type);
        }
    }
}
