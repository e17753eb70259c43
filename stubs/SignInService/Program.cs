// Stand-in for the trading platform's sign-in service that the bid-making tool (057) asks at
// the address in its setting "登录服务地址". It is no copy of that service: it listens on this
// machine and checks the posted 账号/密码 against the users file it is given:
//   <Users><User 账号="" 密码="" 机构代码="" 机构名称="" 法人名称=""/></Users>
// Start: mono SignInService.exe http://127.0.0.1:8765/login/ users.xml
using System.Text;
using System.Web;
using System.Xml;
using StandIn;

namespace SignInService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                var form = HttpUtility.ParseQueryString(StandInServer.ReadBody(context.Request), Encoding.UTF8);
                return Check(args[1], form["账号"], form["密码"]);
            });
        }

        private static string Check(string usersFile, string account, string password)
        {
            XmlDocument users = new XmlDocument();
            users.Load(usersFile);
            XmlDocument result = new XmlDocument();
            XmlElement root = result.CreateElement("登录结果");
            result.AppendChild(root);
            foreach (XmlElement user in users.DocumentElement.SelectNodes("User"))
            {
                if (user.GetAttribute("账号") == account && user.GetAttribute("密码") == password)
                {
                    root.SetAttribute("成功", "true");
                    foreach (string name in new[] { "机构代码", "机构名称", "法人名称" })
                    {
                        root.SetAttribute(name, user.GetAttribute(name));
                    }
                    return result.OuterXml;
                }
            }
            root.SetAttribute("成功", "false");
            root.SetAttribute("信息", "用户名或密码错误！");
            return result.OuterXml;
        }
    }
}
