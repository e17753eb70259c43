using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web;

namespace MideVan.Common
{
    /// <summary>
    /// HTTP下载：由地址取文件名，以及异步下载文件
    /// </summary>
    public class Http
    {
        /// <summary>由下载地址取文件名（已解码）</summary>
        public string GetFileName(string url)
        {
            return HttpUtility.UrlDecode(Path.GetFileName(new Uri(url).AbsolutePath));
        }

        /// <summary>解码地址中传来的本地文件名</summary>
        public string GetUrlName(string url)
        {
            return HttpUtility.UrlDecode(url);
        }

        /// <summary>服务器证书验证回调</summary>
        public delegate bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);

        /// <summary>下载失败事件</summary>
        public delegate void DownloadFailedEventHandler(object sender, DownloadFailedEventArgs e);

        /// <summary>下载失败事件参数</summary>
        public class DownloadFailedEventArgs : EventArgs
        {
            public DownloadFailedEventArgs(string errorMessage)
            {
                this.ErrorMessage = errorMessage;
            }

            /// <summary>错误信息</summary>
            public string ErrorMessage { get; private set; }
        }

        /// <summary>超时设置（毫秒）</summary>
        public class TimeoutInfo
        {
            public TimeoutInfo(int requestTimeout, int readTimeout, int writeTimeout)
            {
                this.RequestTimeout = requestTimeout;
                this.ReadTimeout = readTimeout;
                this.WriteTimeout = writeTimeout;
            }

            /// <summary>请求（连接并得到响应）超时</summary>
            public int RequestTimeout { get; private set; }

            /// <summary>读取超时</summary>
            public int ReadTimeout { get; private set; }

            /// <summary>写入超时</summary>
            public int WriteTimeout { get; private set; }
        }

        /// <summary>
        /// 在后台线程中下载文件，完成或失败时引发事件
        /// </summary>
        public class FileDownloader
        {
            private readonly string url;
            private readonly string fileName;
            private readonly TimeoutInfo timeout;

            public FileDownloader(string url, string fileName, TimeoutInfo timeout)
            {
                this.url = url;
                this.fileName = fileName;
                this.timeout = timeout;
                this.CheckExceptionOfFileLength = -1L;
            }

            /// <summary>期望的文件长度，下载后的长度不同即为失败；-1不检查</summary>
            public long CheckExceptionOfFileLength { get; set; }

            /// <summary>下载完成</summary>
            public event EventHandler OnDownloadCompleted;

            /// <summary>下载失败</summary>
            public event DownloadFailedEventHandler OnDownloadFailed;

            /// <summary>登记服务器证书验证方法</summary>
            public static void RegisterRemoteCertificateValidationCallback(RemoteCertificateValidationHandler handler)
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(handler);
            }

            /// <summary>取远程文件长度，出错时抛出异常</summary>
            public static long FileLength(string url)
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                using (WebResponse response = request.GetResponse())
                {
                    return response.ContentLength;
                }
            }

            /// <summary>开始下载</summary>
            public void BeginDownload()
            {
                Thread thread = new Thread(this.Download);
                thread.IsBackground = true;
                thread.Start();
            }

            private void Download()
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.url);
                    if (this.timeout != null)
                    {
                        request.Timeout = this.timeout.RequestTimeout;
                        request.ReadWriteTimeout = this.timeout.ReadTimeout;
                    }
                    long length;
                    using (WebResponse response = request.GetResponse())
                    using (Stream stream = response.GetResponseStream())
                    using (FileStream fs = new FileStream(this.fileName, FileMode.Create, FileAccess.Write))
                    {
                        stream.CopyTo(fs);
                        length = fs.Length;
                    }
                    if (this.CheckExceptionOfFileLength != -1L && length != this.CheckExceptionOfFileLength)
                    {
                        throw new Exception("下载的文件长度(" + length + ")与应有的长度(" + this.CheckExceptionOfFileLength + ")不一致！");
                    }
                }
                catch (Exception ex)
                {
                    if (this.OnDownloadFailed != null)
                    {
                        this.OnDownloadFailed(this, new DownloadFailedEventArgs(ex.Message));
                    }
                    return;
                }
                if (this.OnDownloadCompleted != null)
                {
                    this.OnDownloadCompleted(this, EventArgs.Empty);
                }
            }
        }
    }
}
