using System.Collections.Generic;

namespace NativeUtilities.SocialNative
{
    /// <summary>
    /// The answer of a sign-in step, a share or an app request; Profile is set only by a
    /// successful GetUserInfo, PostId by a share, the request fields by an app request.
    /// </summary>
    public class SocialResult : ISocialGetUserProfileResult, ISocialShareResult, ISocialAppRequestResult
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

        public string PostId { get; set; }

        public string RequestId { get; set; }

        public List<string> RequestedIds { get; set; }

        public int MessageCode { get; set; }

        public string MessageError { get; set; }
    }
}
