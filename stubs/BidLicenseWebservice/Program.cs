// Stand-in for the licence service BidLicenseWebservice.asmx that the CA signing tool (018 验证Common) asks
// for its soft licence (TL_BidFile.lic) at the address in the setting "BidLicenseWebServiceUrl".
// It is no copy of that service and issues no licence: every call (GenerateLicenseBySn, GenerateLicenseBySn_BC,
// GenerateLicenseNoUsbKey) is refused, so the tool's licence check stays in force.
// Start: mono BidLicenseWebservice.exe http://127.0.0.1:8087/
using System.Net;
using System.Text;
using System.Xml;

namespace BidLicenseWebservice
{
    internal static class Program
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNamespace)[0].FirstChild;
                XmlDocument response = new XmlDocument();
                XmlElement envelope = response.CreateElement("soap", "Envelope", SoapNamespace);
                response.AppendChild(envelope);
                XmlElement body = response.CreateElement("soap", "Body", SoapNamespace);
                envelope.AppendChild(body);
                XmlElement answer = response.CreateElement(call.LocalName + "Response", call.NamespaceURI);
                body.AppendChild(answer);
                XmlElement result = response.CreateElement(call.LocalName + "Result", call.NamespaceURI);
                result.InnerText = "未授权：本机不发放软件许可证书";
                answer.AppendChild(result);
                byte[] bytes = Encoding.UTF8.GetBytes(response.OuterXml);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
