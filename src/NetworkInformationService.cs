/*
 * Measures round-trip time to the server and watches for unanswered pings, as a singleton message
 * listener. Initialize registers the listener and creates the stopwatch, so it must run before
 * Start. Start then schedules a loop that pings every three seconds; the service-check loop only
 * polls connectivity until Start or Stop replaces it. OnPing lowers the shared unanswered count
 * and records the delay. The loop stops itself when the socket reports no connection, and on
 * repeated timeouts it escalates to ForcedNetworkDown.
 */
using System;
using System.Collections.Generic;
using CoreFramework.Singleton;
using CoreFramework.SocketEx;
using UnityEngine;
using Object = System.Object;
using MessageShared;
using System.Diagnostics;
using CoreFramework.SceneManager;
using CoreFramework.MessageEvent;
using System.Collections;

public class NetworkInformationService  : DefaultInstance<NetworkInformationService>, INetworkInfor, IMessageEventListener
{
    private const string TAG = "NetworkInformationService";

    private bool _isRunning;
    private bool _isRunningNonLoginService;
    private int _pingCounter;
    /// <summary>
    /// The loop counts unanswered pings and times out once the count exceeds this; with no replies
    /// it reaches 3 on the third pass.
    /// </summary>
    private int _pingTimeOut = 2;
    private float _pingDuration;
    /// <summary>
    /// Set after a timeout while the connection still reports up; a second timeout with it still
    /// set forces the network down, and any reply clears it.
    /// </summary>
    private bool _isPingProblem = false;
    private Stopwatch _watch;
    private IEnumerator _pingLoop;
    private IEnumerator _checkServiceLoop;
    public NetworkInformationService()
    {

    }

    protected override void Init()
    {
        
    }

    public float PingDuration
    {
        get
        {
            return _pingDuration;
        }
    }

    public void Initialize()
    {
        MessageEventMgr.Default.Register(this);

        _watch = new Stopwatch();
    }

    /// <summary>
    /// Stop runs first so both loops end before the stopwatch they use is dropped.
    /// </summary>
    public override void DestroyInstance()
    {
        Stop();

        MessageEventMgr.Default.UnRegister(this);

        _watch = null;

        base.DestroyInstance();
    }

    public void StartCheckInternetService()
    {
        _isRunningNonLoginService = true;
        // The enumerator is kept so that Start or Stop can unschedule this loop.
        AsyncTaskService.Schedule(_checkServiceLoop = CheckServiceAsync());
    }

    public void Start()
    {
        _isRunning = true;

        _pingCounter = 0;
        _isRunningNonLoginService = false;
        _isPingProblem = false;
        // Only one loop runs at a time, so the connectivity poll is ended before pinging begins.
        AsyncTaskService.StopSchedule(_checkServiceLoop);
        AsyncTaskService.Schedule(_pingLoop = PingAsync());
    }

    public void Stop()
    {
        _isPingProblem = false;
        _isRunning = false;
        _isRunningNonLoginService = false;
        AsyncTaskService.StopSchedule(_checkServiceLoop);
        AsyncTaskService.StopSchedule(_pingLoop);
    }

    private IEnumerator PingAsync()
    {
        do
        {
            // Each pass sends a ping before the wait, so the count rises by one per pass and falls
            // by one per reply.
            Ping();

            _pingCounter++;

            yield return new WaitForSeconds(3);

            if (_pingCounter >= 1)
            {
                // A reported loss of connection ends the loop quietly and resets the escalation
                // state.
                if (SocketObject.Instance != null && SocketObject.Instance.CheckInternetConnection() == false)
                {
                    _pingCounter = 0;
                    _isRunning = false;
                    _isPingProblem = false;
                }
            }

            if (_pingCounter > _pingTimeOut)
            {
                _pingCounter = 0;
                _isRunning = false;
                //Ping timeout
                if (SocketObject.Instance != null)
                {
                    // Only a second consecutive timeout, before any reply clears the flag, reaches
                    // ForcedNetworkDown.
                    if (_isPingProblem)
                    {
                       SocketObject.Instance.ForcedNetworkDown();
                    }

                    // With the connection still up, the loop is kept alive and flagged, so a
                    // further timeout escalates.
                    if (SocketObject.Instance.CheckInternetConnection())
                    {
                        _isPingProblem = true;
                        _isRunning = true;
                    }
                }
            }

        } while (_isRunning);

    }

    private IEnumerator CheckServiceAsync()
    {
        do
        {
            if (SocketObject.Instance != null && SocketObject.Instance.CheckInternetConnection() == false)
            {
                _isRunningNonLoginService = false;
            }

            yield return new WaitForSeconds(3);

        } while (_isRunningNonLoginService);
    }

    private void Ping()
    {
        // Stopwatch.Start resumes without resetting, so time from unanswered pings adds up until
        // OnPing resets it.
        _watch.Start();
        NetworkService.SystemService.Ping();
    }

    public void OnPing()
    {
        _pingCounter--;
        _watch.Stop();
        // Milliseconds become seconds, so 250 ms gives 0.25.
        _pingDuration = _watch.ElapsedMilliseconds / 1000.0f;
        _watch.Reset();
        _isPingProblem = false;
    }

    public void OnReloadGame()
    {
        NetworkService.CoreService.Logout();
    }
}
