// The request signature that the UAP stand-ins share: the SDK client's stand-in (stubs/TelnovoClient) signs each
// request with it and the service's stand-in (stubs/UapService) checks it. Both link this file.
using System;
using System.Security.Cryptography;
using System.Text;

namespace StandIn
{
    internal static class UapSign
    {
        /// <summary>
        /// HMAC-SHA256 of the app key, the time and the body under the secret, as hex
        /// </summary>
        internal static string Sign(string secret, string appKey, string timestamp, string body)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret ?? "")))
            {
                return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(appKey + timestamp + body))).Replace("-", "");
            }
        }
    }
}
