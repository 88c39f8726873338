// Stands in for UnityEngine.Advertisements: initialising succeeds and no ad is ever ready.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Initialize(string gameId) { }
        public static bool IsReady() { return false; }
    }
}
