// Stand-in for the UAP service (统一代理应用服务) that 053's 四川CA互联 driver asks, through the SDK client, to verify
// a PKCS#7 signature (字符串验签) or a key's certificate (证书列表), at the address in CAConfig.xml's uapServerUrl.
// It is no copy of that service: it takes only requests signed with the app key and secret it is given (the client's
// HMAC-SHA256, stubs/Common/UapSign.cs), checks the posted signature over the posted text for real
// (stubs/Common/Pkcs7.cs), or reads the posted certificate, and answers verified with the signer's certificate while
// that certificate is within its dates.
// Start: mono UapService.exe http://127.0.0.1:9020/ APPKEY SECRET
using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json.Linq;
using StandIn;

namespace UapService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                JObject answer = new JObject();
                try
                {
                    answer["Cert"] = Verify(context.Request, args[1], args[2]);
                    answer["Verified"] = true;
                }
                catch (Exception ex)
                {
                    answer["Verified"] = false;
                    answer["Message"] = ex.Message;
                }
                StandInServer.Write(context, "application/json; charset=utf-8", answer.ToString());
            });
        }

        /// <summary>
        /// The signer's certificate (base64) of the posted signature, or the posted certificate; throws when the request
        /// is not signed with the app key and secret, the signature does not verify, or the certificate is out of date
        /// </summary>
        private static string Verify(HttpListenerRequest request, string appKey, string secret)
        {
            string body = StandInServer.ReadBody(request);
            if (request.Headers["appkey"] != appKey || request.Headers["sign"] != UapSign.Sign(secret, request.Headers["appkey"], request.Headers["timestamp"], body))
            {
                throw new UnauthorizedAccessException("appkey或签名不正确");
            }
            JObject call = JObject.Parse(body);
            X509Certificate2 cert = (string)call["Pkcs7"] != null
                ? Pkcs7.Verify(Encoding.UTF8.GetBytes((string)call["Plain"] ?? ""), (string)call["Pkcs7"])
                : new X509Certificate2(Convert.FromBase64String((string)call["Cert"] ?? ""));
            if (DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter)
            {
                throw new CryptographicException("证书不在有效期内");
            }
            return Convert.ToBase64String(cert.RawData);
        }
    }
}
