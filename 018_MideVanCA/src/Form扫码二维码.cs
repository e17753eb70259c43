/*
 * Shows the QR code that a phone certificate app scans, adding a picture panel, a close button and
 * a hint link to the polling logic it inherits. CreateFrom picks the concrete form by the
 * configured region. The constructor stores the request, fetches the first code through Show二维码
 * and then formats the link text. The picture box must be handed to the base before Show二维码 runs,
 * because that method reads and fills it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Common;
using MideVan.Windows.Forms;
using MideVan.服务CA签名工具.Properties;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 签名二维码
    /// </summary>
    public class Form扫码二维码 : Form扫码二维码Base
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private PictureBox picbox二维码电子执照_New;
        private PictureBox pbClose;
        private Label label4;
        private LinkLabel linkLabel1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.picbox二维码电子执照_New = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码电子执照_New)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbClose);
            this.panel1.Controls.Add(this.picbox二维码电子执照_New);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.panel1.Size = new System.Drawing.Size(309, 216);
            this.panel1.TabIndex = 0;
            // 
            // pbClose
            // 
            this.pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
            this.pbClose.Location = new System.Drawing.Point(281, 0);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(28, 32);
            this.pbClose.TabIndex = 1;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            this.pbClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbClose_MouseMove);
            // 
            // picbox二维码电子执照_New
            // 
            this.picbox二维码电子执照_New.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picbox二维码电子执照_New.Location = new System.Drawing.Point(0, 32);
            this.picbox二维码电子执照_New.Name = "picbox二维码电子执照_New";
            this.picbox二维码电子执照_New.Size = new System.Drawing.Size(309, 184);
            this.picbox二维码电子执照_New.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picbox二维码电子执照_New.TabIndex = 0;
            this.picbox二维码电子执照_New.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label4.Location = new System.Drawing.Point(0, 219);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 20);
            this.label4.TabIndex = 14;
            this.label4.Text = "二维码有效时间5分钟";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.linkLabel1.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(3, 3);
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.linkLabel1.LinkVisited = true;
            this.linkLabel1.Location = new System.Drawing.Point(0, 245);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.linkLabel1.Size = new System.Drawing.Size(309, 27);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "请使用{0}扫一扫{1}";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            // 
            // Form扫码二维码
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(309, 272);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Name = "Form扫码二维码";
            this.Load += new System.EventHandler(this.Form扫码二维码_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码电子执照_New)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// 获取扫一扫的窗口
        /// 这个切莫改成Create，后面引用如果覆盖了Create，那么这个手机证书还是这个Form的Create就会出错，用户需要覆盖Core的Form扫码二维码的Show
        /// 很麻烦
        /// 不能修改为Create
        /// </summary>
        /// <returns></returns>

        public static Form扫码二维码Base CreateFrom(string strGuid, string str二维码类型, Dictionary<string, string> dict操作类型参数, CACertCommon ca签名,
            Enum证书类型 enum证书类型, string str服务CA所属地区, string str扫码通信接口地址 = "", bool is是否电子执照 = false)
        {
            // Taiyuan gets its own local form, which receives neither the scan interface address
            // nor the licence flag.
            if (SettingClass.地区 == Enum地区.山西_太原)
            {
                return new MideVan.服务CA签名工具.地区界面.太原.Form扫码二维码_Local(strGuid, str二维码类型, dict操作类型参数, ca签名,
                     enum证书类型, str服务CA所属地区);
            }
            else
            {
                return new Form扫码二维码(strGuid, str二维码类型, dict操作类型参数, ca签名,
                    enum证书类型, str服务CA所属地区, str扫码通信接口地址, is是否电子执照);
            }
        }
        /// <summary>
        /// 构造（禁止使用new创建窗口，必须使用CreateFrom）
        /// </summary>
		public Form扫码二维码(string strGuid, string str二维码类型, Dictionary<string, string> dict操作类型参数, CACertCommon ca签名,
            Enum证书类型 enum证书类型, string str服务CA所属地区, string str扫码通信接口地址 = "", bool is是否电子执照 = false)
		{
            this.strGuid = strGuid;
            this.m_dict操作类型参数 = dict操作类型参数;
            this.m_enum证书类型 = enum证书类型;
            this.ca签名 = ca签名;
            // The configured scan interface address is the default, and only a non-empty argument
            // replaces it, so passing "" keeps the setting.
            this.str扫码通信接口地址 = ConstSetting2.SettingClass.Entity地区系统设置.Str扫码通信接口地址;
            if (!string.IsNullOrEmpty(str扫码通信接口地址))
            {
                this.str扫码通信接口地址 = str扫码通信接口地址;
            }
            this.str服务CA所属地区 = str服务CA所属地区;
            // InitializeComponent must run before the next line, since it creates the picture box
            // that is shared with the base.
            InitializeComponent();
            // Show二维码 reads and fills picbox二维码手机证书, which stays null in the base until this
            // assignment.
            this.picbox二维码手机证书 = this.picbox二维码电子执照_New;
            // This runs inside the constructor, so building the form makes the network calls and
            // blocks for the two-second pause. On failure it shows a message and returns false,
            // and the form is still built.
            Show二维码();
            if (SettingClass.地区 == Enum地区.四川_宜宾)
            {
                // LinkArea(3, n) starts after the three characters before {0} and spans the app
                // name; 宜宾公共资源APP is 9 characters.
                linkLabel1.Text = string.Format(linkLabel1.Text, "宜宾公共资源APP", str二维码类型);
                linkLabel1.LinkArea = new LinkArea(3, 9);
            }
            else
            {
                linkLabel1.Text = string.Format(linkLabel1.Text, is是否电子执照 ? "电子营业执照小程序" : "手机证书APP", str二维码类型);
                // The spans match the names: 电子营业执照小程序 is 9 characters and 手机证书APP is 7.
                linkLabel1.LinkArea = new LinkArea(3, is是否电子执照 ? 9 : 7);
            }

            // Hiding the link depends only on the regional setting and happens after its text was
            // formatted.
            if (!ConstSetting2.SettingClass.Entity地区系统设置.Is是否显示手机证书下载二维码)
            {
                this.linkLabel1.Visible = false;
            }
        }
        private void Form扫码二维码_Load(object sender, EventArgs e)
        {

        }

        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover and leave swap the close icon between the two resources.
            pbClose.Image = Resources.close_hover;
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.Image = Resources.close_normal;
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            // The timer is stopped first so no poll runs after closing; setting DialogResult to No
            // ends a form shown with ShowDialog.
            timer1.Enabled = false;
            this.DialogResult = DialogResult.No;
        }

    }
}
