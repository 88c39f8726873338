namespace CoreFramework.Dispatcher
{
    /// <summary>
    /// An established connection that went down.
    /// </summary>
    internal sealed class ErrorResult : BaseResult, IErrorResult
    {
        public ErrorResult(string message, int code)
            : base(message, code)
        {
        }
    }
}
