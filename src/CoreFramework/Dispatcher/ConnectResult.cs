/*
 * Adds a success flag, set once at construction, to the message and code kept by BaseResult.
 */
namespace CoreFramework.Dispatcher
{
    internal sealed class ConnectResult : BaseResult, IConnectResult
    {
        public ConnectResult(bool isSuccess, string message, int code)
            : base(message, code)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; private set; }
    }
}
