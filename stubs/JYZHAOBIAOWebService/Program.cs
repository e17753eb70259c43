// Stand-in for the trading platform's web service JYZHAOBIAOWebService that the bid-making tool's
// staff picker (058 Form选择设计人员) asks at the address in 057's setting "设计人员查询服务地址".
// It is no copy of that service: it listens on this machine and answers the one SOAP call the tool
// makes, queryKCSJRenYuanByQiYeBh(企业编号), from the staff file it is given:
//   <Firms><Firm 企业编号=""><person><ID_NUMBER/><NAME/><SEX/><EDUCATION/><SPECIALTY/></person></Firm></Firms>
// Start: mono JYZHAOBIAOWebService.exe http://127.0.0.1:8766/JYZHAOBIAOWebService/ staff.xml
using System.Xml;
using StandIn;

namespace JYZHAOBIAOWebService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                XmlElement call = StandInServer.SoapCall(context.Request);
                return StandInServer.SoapResponse(call, string.Empty, "return", string.Empty, QueryStaff(args[1], call["arg0"] == null ? string.Empty : call["arg0"].InnerText));
            });
        }

        /// <summary>
        /// The reply the picker reads: isSuccess, errorCode and the firm's personList
        /// </summary>
        private static string QueryStaff(string staffFile, string firmCode)
        {
            XmlDocument staff = new XmlDocument();
            staff.Load(staffFile);
            XmlDocument result = new XmlDocument();
            XmlElement root = result.CreateElement("result");
            result.AppendChild(root);
            XmlElement isSuccess = result.CreateElement("isSuccess");
            root.AppendChild(isSuccess);
            foreach (XmlElement firm in staff.DocumentElement.SelectNodes("Firm"))
            {
                if (firm.GetAttribute("企业编号") == firmCode)
                {
                    isSuccess.InnerText = "true";
                    XmlElement personList = result.CreateElement("personList");
                    root.AppendChild(personList);
                    foreach (XmlNode person in firm.SelectNodes("person"))
                    {
                        personList.AppendChild(result.ImportNode(person, true));
                    }
                    return result.OuterXml;
                }
            }
            isSuccess.InnerText = "false";
            XmlElement errorCode = result.CreateElement("errorCode");
            errorCode.InnerText = "未查询到企业编号为" + firmCode + "的设计人员！";
            root.AppendChild(errorCode);
            return result.OuterXml;
        }
    }
}
