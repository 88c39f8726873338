namespace NativeUtilities.SocialNative
{
    /// <summary>
    /// The answer of a sign-in step; Profile is set only by a successful GetUserInfo.
    /// </summary>
    public class SocialResult : ISocialGetUserProfileResult
    {
        public SocialResult(bool isSuccess, string message, bool isCancelled = false)
        {
            IsSuccess = isSuccess;
            Message = message;
            IsCancelled = isCancelled;
        }

        public bool IsSuccess { get; private set; }

        public string Message { get; private set; }

        public bool IsCancelled { get; private set; }

        public SocialUserProfile Profile { get; set; }
    }
}
