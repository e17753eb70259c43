using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ZBTool.Interface;
using MideVan.ZTB.Common;
using MideVan.ConstSetting2;
using MideVan.ZBTool.View.深圳.建设工程;

namespace MideVan.ZBTool.UI
{
    /// <summary>
    /// 招标编制界面的公共操作：主窗体由 MideVan.ZBTool.UI.dll 反射创建本类
    /// </summary>
    public class UICommon : IUICommon
    {
        /// <summary>
        /// 工具栏按钮：本程序集中的 ToolBar.xml
        /// </summary>
        public XmlNodeList Interface获取工具栏按钮()
        {
            XmlDocument xmlDoc = new XmlDocument();
            using (Stream stream = typeof(UICommon).Assembly.GetManifestResourceStream("MideVan.ZBTool.UI.ToolBar.xml"))
            {
                xmlDoc.Load(stream);
            }
            return xmlDoc.DocumentElement.ChildNodes;
        }

        /// <summary>
        /// 调用本类上名为 str按钮处理方法名称 的非公共处理方法，传入主窗体
        /// </summary>
        public void Interface调用按钮的处理方法(string str按钮处理方法名称, Form mainForm)
        {
            MethodInfo info = GetType().GetMethod(str按钮处理方法名称, BindingFlags.Instance | BindingFlags.NonPublic);
            if (info == null)
            {
                MideVanMessageBox.ShowInformation("未实现方法【" + str按钮处理方法名称 + "】");
                return;
            }
            info.Invoke(this, new object[] { mainForm, EventArgs.Empty });
        }

        /// <summary>
        /// 软证书验证（与投标工具的登录同一验证）
        /// </summary>
        public bool Interface软证书验证(SysConfigInfo sysConfig)
        {
            return TechBidCommon.软证书验证(sysConfig);
        }

        /// <summary>
        /// 新建招标工程：把专业的招标文件范本（程序目录下 Resources\{专业}\ZBTemplate\；投标工具与本工具同在一个目录，
        /// 投标工具的范本在 Template 下）复制到新的临时目录，该目录即工程的解压路径
        /// </summary>
        public bool Interface新建招标工程(SysConfigInfo sysConfig, out string toRarPath)
        {
            toRarPath = string.Empty;
            string templatePath = string.Format(@"{0}\Resources\{1}\ZBTemplate\", CommonConsts.MideVan_ApplicationPath, sysConfig.BidType);
            if (!Directory.Exists(templatePath))
            {
                MideVanMessageBox.ShowMessage("招标文件范本不存在！" + Environment.NewLine + templatePath);
                return false;
            }
            toRarPath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar;
            CommonFunction.CopyFolder(templatePath, toRarPath);
            new XmlFile().SaveXml(toRarPath + "SysConfig.xml", sysConfig);
            return true;
        }

        /// <summary>
        /// 打开招标工程：解压工程文件到新的临时目录，读入其中的 SysConfig.xml
        /// </summary>
        public bool Interface打开招标工程(SysConfigInfo sysConfig, string fileName, string rarRunPath, out string toRarPath)
        {
            toRarPath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar;
            string errMsg = CommonFunction.unCompressRAR(rarRunPath, Path.GetDirectoryName(fileName), toRarPath, Path.GetFileName(fileName));
            if (!string.IsNullOrEmpty(errMsg))
            {
                MideVanMessageBox.ShowError(errMsg);
                return false;
            }
            if (!File.Exists(toRarPath + "SysConfig.xml"))
            {
                MideVanMessageBox.ShowError("文件" + Path.GetFileName(fileName) + "不是招标工程文件！");
                return false;
            }
            new XmlFile().BindXml2Object(toRarPath + "SysConfig.xml", sysConfig);
            return true;
        }

        /// <summary>
        /// 查看招标文件
        /// </summary>
        public void Interface查看招标文件(string fileName)
        {
            PublicFunc查看招标文件(fileName);
        }

        /// <summary>
        /// 在查看招标文件窗口（MideVan.ZBTool.View）中查看招标文件，能打开时返回true
        /// </summary>
        public bool PublicFunc查看招标文件(string str招标文件)
        {
            try
            {
                using (Form查看招标文件 frm = new Form查看招标文件(CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\",
                    Path.GetDirectoryName(str招标文件), Path.GetFileName(str招标文件), CommonConsts.MideVan_ApplicationPath + "\\Rar.exe",
                    SettingClass.Entity地区系统设置.Str地区代码))
                {
                    if (!frm.BidBookViewForm_Init()) { return false; }
                    frm.ShowDialog();
                }
                return true;
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("查看招标文件失败！" + Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
