// Stand-in for the Facebook SDK for Unity: sign-in answers at once with a fixed test identity, or is cancelled or fails when a test asks for it; a share is posted and an app request goes to fixed test friends at once; not a sign-in service.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public interface IGraphResult : IResult
    {
    }

    public interface IShareResult : IResult
    {
        string PostId { get; }
    }

    public interface IAppRequestResult : IResult
    {
        string RequestID { get; }
        IEnumerable<string> To { get; }
    }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }
        public string TokenString { get; internal set; }
        public string UserId { get; internal set; }
    }

    sealed class Result : ILoginResult, IGraphResult, IShareResult, IAppRequestResult
    {
        public string PostId { get; set; }
        public string RequestID { get; set; }
        public IEnumerable<string> To { get; set; }
        public string Error { get; set; }
        public bool Cancelled { get; set; }
        public IDictionary<string, object> ResultDictionary { get; set; }
        public AccessToken AccessToken { get; set; }
    }

    public static class FB
    {
        /// <summary>Stand-in only: the identity every sign-in hands back.</summary>
        public static readonly Dictionary<string, object> TestUser = new Dictionary<string, object>
        {
            ["id"] = "100000000000001", ["name"] = "Trần Thị Thử", ["first_name"] = "Thử", ["last_name"] = "Trần", ["email"] = "thu.tran@example.com", ["gender"] = "female",
        };

        static Result next;

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        /// <summary>Stand-in only: the next login is cancelled by the user.</summary>
        public static void CancelNextLogIn() { next = new Result { Cancelled = true }; }

        /// <summary>Stand-in only: the next login fails with that error.</summary>
        public static void FailNextLogIn(string error) { next = new Result { Error = error }; }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            var r = next ?? new Result { AccessToken = new AccessToken { UserId = (string)TestUser["id"], TokenString = "test-facebook-token" } };
            next = null;
            AccessToken.CurrentAccessToken = r.AccessToken;
            callback?.Invoke(r);
        }

        /// <summary>Answers "/me" queries with the test identity; anything else with an error.</summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback)
        {
            callback?.Invoke(!IsLoggedIn ? new Result { Error = "Not logged in" }
                : query.StartsWith("/me") ? new Result { ResultDictionary = new Dictionary<string, object>(TestUser) }
                : new Result { Error = "Unsupported query " + query });
        }

        /// <summary>Stand-in only: the friends an app request goes to when the caller names none (the user picks them in the real dialog).</summary>
        public static readonly string[] TestFriends = { "100000000000002", "100000000000003" };

        static int posts;

        public static void ShareLink(System.Uri contentURL = null, string contentTitle = "", string contentDescription = "", System.Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            callback?.Invoke(IsLoggedIn ? new Result { PostId = TestUser["id"] + "_" + ++posts } : new Result { Error = "Not logged in" });
        }

        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null, IEnumerable<string> excludeIds = null,
            int? maxRecipients = null, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            callback?.Invoke(IsLoggedIn ? new Result { RequestID = "request_" + ++posts, To = to ?? TestFriends } : new Result { Error = "Not logged in" });
        }

        public static void LogOut() { AccessToken.CurrentAccessToken = null; }
    }
}
