using UnityEngine;

namespace CoreFramework.Singleton
{
    /// <summary>
    /// One behaviour of type T that survives scene loads. Instance takes the one a loaded scene
    /// holds, else creates it on first use; a subclass may also set _instance itself in Awake.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        protected static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                }
                if (_instance == null)
                {
                    var go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    var component = go.AddComponent<T>();
                    // Awake may already have claimed the slot.
                    if (_instance == null)
                    {
                        _instance = component;
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Releases the slot if this object holds it and destroys the object.
        /// </summary>
        public void Purged()
        {
            if (_instance == this)
            {
                _instance = null;
            }
            Destroy(gameObject);
        }
    }
}
