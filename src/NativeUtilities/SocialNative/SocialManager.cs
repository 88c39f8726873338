/*
 * Keeps one shared sign-in state: the chosen platform, the signed-in player's profile and, for
 * Google, the user from the last sign-in. Callers pick the platform with Initialize or
 * InitPlatform, then call Login and then GetUserInfo, which stores the profile that IsLoggedIn
 * checks. Share and AppRequest work only while the platform is Facebook. Logout signs out of the
 * current SDK and clears the platform and the profile. Every answer reaches the caller as a
 * SocialResult through a SocialDelegate callback, either at once or when the SDK replies.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Facebook.Unity;
using Google;

namespace NativeUtilities.SocialNative
{
    /// <summary>
    /// The player's sign-in: the platform chosen and the profile it gave. A guest signs in on the
    /// device, with the device id as user id; Facebook and Google sign in through their SDKs. Game
    /// Center needs an SDK this build does not have, so it answers with a failure.
    /// </summary>
    public class SocialManager
    {
        /// <summary>
        /// Sent as Message with each failure this class answers itself. Initialize also passes it
        /// when it succeeds, so callers must read IsSuccess rather than judge by Message.
        /// </summary>
        private const string FAILED_MESSAGE = "Không đăng nhập được, vui lòng chọn cách đăng nhập khác!";

        private static SocialManager _instance;

        public static SocialManager Instance
        {
            get
            {
                // The instance is created on the first read, and this check takes no lock.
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

        /// <summary>
        /// Only InitPlatform sets it and Logout puts it back to NONE. Login, GetUserInfo, Share,
        /// AppRequest and Logout all branch on its value.
        /// </summary>
        public SOCIAL_PLATFORM GetCurrentSocialPlatform { get; private set; } = SOCIAL_PLATFORM.NONE;

        public SocialUserProfile UserProfile { get; private set; }

        /// <summary>
        /// True once GetUserInfo succeeds or InitUserId runs, and false again after Logout. A
        /// successful Login alone does not make it true.
        /// </summary>
        public bool IsLoggedIn
        {
            get { return UserProfile != null; }
        }

        /// <summary>
        /// The Google user of the last sign-in, read by GetUserInfo.
        /// </summary>
        private GoogleSignInUser _googleUser;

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
            // Facebook's SDK needs FB.Init before its other calls, so the answer waits for the
            // init callback and reports whether the SDK ended up initialized.
            if (platform == SOCIAL_PLATFORM.FACEBOOK && !FB.IsInitialized)
            {
                FB.Init(() => callback(new SocialResult(FB.IsInitialized, FAILED_MESSAGE)));
                return;
            }
            // Answered at once: GAMECENTER fails, and every other platform succeeds, NONE and an
            // already initialized Facebook included.
            callback(new SocialResult(platform != SOCIAL_PLATFORM.GAMECENTER, FAILED_MESSAGE));
        }

        /// <summary>
        /// A cancelled sign-in answers IsCancelled; a failed one its SDK's message.
        /// </summary>
        public void Login(IEnumerable<string> permission, SocialDelegate<ISocialResult> callback)
        {
            switch (GetCurrentSocialPlatform)
            {
                case SOCIAL_PLATFORM.FACEBOOK:
                    // A Facebook sign-in succeeds only with no error and no cancel. For example, a
                    // closed dialog gives IsSuccess false and IsCancelled true.
                    FB.LogInWithReadPermissions(permission, (ILoginResult result) =>
                    {
                        callback(new SocialResult(string.IsNullOrEmpty(result.Error) && !result.Cancelled, result.Error, result.Cancelled));
                    });
                    break;
                case SOCIAL_PLATFORM.GOOGLE:
                    // The plugin completes its task on the main thread, so the answer stays there.
                    GoogleSignIn.DefaultInstance.SignIn().ContinueWith((Task<GoogleSignInUser> task) =>
                    {
                        // Only a completed task keeps its user. A faulted or cancelled task leaves
                        // _googleUser null, so a later GetUserInfo fails instead of reading an
                        // earlier sign-in.
                        _googleUser = task.Status == TaskStatus.RanToCompletion ? task.Result : null;
                        // Task.Exception is an AggregateException, so the SDK's own message is
                        // read from its inner exception.
                        callback(new SocialResult(_googleUser != null, task.IsFaulted ? task.Exception.InnerException.Message : string.Empty, task.IsCanceled));
                    }, TaskContinuationOptions.ExecuteSynchronously);
                    break;
                // A guest needs no SDK and always succeeds here.
                case SOCIAL_PLATFORM.GUEST:
                    callback(new SocialResult(true, string.Empty));
                    break;
                // NONE and GAMECENTER cannot sign in.
                default:
                    callback(new SocialResult(false, FAILED_MESSAGE));
                    break;
            }
        }

        public void GetUserInfo(SocialDelegate<ISocialGetUserProfileResult> callback)
        {
            switch (GetCurrentSocialPlatform)
            {
                case SOCIAL_PLATFORM.FACEBOOK:
                    // Asks the Graph API for the fields that Field reads below; the response's
                    // error string decides failure.
                    FB.API("/me?fields=id,name,first_name,last_name,email,gender", HttpMethod.GET, (IGraphResult result) =>
                    {
                        if (!string.IsNullOrEmpty(result.Error))
                        {
                            callback(new SocialResult(false, result.Error));
                            return;
                        }
                        var user = result.ResultDictionary;
                        // The user id is taken from the current access token, not from the
                        // response. The same id also builds the picture link in PhotoPath.
                        string id = AccessToken.CurrentAccessToken.UserId;
                        Answer(callback, new SocialUserProfile
                        {
                            UserId = id,
                            FullName = Field(user, "name"),
                            FirstName = Field(user, "first_name"),
                            LastName = Field(user, "last_name"),
                            Email = Field(user, "email"),
                            Gender = Field(user, "gender"),
                            PhotoPath = "https://graph.facebook.com/" + id + "/picture?type=large",
                            Token = AccessToken.CurrentAccessToken.TokenString
                        });
                    });
                    break;
                case SOCIAL_PLATFORM.GOOGLE:
                    // GetUserInfo reads the user kept by Login, so without a completed Google
                    // sign-in there is no profile to give.
                    if (_googleUser == null)
                    {
                        callback(new SocialResult(false, FAILED_MESSAGE));
                        return;
                    }
                    Answer(callback, new SocialUserProfile
                    {
                        UserId = _googleUser.UserId,
                        FullName = _googleUser.DisplayName,
                        FirstName = _googleUser.GivenName,
                        LastName = _googleUser.FamilyName,
                        Email = _googleUser.Email,
                        PhotoPath = _googleUser.ImageUrl != null ? _googleUser.ImageUrl.ToString() : string.Empty,
                        Token = _googleUser.IdToken
                    });
                    break;
                case SOCIAL_PLATFORM.GUEST:
                    // A guest profile holds only the device id and the device's name; it has no
                    // token, email or photo.
                    Answer(callback, new SocialUserProfile { UserId = InGameSetting.DeviceId, FullName = UnityEngine.SystemInfo.deviceName });
                    break;
                default:
                    callback(new SocialResult(false, FAILED_MESSAGE));
                    break;
            }
        }

        /// <summary>
        /// The profile is stored before the callback runs, so IsLoggedIn is already true inside the
        /// callback.
        /// </summary>
        private void Answer(SocialDelegate<ISocialGetUserProfileResult> callback, SocialUserProfile profile)
        {
            UserProfile = profile;
            callback(new SocialResult(true, string.Empty) { Profile = profile });
        }

        /// <summary>
        /// Returns null for a null dictionary, a missing key or a value that is not a string. For
        /// example, a response without "email" leaves Email null.
        /// </summary>
        private static string Field(IDictionary<string, object> user, string key)
        {
            object value;
            return user != null && user.TryGetValue(key, out value) ? value as string : null;
        }

        /// <summary>
        /// Shares a link through the Facebook SDK; other platforms have no sharing, so they answer
        /// with a failure.
        /// </summary>
        public void Share(string link, string title, string content, string imageUrl, SocialDelegate<ISocialShareResult> callback)
        {
            if (GetCurrentSocialPlatform != SOCIAL_PLATFORM.FACEBOOK)
            {
                callback(new SocialResult(false, FAILED_MESSAGE));
                return;
            }
            FB.ShareLink(Link(link), title, content, Link(imageUrl), (IShareResult result) =>
            {
                // PostId is copied from the SDK result whether or not the share succeeded.
                callback(new SocialResult(string.IsNullOrEmpty(result.Error) && !result.Cancelled, result.Error, result.Cancelled) { PostId = result.PostId });
            });
        }

        /// <summary>
        /// Sends a Facebook app request to friendIds, or to the friends the player picks when
        /// null; other platforms answer with a failure.
        /// </summary>
        public void AppRequest(string title, string message, List<string> friendIds, SocialDelegate<ISocialAppRequestResult> callback)
        {
            if (GetCurrentSocialPlatform != SOCIAL_PLATFORM.FACEBOOK)
            {
                callback(new SocialResult(false, FAILED_MESSAGE));
                return;
            }
            // A null friendIds goes to the SDK as it is.
            FB.AppRequest(message, friendIds, title: title, callback: (IAppRequestResult result) =>
            {
                // RequestedIds is a new list copied from result.To, or null when the SDK gave
                // none. MessageError repeats the error that Message already carries.
                callback(new SocialResult(string.IsNullOrEmpty(result.Error) && !result.Cancelled, result.Error, result.Cancelled)
                {
                    RequestId = result.RequestID,
                    RequestedIds = result.To != null ? new List<string>(result.To) : null,
                    MessageError = result.Error
                });
            });
        }

        /// <summary>
        /// A null or empty URL becomes a null Uri. Any other string goes to the Uri constructor,
        /// which throws UriFormatException on a malformed URL before anything is sent.
        /// </summary>
        private static Uri Link(string url)
        {
            return string.IsNullOrEmpty(url) ? null : new Uri(url);
        }

        /// <summary>
        /// Signs out only from the SDK of the current platform; guest and NONE have nothing to sign
        /// out of.
        /// </summary>
        public void Logout()
        {
            if (GetCurrentSocialPlatform == SOCIAL_PLATFORM.FACEBOOK)
            {
                FB.LogOut();
            }
            else if (GetCurrentSocialPlatform == SOCIAL_PLATFORM.GOOGLE)
            {
                GoogleSignIn.DefaultInstance.SignOut();
            }
            // The platform is recorded before it is cleared, because clearing first would leave
            // NONE in _logoutPlatform.
            _logoutPlatform = GetCurrentSocialPlatform;
            GetCurrentSocialPlatform = SOCIAL_PLATFORM.NONE;
            UserProfile = null;
        }
    }
}
