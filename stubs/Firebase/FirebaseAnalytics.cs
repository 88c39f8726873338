// Stand-in for Firebase.Analytics.FirebaseAnalytics of the Firebase Unity SDK: nothing is sent.
namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public static void LogEvent(string name)
        {
        }
    }
}
