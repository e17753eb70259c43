// Stand-in for the licence service BidLicenseWebservice.asmx that the CA signing tool (018 验证Common) asks
// for its soft licence (TL_BidFile.lic) at the address in the setting "BidLicenseWebServiceUrl".
// It is no copy of that service and issues no licence: every call (GenerateLicenseBySn, GenerateLicenseBySn_BC,
// GenerateLicenseNoUsbKey) is refused, so the tool's licence check stays in force.
// Start: mono BidLicenseWebservice.exe http://127.0.0.1:8087/
using System.Xml;
using StandIn;

namespace BidLicenseWebservice
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                XmlElement call = StandInServer.SoapCall(context.Request);
                return StandInServer.SoapResponse(call, string.Empty, call.LocalName + "Result", call.NamespaceURI, "未授权：本机不发放软件许可证书");
            });
        }
    }
}
