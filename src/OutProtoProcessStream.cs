/*
 * Frames an already built protobuf message as bytes for sending. Process takes the command from
 * args[0] and the payload array from args[1], casts data[0] to the message class for that command,
 * and writes it into a buffer prepared by CreateOutputStream. The frame is a varint length, then
 * one command byte, then the serialized message.
 */
using CoreFramework.Stream;
using Google.ProtocolBuffers;

public class OutProtoProcessStream : IStream
{
    private const string TAG = "OutProtoProcessStream";
	
	public OutProtoProcessStream(){}

    public object[] Process(params object[] args)
    {
        MessageCommand messageCommand = (MessageCommand)args[0];
        byte[] sendData = null;
        // This shape matches the {command, reData} pair that OutDataProcessStream.Process returns,
        // with the message in reData[0].
        object[] data = args[1] as object[];
        
        #region Chọn lọc gói tin proto và dữ liệu cần gửi đi
        switch (messageCommand)
        {
            case MessageCommand.SYSTEM:
                {
                    // SerializedSize is read first because the buffer is sized exactly to it. The
                    // message then fills the bytes after the header.
                    var outputStream = CreateOutputStream((byte)messageCommand, (data[0] as com.velretor.nplay.proto.SystemMessage).SerializedSize, out sendData);
                    (data[0] as com.velretor.nplay.proto.SystemMessage).WriteTo(outputStream);  
                    break;
                }

            case MessageCommand.PROFILE:
                {
                    var outputStream = CreateOutputStream((byte)messageCommand, (data[0] as com.velretor.nplay.proto.ProfileMessage).SerializedSize, out sendData);
                    (data[0] as com.velretor.nplay.proto.ProfileMessage).WriteTo(outputStream);  
                    break;
                }
            case MessageCommand.SHOP:
                {
                    var outputStream = CreateOutputStream((byte)messageCommand, (data[0] as com.velretor.nplay.proto.ShopMessage).SerializedSize, out sendData);
                    (data[0] as com.velretor.nplay.proto.ShopMessage).WriteTo(outputStream);  
                    break;
                }
            case MessageCommand.INGAME:
                {
                    var outputStream = CreateOutputStream((byte)messageCommand, (data[0] as com.velretor.nplay.proto.InGameMessage).SerializedSize, out sendData);
                    (data[0] as com.velretor.nplay.proto.InGameMessage).WriteTo(outputStream);  
                    break;
                }

            case MessageCommand.FRIEND:
                {
                    var outputStream = CreateOutputStream((byte)messageCommand, (data[0] as com.velretor.nplay.proto.FriendMessage).SerializedSize, out sendData);
                    (data[0] as com.velretor.nplay.proto.FriendMessage).WriteTo(outputStream);  
                    break;
                }

            // An unhandled command leaves sendData null, so the result is {null}.
            default:
                break;
        }
        #endregion
        
        return new object[] { sendData };
    }
    
    /// <summary>
    /// Example: a serialized size of 200 gives a length value of 201. That needs a 2-byte varint,
    /// so the array is 2 + 200 + 1 = 203 bytes.
    /// </summary>
    private Google.ProtocolBuffers.CodedOutputStream CreateOutputStream(byte messageCommand, int messageSerializeSize, out byte[] sendData)
    {
        // The +1 makes the length prefix cover the command byte as well as the message.
        int lenght = CodedOutputStream.ComputeRawVarint32Size((uint)(messageSerializeSize + 1));

        int arraySize = lenght + messageSerializeSize + 1;
        sendData = new byte[arraySize];
        var outputSteam = Google.ProtocolBuffers.CodedOutputStream.CreateInstance(sendData);
        outputSteam.WriteRawVarint32((uint)(messageSerializeSize + 1));

        // The command is written as the enum value cast to a single byte.
        outputSteam.WriteRawByte(messageCommand);

        return outputSteam;
    }
}
