/*
 * Wraps the two int commands and the model from args into a GameMessageDispatchResult; a third
 * element that is not an IMessageBaseModel becomes null.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using CoreFramework.Dispatcher;
using CoreFramework.Stream;

public class InMessageDispatchProcessStream : IStream
{

    public object[] Process(params object[] args)
    {
        IMessageResult processResult = null;

        IMessageBaseModel messageModel = args[2] as IMessageBaseModel;
        processResult = new MessageModel.GameMessageDispatchResult((int)args[0], (int)args[1], messageModel);

        return new object[] { processResult };
    }
}
