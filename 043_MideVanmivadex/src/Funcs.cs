using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.Win32;
using Newtonsoft.Json;
using MideVan.mivadex.Command;
using MideVan.mivadex.Modules;

namespace MideVan.mivadex
{
    /// <summary>
    /// 主窗体的公共操作：页面显示、注册表设置、登录信息、广告
    /// </summary>
    public class Funcs
    {
        public static FormMain formMain;

        public static string LoginPhoneNumber = "";

        public static 登陆状态 登陆状态;

        /// <summary>
        /// 打开过的页面，同一类只建一个
        /// </summary>
        public static List<Form> listOpenedForm = new List<Form>();

        private const string Str注册表路径 = @"Software\MideVan\mivadex";

        /// <summary>
        /// A null container falls back to formMain.pnlContainer. The page is put in front, so it is
        /// the container's first control.
        /// </summary>
        public static void MainFormShowForm(Panel pnlFormContainer, Form frm)
        {
            if (pnlFormContainer == null)
            {
                pnlFormContainer = formMain.pnlContainer;
            }
            if (!pnlFormContainer.Controls.Contains(frm))
            {
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                pnlFormContainer.Controls.Add(frm);
            }
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>
        /// 显示该类的页面：打开过的再显示，没有就新建
        /// </summary>
        public static void CheckFormAndShow(Type formType)
        {
            Form form = listOpenedForm.FirstOrDefault(f => f.GetType() == formType && !f.IsDisposed);
            if (form == null)
            {
                listOpenedForm.RemoveAll(f => f.IsDisposed);
                form = (Form)Activator.CreateInstance(formType);
                listOpenedForm.Add(form);
            }
            MainFormShowForm(null, form);
        }

        public static string GetRegistryValue(string strName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Str注册表路径))
            {
                return key == null ? "" : Convert.ToString(key.GetValue(strName, ""));
            }
        }

        public static void SetRegistryValue(string strName, string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Str注册表路径))
            {
                key.SetValue(strName, strValue);
            }
        }

        /// <summary>
        /// 手机号中间四位显示为星号，如13812345678显示为138****5678；不足11位的原样显示
        /// </summary>
        public static string 手机号标星(string strPhone)
        {
            if (string.IsNullOrEmpty(strPhone) || strPhone.Length < 11)
            {
                return strPhone;
            }
            return strPhone.Substring(0, 3) + "****" + strPhone.Substring(7);
        }

        /// <summary>
        /// 广告设置：程序目录下的Advertising.json，没有时为null
        /// </summary>
        public static Advertising GetAdvertising()
        {
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Advertising.json");
            return File.Exists(strFile) ? JsonConvert.DeserializeObject<Advertising>(File.ReadAllText(strFile)) : null;
        }

        private static string Get记录文件()
        {
            return Path.Combine(MideVan.驱动检查.Common.Common.GetTempPath(), "Advertising.xml");
        }

        /// <summary>
        /// 该值是否已记录过
        /// </summary>
        public static bool ReadList(string strValue)
        {
            string strFile = Get记录文件();
            return File.Exists(strFile) && XDocument.Load(strFile).Root.Elements().Any(x => x.Value == strValue);
        }

        /// <summary>
        /// 记录一个值（元素名为strName）
        /// </summary>
        public static void CreatedXml(string strName, string strValue)
        {
            string strFile = Get记录文件();
            XDocument doc = File.Exists(strFile) ? XDocument.Load(strFile) : new XDocument(new XElement("List"));
            doc.Root.Add(new XElement(strName, strValue));
            doc.Save(strFile);
        }
        /// <summary>
        /// 程序的设置值，存在注册表同一位置
        /// </summary>
        public static void SetDicValue(string strName, string strValue)
        {
            SetRegistryValue(strName, strValue);
        }

        /// <summary>
        /// 读注册表中选过的地区；没选过返回false
        /// </summary>
        public static bool Read地区信息从注册表()
        {
            FilterManager.Province = GetRegistryValue("Province");
            FilterManager.City = GetRegistryValue("City");
            return !string.IsNullOrEmpty(FilterManager.Province) && !string.IsNullOrEmpty(FilterManager.City);
        }

        public static void Save地区信息到注册表()
        {
            SetRegistryValue("Province", FilterManager.Province);
            SetRegistryValue("City", FilterManager.City);
        }

        /// <summary>
        /// 在标签上显示当前地区（未选地区时不变）
        /// </summary>
        public static void Set地区(Label lbl)
        {
            if (!string.IsNullOrEmpty(FilterManager.Province) && !string.IsNullOrEmpty(FilterManager.City))
            {
                lbl.Text = FilterManager.Province + "-" + FilterManager.City;
            }
        }

        public static Icon GetProgramIcon()
        {
            return Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// 图片资源（原图缺失）：空白占位图
        /// </summary>
        public static Image GetImage(string strName)
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// 磁盘（如"D:"）的可用空间，字节
        /// </summary>
        public static long GetHardDiskFreeSpace(string strDisk)
        {
            DriveInfo drive = DriveInfo.GetDrives().FirstOrDefault(d => d.Name.StartsWith(strDisk, StringComparison.OrdinalIgnoreCase));
            return drive == null || !drive.IsReady ? 0 : drive.AvailableFreeSpace;
        }

        /// <summary>
        /// 把旧目录下的文件与子目录移到新目录下同样的位置
        /// </summary>
        public static void MoveFile(DirectoryInfo folder, string str旧目录, string str新目录)
        {
            string strTarget = str新目录 + folder.FullName.Substring(str旧目录.TrimEnd('\\', '/').Length);
            Directory.CreateDirectory(strTarget);
            foreach (FileInfo file in folder.GetFiles())
            {
                file.MoveTo(Path.Combine(strTarget, file.Name));
            }
            foreach (DirectoryInfo dir in folder.GetDirectories())
            {
                MoveFile(dir, str旧目录, str新目录);
            }
        }

        #region 服务
        /// <summary>
        /// 服务地址取App.config中的设置
        /// </summary>
        private static string Get服务地址(string strKey)
        {
            return ConfigurationManager.AppSettings[strKey];
        }

        private static string Post(string strKey, NameValueCollection values)
        {
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(Get服务地址(strKey), values));
            }
        }

        /// <summary>
        /// 给手机号发注册验证码，用户服务答应发送时为true
        /// </summary>
        public static bool GetLogin验证码(string strPhone)
        {
            XElement result = XElement.Parse(Post("用户服务地址", new NameValueCollection { { "操作", "验证码" }, { "手机号", strPhone } }));
            return (string)result.Attribute("成功") == "true";
        }

        /// <summary>
        /// 注册用户，失败时msg为服务给的原因
        /// </summary>
        public static bool Register(string strPhone, string str验证码, string str用户名, string str密码, string str确认密码, string str单位名称, out string msg)
        {
            XElement result = XElement.Parse(Post("用户服务地址", new NameValueCollection
            {
                { "操作", "注册" }, { "手机号", strPhone }, { "验证码", str验证码 }, { "用户名", str用户名 },
                { "密码", str密码 }, { "确认密码", str确认密码 }, { "单位名称", str单位名称 }
            }));
            msg = (string)result.Attribute("信息") ?? "";
            return (string)result.Attribute("成功") == "true";
        }

        private static ServerConfig serverConfig;

        /// <summary>
        /// 软件管家服务给的软件列表（第一次用时取），本机装过的记下本机版本
        /// </summary>
        public static ServerConfig ServerConfig
        {
            get
            {
                if (serverConfig == null)
                {
                    using (WebClient client = new WebClient())
                    {
                        byte[] data = client.DownloadData(Get服务地址("软件列表服务地址"));
                        serverConfig = (ServerConfig)new XmlSerializer(typeof(ServerConfig)).Deserialize(new MemoryStream(data));
                    }
                    foreach (Tool tool in serverConfig.Rows)
                    {
                        tool.LocalVersion = GetRegistryValue("Installed_" + tool.Guid);
                    }
                }
                return serverConfig;
            }
        }

        private static Dictionary<string, List<Row地区>> dict地区;

        /// <summary>
        /// 软件列表中的省份及其城市
        /// </summary>
        public static Dictionary<string, List<Row地区>> m_Dict地区
        {
            get
            {
                if (dict地区 == null)
                {
                    dict地区 = new Dictionary<string, List<Row地区>>();
                    try
                    {
                        foreach (Tool tool in ServerConfig.Rows)
                        {
                            if (string.IsNullOrEmpty(tool.ProvinceName) || string.IsNullOrEmpty(tool.CityName)) continue;
                            if (!dict地区.ContainsKey(tool.ProvinceName)) dict地区.Add(tool.ProvinceName, new List<Row地区>());
                            if (!dict地区[tool.ProvinceName].Any(r => r.CityName == tool.CityName))
                                dict地区[tool.ProvinceName].Add(new Row地区 { ProvinceName = tool.ProvinceName, CityName = tool.CityName });
                        }
                    }
                    catch (Exception ex)
                    {
                        dict地区 = null;
                        MideVan.驱动检查.Common.Common.Writelog("获取软件列表失败！", ex.Message);
                        return new Dictionary<string, List<Row地区>>();
                    }
                }
                return dict地区;
            }
        }

        /// <summary>
        /// 市场价文件查询结果，[0]为Table市场价文件
        /// </summary>
        public static List<object> 市场价文件Objects = new List<object> { new Table市场价文件 { List文件 = new List<Row文件>() } };

        /// <summary>
        /// 市场价文件列表（Get文件列表填）
        /// </summary>
        public static List<Tool> FunTools = new List<Tool>();

        public static bool Is是否已获取文件列表;

        /// <summary>
        /// 向反馈服务查询当前地区的市场价文件，填入市场价文件Objects与FunTools
        /// </summary>
        public static void Get文件列表()
        {
            Is是否已获取文件列表 = false;
            try
            {
                string strXml;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    strXml = client.UploadString(Get服务地址("反馈服务地址"),
                        GetFeedBackXml.Get查询市场价文件列表(省市转换.GetProviceID(FilterManager.Province).ToString(), ""));
                }
                Table市场价文件 table = (Table市场价文件)new XmlSerializer(typeof(Table市场价文件)).Deserialize(new StringReader(strXml));
                市场价文件Objects[0] = table;
                FunTools.Clear();
                foreach (Row文件 row in table.List文件 ?? new List<Row文件>())
                {
                    FunTools.Add(new Tool
                    {
                        Guid = row.Id, Name = row.Title, Abbreviation = row.Title, Type = ((int)Enum软件类别.市场价软件).ToString(),
                        ProvinceName = row.ProvinceName, CityName = row.CityName, Version = row.BanBen, DownloadUrl = row.SpUrl,
                        LocalVersion = GetRegistryValue("Installed_" + row.Id)
                    });
                }
            }
            finally
            {
                Is是否已获取文件列表 = true;
            }
        }
        #endregion
    }

    /// <summary>
    /// 广告：显示时段、是否弹出、链接与标识
    /// </summary>
    public class Advertising
    {
        public string startTime;
        public string endTime;
        public string times;
        public int popup;
        public string link;
    }

    /// <summary>
    /// 当前选择的地区
    /// </summary>
    public class FilterManager
    {
        public static string Province = "";
        public static string City = "";
        public static Enum软件类别 Enum软件类别;
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public static string Condition查询条件 = "";
        /// <summary>
        /// 选中的专业类别名称
        /// </summary>
        public static string Type专业类别 = "";
    }
}
