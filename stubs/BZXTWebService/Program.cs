// Stand-in for the trading system's web service BZXTWebService that the CA signing tool's account login
// (018 验证Common.Do账号登录) asks at the address in the setting "BZXTWebServiceUrl".
// It is no copy of that service: it listens on this machine and answers the one SOAP call the tool makes,
// bzxtLogin(userName, password, userType), from the user file it is given:
//   <Users><User 用户名="" 密码="" 机构代码="" 机构名称="" 集团类型=""/></Users>
// A known user gets <user><userBH/><userName/><jiTuanType/></user>; anyone else a fault "用户名或密码错误".
// Start: mono BZXTWebService.exe http://127.0.0.1:8093/gt-jy-webservice/services/BZXTWebService/ users.xml
using System.Xml;
using StandIn;

namespace BZXTWebService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                XmlElement call = StandInServer.SoapCall(context.Request);
                string user = Login(args[1], Text(call, "userName"), Text(call, "password"));
                if (user != null)
                {
                    return StandInServer.SoapResponse(call, "ns", "return", string.Empty, user);
                }
                XmlElement body = StandInServer.SoapBody();
                XmlDocument response = body.OwnerDocument;
                XmlElement fault = response.CreateElement("soap", "Fault", StandInServer.SoapNamespace);
                body.AppendChild(fault);
                XmlElement faultcode = response.CreateElement("faultcode");
                faultcode.InnerText = "soap:Server";
                fault.AppendChild(faultcode);
                XmlElement faultstring = response.CreateElement("faultstring");
                faultstring.InnerText = "用户名或密码错误";
                fault.AppendChild(faultstring);
                context.Response.StatusCode = 500;
                return response.OuterXml;
            });
        }

        private static string Text(XmlElement call, string name)
        {
            return call[name] == null ? string.Empty : call[name].InnerText;
        }

        /// <summary>
        /// The user's details as the login reads them, or null when no user has this name and password
        /// </summary>
        private static string Login(string userFile, string userName, string password)
        {
            XmlDocument users = new XmlDocument();
            users.Load(userFile);
            foreach (XmlElement user in users.DocumentElement.SelectNodes("User"))
            {
                if (user.GetAttribute("用户名") == userName && user.GetAttribute("密码") == password)
                {
                    XmlDocument result = new XmlDocument();
                    result.AppendChild(result.CreateXmlDeclaration("1.0", "UTF-8", null));
                    XmlElement root = result.CreateElement("user");
                    result.AppendChild(root);
                    root.AppendChild(result.CreateElement("userBH")).InnerText = user.GetAttribute("机构代码");
                    root.AppendChild(result.CreateElement("userName")).InnerText = user.GetAttribute("机构名称");
                    root.AppendChild(result.CreateElement("jiTuanType")).InnerText = user.GetAttribute("集团类型");
                    return result.OuterXml;
                }
            }
            return null;
        }
    }
}
