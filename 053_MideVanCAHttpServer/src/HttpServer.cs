/*
 * Runs local HTTP and HTTPS listeners on the loopback address and hands each accepted connection
 * to an HttpServerThread on its own background thread. StartServer opens one listener per
 * configured port, and each listener gets its own accept loop. StopServer stops the listeners,
 * which ends those loops, and then closes every tracked connection. The listener and connection
 * lists are static and guarded by two separate locks. Each connection removes itself from the list
 * when processing ends.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MideVan.CA.HttpServer
{
    public class HttpServer
    {
        private static object connectionsLock = new object();
        private static List<HttpServerThread> connections = new List<HttpServerThread>();
        private static TcpListener tcpListener;
        private static bool is_active = true;
        private static object lockObject = false;
        private static List<TcpListener> listeners = new List<TcpListener>();

        /// <summary>
        /// 另一个实例启动时（/nd）通知主窗口显示
        /// </summary>
        public static event EventHandler 显示主窗口;

        internal static void On显示主窗口()
        {
            // Raised with a null sender; does nothing when no handler is attached.
            显示主窗口?.Invoke(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void StartServer()
        {
            lock (lockObject)
            {
                // Reset so that a server stopped earlier can be started again.
                is_active = true;
                foreach (int port in ServerSetting.HttpPortList)
                {
                    Listen(port, false);
                }
                if (ServerSetting.UsingSSL)
                {
                    foreach (int port in ServerSetting.HttpsPortList)
                    {
                        Listen(port, true);
                    }
                }
            }
        }

        private static void Listen(int port, bool ssl)
        {
            // Bound to loopback only, so only processes on this machine can connect.
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            try
            {
                listener.Start();
            }
            catch (SocketException ex)
            {
                // A port that cannot be bound is logged and skipped; the other ports still start.
                ServerSetting.ServerLogHandler("端口" + port + "启动失败：" + ex.Message);
                return;
            }
            // Added before the thread starts because Start finds its listener in this list by
            // port. StartServer holds lockObject during Listen, so each Start waits until all
            // ports are set up.
            listeners.Add(listener);
            tcpListener = listener;
            Thread thread = new Thread(new ParameterizedThreadStart(Start));
            // Background threads do not keep the process alive at exit.
            thread.IsBackground = true;
            thread.Start(port);
            ServerSetting.ServerLogHandler((ssl ? "https" : "http") + "://127.0.0.1:" + port + " 已启动");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void StopServer()
        {
            lock (lockObject)
            {
                is_active = false;
                foreach (TcpListener listener in listeners)
                {
                    listener.Stop();
                }
                listeners.Clear();
                tcpListener = null;
            }
            lock (connectionsLock)
            {
                foreach (HttpServerThread connection in connections)
                {
                    connection.Close();
                }
                connections.Clear();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Start(object port)
        {
            int localPort = (int)port;
            TcpListener listener;
            lock (lockObject)
            {
                // Finds this thread's listener by the port it is bound to.
                listener = listeners.Find(l => ((IPEndPoint)l.LocalEndpoint).Port == localPort);
            }
            // HTTPS is used when SSL is on and the port is in HttpsPortList. Example: with
            // UsingSSL and 8443 listed there, the 8443 loop serves TLS, while an 8080 HTTP port
            // does not.
            bool ssl = ServerSetting.UsingSSL && Array.IndexOf(ServerSetting.HttpsPortList, localPort) >= 0;
            // is_active is checked only between accepts. StopServer's listener.Stop makes a
            // blocked accept throw, which ends the loop.
            while (is_active)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stop() ends AcceptTcpClient with an exception.
                    break;
                }
                HttpServerThread connection = new HttpServerThread(client, ssl);
                lock (connectionsLock)
                {
                    // Tracked so that StopServer can close it.
                    connections.Add(connection);
                }
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        connection.Process();
                    }
                    finally
                    {
                        // The finally block removes and closes the connection even when Process
                        // throws.
                        RemoveConnection(connection);
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RemoveConnection(HttpServerThread connection)
        {
            lock (connectionsLock)
            {
                connections.Remove(connection);
            }
            // Closed outside the lock, so a slow close does not hold up other threads that add or
            // remove connections.
            connection.Close();
        }
    }
}
