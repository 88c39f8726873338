/*
 * Moves results from background threads to the frame loop through one locked queue, then routes
 * each by kind: connect results go to IConnectEvent listeners, error results to IErrorEvent
 * listeners, and anything else to MessageEventMgr's broadcasters.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;

namespace CoreFramework.Dispatcher
{
    /// <summary>
    /// Hands results from the socket and receive threads to the frame loop. AddMessage may be called
    /// from any thread; Update passes each result on, in arrival order, to the listeners.
    /// </summary>
    public class Dispatcher : MonoSingleton<Dispatcher>
    {
        private readonly Queue<IDispatchResult> _queue = new Queue<IDispatchResult>();

        /// <summary>
        /// Emptying the queue here drops any result queued before setup.
        /// </summary>
        public void InitManager()
        {
            CleanUp();
        }

        public void AddMessage(IDispatchResult result)
        {
            // Nulls never enter the queue, so Update never routes one.
            if (result == null) return;

            lock (_queue)
            {
                _queue.Enqueue(result);
            }
        }

        public void CleanUp()
        {
            lock (_queue)
            {
                _queue.Clear();
            }
        }

        void Update()
        {
            while (true)
            {
                IDispatchResult result;
                // The lock covers only the dequeue, so listeners run unlocked. A result added
                // meanwhile, even by a listener, is handled in this same frame.
                lock (_queue)
                {
                    if (_queue.Count == 0) return;
                    result = _queue.Dequeue();
                }

                var mgr = MessageEventMgr.Default;
                // The connect check comes first, so a result that is both kinds reaches only
                // connect listeners.
                if (result is IConnectResult)
                {
                    mgr.BroadcastEvent<IConnectEvent>(x => x.OnConnectCallback((IConnectResult)result));
                }
                else if (result is IErrorResult)
                {
                    mgr.BroadcastEvent<IErrorEvent>(x => x.OnErrorCallback((IErrorResult)result));
                }
                else
                {
                    mgr.BroadCastMessage(result);
                }
            }
        }
    }
}
