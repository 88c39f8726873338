using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using com.velretor.nplay.proto;
using CoreFramework.SocketEx;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

/// <summary>A second player for the tests that need two accounts at once: it speaks the game's protocol to the server stand-in over its own socket, as a second program would.</summary>
sealed class Client : IDisposable
{
    readonly TcpClient tcp;
    readonly Stream stream;
    readonly BlockingCollection<object> received = new BlockingCollection<object>();

    public int UserId { get; }

    /// <summary>Connects, logs in as a new guest and takes that display name.</summary>
    public Client(int port, string name)
    {
        tcp = new TcpClient("127.0.0.1", port);
        stream = tcp.GetStream();
        new Thread(Read) { IsBackground = true }.Start();
        Send(SystemMessage.CreateBuilder().SetCommand(SystemCommand.LOGIN_REQUEST_V2).SetMsgLoginRequest(LoginRequest.CreateBuilder()
            .SetLoginType(LoginType.GUEST).SetToken(Guid.NewGuid().ToString("N")).SetUserInfo(LoginUserInfo.CreateBuilder().SetUserName(""))).Build());
        UserId = Await<SystemMessage>(m => m.Command == SystemCommand.LOGIN_RESPONSE).MsgLoginResponse.UserId;
        Send(ProfileMessage.CreateBuilder().SetCommand(ProfileCommand.UPDATE_DISPLAY_NAME).SetMsgUpdateDisplayName(UpdateDisplayName.CreateBuilder().SetUserId(UserId).SetDisplayName(name)).Build());
        Await<ProfileMessage>(m => m.Command == ProfileCommand.UPDATE_DISPLAY_NAME);
    }

    public void Send(IMessageLite message)
    {
        var frame = Connection.Frame(message);
        stream.Write(frame, 0, frame.Length);
    }

    /// <summary>The first message of that type received from now or before that fits, dropping the others; fails after ten seconds.</summary>
    public T Await<T>(Func<T, bool> fits)
    {
        var end = DateTime.UtcNow.AddSeconds(10);
        while (received.TryTake(out var m, end - DateTime.UtcNow > TimeSpan.Zero ? end - DateTime.UtcNow : TimeSpan.Zero))
            if (m is T t && fits(t)) return t;
        Assert.Fail("no " + typeof(T).Name + " came");
        return default;
    }

    void Read()
    {
        try
        {
            byte[] frame;
            while ((frame = SocketManager.ReadFrame(stream)) != null)
                if (frame.Length > 0) received.Add(Connection.Parse((MessageCommand)frame[0], CodedInputStream.CreateInstance(frame.AsSpan(1).ToArray())));
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
    }

    public void Dispose() { tcp.Close(); }
}
