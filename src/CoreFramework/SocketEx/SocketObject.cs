/*
 * Connect registers a fresh TcpClient as the current one under the lock, then a background thread
 * connects it, opens SocketManager's stream and loops on ReadFrame. The _client field decides who
 * may report: a thread whose client is no longer current closes it and stays silent. So a
 * superseded attempt never sends a ConnectResult or ErrorResult. Reset and Lose both clear
 * _client, _isConnected and SocketManager's stream under the same lock. Lose also queues the loss
 * for the frame loop.
 */
using System;
using System.Net.Sockets;
using CoreFramework.Core;
using CoreFramework.Dispatcher;
using CoreFramework.Singleton;
using CoreFramework.Thread;
using NetworkNative;
using UnityEngine;

namespace CoreFramework.SocketEx
{
    /// <summary>
    /// Owns the TCP connection to the game server. Connect runs on a background thread that then
    /// reads frames and hands each to CoreWatcher; the outcome of the connect and the loss of the
    /// connection reach the frame loop through the Dispatcher. Reset closes without reporting.
    /// </summary>
    public class SocketObject : MonoSingleton<SocketObject>
    {
        /// <summary>
        /// Where the next connection goes: set by the start program, else GAME_SERVER_HOST and
        /// GAME_SERVER_PORT, else this machine. UPDATE_IP_INFO replaces them.
        /// </summary>
        public static string Host = Environment.GetEnvironmentVariable("GAME_SERVER_HOST") ?? "127.0.0.1";
        /// <summary>
        /// A missing or non-numeric GAME_SERVER_PORT falls back to 7000.
        /// </summary>
        public static int Port = int.TryParse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT"), out var port) ? port : 7000;

        /// <summary>
        /// Guards _client, _isConnected and SocketManager's open and close, shared by the frame
        /// loop and the reader thread.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// The current connection; a background thread compares its own client against this to know
        /// whether it may still report.
        /// </summary>
        private TcpClient _client;
        private bool _isConnected;

        public bool IsConnected
        {
            get { return _isConnected; }
        }

        /// <summary>
        /// Only the device's reachability flag; it does not reach the game server.
        /// </summary>
        public bool CheckInternetConnection()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        /// <summary>
        /// Takes effect on the next Connect, which copies Host and Port before starting its thread.
        /// </summary>
        public void UpdateHostInfo(string ip, int port)
        {
            Host = ip;
            Port = port;
        }

        public void Connect()
        {
            // An earlier connection's thread then finds its client no longer current and exits
            // without reporting.
            Reset();

            var client = new TcpClient();
            client.NoDelay = true;
            // Fetched on the calling thread, since Instance may call FindObjectOfType or create a
            // GameObject.
            var dispatcher = MonoSingleton<Dispatcher.Dispatcher>.Instance;
            // Copied so a later UpdateHostInfo cannot change an attempt already under way.
            string host = Host;
            int port = Port;
            lock (_lock)
            {
                // Set before the thread starts so Reset or ForcedNetworkDown can reach a client
                // still connecting.
                _client = client;
            }
            ThreadHelper.Run(() => Run(client, dispatcher, host, port));
        }

        /// <summary>
        /// Closes the connection as if the network went down, so the listeners reconnect.
        /// </summary>
        public void ForcedNetworkDown()
        {
            TcpClient client;
            lock (_lock)
            {
                client = _client;
            }
            if (client != null)
            {
                // Reports NetworkDown now; the reader thread's own Lose then returns early because
                // _client is already cleared.
                Lose(client, MonoSingleton<Dispatcher.Dispatcher>.Instance, "Network down", NetworkCode.NetworkDown);
            }
        }

        /// <summary>
        /// Closes the connection quietly.
        /// </summary>
        public void Reset()
        {
            TcpClient client;
            lock (_lock)
            {
                client = _client;
                _client = null;
                _isConnected = false;
                // Closed under the lock so Send stops writing to the old stream.
                SocketManager.Instance.Close();
            }
            if (client != null)
            {
                // Closing ends the reader thread's blocked read; its Lose finds _client changed
                // and reports nothing.
                client.Close();
            }
        }

        void OnDestroy()
        {
            Reset();
        }

        private void Run(TcpClient client, Dispatcher.Dispatcher dispatcher, string host, int port)
        {
            System.IO.Stream stream;
            try
            {
                client.Connect(host, port);
                stream = client.GetStream();
            }
            catch (Exception e)
            {
                lock (_lock)
                {
                    // A failed attempt superseded by Reset or a newer Connect stays silent.
                    if (_client == client)
                    {
                        _client = null;
                        dispatcher.AddMessage(new ConnectResult(false, e.Message, (int)ToCode(e)));
                    }
                }
                client.Close();
                return;
            }

            lock (_lock)
            {
                // Reset or a newer Connect ran while this one was connecting, so the new stream is
                // dropped unreported.
                if (_client != client)
                {
                    client.Close();
                    return;
                }
                SocketManager.Instance.Open(stream);
                _isConnected = true;
                // Reported inside the lock, so Lose or Reset cannot run between opening the stream
                // and queueing the success.
                dispatcher.AddMessage(new ConnectResult(true, string.Empty, (int)NetworkCode.Success));
            }

            try
            {
                byte[] frame;
                while ((frame = SocketManager.ReadFrame(stream)) != null)
                {
                    // An empty frame carries no command byte and is skipped.
                    if (frame.Length > 0)
                    {
                        CoreWatcher.Default.Receive(frame, frame.Length);
                    }
                }
                // ReadFrame returned null because the server ended the stream.
                Lose(client, dispatcher, "Connection closed", NetworkCode.ConnectionReset);
            }
            catch (Exception e)
            {
                // Covers socket errors and ReadFrame's bad-length IOException, which ToCode turns
                // into UnknowError.
                Lose(client, dispatcher, e.Message, ToCode(e));
            }
        }

        /// <summary>
        /// Reports the loss once, and only for the current connection.
        /// </summary>
        private void Lose(TcpClient client, Dispatcher.Dispatcher dispatcher, string message, NetworkCode code)
        {
            lock (_lock)
            {
                if (_client != client) return;
                _client = null;
                _isConnected = false;
                SocketManager.Instance.Close();
                dispatcher.AddMessage(new ErrorResult(message, (int)code));
            }
            client.Close();
        }

        private static NetworkCode ToCode(Exception e)
        {
            // Stream reads wrap socket errors in an IOException, so the inner exception is checked
            // too.
            var socketError = (e as SocketException) ?? (e.InnerException as SocketException);
            if (socketError == null) return NetworkCode.UnknowError;

            switch (socketError.SocketErrorCode)
            {
                case SocketError.TimedOut: return NetworkCode.TimeOut;
                case SocketError.ConnectionAborted: return NetworkCode.ConnectionAborted;
                case SocketError.ConnectionRefused: return NetworkCode.ConnectionRefused;
                case SocketError.ConnectionReset: return NetworkCode.ConnectionReset;
                case SocketError.NetworkDown:
                case SocketError.NetworkUnreachable:
                case SocketError.HostUnreachable: return NetworkCode.NetworkDown;
                default: return NetworkCode.UnknowError;
            }
        }
    }
}
