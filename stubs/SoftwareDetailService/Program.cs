// Stand-in for the assistant's software detail service that 012 (HttpZSHT.GetToolById) asks at
// CommonConfig.url获取软件详细信息 (the start's setting "软件详细信息服务地址"). It is no copy of that
// service: it listens on this machine and answers from the tools file it is given, a JSON array of
// tools as 012's Tool ({"id":"","provinceName":"","area":"a,b","softwareFull":"","invokingName":"",
// "softwareVersion":"","allFileDownLoadUrl":""}). Files beside the tools file are served under
// file/NAME, so a tool's allFileDownLoadUrl can point at PREFIX + "file/NAME".
//   ?id=ID     -> the tool with that id
//   file/NAME  -> the file NAME beside the tools file
// Start: mono SoftwareDetailService.exe http://127.0.0.1:8771/software/ tools.json
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIn;

namespace SoftwareDetailService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string dataDir = Path.GetDirectoryName(Path.GetFullPath(args[1]));
            StandInServer.Serve(args[0], context =>
            {
                try
                {
                    string name = context.Request.Url.AbsolutePath.Substring(new Uri(args[0]).AbsolutePath.Length);
                    if (name.StartsWith("file/"))
                    {
                        StandInServer.Write(context, File.ReadAllBytes(Path.Combine(dataDir, Path.GetFileName(Uri.UnescapeDataString(name.Substring(5))))));
                        return;
                    }
                    string id = context.Request.QueryString["id"];
                    JToken tool = null;
                    foreach (JToken item in JArray.Parse(File.ReadAllText(args[1], Encoding.UTF8)))
                    {
                        if ((string)item["id"] == id)
                        {
                            tool = item;
                        }
                    }
                    Write(context, tool != null ? Result(true, tool, "") : Result(false, null, "未找到该软件：" + id));
                }
                catch (Exception ex)
                {
                    Write(context, Result(false, null, ex.Message));
                }
            });
        }

        private static string Result(bool success, JToken data, string errMessage)
        {
            return JsonConvert.SerializeObject(new JObject { { "success", success }, { "errMessage", errMessage }, { "errCode", success ? "" : "1" }, { "data", data } });
        }

        private static void Write(HttpListenerContext context, string text)
        {
            StandInServer.Write(context, "application/json; charset=utf-8", text);
        }
    }
}
