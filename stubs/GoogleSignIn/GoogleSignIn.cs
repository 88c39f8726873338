// Stand-in for the Google Sign-In Unity plugin's Future<T> and GoogleSignInUser; src names them only in ISignInImpl, which nothing implements or calls.
namespace Google
{
    public class Future<T>
    {
    }

    public class GoogleSignInUser
    {
    }
}
