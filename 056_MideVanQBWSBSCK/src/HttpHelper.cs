using System.Collections.Generic;
using System.Net;

namespace MideVan.QBWS.BSCK
{
    internal class HttpHelper
    {
        private int _timeout = 15000;

        public HttpWebRequest GetWebRequest(string url, string method, IDictionary<string, string> headers)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = method;
            req.Timeout = _timeout;
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                    req.Headers[header.Key] = header.Value;
            }
            return req;
        }
    }
}
