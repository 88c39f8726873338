/*
 * Round-trip tests for the protocol-buffer message classes. Each test builds a message, writes it
 * to bytes through Bytes, reads it back with MergeFrom and BuildPartial, and checks the nested and
 * repeated fields that come out. The last test checks that Build rejects a message with required
 * fields unset while BuildPartial accepts it.
 */
using System.IO;
using com.velretor.nplay.proto;
using Google.ProtocolBuffers;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Runs the writer against a coded stream over a fresh memory buffer and returns the bytes. The
    /// Flush before ToArray is needed because the coded stream buffers its output, so without it
    /// the array could come back short.
    /// </summary>
    static byte[] Bytes(System.Action<ICodedOutputStream> write)
    {
        var stream = new MemoryStream();
        var output = CodedOutputStream.CreateInstance(stream);
        write(output);
        output.Flush();
        return stream.ToArray();
    }

    [Fact]
    public void SystemMessageKeepsItsLoginRequestThroughTheWire()
    {
        var sent = SystemMessage.CreateBuilder()
            .SetCommand(SystemCommand.LOGIN_REQUEST_V2)
            .SetMsgLoginRequest(LoginRequest.CreateBuilder()
                .SetToken("device-1")
                .SetLoginType(LoginType.GUEST)
                .SetClientInfo(ClientInfor.CreateBuilder().SetDeviceId("device-1").SetProvider(7)))
            .Build();

        // BuildPartial is used so that reading back does not throw by itself; the assertions below
        // do the checking.
        var got = SystemMessage.CreateBuilder().MergeFrom(CodedInputStream.CreateInstance(Bytes(sent.WriteTo))).BuildPartial();

        Assert.Equal(SystemCommand.LOGIN_REQUEST_V2, got.Command);
        Assert.True(got.HasMsgLoginRequest);
        Assert.Equal("device-1", got.MsgLoginRequest.Token);
        Assert.Equal(LoginType.GUEST, got.MsgLoginRequest.LoginType);
        Assert.Equal("device-1", got.MsgLoginRequest.ClientInfo.DeviceId);
        Assert.Equal(7, got.MsgLoginRequest.ClientInfo.Provider);
        // The response field was never set, so its presence flag must still be false after the
        // round trip.
        Assert.False(got.HasMsgLoginResponse);
    }

    [Fact]
    public void InGameMessageKeepsItsGameMessageWithRepeatedGroups()
    {
        var start = BaiCaoStartGameResponse.CreateBuilder().SetTotalMoney(500).SetTimeLimit(15).SetCardNum(3)
            .AddPlayer(BaiCaoStartGameResponse.Types.Player.CreateBuilder().SetUserId(11).SetIsPlay(true))
            .AddPlayer(BaiCaoStartGameResponse.Types.Player.CreateBuilder().SetUserId(12).SetIsPlay(false));
        var sent = InGameMessage.CreateBuilder()
            .SetCommand(InGameCommand.START_GAME)
            .SetBaiCaoMessage(BaiCaoMessage.CreateBuilder().SetBaiCaoStartGameResponse(start)
                .SetBaiCaoMoveMessage(BaiCaoMoveMessage.CreateBuilder().SetUserId(11).AddRangeListCardId(new[] { 3, 17, 42 })))
            .Build();

        var got = InGameMessage.CreateBuilder().MergeFrom(CodedInputStream.CreateInstance(Bytes(sent.WriteTo))).BuildPartial();

        Assert.Equal(InGameCommand.START_GAME, got.Command);
        var game = got.BaiCaoMessage.BaiCaoStartGameResponse;
        Assert.Equal(500, game.TotalMoney);
        Assert.Equal(2, game.PlayerCount);
        Assert.Equal(12, game.GetPlayer(1).UserId);
        Assert.False(game.GetPlayer(1).IsPlay);
        Assert.Equal(new[] { 3, 17, 42 }, got.BaiCaoMessage.BaiCaoMoveMessage.ListCardIdList);
    }

    [Fact]
    public void MissingRequiredFieldFailsBuildButNotBuildPartial()
    {
        // Only TotalMoney and CardNum are set, so a required field is missing: Build throws, while
        // BuildPartial still returns the value that was set.
        var builder = BaiCaoStartGameResponse.CreateBuilder().SetTotalMoney(500).SetCardNum(3);
        Assert.Throws<UninitializedMessageException>(() => builder.Build());
        Assert.Equal(500, builder.BuildPartial().TotalMoney);

        // The outer message has no command and wraps an empty inner message, so Build throws,
        // while BuildPartial returns a message whose HasCommand is false.
        var outer = InGameMessage.CreateBuilder().SetBaiCaoMessage(BaiCaoMessage.CreateBuilder());
        Assert.Throws<UninitializedMessageException>(() => outer.Build());
        Assert.False(outer.BuildPartial().HasCommand);
    }
}
