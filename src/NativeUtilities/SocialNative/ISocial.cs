/*
 * Social-login types: a platform enum, a callback delegate constrained to ISocialResult, and
 * result interfaces that add post, profile and app-request data. The internal ISocial backend
 * takes those delegates as callbacks for init, login, profile, share, invite and request calls.
 */
using System;
using System.Collections.Generic;

namespace NativeUtilities.SocialNative {
    public enum SOCIAL_PLATFORM {
        /// <summary>
        /// NONE is -1, which leaves 0 for FACEBOOK, so default(SOCIAL_PLATFORM) is FACEBOOK rather
        /// than NONE.
        /// </summary>
        NONE = -1,
        FACEBOOK = 0,
        GOOGLE = 1,
        GAMECENTER = 2,
        GUEST = 3,
    }

    /// <summary>
    /// The constraint lets one delegate type serve every result interface. For example, ShareLink
    /// takes a SocialDelegate&lt;ISocialShareResult&gt;.
    /// </summary>
    public delegate void SocialDelegate<T>(T result) where T : ISocialResult;

    public interface ISocialResult
    {
        bool IsSuccess { get; }

        string Message { get; }

        bool IsCancelled { get; }
    }

    public interface ISocialShareResult : ISocialResult
    {
        string PostId { get; }
    }

    public interface ISocialGetUserProfileResult : ISocialResult
    {
        SocialUserProfile Profile { get; }
    }

    /// <summary>
    /// Carries both MessageCode and MessageError beside the inherited Message.
    /// </summary>
    public interface ISocialAppRequestResult : ISocialResult
    {
        string RequestId { get; }

        List<string> RequestedIds { get; }

        int MessageCode { get; }

        string MessageError { get; }
    }

    internal interface ISocial
    {
        void Initialize(SocialDelegate<ISocialResult> callback);

        void Login(IEnumerable<string> permission, SocialDelegate<ISocialResult> callback);

        void Logout();

        void GetUserInfo(SocialDelegate<ISocialGetUserProfileResult> callback);

        /// <summary>
        /// The callback defaults to null, so callers may omit it, here and on AppInvite and
        /// AppRequest.
        /// </summary>
        void ShareLink(string link, string title, string content, string imageUrl, SocialDelegate<ISocialShareResult> callback = null);

        void AppInvite(Uri appLink, Uri image, SocialDelegate<ISocialAppInviteResult> callback = null);

        void AppRequest(string title, string message, List<string> friendIds, SocialDelegate<ISocialAppRequestResult> callback = null);

        string GetAccessToken();

        bool IsLoggedIn();

        void RemoveListener();
    }
}
