using System.Collections.Generic;
using System.Net.Sockets;

namespace MideVan.CA.HttpServer
{
    public class HttpServer
    {
        /// <summary>
        /// List&lt;T&gt; is not thread-safe, and connections is static and shared, so every read or
        /// change of it must hold this lock.
        /// </summary>
        private static object connectionsLock = new object();
        private static List<HttpServerThread> connections = new List<HttpServerThread>();
        private static TcpListener tcpListener;
        private static bool is_active = true;
        /// <summary>
        /// Holds a boxed false, which is a separate object from connectionsLock, so the two never
        /// block each other.
        /// </summary>
        private static object lockObject = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void StartServer()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void StopServer()
        {
        }

        /// <summary>
        /// The object parameter matches ParameterizedThreadStart, so the port arrives boxed and
        /// must be cast back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Start(object port)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RemoveConnection(HttpServerThread connection)
        {
        }
    }
}
