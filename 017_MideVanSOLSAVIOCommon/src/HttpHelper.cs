using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// http请求帮助类
    /// </summary>
    public class HttpHelper
    {
        private int _timeout = 15000;

        /// <summary>
        /// 拼接url参数，值按UTF8编码，参数名为空的忽略
        /// </summary>
        public static string BuildQuery(IDictionary<string, string> parameters)
        {
            StringBuilder postData = new StringBuilder();
            foreach (KeyValuePair<string, string> param in parameters)
            {
                if (string.IsNullOrEmpty(param.Key))
                    continue;
                if (postData.Length > 0)
                    postData.Append("&");
                postData.Append(param.Key).Append("=").Append(HttpUtility.UrlEncode(param.Value, Encoding.UTF8));
            }
            return postData.ToString();
        }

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

        /// <summary>
        /// GET请求，返回响应字符串
        /// </summary>
        public string DoGet(string url, IDictionary<string, string> headers)
        {
            HttpWebRequest req = GetWebRequest(url, "GET", headers);
            using (HttpWebResponse rsp = (HttpWebResponse)req.GetResponse())
            using (StreamReader reader = new StreamReader(rsp.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
