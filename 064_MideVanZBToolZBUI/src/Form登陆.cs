using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.ZTB.Common;

namespace MideVan.ZBTool.ZBUI
{
    /// <summary>
    /// 招标编制系统登陆（用户名密码登陆）：账号和密码交登录服务（地址为配置项"登录服务地址"）验证，
    /// 通过后把机构信息写入标书配置文件；未登陆就关闭时退出程序
    /// </summary>
    public class Form登陆 : Form
    {
        private readonly SysConfigInfo sysConfig;
        private bool is已登陆 = false;

        public Form登陆(SysConfigInfo sysConfig)
        {
            this.sysConfig = sysConfig;
            InitializeComponent();
            lbl标题.Text = SettingClass.Entity地区系统设置.Str招标编制系统名称;
        }

        /// <summary>
        /// 登陆
        /// </summary>
        private void btn登陆_Click(object sender, EventArgs e)
        {
            if (!Form登录.登录服务验证(txt用户名, txt密码, SettingClass.Entity地区系统设置.Str招标系统Guid, "登陆", sysConfig))
            {
                return;
            }
            is已登陆 = true;
            Close();
        }

        private void btn退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form登陆_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!is已登陆)
            {
                Environment.Exit(0);
            }
        }

        #region 初始化窗口
        private Label lbl标题;
        private Label lbl用户名;
        private Label lbl密码;
        private TextBox txt用户名;
        private TextBox txt密码;
        private Button btn登陆;
        private Button btn退出;

        private void InitializeComponent()
        {
            lbl标题 = new Label();
            lbl用户名 = new Label();
            lbl密码 = new Label();
            txt用户名 = new TextBox();
            txt密码 = new TextBox();
            btn登陆 = new Button();
            btn退出 = new Button();
            SuspendLayout();

            lbl标题.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            lbl标题.Location = new Point(0, 15);
            lbl标题.Size = new Size(440, 40);
            lbl标题.TextAlign = ContentAlignment.MiddleCenter;

            lbl用户名.Location = new Point(60, 80);
            lbl用户名.Size = new Size(70, 23);
            lbl用户名.Text = "用户名：";
            lbl用户名.TextAlign = ContentAlignment.MiddleRight;

            txt用户名.Location = new Point(135, 80);
            txt用户名.Size = new Size(230, 23);
            txt用户名.TabIndex = 0;

            lbl密码.Location = new Point(60, 120);
            lbl密码.Size = new Size(70, 23);
            lbl密码.Text = "密码：";
            lbl密码.TextAlign = ContentAlignment.MiddleRight;

            txt密码.Location = new Point(135, 120);
            txt密码.PasswordChar = '*';
            txt密码.Size = new Size(230, 23);
            txt密码.TabIndex = 1;

            btn登陆.Location = new Point(135, 170);
            btn登陆.Size = new Size(105, 32);
            btn登陆.TabIndex = 2;
            btn登陆.Text = "登 陆";
            btn登陆.Click += new EventHandler(btn登陆_Click);

            btn退出.Location = new Point(260, 170);
            btn退出.Size = new Size(105, 32);
            btn退出.TabIndex = 3;
            btn退出.Text = "退 出";
            btn退出.Click += new EventHandler(btn退出_Click);

            AcceptButton = btn登陆;
            ClientSize = new Size(440, 230);
            Controls.Add(lbl标题);
            Controls.Add(lbl用户名);
            Controls.Add(txt用户名);
            Controls.Add(lbl密码);
            Controls.Add(txt密码);
            Controls.Add(btn登陆);
            Controls.Add(btn退出);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form登陆";
            Text = "登陆";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += new FormClosedEventHandler(Form登陆_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
