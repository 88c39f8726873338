namespace CoreFramework.Dispatcher
{
    /// <summary>
    /// Anything handed from a background thread to the frame loop through the Dispatcher.
    /// </summary>
    public interface IDispatchResult
    {
        int Command { get; }

        string Message { get; }

        int ErrorCode { get; }
    }
}
