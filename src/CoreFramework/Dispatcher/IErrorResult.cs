namespace CoreFramework.Dispatcher
{
    /// <summary>
    /// A lost connection; ErrorCode is a NetworkNative.NetworkCode.
    /// </summary>
    public interface IErrorResult : IDispatchResult
    {
    }
}
