/// <summary>
/// Commands sent to the streams themselves through CoreWatcher.SendCustomCommand.
/// </summary>
public enum CustomCommandType
{
    SetCurrentGameId = 1000,
}
