namespace CoreFramework.Singleton
{
    /// <summary>
    /// Lazily created process-wide instance. DestroyInstance drops it, so the next Default builds a
    /// fresh one and runs Init again.
    /// </summary>
    public class DefaultInstance<T> where T : DefaultInstance<T>, new()
    {
        private static readonly object _lock = new object();
        private static T _default;

        public static T Default
        {
            get
            {
                lock (_lock)
                {
                    if (_default == null)
                    {
                        _default = new T();
                        _default.Init();
                    }
                    return _default;
                }
            }
        }

        protected virtual void Init()
        {
        }

        public virtual void DestroyInstance()
        {
            lock (_lock)
            {
                if (_default == this)
                {
                    _default = null;
                }
            }
        }
    }
}
