using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer
{
    /// <summary>
    /// 一个HTTP(S)连接：读取请求，执行其中的CA命令（JSON格式的HT_Command），以JSON返回HT_CommandResult
    /// </summary>
    public class HttpServerThread
    {
        private TcpClient client;
        private bool ssl;
        private Stream stream;

        public HttpServerThread(TcpClient client, bool ssl)
        {
            this.client = client;
            this.ssl = ssl;
        }

        public void Process()
        {
            try
            {
                stream = client.GetStream();
                if (ssl)
                {
                    SslStream sslStream = new SslStream(stream, false);
                    sslStream.AuthenticateAsServer(new X509Certificate2(ServerSetting.ServerCertificateFile), false, SslProtocolsExtensions.Tls12 | SslProtocolsExtensions.Tls11, false);
                    if (sslStream.RemoteCertificate != null)
                    {
                        SslClientCertificateInfo.Add(sslStream.GetHashCode(), sslStream.RemoteCertificate.Subject);
                    }
                    stream = sslStream;
                }
                string method, url;
                byte[] body;
                if (!ReadRequest(out method, out url, out body))
                    return;
                string path = url, query = "";
                int q = url.IndexOf('?');
                if (q >= 0)
                {
                    path = url.Substring(0, q);
                    query = url.Substring(q + 1);
                }
                if (method == "OPTIONS")
                {
                    Send("");
                }
                else if (path == "/nd")
                {
                    // 另一个实例启动：显示本实例的主窗口
                    HttpServer.On显示主窗口();
                    Send("ok");
                }
                else if (path == "/version")
                {
                    HT_CommandResult result = new HT_CommandResult();
                    result.Result = "0";
                    result.Data = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    Send(JsonConvert.SerializeObject(result));
                }
                else
                {
                    string json = body.Length > 0 ? Encoding.UTF8.GetString(body) : HttpUtility.ParseQueryString(query)["cmd"];
                    Send(执行命令(json));
                }
            }
            catch (Exception ex)
            {
                ServerSetting.ServerLogHandler(ex.ToString());
            }
            finally
            {
                Close();
            }
        }

        public void Close()
        {
            if (stream is SslStream)
            {
                SslClientCertificateInfo.Remove(stream.GetHashCode());
            }
            client.Close();
        }

        /// <summary>
        /// 读请求行、请求头（到空行为止）和Content-Length长度的请求体
        /// </summary>
        private bool ReadRequest(out string method, out string url, out byte[] body)
        {
            method = url = null;
            body = new byte[0];
            MemoryStream head = new MemoryStream();
            LastChars last = LastChars.None;
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    return false;
                if (b == '\n' && last == LastChars.CrLfCr)
                    break;
                head.WriteByte((byte)b);
                if (b == '\r')
                    last = last == LastChars.CrLf ? LastChars.CrLfCr : LastChars.Cr;
                else if (b == '\n' && last == LastChars.Cr)
                    last = LastChars.CrLf;
                else
                    last = LastChars.None;
            }
            string[] lines = Encoding.UTF8.GetString(head.ToArray()).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] requestLine = lines[0].Split(' ');
            if (requestLine.Length < 2)
                return false;
            method = requestLine[0].ToUpperInvariant();
            url = requestLine[1];
            int length = 0;
            foreach (string line in lines)
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    int.TryParse(line.Substring(15).Trim(), out length);
            }
            body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        private void Send(string text)
        {
            byte[] content = Encoding.UTF8.GetBytes(text);
            string header = "HTTP/1.1 200 OK\r\n" +
                "Content-Type: application/json; charset=utf-8\r\n" +
                "Access-Control-Allow-Origin: *\r\n" +
                "Access-Control-Allow-Headers: *\r\n" +
                "Content-Length: " + content.Length + "\r\n" +
                "Connection: close\r\n\r\n";
            byte[] bytes = Encoding.ASCII.GetBytes(header);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(content, 0, content.Length);
            stream.Flush();
        }

        /// <summary>
        /// 执行一条CA命令：CaName选择CA接口类（CA_&lt;CaName&gt;）或签章驱动（Sign_&lt;CaName&gt;），Command为其方法名
        /// </summary>
        public static string 执行命令(string json)
        {
            HT_CommandResult result = new HT_CommandResult();
            HT_Command cmd = null;
            try
            {
                cmd = JsonConvert.DeserializeObject<HT_Command>(json ?? "");
            }
            catch (JsonException)
            {
            }
            if (cmd == null)
            {
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = "命令格式错误";
            }
            else
            {
                执行命令(cmd, result);
            }
            result.Result = ((int)result.结果代码).ToString();
            return JsonConvert.SerializeObject(result);
        }

        private static void 执行命令(HT_Command cmd, HT_CommandResult result)
        {
            result.uuid = cmd.uuid;
            result.boundBean = cmd.Data;
            Assembly assembly = Assembly.GetExecutingAssembly();
            Type type = cmd.CaName.isEmpty() ? null :
                assembly.GetType("MideVan.CA.HttpServer.CAInterface.CA_" + cmd.CaName) ?? assembly.GetType("MideVan.CA.HttpServer.SignatureDriver.Sign_" + cmd.CaName);
            if (type == null)
            {
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = "不支持的CA：" + cmd.CaName;
                return;
            }
            result.CA厂商 = type.Name;
            MethodInfo method = type.GetMethod(cmd.Command ?? "", new Type[] { typeof(HT_Command).MakeByRefType(), typeof(HT_CommandResult).MakeByRefType() });
            if (method == null)
            {
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = "不支持的命令：" + cmd.Command;
                return;
            }
            cmd.fireEvent(事件类型.InfoMessage, type.Name + "." + cmd.Command);
            try
            {
                method.Invoke(Activator.CreateInstance(type, true), new object[] { cmd, result });
            }
            catch (TargetInvocationException ex)
            {
                Exception inner = ex.InnerException ?? ex;
                Log.Error(inner);
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = inner.Message;
            }
            cmd.fireEvent(result.isSuccess ? 事件类型.InfoMessage : 事件类型.ErrorMessage, type.Name + "." + cmd.Command + " " + (result.isSuccess ? "成功" : result.结果附带描述));
        }
    }
}
