// Stands in for UnityEngine.SceneManagement: scenes are built by the start program's scene table (Engine.SceneBuilder) when a load is processed at the start of the next frame.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal SceneData data;
        public string name { get { return data?.name; } }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { data = Engine.active }; }

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) { LoadSceneAsync(sceneName, mode); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var op = new AsyncOperation { mode = mode };
            Engine.QueueLoad(sceneName, op);
            return op;
        }

        /// <summary>Destroys the roots of the loaded scene of that name at once.</summary>
        public static bool UnloadScene(string sceneName)
        {
            foreach (var s in Engine.scenes.ToArray())
                if (s.name == sceneName && s != Engine.ddol) { Engine.Unload(s); return true; }
            return false;
        }
    }
}
