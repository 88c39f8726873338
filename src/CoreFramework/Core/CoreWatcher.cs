/*
 * Unity-side front for the core singleton. Send, Receive and SendCustomCommand forward straight to
 * CoreManager. Bind initializes the dispatcher and the message event manager, subscribes this
 * object's handlers and then starts the core with the given streams. Inbound results go to the
 * Dispatcher as IDispatchResult, and outbound results go to SocketManager as byte arrays. UnBind
 * cleans up both managers and destroys the core, after which Bind works again.
 */
using CoreFramework.Singleton;
using UnityEngine;

namespace CoreFramework.Core
{
    using CoreFramework.Dispatcher;
    using CoreFramework.MessageEvent;
    using CoreFramework.SocketEx;

    public class CoreWatcher : DefaultInstance<CoreWatcher>
    {
        #region Protected Methods

        protected override void Init ()
        {
        }

        #endregion

        #region Member

        private bool _binded;

        #endregion

        #region Public Methods

        public virtual void Send(params object[] data)
        {
            CoreManager.Instance.Send (data);
        }

        public virtual void Receive(params object[] data)
        {
            CoreManager.Instance.Receive (data);
        }

        public virtual void SendCustomCommand(params object[] data)
        {
            CoreManager.Instance.SendCustomData (data);
        }

        /// <summary>
        /// Bind core watcher to singleton.
        /// </summary>
        public void Bind(StreamAttacher inboundStreams = null, StreamAttacher outboundStreams = null)
        {
            // A repeated Bind returns at once, so the core is not started twice while bound.
            if (_binded) return;
            _binded = true;

            // Start Dispatch
            MonoSingleton<Dispatcher>.Instance.InitManager();

            // Command Event
            DefaultInstance<MessageEventMgr>.Default.Initialize ();

            // Subscribed before Start so the loops find handlers. DestroyCore clears the events,
            // so each new Bind adds them again.
            CoreManager.Instance.InData += InDataReceive;
            CoreManager.Instance.OutData += OutDataReceive;

            CoreManager.Instance.Start (inboundStreams, outboundStreams);
        }

        protected virtual void InDataReceive (object[] args)
        {
            // Only the first element is used. The "as" cast yields null when that element is not
            // an IDispatchResult.
            MonoSingleton<Dispatcher>.Instance.AddMessage (args[0] as IDispatchResult);
        }

        protected virtual void OutDataReceive(object[] args)
        {
            // Only the first element is used. It becomes null when it is not a byte array.
            SocketManager.Instance.Send (args[0] as byte[]);
        }

        public void UnBind()
        {
            // Cleared first so that a later Bind runs its full setup again.
            _binded = false;

            // clean up event controller
            DefaultInstance<MessageEventMgr>.Default.CleanUp ();

            // clean up Dispatch
            if (MonoSingleton<Dispatcher>.Instance != null) 
            {
                MonoSingleton<Dispatcher>.Instance.CleanUp ();
            }

            CoreManager.Instance.DestroyCore ();
        }

        public int NumInStream
        {
            get
            {
                // The tube is null before Start and after UnBind, so both counts report 0 then.
                if (CoreManager.Instance.Tube != null)
                {
                    return CoreManager.Instance.Tube.NumInStream;
                }

                return 0;
            }
        }

        public int NumOutStream
        {
            get
            {
                if (CoreManager.Instance.Tube != null)
                {
                    return CoreManager.Instance.Tube.NumOutStream;
                }

                return 0;
            }
        }

        #endregion
    }
}
