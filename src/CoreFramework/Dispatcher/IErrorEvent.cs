/*
 * Implemented by objects told an established connection was lost.
 */
namespace CoreFramework.Dispatcher
{
    public interface IErrorEvent
    {
        void OnErrorCallback(IErrorResult result);
    }
}
