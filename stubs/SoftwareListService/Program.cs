// Stand-in for the software-manager service that 043 (mivadex) asks at the address in its setting
// "软件列表服务地址". It is no copy of that service: it listens on this machine, answers a GET of its
// address with the software list file it is given, and serves the files under the folder it is given
// at <address>files/<name> (the DownloadUrl of a tool can point there):
//   <ServerConfig><Tool Guid="" Name="" Abbreviation="" Type="1,4" Category="房建及市政" ProvinceName=""
//     CityName="" Version="" Size="" DownloadUrl="http://127.0.0.1:8767/SoftwareListService/files/a.zip"/></ServerConfig>
// Start: mono SoftwareListService.exe http://127.0.0.1:8767/SoftwareListService/ tools.xml [files folder]
using System;
using System.IO;
using System.Xml;
using StandIn;

namespace SoftwareListService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string prefixPath = new Uri(args[0]).AbsolutePath;
            StandInServer.Serve(args[0], context =>
            {
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Substring(prefixPath.Length);
                byte[] answer;
                if (path.StartsWith("files/") && args.Length > 2 && File.Exists(Path.Combine(args[2], Path.GetFileName(path))))
                {
                    answer = File.ReadAllBytes(Path.Combine(args[2], Path.GetFileName(path)));
                    context.Response.ContentType = "application/octet-stream";
                }
                else if (path.Length == 0)
                {
                    XmlDocument list = new XmlDocument();
                    list.Load(args[1]);
                    answer = System.Text.Encoding.UTF8.GetBytes(list.OuterXml);
                    context.Response.ContentType = "text/xml; charset=utf-8";
                }
                else
                {
                    context.Response.StatusCode = 404;
                    answer = new byte[0];
                }
                StandInServer.Write(context, answer);
            });
        }
    }
}
