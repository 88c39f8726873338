// Stand-in for the Google Sign-In Unity plugin: sign-in answers at once with a fixed test identity, or is cancelled or fails when a test asks for it; Future<T> is named by src/Google/Impl.cs.
using System;
using System.Threading.Tasks;

namespace Google
{
    public class Future<T>
    {
    }

    public class GoogleSignInUser
    {
        public string UserId { get; internal set; }
        public string DisplayName { get; internal set; }
        public string GivenName { get; internal set; }
        public string FamilyName { get; internal set; }
        public string Email { get; internal set; }
        public Uri ImageUrl { get; internal set; }
        public string IdToken { get; internal set; }
    }

    public class GoogleSignIn
    {
        public class SignInException : Exception
        {
            public SignInException(string message) : base(message) { }
        }

        /// <summary>Stand-in only: the identity every sign-in hands back.</summary>
        public static readonly GoogleSignInUser TestUser = new GoogleSignInUser
        {
            UserId = "110000000000000000001", DisplayName = "Lê Văn Thử", GivenName = "Thử", FamilyName = "Lê", Email = "thu.le@example.com",
            ImageUrl = new Uri("https://example.com/photo/thu.png"), IdToken = "test-google-id-token",
        };

        public static GoogleSignIn DefaultInstance { get; } = new GoogleSignIn();

        string failure;
        bool cancel;

        /// <summary>Stand-in only: the next sign-in is cancelled by the user.</summary>
        public void CancelNextSignIn() { cancel = true; }

        /// <summary>Stand-in only: the next sign-in fails with that message.</summary>
        public void FailNextSignIn(string message) { failure = message; }

        /// <summary>Completes at once: cancelled, failed with a SignInException, or with the test user.</summary>
        public Task<GoogleSignInUser> SignIn()
        {
            var t = new TaskCompletionSource<GoogleSignInUser>();
            if (cancel) t.SetCanceled();
            else if (failure != null) t.SetException(new SignInException(failure));
            else t.SetResult(TestUser);
            cancel = false;
            failure = null;
            return t.Task;
        }

        public void SignOut()
        {
        }
    }
}
