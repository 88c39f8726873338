/*
 * Routes an incoming message to the sub-stream registered for its main command and returns the
 * command, the sub-command and the model that sub-stream produced. Its input layout, {command,
 * subCommand, payload}, matches the array InProtoProcessStream returns.
 */
using System.Collections.Generic;
using CoreFramework.CoreModel;
using CoreFramework.Dispatcher;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using MessageModel;
using MessageModel.SystemModel;

public class InDataProcessStream : IStream, ISubableStream, IStreamCustomCommand
{

    public InDataProcessStream()
    {
        // Keys are MessageCommand values cast to int; a repeated key would make Add throw.
        SubStreamMap = new Dictionary<int, ISubStream>();
        SubStreamMap.Add((int)MessageCommand.SYSTEM, new InSystemDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.PROFILE, new InProfileDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.FRIEND, new InFriendDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.IN_GAME, new InIngameDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.SHOP, new InShopDataProcessStream());
    }

    public object[] Process(params object[] args)
    {
        MessageCommand command = (MessageCommand)args[0];
        int subCommand = (int)args[1];

        ISubStream subStream = null;
        object[] subProcessedData = null;
        if (SubStreamMap.TryGetValue((int)command, out subStream))
        {
            // The bool result is ignored; only reData[0] is kept.
            subStream.Process(out subProcessedData, args[2]);
        }

        // When no sub-stream is registered for the command, the third element is null.
        return new object[] { command, subCommand, subProcessedData == null ? null : subProcessedData[0] };
    }

    public Dictionary<int, ISubStream> SubStreamMap
    {
        get;
        private set;
    }

    #region Implementation of IStreamCustomCommand
    public void OnCustomCommand(params object[] args)
    {
        // Forwards the arguments only to sub-streams that also implement IStreamCustomCommand; all
        // others are skipped.
        foreach (var pair in SubStreamMap)
        {
            IStreamCustomCommand streamCommand = pair.Value as IStreamCustomCommand;
            if (streamCommand != null)
            {
                streamCommand.OnCustomCommand(args);
            }
        }
    }
    #endregion
}
