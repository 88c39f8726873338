/*
 * Checks two parts of the client core without a server. The first test checks that
 * SocketManager.ReadFrame cuts a byte stream back into the frames OutProtoProcessStream wrote,
 * however the reads split them. The second checks that Dispatcher holds a result added from
 * another thread until Engine.Tick runs the frame loop, and then delivers it to registered
 * listeners on the ticking thread. The assembly attribute turns off parallel runs for every test,
 * because these tests reset the shared Engine and register on MessageEventMgr.Default.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using com.velretor.nplay.proto;
using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using CoreFramework.SocketEx;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoreTests
{
    // A stream that hands out at most a few bytes per read, as a socket may.
    class TrickleStream : MemoryStream
    {
        public TrickleStream(byte[] data) : base(data) { }
        /// <summary>
        /// Capping each read at three bytes makes ReadFrame keep reading until a frame is whole,
        /// and stop exactly where one frame ends and the next begins.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) { return base.Read(buffer, offset, System.Math.Min(count, 3)); }
    }

    static byte[] Frame(SystemMessage message)
    {
        return (byte[])new OutProtoProcessStream().Process(MessageCommand.SYSTEM, new object[] { message })[0];
    }

    [Fact]
    public void FrameReaderSplitsJoinedFramesAndJoinsSplitOnes()
    {
        var ping = SystemMessage.CreateBuilder().SetCommand(SystemCommand.PING_MESSAGE).Build();
        // The 200-character error text makes the second frame far longer than one three-byte read,
        // so it only comes out whole if ReadFrame joins many reads.
        var error = SystemMessage.CreateBuilder().SetCommand(SystemCommand.ERROR_COMMAND)
            .SetMsgError(Error.CreateBuilder().SetError_(new string('x', 200))).Build();
        var joined = new List<byte>(Frame(ping));
        joined.AddRange(Frame(error));
        var stream = new TrickleStream(joined.ToArray());

        var first = SocketManager.ReadFrame(stream);
        var second = SocketManager.ReadFrame(stream);

        // Once both frames are read the stream is empty, and ReadFrame returns null; Client.Read's
        // loop ends on that null.
        Assert.Null(SocketManager.ReadFrame(stream));
        var got = (SystemMessage)new InProtoProcessStream().Process(first, first.Length)[2];
        Assert.Equal(SystemCommand.PING_MESSAGE, got.Command);
        Assert.Equal((byte)MessageCommand.SYSTEM, second[0]);
        got = (SystemMessage)new InProtoProcessStream().Process(second, second.Length)[2];
        Assert.Equal(200, got.MsgError.Error_.Length);
    }

    class Failure : IErrorResult
    {
        public int Command { get { return 0; } }
        public string Message { get { return "down"; } }
        public int ErrorCode { get { return 6; } }
    }

    class Listener : IErrorEvent, IMessageEventListener
    {
        public readonly List<int> Threads = new List<int>();
        public void OnErrorCallback(IErrorResult result) { Threads.Add(Thread.CurrentThread.ManagedThreadId); }
    }

    [Fact]
    public void DispatcherHandsResultsToListenersOnTheFrameLoopOnly()
    {
        Engine.Reset();
        var listener = new Listener();
        MessageEventMgr.Default.Register(listener);
        try
        {
            var dispatcher = Dispatcher.Instance;
            var sender = new Thread(() => dispatcher.AddMessage(new Failure()));
            sender.Start();
            sender.Join();
            // AddMessage from another thread does not reach the listener at once: nothing is
            // recorded even after the sender has finished.
            Assert.Empty(listener.Threads);

            Engine.Tick(0.02f);

            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, listener.Threads);
        }
        finally
        {
            MessageEventMgr.Default.UnRegister(listener);
            Engine.Reset();
        }
    }
}
