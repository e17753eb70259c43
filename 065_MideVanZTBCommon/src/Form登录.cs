using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;

namespace MideVan.ZTB.Common
{
    /// <summary>
    /// 编制系统的账号登录（登录方式0）：账号和密码交登录服务（地址为配置项"登录服务地址"）验证，通过后打开编制系统主窗体
    /// </summary>
    public class Form登录 : Form
    {
        private readonly SysConfigInfo sysConfig;
        private Form mainForm;

        public Form登录(string str招投标, SysConfigInfo sysConfig)
        {
            this.sysConfig = sysConfig;
            InitializeComponent();
            lbl标题.Text = SettingClass.Entity地区系统设置.Str投标编制系统名称;
            Text = str招投标 + "文件编制工具 - 登录";
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void btn登录_Click(object sender, EventArgs e)
        {
            if (!登录服务验证(txt用户名, txt密码, SettingClass.Entity地区系统设置.Str投标系统Guid, "登录", sysConfig))
            {
                return;
            }

            mainForm = 创建主窗体(sysConfig);
            mainForm.FormClosed += new FormClosedEventHandler(mainForm_FormClosed);
            Hide();
            mainForm.Show();
        }

        /// <summary>
        /// 登录后的主窗体：在编制界面程序集中，按专业创建子窗体
        /// </summary>
        public static Form 创建主窗体(SysConfigInfo sysConfig)
        {
            Assembly uiAssembly = Assembly.LoadFrom(Path.Combine(CommonConsts.MideVan_ApplicationPath, "MideVan.TBTool.UI.dll"));
            return (Form)uiAssembly.CreateInstance("MideVan.TBTool.UI.MainForm", false, BindingFlags.Public | BindingFlags.Instance, null, new object[] { sysConfig }, null, null);
        }

        /// <summary>
        /// 账号和密码交登录服务（地址为配置项"登录服务地址"）验证，通过后把机构信息写入标书配置；
        /// str登录为提示里的说法（"登录"或"登陆"）
        /// </summary>
        public static bool 登录服务验证(TextBox txt用户名, TextBox txt密码, string str系统Guid, string str登录, SysConfigInfo sysConfig)
        {
            string str用户名 = txt用户名.Text.Trim();
            string str密码 = txt密码.Text.Trim();
            if (string.IsNullOrEmpty(str用户名))
            {
                MideVanMessageBox.ShowMessage("请输入用户名！");
                txt用户名.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(str密码))
            {
                MideVanMessageBox.ShowMessage("请输入密码！");
                txt密码.Focus();
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                NameValueCollection values = new NameValueCollection();
                values.Add("账号", str用户名);
                values.Add("密码", str密码);
                values.Add("系统Guid", str系统Guid);
                using (WebClient client = new WebClient())
                {
                    byte[] result = client.UploadValues(CommonFunction.GetAppConfig("登录服务地址"), values);
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(Encoding.UTF8.GetString(result));
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("连接登录服务失败！" + Environment.NewLine + ex.Message);
                return false;
            }

            XmlElement resultElement = xmlDoc.DocumentElement;
            if (resultElement.GetAttribute("成功") != "true")
            {
                MideVanMessageBox.ShowMessage(str登录 + "失败！" + resultElement.GetAttribute("信息"));
                return false;
            }
            sysConfig.AgenciesCode = resultElement.GetAttribute("机构代码");
            sysConfig.AgenciesName = resultElement.GetAttribute("机构名称");
            sysConfig.LegalName = resultElement.GetAttribute("法人名称");
            return true;
        }

        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void btn退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt密码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btn登录_Click(null, null);
            }
        }

        #region 初始化窗口
        private Label lbl标题;
        private Label lbl用户名;
        private Label lbl密码;
        private TextBox txt用户名;
        private TextBox txt密码;
        private Button btn登录;
        private Button btn退出;

        private void InitializeComponent()
        {
            lbl标题 = new Label();
            lbl用户名 = new Label();
            lbl密码 = new Label();
            txt用户名 = new TextBox();
            txt密码 = new TextBox();
            btn登录 = new Button();
            btn退出 = new Button();
            SuspendLayout();

            lbl标题.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            lbl标题.Location = new Point(0, 15);
            lbl标题.Name = "lbl标题";
            lbl标题.Size = new Size(440, 40);
            lbl标题.TextAlign = ContentAlignment.MiddleCenter;

            lbl用户名.Location = new Point(60, 80);
            lbl用户名.Name = "lbl用户名";
            lbl用户名.Size = new Size(70, 23);
            lbl用户名.Text = "用户名：";
            lbl用户名.TextAlign = ContentAlignment.MiddleRight;

            txt用户名.Location = new Point(135, 80);
            txt用户名.Name = "txt用户名";
            txt用户名.Size = new Size(230, 23);
            txt用户名.TabIndex = 0;

            lbl密码.Location = new Point(60, 120);
            lbl密码.Name = "lbl密码";
            lbl密码.Size = new Size(70, 23);
            lbl密码.Text = "密码：";
            lbl密码.TextAlign = ContentAlignment.MiddleRight;

            txt密码.Location = new Point(135, 120);
            txt密码.Name = "txt密码";
            txt密码.PasswordChar = '*';
            txt密码.Size = new Size(230, 23);
            txt密码.TabIndex = 1;
            txt密码.KeyPress += new KeyPressEventHandler(txt密码_KeyPress);

            btn登录.Location = new Point(135, 170);
            btn登录.Name = "btn登录";
            btn登录.Size = new Size(105, 32);
            btn登录.TabIndex = 2;
            btn登录.Text = "登录";
            btn登录.Click += new EventHandler(btn登录_Click);

            btn退出.Location = new Point(260, 170);
            btn退出.Name = "btn退出";
            btn退出.Size = new Size(105, 32);
            btn退出.TabIndex = 3;
            btn退出.Text = "退出";
            btn退出.Click += new EventHandler(btn退出_Click);

            AcceptButton = btn登录;
            ClientSize = new Size(440, 230);
            Controls.Add(lbl标题);
            Controls.Add(lbl用户名);
            Controls.Add(txt用户名);
            Controls.Add(lbl密码);
            Controls.Add(txt密码);
            Controls.Add(btn登录);
            Controls.Add(btn退出);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "Form登录";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
