/*
 * Keeps a process-wide map from an SSL stream's hash code to an information string, so one code
 * path can store the string and another can later read or drop it by the same hash. Every
 * operation locks the dictionary itself, so calls from concurrent connection threads do not
 * interleave.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Web;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer
{
    class SslClientCertificateInfo
    {
        /// <summary>
        /// Add overwrites any existing entry for the same hash instead of throwing, and Remove
        /// reports whether an entry was present.
        /// </summary>
        static Dictionary<int, string> cache = new Dictionary<int, string>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Add(int sslStreamHash, string info)
        {
            lock (cache)
            {
                cache[sslStreamHash] = info;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Remove(int sslStreamHash)
        {
            lock (cache)
            {
                return cache.Remove(sslStreamHash);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGet(int sslStreamHash, out string info)
        {
            lock (cache)
            {
                return cache.TryGetValue(sslStreamHash, out info);
            }
        }
    }
}
