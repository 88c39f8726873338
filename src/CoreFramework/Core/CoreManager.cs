/*
 * Runs two data pipelines through one shared tube, plus a one-shot path for custom data, all on a
 * single process-wide instance. Callers queue items with Send or Receive, which add to a "delayed"
 * list under that list's lock and signal a ManualResetEvent. Two loops started through
 * ThreadHelper.Run by Start move the queued items into working lists. They pass each item through
 * the tube's ProcessOutData or ProcessInData and raise OutData or InData with each non-null
 * result. SendCustomData queues items and starts a run that hands them to the tube's
 * SendCustomData. DestroyCore tears the tube down, ends both loops and drops every subscriber.
 */
using System;
using CoreFramework.Thread;

namespace CoreFramework.Core
{
    using System.Collections.Generic;
    using System.Threading;

    internal sealed class CoreManager
    {
        public delegate void OnDataIn(object[] args);
        public delegate void OnDataOut(object[] args);

        /// <summary>
        /// Raised by the receive loop once per non-null result of ProcessInData, while that loop
        /// holds the locks on _receiveData and the tube.
        /// </summary>
        public event OnDataOut InData;
        public event OnDataOut OutData;

        /// <summary>
        /// Built at type initialization; the constructor is private, so this is the only instance.
        /// </summary>
        static CoreManager _instance = new CoreManager();

        public static CoreManager Instance
        {
            get { return _instance; }
        }

        #region Member

        /// <summary>
        /// Loop condition for both processing loops: set true by Start after the tube exists, and
        /// false by DestroyCore.
        /// </summary>
        bool _isRunning;
        TubeManager _tube;

        /// <summary>
        /// Send appends to _delayedSendData under that list's lock. OnSendAsync moves the contents
        /// here and clears it, so a caller holds the lock only for one Add while the tube works on
        /// an earlier batch. The receive and custom pairs below use the same scheme.
        /// </summary>
        List<object[]> _sendData = new List<object[]>();
        List<object[]> _delayedSendData = new List<object[]>();

        List<object[]> _receiveData = new List<object[]>();
        List<object[]> _delayedReceiveData = new List<object[]>();

        List<object[]> _customData = new List<object[]>();
        List<object[]> _delayedCustomData = new List<object[]>();

        #endregion

        #region Varaible

        /// <summary>
        /// Manual-reset, so a Set stays signaled until the loop calls Reset, and a Set made before
        /// the loop reaches WaitOne is not lost.
        /// </summary>
        ManualResetEvent _eSendWait = new ManualResetEvent(false);
        ManualResetEvent _eReceiveWait = new ManualResetEvent(false);

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreFramework.Core.CoreManager"/> class.
        /// </summary>
        CoreManager()
        {
        }

        /// <summary>
        /// Gets the tube.
        /// </summary>
        /// <value>The tube.</value>
        public TubeManager Tube
        {
            get { return _tube; }
        }

        /// <summary>
        /// Creates the tube.
        /// </summary>
        /// <param name="inboundStreams">Inbound streams.</param>
        /// <param name="outboundStreams">Outbound streams.</param>
        void CreateTube(StreamAttacher inboundStreams, StreamAttacher outboundStreams)
        {
            // Each call builds a new tube. Detach takes from the front, so streams reach the tube
            // in the order they were attached, and both attachers end up empty. A null attacher
            // adds nothing.
            _tube = new TubeManager();
            if (inboundStreams != null) 
            {
                while (!inboundStreams.IsEmpty) 
                {
                    _tube.AddInboundStream (inboundStreams.Detach ());
                }
            }

            if (outboundStreams != null) 
            {
                while (!outboundStreams.IsEmpty) 
                {
                    _tube.AddOutboundStream (outboundStreams.Detach ());
                }
            }
        }

        /// <summary>
        /// Destroies the core.
        /// </summary>
        public void DestroyCore()
        {
            if (_tube != null)
            {
                // Takes the same lock the loops hold while processing a batch, so the tube is not
                // destroyed partway through one.
                lock (_tube)
                {
                    _tube.Destroy();
                    _tube = null;
                }
            }

            // The flag is cleared before both events are set, so a loop blocked in WaitOne wakes,
            // sees false and exits.
            _isRunning = false;
            _eSendWait.Set();
            _eReceiveWait.Set();

            InData = null;
            OutData = null;
        }

        /// <summary>
        /// Start the specified processing method.
        /// </summary>
        /// <param name="inboundStreams">Inbound streams.</param>
        /// <param name="outboundStreams">Outbound streams.</param>
        public void Start(StreamAttacher inboundStreams = null, StreamAttacher outboundStreams = null)
        {
            // The tube and the flag are set up before either loop starts, so the first pass of
            // each loop sees a running core.
            CreateTube (inboundStreams, outboundStreams);

            _isRunning = true;
            ThreadHelper.Run (OnSendAsync);
            ThreadHelper.Run (OnReceiveAsync);
        }

        /// <summary>
        /// Sends the data to core.
        /// </summary>
        /// <param name="data">Data.</param>
        public void Send(params object[] data)
        {
            lock (_delayedSendData) 
            {
                _delayedSendData.Add(data);
            }

            lock (_eSendWait) 
            {
                _eSendWait.Set();
            }
        }

        /// <summary>
        /// Receives the data from core.
        /// </summary>
        /// <param name="data">Data.</param>
        public void Receive(params object[] data)
        {
            lock (_delayedReceiveData) 
            {
                _delayedReceiveData.Add(data);
            }
            
            lock (_eReceiveWait) 
            {
                _eReceiveWait.Set();
            }
        }

        /// <summary>
        /// Sends the custom data to controller.
        /// </summary>
        /// <param name="data">Data.</param>
        public void SendCustomData(params object[] data)
        {
            lock (_delayedCustomData) 
            {
                _delayedCustomData.Add(data);
            }

            // Each call starts its own run. A run may find nothing to do if an earlier run has
            // already taken the items.
            ThreadHelper.Run(OnSendCustomData);
        }

        /// <summary>
        /// Raises the receive async event.
        /// </summary>
        void OnReceiveAsync() 
        {
            while (_isRunning) 
            {
                lock (_delayedReceiveData)
                {
                    _receiveData.AddRange(_delayedReceiveData);
                    _delayedReceiveData.Clear();
                }

                // Items added between WaitOne returning and Reset are not lost. They sit in
                // _delayedReceiveData, and the next pass picks them up through AddRange without
                // waiting, because the count is then above zero.
                if (_receiveData.Count <= 0) 
                {
                    _eReceiveWait.WaitOne();
                    _eReceiveWait.Reset();
                } 
                else 
                {
                    // With no subscriber, the items stay in _receiveData and the loop repeats
                    // without waiting until a handler is attached or the core stops.
                    if (InData == null) continue;

                    lock (_receiveData) 
                    {
                        // After DestroyCore the tube is null, and the batch stays in _receiveData
                        // uncleared.
                        if (_tube != null)
                        {
                            lock (_tube) 
                            {
                                object[] processedData = null;
                                foreach (var data in _receiveData) 
                                {
                                    processedData = _tube.ProcessInData(data);

                                    if (processedData != null) 
                                    {
                                        InData(processedData);
                                    }
                                }

                                // Cleared only after the whole batch is handed on. Items are
                                // processed in queue order, and a null result from the tube is
                                // dropped.
                                _receiveData.Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the send async event.
        /// </summary>
        void OnSendAsync() 
        {
            while (_isRunning) 
            {
                lock (_delayedSendData) 
                {
                    _sendData.AddRange(_delayedSendData);
                    _delayedSendData.Clear();
                }

                if (_sendData.Count <= 0) 
                {
                    _eSendWait.WaitOne();
                    _eSendWait.Reset();
                } 
                else 
                {
                    // As on the receive side, the loop repeats without waiting while OutData has
                    // no subscriber, and the items stay queued.
                    if (OutData == null) continue;

                    lock (_sendData) 
                    {
                        if (_tube != null)
                        {
                            lock (_tube) 
                            {
                                object[] processedData = null;
                                foreach (var data in _sendData) 
                                {
                                    processedData = _tube.ProcessOutData(data);

                                    if (processedData != null) 
                                    {
                                        OutData(processedData);
                                    }
                                }

                                // Cleared after every item in the batch went through
                                // ProcessOutData, with null results dropped.
                                _sendData.Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the send custom data event.
        /// </summary>
        void OnSendCustomData()
        {
            // Both lists are locked while pending items move across, so a concurrent
            // SendCustomData cannot add between the copy and the Clear.
            lock (_customData)
            lock (_delayedCustomData) 
            {
                _customData.AddRange(_delayedCustomData);
                _delayedCustomData.Clear();
            }

            lock(_customData) 
            {
                // When the tube is null, the items stay in _customData for a later run.
                if (_tube != null)
                {
                    lock (_tube) 
                    {
                        foreach (var data in _customData)
                        {
                            _tube.SendCustomData(data);
                        }

                        _customData.Clear();
                    }
                }
            }
        }

        #endregion
    }
}
