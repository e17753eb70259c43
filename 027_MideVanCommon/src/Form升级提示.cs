/*
 * Shows an always-on-top upgrade prompt. When it is built, the link text and link range are filled
 * from the region settings, and the second constructor swaps the headline by upgrade kind.
 * Clicking the link opens the configured address and ends the process. The button ends the process
 * when forced upgrade is set, and otherwise only closes the dialog. On load the form widens to fit
 * the link, then centers the button and centers itself horizontally.
 */
using System;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;

namespace MideVan.招投标Common
{
     public class Form升级提示 : BaseFormStyle2
    {
        private System.ComponentModel.IContainer components;

       
        private ButtonEx2 btn确定;
        private LinkLabel linkLabel1;
        private Label label1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            btn确定 = new ButtonEx2();
            linkLabel1 = new LinkLabel();
            label1 = new Label();
            SuspendLayout();
            // 
            // btn确定
            // 
            btn确定.ActiveBackColor = System.Drawing.Color.White;
            btn确定.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            btn确定.ActiveForeColor = System.Drawing.Color.Black;
            btn确定.BackColor = System.Drawing.Color.Transparent;
            btn确定.ClickBackColor = System.Drawing.Color.White;
            btn确定.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            btn确定.ClickForeColor = System.Drawing.Color.Black;
            btn确定.DefaultBackColor = System.Drawing.Color.White;
            btn确定.DefaultBorder = System.Drawing.Color.Gray;
            btn确定.DefaultForeColor = System.Drawing.Color.Black;
            btn确定.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            btn确定.Location = new System.Drawing.Point(178, 137);
            btn确定.MouseState = EMouseState.None;
            btn确定.Name = "btn确定";
            btn确定.Radius = 5;
            btn确定.RoundStyle = RoundStyle.All;
            btn确定.Size = new System.Drawing.Size(74, 28);
            btn确定.TabIndex = 3;
            btn确定.Text = "确 定";
            btn确定.UnderLineWhenMouseEnter = false;
            btn确定.UseVisualStyleBackColor = false;
            btn确定.Click += btn确定_Click;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            linkLabel1.LinkArea = new LinkArea(4, 3);
            linkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            linkLabel1.Location = new System.Drawing.Point(19, 90);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(191, 27);
            linkLabel1.TabIndex = 4;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "请点击“{0}”下载安装！";
            linkLabel1.UseCompatibleTextRendering = true;
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            label1.Location = new System.Drawing.Point(18, 60);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(397, 21);
            label1.TabIndex = 0;
            label1.Text = "系统检测到有新版本程序！";
            // 
            // Form升级提示
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(241, 248, 255);
            ClientSize = new System.Drawing.Size(427, 189);
            Controls.Add(btn确定);
            Controls.Add(linkLabel1);
            Controls.Add(label1);
            FormTitle = "系统升级提示";
            Form模式 = BaseFormStyle2.FormMode.无返回及无关闭;
            Name = "Form升级提示";
            Text = "";
            TopMost = true;
            Load += Form升级提示_Load;
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(linkLabel1, 0);
            Controls.SetChildIndex(btn确定, 0);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        public Form升级提示()
        {
            InitializeComponent();
            linkLabel1.Text = linkLabel1.Text.Replace("{0}",SettingClass.Entity地区系统设置.StrLic验证网站);
            // The link starts at index 4, just after the opening quote, and spans exactly the
            // inserted text: a three-character site covers characters 4 to 6; a region with no site
            // set gives an empty link.
            linkLabel1.LinkArea = new LinkArea(4,(SettingClass.Entity地区系统设置.StrLic验证网站 ?? "").Length);
           
        }
        /// <summary>
        /// strType为升级的对象："服务2"签名服务未安装，"服务"签名服务版本过低，"驱动"驱动版本过低，其余为程序
        /// </summary>
        public Form升级提示(string strType, string sysAppVersionGuid) : this()
        {
            // Any other value, including null or a program upgrade, matches no case and keeps the
            // designer's default headline.
            switch (strType)
            {
                case "服务2": label1.Text = "系统检测到未安装签名服务！"; break;
                case "服务": label1.Text = "系统检测到签名服务有新版本！"; break;
                case "驱动": label1.Text = "系统检测到驱动程序有新版本！"; break;
            }
        }
        //下载升级工具连接
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Visited = true;
            System.Diagnostics.Process.Start(SettingClass.Entity地区系统设置.StrLic验证地址);
            Close();
            // Exit runs right after Close, so the whole process ends and the code that showed the
            // dialog never resumes.
            Environment.Exit(0);
        }

        //强制升级
        private void btn确定_Click(object sender, EventArgs e)
        {

            if (SettingClass.Entity地区系统设置.Is是否强制升级)
            {
                Environment.Exit(0);
            }
            else
            {
                Close();
            }
        }

        private void Form升级提示_Load(object sender, EventArgs e)
        {
            Screen scr = Screen.PrimaryScreen;
            if (linkLabel1.Width > Width)
            {
                // For example, a 500-pixel-wide link makes the form 525 wide. The 25 pixels leave
                // room at the right.
                Width = linkLabel1.Width + 25;
            }
            // Integer centering: (427 - 74) / 2 drops the half and puts the button at x 176.
            btn确定.Location = new System.Drawing.Point((Width - btn确定.Width) / 2, btn确定.Location.Y);
            // The working area's left offset is not added, so the form is centered within the
            // primary screen's width and its top stays where it was.
            Location = new System.Drawing.Point((scr.WorkingArea.Width - Width) / 2, Location.Y);
        }
    }
}
