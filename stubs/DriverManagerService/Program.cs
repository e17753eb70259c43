// Stand-in for the driver configuration service that SOLSAVIO (013/017) asks at the address in
// 013's setting "驱动服务地址" (httpQDFW静态获取.strUrl). It is no copy of that service: it listens
// on this machine and answers from the folder it is given, which holds AllData.json (the tenants,
// drivers, CAs and seals, as 017's AllData) and the files of the drivers, each named by its file id.
//   interfaceVersion       -> AllData.json's interfaceVersion
//   listSimpleInfo         -> AllData.json (header key = MD5 of "casigntenant" and today's date)
//   downloadUrl?fileId=ID  -> the address of file/ID on this service
//   file/ID                -> the file ID from the folder
// Start: mono DriverManagerService.exe http://127.0.0.1:186/api/driver-manager/out/ DATADIR
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIn;

namespace DriverManagerService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                try
                {
                    Answer(context, args[0], args[1]);
                }
                catch (Exception ex)
                {
                    Write(context, Result(false, null, ex.Message));
                }
            });
        }

        private static void Answer(HttpListenerContext context, string prefix, string dataDir)
        {
            string name = context.Request.Url.AbsolutePath.Substring(new Uri(prefix).AbsolutePath.Length);
            JObject allData = JObject.Parse(File.ReadAllText(Path.Combine(dataDir, "AllData.json"), Encoding.UTF8));
            if (name == "interfaceVersion")
            {
                Write(context, Result(true, allData["interfaceVersion"], ""));
            }
            else if (name == "listSimpleInfo")
            {
                bool isKey = context.Request.Headers["key"] == MD5("casigntenant" + DateTime.Now.ToString("yyyy-MM-dd"));
                Write(context, isKey ? Result(true, allData, "") : Result(false, null, "key错误"));
            }
            else if (name == "downloadUrl")
            {
                string fileId = context.Request.QueryString["fileId"];
                bool isFile = !string.IsNullOrEmpty(fileId) && File.Exists(Path.Combine(dataDir, Path.GetFileName(fileId)));
                Write(context, isFile ? Result(true, prefix + "file/" + Uri.EscapeDataString(fileId), "") : Result(false, null, "文件不存在：" + fileId));
            }
            else if (name.StartsWith("file/"))
            {
                StandInServer.Write(context, File.ReadAllBytes(Path.Combine(dataDir, Path.GetFileName(Uri.UnescapeDataString(name.Substring(5))))));
            }
            else
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }

        private static string Result(bool success, JToken data, string errMessage)
        {
            return JsonConvert.SerializeObject(new JObject { { "success", success }, { "errMessage", errMessage }, { "errCode", success ? "" : "1" }, { "data", data } });
        }

        private static void Write(HttpListenerContext context, string text)
        {
            StandInServer.Write(context, "application/json; charset=utf-8", text);
        }

        private static string MD5(string text)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)))
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }
    }
}
