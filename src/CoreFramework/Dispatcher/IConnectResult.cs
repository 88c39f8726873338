/*
 * A connect attempt's outcome; IsSuccess tells whether the connection opened.
 */
namespace CoreFramework.Dispatcher
{
    public interface IConnectResult : IDispatchResult
    {
        bool IsSuccess { get; }
    }
}
