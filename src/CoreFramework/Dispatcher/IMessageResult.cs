namespace CoreFramework.Dispatcher
{
    /// <summary>
    /// A message from the server, passed to the broadcasters.
    /// </summary>
    public interface IMessageResult : IDispatchResult
    {
    }
}
