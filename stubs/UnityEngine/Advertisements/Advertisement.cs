// Stands in for UnityEngine.Advertisements: initialising succeeds and no ad is ever ready.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isInitialized { get; private set; }
        public static void Initialize(string gameId) { isInitialized = true; }
        public static bool IsReady() { return false; }
    }
}
