/*
 * Decodes a raw frame whose first byte names the main command and whose remaining bytes are a
 * protobuf body. Process picks the message type from that byte and parses the body with
 * BuildPartial, which does not reject missing required fields. It then reads the message's own
 * Command as the sub-command and returns {mainCommand, subCommand, message}.
 */
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using System;


public class InProtoProcessStream : IStream
{
    private const string TAG = "InProtoProcessStream";

    public object[] Process(params object[] args)
    {

        byte[] data = (byte[])args[0];
        int dataLength = (int)args[1];

        // The byte is read unsigned, so the main command ranges from 0 to 255.
        int mainCommand = data[0];
        // An unknown main command falls through the switch, leaving subCommand at -1 and message
        // null.
        int subCommand = -1;

        object message = null;

        switch (mainCommand)
        {
            case (int)MessageCommand.SYSTEM:
                {

                    // Follows the same builder-then-merge path as the other branches, but starts
                    // from the default instance instead of CreateBuilder.
                    message = SystemMessage.DefaultInstance
                        .CreateBuilderForType()
                        .MergeFrom(CreateInputStream(data, dataLength))
                        .BuildPartial();

                    subCommand = (int)(message as SystemMessage).Command;
                }
                break;
            case (int)MessageCommand.PROFILE:
                {
                    message = ProfileMessage.CreateBuilder()
                        .MergeFrom(CreateInputStream(data, dataLength))
                        .BuildPartial();

                    subCommand = (int)(message as ProfileMessage).Command;
                }
                break;
            case (int)MessageCommand.SHOP:
                {
                    message = ShopMessage.CreateBuilder()
                        .MergeFrom(CreateInputStream(data, dataLength))
                        .BuildPartial();

                    subCommand = (int)(message as ShopMessage).Command;
                }
                break;
            case (int)MessageCommand.IN_GAME:
                {
                    message = InGameMessage.CreateBuilder()
                        .MergeFrom(CreateInputStream(data, dataLength))
                        .BuildPartial();

                    subCommand = (int)(message as InGameMessage).Command;
                }
                break;
            case (int)MessageCommand.FRIEND:
                {
                    message = FriendMessage.CreateBuilder()
                        .MergeFrom(CreateInputStream(data, dataLength))
                        .BuildPartial();

                    subCommand = (int)(message as FriendMessage).Command;
                }
                break;
        }

        return new object[] { mainCommand, subCommand, message };
    }
    private Google.ProtocolBuffers.CodedInputStream CreateInputStream(byte[] data, int size)
    {
        // Drops the command byte: for size 10, bytes 1 to 9 of data become a 9-byte array. size
        // must be at least 1 and no larger than data.Length, or the allocation or BlockCopy
        // throws.
        byte[] newData = new byte[size - 1];
        Buffer.BlockCopy(data, 1, newData, 0, size - 1);

        return Google.ProtocolBuffers.CodedInputStream.CreateInstance(newData);
    }
}
