// Stand-in for the client feedback service that 043 (mivadex) asks at the address in its setting
// "反馈服务地址" for the market-price file list (instruct MideVan.ClientFeedbackWebService.QueryVideoList).
// It is no copy of that service: it listens on this machine, reads the posted Request_Packet, and
// answers with the records of the file it is given whose ProvinceId/CityId match the query (an
// empty query value matches all):
//   <ShiPin_Records><ShiPin_Record><Id/><ProvinceId/><ProvinceName/><CityId/><CityName/><Title/>
//     <BanBen/><SP_Download_Url/></ShiPin_Record></ShiPin_Records>
// Start: mono ClientFeedbackWebService.exe http://127.0.0.1:8769/ClientFeedbackWebService/ records.xml
using System;
using System.Linq;
using System.Xml;
using StandIn;

namespace ClientFeedbackWebService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                string body = StandInServer.ReadBody(context.Request);
                try
                {
                    return Query(args[1], body);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 400;
                    return ex.Message;
                }
            });
        }

        private static string Query(string recordsFile, string packet)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml(packet);
            if (request.SelectSingleNode("/Request_Packet/Header/instruct").InnerText != "MideVan.ClientFeedbackWebService.QueryVideoList")
            {
                throw new InvalidOperationException("unknown instruct");
            }
            XmlDocument query = new XmlDocument();
            query.LoadXml(request.SelectSingleNode("/Request_Packet/Content").InnerText);
            string provinceId = query.DocumentElement.GetAttribute("ProvinceId");
            string cityId = query.DocumentElement.GetAttribute("CityId");
            XmlDocument records = new XmlDocument();
            records.Load(recordsFile);
            foreach (XmlElement record in new System.Collections.Generic.List<XmlNode>(records.DocumentElement.SelectNodes("ShiPin_Record").Cast<XmlNode>()))
            {
                if ((provinceId != "" && record.SelectSingleNode("ProvinceId")?.InnerText != provinceId)
                    || (cityId != "" && record.SelectSingleNode("CityId")?.InnerText != cityId))
                {
                    records.DocumentElement.RemoveChild(record);
                }
            }
            return records.OuterXml;
        }
    }
}
