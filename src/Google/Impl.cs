/*
 * Declares the Google sign-in result codes and the contract each platform's sign-in backend
 * implements, in which both sign-in calls return a Future of the signed-in user.
 */
using UnityEngine;

namespace Google
{
    /// <summary>
    /// Sign In return codes.
    /// </summary>
    public enum GoogleSignInStatusCode
    {
        /// <summary>
        /// Only the two success codes are at or below zero, so a code &lt;= 0 means success and 1
        /// through 9 are failures.
        /// </summary>
        SuccessCached = -1,

        Success = 0,

        ApiNotConnected = 1,

        Canceled = 2,

        Interrupted = 3,

        InvalidAccount = 4,

        Timeout = 5,

        DeveloperError = 6,

        InternalError = 7,

        NetworkError = 8,

        Error = 9,
    }
#pragma warning restore 1591

    /// <summary>
    /// Platform specific implementation of sign-in functionality.
    /// </summary>
    internal interface ISignInImpl
    {
        Future<GoogleSignInUser> SignIn();
        Future<GoogleSignInUser> SignInSilently();

        void EnableDebugLogging(bool flag);

        void SignOut();

        void Disconnect();
    }
}
