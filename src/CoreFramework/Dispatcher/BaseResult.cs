/*
 * Abstract result carrying a message and an error code fixed at construction, plus a settable
 * Command number.
 */
namespace CoreFramework.Dispatcher 
{
    public abstract class BaseResult : IDispatchResult 
    {
        public BaseResult(string message, int code)
        {
            Message = message;
            ErrorCode = code;
        }

        public int Command { get; set; }

        public string Message { get;private set; }

        public int ErrorCode { get;private set; }
    }
}
