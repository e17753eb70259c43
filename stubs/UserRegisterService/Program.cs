// Stand-in for the user service that 043 (mivadex) asks at the address in its setting "用户服务地址"
// to send a registration code and to register a user. It is no copy of that service: it listens on
// this machine; 操作=验证码 makes a random six-digit code for the 手机号 and prints it on the console
// (in place of a text message); 操作=注册 checks the code, the two passwords and that the 手机号 is not
// yet registered, then adds the user to the users file it is given:
//   <Users><User 手机号="" 用户名="" 密码="" 单位名称=""/></Users>
// Start: mono UserRegisterService.exe http://127.0.0.1:8768/UserRegisterService/ users.xml
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;
using StandIn;

namespace UserRegisterService
{
    internal static class Program
    {
        private static readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        private static readonly Random random = new Random();

        private static void Main(string[] args)
        {
            StandInServer.Serve(args[0], context =>
            {
                var form = HttpUtility.ParseQueryString(StandInServer.ReadBody(context.Request), Encoding.UTF8);
                return form["操作"] == "验证码" ? SendCode(form["手机号"]) : Register(args[1], form);
            });
        }

        private static string Answer(bool success, string message)
        {
            XmlDocument result = new XmlDocument();
            XmlElement root = result.CreateElement("结果");
            root.SetAttribute("成功", success ? "true" : "false");
            root.SetAttribute("信息", message);
            result.AppendChild(root);
            return result.OuterXml;
        }

        private static string SendCode(string phone)
        {
            if (string.IsNullOrEmpty(phone) || phone.Length != 11)
            {
                return Answer(false, "手机号码不正确");
            }
            string code = random.Next(0, 1000000).ToString("000000");
            codes[phone] = code;
            Console.WriteLine("验证码 " + phone + ": " + code);
            return Answer(true, "");
        }

        private static string Register(string usersFile, System.Collections.Specialized.NameValueCollection form)
        {
            string phone = form["手机号"];
            string code;
            if (phone == null || !codes.TryGetValue(phone, out code) || code != form["验证码"])
            {
                return Answer(false, "验证码错误");
            }
            if (form["密码"] != form["确认密码"])
            {
                return Answer(false, "两次密码不一致");
            }
            XmlDocument users = new XmlDocument();
            if (File.Exists(usersFile)) users.Load(usersFile);
            else users.AppendChild(users.CreateElement("Users"));
            foreach (XmlElement user in users.DocumentElement.SelectNodes("User"))
            {
                if (user.GetAttribute("手机号") == phone)
                {
                    return Answer(false, "该手机号已注册");
                }
            }
            XmlElement added = users.CreateElement("User");
            foreach (string name in new[] { "手机号", "用户名", "密码", "单位名称" })
            {
                added.SetAttribute(name, form[name] ?? "");
            }
            users.DocumentElement.AppendChild(added);
            users.Save(usersFile);
            codes.Remove(phone);
            return Answer(true, "");
        }
    }
}
