using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Newtonsoft.Json;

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
    }
}
