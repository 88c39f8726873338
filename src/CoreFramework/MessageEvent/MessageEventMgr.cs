using System;
using System.Collections.Generic;
using CoreFramework.Dispatcher;
using CoreFramework.Singleton;

namespace CoreFramework.MessageEvent
{
    /// <summary>
    /// Holds the registered listeners and the broadcasters that turn server messages into calls on
    /// them. Used on the frame loop only. Listeners stay registered across CleanUp, since a
    /// reconnect runs it while the scene's listeners live on.
    /// </summary>
    public class MessageEventMgr : DefaultInstance<MessageEventMgr>
    {
        private readonly List<IMessageEventListener> _listeners = new List<IMessageEventListener>();
        private readonly List<IMessageBroadCaster> _broadCasters = new List<IMessageBroadCaster>();

        public void Initialize()
        {
        }

        public void CleanUp()
        {
            _broadCasters.Clear();
        }

        public void AddMessageBroadCaster(IMessageBroadCaster broadCaster)
        {
            if (!_broadCasters.Contains(broadCaster))
            {
                _broadCasters.Add(broadCaster);
            }
        }

        public void RemoveMessageBroadCaster(IMessageBroadCaster broadCaster)
        {
            _broadCasters.Remove(broadCaster);
        }

        public void Register(IMessageEventListener listener, bool flag = true)
        {
            if (!_listeners.Contains(listener))
            {
                _listeners.Add(listener);
            }
        }

        public void UnRegister(IMessageEventListener listener)
        {
            _listeners.Remove(listener);
        }

        /// <summary>
        /// Calls the action on every registered listener that is a T, over a copy of the list so
        /// that a listener may register or unregister from inside the call.
        /// </summary>
        public void BroadcastEvent<T>(Action<T> action) where T : class
        {
            foreach (var listener in _listeners.ToArray())
            {
                var target = listener as T;
                if (target != null)
                {
                    action(target);
                }
            }
        }

        /// <summary>
        /// Passes a server message to every broadcaster.
        /// </summary>
        public void BroadCastMessage(IDispatchResult result)
        {
            foreach (var broadCaster in _broadCasters.ToArray())
            {
                broadCaster.OnBroadCastMessage(result);
            }
        }
    }
}
