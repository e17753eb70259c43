// Stand-in for the client class of the UAP service's SDK, which 053's 四川CA互联 driver creates (InitClient) for the
// service address, app key and secret in its settings; the SDK is not in the tree. It is no copy of that client: it
// posts the request as JSON to the address, with the app key, the time and an HMAC-SHA256 of them and the body under
// the secret (stubs/Common/UapSign.cs), and reads the answer's JSON as the request's response type. The HTTPDNS cache
// (httpDnsSavePath) is not kept: the address is resolved by the system.
using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using StandIn;

namespace Telnovo.Api
{
    public class TelnovoClient : ITelnovoClient
    {
        private readonly string serverUrl;
        private readonly string appKey;
        private readonly string appSecret;

        public TelnovoClient(string serverUrl, string appKey, string appSecret, string httpDnsSavePath)
        {
            this.serverUrl = serverUrl;
            this.appKey = appKey;
            this.appSecret = appSecret;
        }

        public T Execute<T>(ITelnovoRequest<T> request) where T : TelnovoResponse
        {
            return Execute(request, null, DateTime.Now);
        }

        public T Execute<T>(ITelnovoRequest<T> request, string session) where T : TelnovoResponse
        {
            return Execute(request, session, DateTime.Now);
        }

        public T Execute<T>(ITelnovoRequest<T> request, string session, DateTime timestamp) where T : TelnovoResponse
        {
            string body = JsonConvert.SerializeObject(request);
            string time = timestamp.ToString("yyyy-MM-dd HH:mm:ss");
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                client.Headers["appkey"] = appKey;
                client.Headers["timestamp"] = time;
                client.Headers["sign"] = UapSign.Sign(appSecret, appKey, time, body);
                if (session != null)
                {
                    client.Headers["session"] = session;
                }
                return JsonConvert.DeserializeObject<T>(client.UploadString(serverUrl, "POST", body));
            }
        }
    }
}
