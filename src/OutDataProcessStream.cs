/*
 * Routes an outgoing message to a sub-stream chosen by its MessageCommand value. The constructor
 * registers five sub-streams. Process passes the payload arguments to the matching sub-stream and
 * returns the command paired with whatever that sub-stream produced. OnCustomCommand forwards its
 * arguments to every registered sub-stream that handles custom commands.
 */
using System.Collections.Generic;
using CoreFramework.Stream;
using CoreFramework.Thread;
using UnityEngine;

public class OutDataProcessStream : IStream, ISubableStream, IStreamCustomCommand
{
    public Dictionary<int, ISubStream> SubStreamMap
    {
        get;
        private set;
    }

    public OutDataProcessStream()
    {
        SubStreamMap = new Dictionary<int, ISubStream>();

        // Dictionary.Add throws on a repeated key, so each command value can map to only one
        // sub-stream.
        SubStreamMap.Add((int)MessageCommand.SYSTEM, new OutSystemDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.PROFILE, new OutProfileDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.FRIEND, new OutFriendDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.INGAME, new OutIngameDataProcessStream());
        SubStreamMap.Add((int)MessageCommand.SHOP, new OutShopDataProcessStream());
    }

    public object[] Process(params object[] args)
    {
        MessageCommand command = (MessageCommand)args[0];
        ISubStream subStream = null;

        object[] reData = null;
        // For a command with no registered sub-stream, reData stays null and the result is
        // {command, null}.
        if (SubStreamMap.TryGetValue((int)command, out subStream))
        {
            // args must hold at least the command and one payload. The third argument is optional,
            // and null is passed when it is absent.
            subStream.Process(out reData, args[1], args.Length >= 3 ? args[2] : null);
        }

        return new object[] { command, reData };
    }

    public void OnCustomCommand(params object[] args)
    {
        foreach (KeyValuePair<int, ISubStream> element in SubStreamMap)
        {
            // Sub-streams that do not implement IStreamCustomCommand are skipped silently.
            IStreamCustomCommand theStream = element.Value as IStreamCustomCommand;

            if (theStream != null)
            {
                theStream.OnCustomCommand(args);
            }
        }
    }
}
