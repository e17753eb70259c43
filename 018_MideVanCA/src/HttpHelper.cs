/*
 * Wraps HttpWebRequest for form-encoded and JSON POSTs, HEAD size checks and file downloads. Every
 * request is built by GetWebRequest, which applies the instance's timeouts, proxy switch and
 * certificate callback. DoPostResponse and DoPost build on GetWebRequest, and the static helpers
 * create a fresh HttpHelper with default settings for each call. The static helpers catch
 * exceptions and report them through a return value or an out string, while the instance methods
 * let exceptions reach the caller. The certificate callback and the connection limit are written
 * to ServicePointManager, so they affect every request in the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using MideVan.Common;

namespace MideVan.服务CA签名工具
{
    class HttpHelper
    {

        /// <summary>
        /// Milliseconds allowed for GetResponse and GetRequestStream; 15000 is 15 seconds.
        /// </summary>
        private int _timeout = 15000;

        /// <summary>
        /// Milliseconds allowed for each read or write on the request and response streams; 300000
        /// is five minutes.
        /// </summary>
        private int _readWriteTimeout = 300000;

        /// <summary>
        /// When true, https requests install TrustAllValidationCallback as the process-wide
        /// certificate callback; it is on by default.
        /// </summary>
        private bool _ignoreSSLCheck = true;

        /// <summary>
        /// When true, requests set Proxy to null and connect directly instead of through the system
        /// proxy.
        /// </summary>
        private bool _disableWebProxy = false;

        public int Timeout
        {
            get { return _timeout; }
            set { this._timeout = value; }
        }

        public int ReadWriteTimeout
        {
            get { return _readWriteTimeout; }
            set { this._readWriteTimeout = value; }
        }

        public bool IgnoreSSLCheck
        {
            get { return _ignoreSSLCheck; }
            set { this._ignoreSSLCheck = value; }
        }


        public bool DisableWebProxy
        {
            get { return _disableWebProxy; }
            set { this._disableWebProxy = value; }
        }

        /// <summary>
        /// Subtracts the Unix epoch expressed in local clock time, so a local time gives Unix
        /// milliseconds: at UTC+8 the epoch becomes 1970-01-01 08:00, and 08:00:01 that day returns
        /// 1000.
        /// </summary>
        public static long GetCurrentTimeMillis(DateTime time)
        {
            DateTime convertTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return (long)((time).Subtract((convertTime)).TotalMilliseconds);
        }

        /// <summary>
        /// 电子营业执照专用，返回响应字符串
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="textParams">参数</param>
        /// <param name="str错误信息"></param>
        public static string EWMDoPostResult(string url, IDictionary<string, string> textParams, out string str错误信息)
        {
            // Stays empty on failure, and an empty response body is also empty, so only a
            // non-empty str错误信息 marks a failure.
            string str返回数据 = "";
            str错误信息 = "";
            try
            {
                HttpHelper http = new HttpHelper();
                // GetResponse throws a WebException for non-success status codes, and the outer
                // catch keeps only its message.
                HttpWebResponse rsp1 = http.DoPostResponse(url, textParams);

                Stream stream = null;
                StreamReader reader = null;
                try
                {
                    stream = rsp1.GetResponseStream();
                    reader = new StreamReader(stream, Encoding.UTF8);
                    str返回数据 = reader.ReadToEnd();
                }
                catch (Exception ex)
                {
                    // Read failures get their own prefix, so they can be told apart from request
                    // failures caught below.
                    str错误信息 = "读取响应数据异常: " + ex.Message;
                }
                finally
                {
                    // Reader, stream and response are closed in that order whether reading
                    // succeeded or not.
                    if (reader != null) reader.Close();
                    if (stream != null) stream.Close();
                    if (rsp1 != null) rsp1.Close();
                }
            }
            catch (Exception ex)
            {
                str错误信息 = ex.Message;
            }
            return str返回数据;
        }

        /// <summary>
        /// 电子营业执照专用，返回响应流
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="textParams">参数</param>
        /// <param name="str错误信息"></param>
        public static Stream EWMDoPostStream(string url, IDictionary<string, string> textParams, out string str错误信息)
        {
            Stream stream = null;
            str错误信息 = "";
            try
            {
                HttpHelper http = new HttpHelper();
                // The response is left open because the returned stream reads from it; on failure
                // stream stays null and only str错误信息 is set.
                HttpWebResponse rsp1 = http.DoPostResponse(url, textParams);
                stream = rsp1.GetResponseStream();
            }
            catch (Exception ex)
            {
                str错误信息 = ex.Message;
            }
            return stream;
        }

        /// <summary>
        /// 判断网络文件大小
        /// </summary>
        /// <param name="downFileUrl"></param>
        /// <returns></returns>
        public static long httpFileSize(string downFileUrl)
        {
            long length = 0;
            HttpWebResponse fileRes = null;
            try
            {
                HttpHelper http = new HttpHelper();
                // A HEAD request asks only for headers, so no body is transferred.
                HttpWebRequest webReq = http.GetWebRequest(downFileUrl, "HEAD", null);

                webReq.KeepAlive = true;
                // Process-wide setting: it raises the per-host connection limit for every later
                // request, not only this one.
                ServicePointManager.DefaultConnectionLimit = 500;
                // Sends the current Windows user's credentials if the server asks for
                // authentication.
                webReq.UseDefaultCredentials = true;

                fileRes = (HttpWebResponse)webReq.GetResponse();
                // ContentLength is -1 when the server sends no Content-Length header.
                length = fileRes.ContentLength;
            }
            catch
            {
                // Any failure returns 0, so a zero result cannot tell an empty file from an
                // unreachable one.
                length = 0;
            }
            finally
            {
                if (fileRes != null) fileRes.Close();
            }
            return length;
        }

        /// <summary>
        /// 下载网络文件到本地
        /// </summary>
        /// <param name="downFileUrl"></param>
        /// <param name="str本地保存地址"></param>
        /// <returns>错误信息，成功时为空</returns>
        public static string DownLoadFile(string downFileUrl, string str本地保存地址)
        {
            // Empty on success, otherwise the exception message.
            string retStr = "";
            HttpWebResponse webRes = null;
            Stream respStream = null;
            bool isCreat = false;
            try
            {
                HttpHelper http = new HttpHelper();
                HttpWebRequest webReq = http.GetWebRequest(downFileUrl, "GET", null);
                webReq.KeepAlive = true;
                ServicePointManager.DefaultConnectionLimit = 500;
                webReq.UseDefaultCredentials = true;
                webRes = (HttpWebResponse)webReq.GetResponse();

                long fileLength = webRes.ContentLength;

                respStream = webRes.GetResponseStream();

                if (File.Exists(str本地保存地址))
                {
                    //删除原先文件
                    File.Delete(str本地保存地址);
                }
                else
                {
                    //判断是否存在该目录，不存在则创建文目录
                    string dicName = Path.GetDirectoryName(str本地保存地址);
                    if (!Directory.Exists(dicName))
                    {
                        Directory.CreateDirectory(dicName);
                    }
                }
                // From here on the old file is gone, so the catch deletes a partial file only
                // after this point; failures earlier leave an existing file untouched.
                isCreat = true;
                using (FileStream fs = File.Open(str本地保存地址, FileMode.Create))
                {
                    long totalDownloadedByte = 0;
                    int length = 0;
                    int bufferSize = 4096;
                    byte[] buffer = new byte[bufferSize];
                    // Copies 4096-byte chunks until Read returns 0 at the end of the stream; the
                    // final pass writes zero bytes.
                    do
                    {
                        length = respStream.Read(buffer, 0, bufferSize);
                        fs.Write(buffer, 0, length);
                        totalDownloadedByte += length;
                    } while (length != 0);
                }
            }
            catch (Exception ex)
            {
                retStr = ex.Message;
                // Removes the partly written file so that a failed download leaves no truncated
                // copy behind.
                if (File.Exists(str本地保存地址) && isCreat)
                {
                    //删除原先文件
                    File.Delete(str本地保存地址);
                }
            }
            finally
            {
                if (respStream != null) respStream.Close();
                if (webRes != null) webRes.Close();
            }
            return retStr;
        }

        /// <summary>
        /// Accepts a certificate only when the platform reported no policy errors, so untrusted,
        /// expired or mismatched certificates still fail the request.
        /// </summary>
        private static bool TrustAllValidationCallback(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Builds a form body in dictionary order, with names written as given and values UTF-8
        /// URL-encoded: {a:"1 2", "":"x", b:"ok"} gives a=1+2&amp;b=ok. A null or empty dictionary
        /// returns null.
        /// </summary>
        public static string BuildQuery(IDictionary<string, string> parameters)
        {
            if (parameters == null || parameters.Count == 0)
            {
                return null;
            }

            StringBuilder postData = new StringBuilder();
            bool hasParam = false;

            IEnumerator<KeyValuePair<string, string>> dem = parameters.GetEnumerator();
            while (dem.MoveNext())
            {
                string name = dem.Current.Key;
                string value = dem.Current.Value;
                // 忽略参数名为空的参数
                if (!string.IsNullOrEmpty(name))
                {
                    // Puts & only between pairs that are written, so skipped unnamed entries never
                    // leave a leading or doubled separator.
                    if (hasParam)
                    {
                        postData.Append("&");
                    }
                    postData.Append(name);
                    postData.Append("=");
                    postData.Append(HttpUtility.UrlEncode(value, Encoding.UTF8));
                    hasParam = true;
                }
            }

            return postData.ToString();
        }

        /// <summary>
        /// 取得webReq请求信息
        /// </summary>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <param name="headerParams"></param>
        /// <returns></returns>
        public HttpWebRequest GetWebRequest(string url, string method, IDictionary<string, string> headerParams)
        {
            HttpWebRequest req = null;
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {

                if (_ignoreSSLCheck)
                {
                    // Replaces the callback for every request in the process, and it stays set
                    // after this request.
                    ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(TrustAllValidationCallback);
                }
                req = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
            }
            else
            {
                req = (HttpWebRequest)WebRequest.Create(url);
            }

            if (_disableWebProxy)
            {
                req.Proxy = null;
            }

            if (headerParams != null && headerParams.Count > 0)
            {
                foreach (var key in headerParams.Keys)
                {
                    // Restricted headers such as Content-Type are rejected by Headers.Add with an
                    // ArgumentException; the POST methods set those through properties instead.
                    req.Headers.Add(key, headerParams[key]);
                }
            }

            req.Method = method;
            // Timeouts are copied when the request is built, so later changes to the properties do
            // not reach an already built request.
            req.Timeout = _timeout;
            req.ReadWriteTimeout = _readWriteTimeout;
            return req;
        }

        /// <summary>
        ///表单post
        /// </summary>
        /// <param name="url"></param>
        /// <param name="textParams"></param>
        /// <returns></returns>
        public HttpWebResponse DoPostResponse(string url, IDictionary<string, string> textParams, IDictionary<string, string> headerParams = null)
        {
            // The response is returned open, so the caller reads it and closes it.
            HttpWebRequest req = GetWebRequest(url, "POST", headerParams);
            req.ContentType = "application/x-www-form-urlencoded;";
            req.KeepAlive = true;
            // A null or empty textParams makes BuildQuery return null, and GetBytes then throws
            // ArgumentNullException before anything is sent.
            byte[] postData = Encoding.UTF8.GetBytes(BuildQuery(textParams));
            Stream reqStream = req.GetRequestStream();
            reqStream.Write(postData, 0, postData.Length);
            // The body has to be fully written and its stream closed before GetResponse is called.
            reqStream.Close();

            return (HttpWebResponse)req.GetResponse();
        }

        /// <summary>
        /// 取得响应字符串
        /// </summary>
        /// <param name="rsp"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public string GetResponseAsString(HttpWebResponse rsp, Encoding encoding)
        {
            Stream stream = null;
            StreamReader reader = null;

            try
            {
                // 以字符流的方式读取HTTP响应
                stream = rsp.GetResponseStream();
                reader = new StreamReader(stream, encoding);
                // Read exceptions propagate, but finally still closes reader, stream and rsp, so
                // rsp cannot be used after this call.
                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null) reader.Close();
                if (stream != null) stream.Close();
                if (rsp != null) rsp.Close();
            }
        }

        /// <summary>
        /// post请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="headerParams"></param>
        /// <returns></returns>
        public string DoPost(string url, string content, string strTok = "", IDictionary<string, string> headerParams = null)
        {
            HttpWebRequest req = GetWebRequest(url, "POST", headerParams);
            req.ContentType = "application/json;";
            req.KeepAlive = true;
            // An empty strTok adds no Authorization header, and a null one throws here; the value
            // is sent as given, so any scheme prefix must already be part of it.
            if (strTok.Length > 0)
            {
                req.Headers.Add(System.Net.HttpRequestHeader.Authorization, strTok);
            }

            byte[] postData = Encoding.UTF8.GetBytes(content);
            // The length is the encoded byte count, not the character count: three Chinese
            // characters are 9 UTF-8 bytes.
            req.ContentLength = postData.Length;
            Stream reqStream = req.GetRequestStream();
            reqStream.Write(postData, 0, postData.Length);
            reqStream.Close();

            HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();
            // Non-success status codes throw WebException from GetResponse before this line;
            // otherwise the body is read as UTF-8 and the response is closed.
            return GetResponseAsString(rsp, Encoding.UTF8);
        }
    }

}
