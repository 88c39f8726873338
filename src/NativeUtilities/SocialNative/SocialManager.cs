using System.Collections.Generic;

namespace NativeUtilities.SocialNative
{
    /// <summary>
    /// The player's sign-in: the platform chosen and the profile it gave. A guest signs in on the
    /// device, with the device id as user id. Facebook, Google and Game Center need their sign-in
    /// SDKs, which this build does not have, so they answer with a failure.
    /// </summary>
    public class SocialManager
    {
        private static SocialManager _instance;

        public static SocialManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SocialManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The platform of the last logout; the login scene reports it once and sets it back to
        /// NONE.
        /// </summary>
        public SOCIAL_PLATFORM _logoutPlatform = SOCIAL_PLATFORM.NONE;

        public SOCIAL_PLATFORM GetCurrentSocialPlatform { get; private set; } = SOCIAL_PLATFORM.NONE;

        public SocialUserProfile UserProfile { get; private set; }

        public bool IsLoggedIn
        {
            get { return UserProfile != null; }
        }

        public void InitPlatform(SOCIAL_PLATFORM platform)
        {
            GetCurrentSocialPlatform = platform;
        }

        /// <summary>
        /// Restores a saved user id without signing in again.
        /// </summary>
        public void InitUserId(string userId)
        {
            UserProfile = new SocialUserProfile { UserId = userId };
        }

        public void Initialize(SOCIAL_PLATFORM platform, SocialDelegate<ISocialResult> callback)
        {
            InitPlatform(platform);
            callback(Answer());
        }

        public void Login(IEnumerable<string> permission, SocialDelegate<ISocialResult> callback)
        {
            callback(Answer());
        }

        public void GetUserInfo(SocialDelegate<ISocialGetUserProfileResult> callback)
        {
            var result = Answer();
            if (result.IsSuccess)
            {
                UserProfile = new SocialUserProfile { UserId = InGameSetting.DeviceId };
                result.Profile = UserProfile;
            }
            callback(result);
        }

        /// <summary>
        /// Facebook sharing and app requests need a Facebook sign-in, which this build cannot
        /// make, so these are never reached with one and do nothing.
        /// </summary>
        public void Share(string link, string title, string content, string imageUrl, SocialDelegate<ISocialShareResult> callback)
        {
        }

        public void AppRequest(string title, string message, List<string> friendIds, SocialDelegate<ISocialAppRequestResult> callback)
        {
        }

        public void Logout()
        {
            _logoutPlatform = GetCurrentSocialPlatform;
            GetCurrentSocialPlatform = SOCIAL_PLATFORM.NONE;
            UserProfile = null;
        }

        private SocialResult Answer()
        {
            if (GetCurrentSocialPlatform == SOCIAL_PLATFORM.GUEST)
            {
                return new SocialResult(true, string.Empty);
            }
            return new SocialResult(false, "Không đăng nhập được, vui lòng chọn cách đăng nhập khác!");
        }
    }
}
