/*
 * A user control that lets the user choose a certificate or phone-based encryption for one 签名工具
 * object and passes each action to the host through four events. InitControls must run first: it
 * stores that object and gives it references to this control's text box, warning label, browse
 * button and check boxes. SetEnabled should follow it, because setting the check box fires
 * handlers that write to the stored object. Each handler updates the buttons, copies its flag onto
 * the shared object, then raises its event.
 */
using System;
using System.Windows.Forms;
using MideVan.ConstSetting2;

namespace MideVan.服务CA签名工具
{
    public class UC加密 : UserControl
    {
        private 签名工具 type加密工具;

        public UC加密()
        {
            InitializeComponent();

            chk手机加密.Visible = SettingClass.Entity地区系统设置.Is显示扫码功能;
            chk是否加密.Visible = SettingClass.Entity地区系统设置.Is显示是否加密选项;
        }

        private void btn浏览证书_Click(object sender, EventArgs e)
        {
            if (Delegate浏览证书Event != null)
            {
                // If the host handler returns false, the encrypt button stays disabled; with no
                // subscriber it is enabled at once.
                if (!Delegate浏览证书Event(type加密工具))
                {
                    return;
                }
            }

            btn证书加密.Enabled = true;
        }

        private void btn证书加密_Click(object sender, EventArgs e)
        {
            // The button is disabled before the event is raised, so a second click cannot start
            // another run. A later browse or the phone check box enables it again.
            btn证书加密.Enabled = false;

            if (Delegate证书加密Event != null)
            {
                Delegate证书加密Event(this, type加密工具);
            }
        }

        private void chk手机加密_CheckedChanged(object sender, EventArgs e)
        {
            btn浏览证书.Visible = !chk手机加密.Checked;

            // Phone mode hides the browse button, so the encrypt button moves left into its slot
            // at X 543. Unchecking puts it back at the designer position of 609.
            btn证书加密.Location = new System.Drawing.Point(chk手机加密.Checked ? 543 : 609, btn证书加密.Location.Y);

            // Phone mode needs no certificate browse, so encrypting is allowed straight away.
            btn证书加密.Enabled = chk手机加密.Checked;

            type加密工具.Is是否手机证书 = chk手机加密.Checked;

            if (Delegate扫码加密Event != null)
            {
                Delegate扫码加密Event(type加密工具);
            }
        }

        private void chk是否加密_CheckedChanged(object sender, EventArgs e)
        {
            btn浏览证书.Enabled = chk是否加密.Checked;
            chk手机加密.Enabled = chk是否加密.Checked;

            // Unchecking clears the chosen certificate name. It also clears phone mode, which
            // fires that handler and raises the scan event before this one's event.
            if (!chk是否加密.Checked)
            {
                txt证书CN名称.Text = string.Empty;
                chk手机加密.Checked = false;
                btn证书加密.Enabled = false;
            }

            type加密工具.Is是否选择加密 = chk是否加密.Checked;

            if (Delegate是否加密Event != null)
            {
                Delegate是否加密Event(type加密工具);
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="type加密工具"></param>
        public void InitControls(签名工具 type加密工具)
        {
            // This is stored first because checking chk手机加密 below fires its handler, which reads
            // this field.
            this.type加密工具 = type加密工具;

            lbl证书类别.Text = type加密工具.Str签名标题;
            
            this.type加密工具.TextBox证书CN名称 = txt证书CN名称;
            this.type加密工具.Label签名信息 = lbl加密信息;
            this.type加密工具.Button浏览证书 = btn浏览证书;
            this.type加密工具.CheckBox是否加密 = chk是否加密;
            this.type加密工具.CheckBox是否手机签名加密 = chk手机加密;

            if (type加密工具.Is是否电子执照)
            {
                chk手机加密.Visible = true;
                chk手机加密.Text = "使用电子营业执照加密";
            }

            if (type加密工具.Is是否手机证书)
            {
                chk手机加密.Checked = true;
            }
        }

        /// <summary>
        /// 设置控件
        /// </summary>
        public void SetEnabled()
        {
            chk是否加密.Enabled = !SettingClass.Entity地区系统设置.Is投标文件必须加密;// 是否强制加密
            chk是否加密.Checked = SettingClass.Entity地区系统设置.Is投标文件默认加密;  // 是否默认选择加密
            chk是否加密.Visible = SettingClass.Entity地区系统设置.Is显示是否加密选项;  // 是否显示加密选项
        }

        #region 加密解密事件

        public delegate bool Delegate浏览证书Handler(签名工具 type加密工具);

        public delegate void Delegate证书加密Handler(object o, 签名工具 type加密工具);

        public delegate void Delegate是否加密Handler(签名工具 type加密工具);

        public delegate void Delegate扫码加密Handler(签名工具 type加密工具);

        public event Delegate浏览证书Handler Delegate浏览证书Event;

        public event Delegate证书加密Handler Delegate证书加密Event;

        public event Delegate是否加密Handler Delegate是否加密Event;

        public event Delegate扫码加密Handler Delegate扫码加密Event;

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnl证书签名;
        private System.Windows.Forms.Label lbl证书类别;
        private MideVan.Windows.Forms.ButtonEx2 btn证书加密;
        private MideVan.Windows.Forms.UCWarning lbl加密信息;
        private MideVan.Windows.Forms.CheckBoxEx chk手机加密;
        private MideVan.Windows.Forms.TextBoxEx2 txt证书CN名称;
        private MideVan.Windows.Forms.ButtonEx2 btn浏览证书;
        private MideVan.Windows.Forms.CheckBoxEx chk是否加密;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both check boxes and both buttons start disabled. Checking 是否加密 enables browsing and
        /// phone mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl证书签名 = new System.Windows.Forms.Panel();
            this.chk是否加密 = new MideVan.Windows.Forms.CheckBoxEx();
            this.chk手机加密 = new MideVan.Windows.Forms.CheckBoxEx();
            this.lbl证书类别 = new System.Windows.Forms.Label();
            this.txt证书CN名称 = new MideVan.Windows.Forms.TextBoxEx2();
            this.btn浏览证书 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn证书加密 = new MideVan.Windows.Forms.ButtonEx2();
            this.lbl加密信息 = new MideVan.Windows.Forms.UCWarning();
            this.pnl证书签名.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl证书签名
            // 
            this.pnl证书签名.Controls.Add(this.chk是否加密);
            this.pnl证书签名.Controls.Add(this.chk手机加密);
            this.pnl证书签名.Controls.Add(this.lbl证书类别);
            this.pnl证书签名.Controls.Add(this.txt证书CN名称);
            this.pnl证书签名.Controls.Add(this.btn浏览证书);
            this.pnl证书签名.Controls.Add(this.btn证书加密);
            this.pnl证书签名.Controls.Add(this.lbl加密信息);
            this.pnl证书签名.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl证书签名.Location = new System.Drawing.Point(0, 0);
            this.pnl证书签名.Margin = new System.Windows.Forms.Padding(0);
            this.pnl证书签名.Name = "pnl证书签名";
            this.pnl证书签名.Size = new System.Drawing.Size(665, 85);
            this.pnl证书签名.TabIndex = 52;
            // 
            // chk是否加密
            // 
            this.chk是否加密.AutoSize = true;
            this.chk是否加密.BackColor = System.Drawing.Color.Transparent;
            this.chk是否加密.Enabled = false;
            this.chk是否加密.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chk是否加密.Location = new System.Drawing.Point(542, 58);
            this.chk是否加密.Name = "chk是否加密";
            this.chk是否加密.Size = new System.Drawing.Size(80, 23);
            this.chk是否加密.TabIndex = 52;
            this.chk是否加密.Text = "是否加密";
            this.chk是否加密.UseVisualStyleBackColor = true;
            this.chk是否加密.CheckedChanged += new System.EventHandler(this.chk是否加密_CheckedChanged);
            // 
            // chk手机加密
            // 
            this.chk手机加密.AutoSize = true;
            this.chk手机加密.BackColor = System.Drawing.Color.Transparent;
            this.chk手机加密.Enabled = false;
            this.chk手机加密.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chk手机加密.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.chk手机加密.Location = new System.Drawing.Point(500, 3);
            this.chk手机加密.Name = "chk手机加密";
            this.chk手机加密.Size = new System.Drawing.Size(158, 23);
            this.chk手机加密.TabIndex = 51;
            this.chk手机加密.Text = "是否使用手机证书加密";
            this.chk手机加密.UseVisualStyleBackColor = false;
            this.chk手机加密.CheckedChanged += new System.EventHandler(this.chk手机加密_CheckedChanged);
            // 
            // lbl证书类别
            // 
            this.lbl证书类别.AutoSize = true;
            this.lbl证书类别.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl证书类别.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lbl证书类别.Location = new System.Drawing.Point(8, 9);
            this.lbl证书类别.Name = "lbl证书类别";
            this.lbl证书类别.Size = new System.Drawing.Size(126, 19);
            this.lbl证书类别.TabIndex = 42;
            this.lbl证书类别.Text = "加密（加密证书）：";
            this.lbl证书类别.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt证书CN名称
            // 
            this.txt证书CN名称.BackColor = System.Drawing.Color.White;
            this.txt证书CN名称.BorderColor = System.Drawing.Color.Silver;
            this.txt证书CN名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt证书CN名称.IsMaskedMode = false;
            this.txt证书CN名称.IsNumberOnly = false;
            this.txt证书CN名称.Location = new System.Drawing.Point(10, 30);
            this.txt证书CN名称.MaskedString = "";
            this.txt证书CN名称.MinimumSize = new System.Drawing.Size(20, 24);
            this.txt证书CN名称.Name = "txt证书CN名称";
            this.txt证书CN名称.ReadOnly = true;
            this.txt证书CN名称.Size = new System.Drawing.Size(533, 24);
            this.txt证书CN名称.TabIndex = 44;
            // 
            // btn浏览证书
            // 
            this.btn浏览证书.ActiveBackColor = System.Drawing.Color.White;
            this.btn浏览证书.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn浏览证书.ActiveForeColor = System.Drawing.Color.Black;
            this.btn浏览证书.BackColor = System.Drawing.Color.Silver;
            this.btn浏览证书.ClickBackColor = System.Drawing.Color.White;
            this.btn浏览证书.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn浏览证书.ClickForeColor = System.Drawing.Color.Black;
            this.btn浏览证书.DefaultBackColor = System.Drawing.Color.White;
            this.btn浏览证书.DefaultBorder = System.Drawing.Color.Gray;
            this.btn浏览证书.DefaultForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btn浏览证书.Enabled = false;
            this.btn浏览证书.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn浏览证书.Location = new System.Drawing.Point(543, 30);
            this.btn浏览证书.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn浏览证书.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn浏览证书.Name = "btn浏览证书";
            this.btn浏览证书.Padding = new System.Windows.Forms.Padding(1);
            this.btn浏览证书.Radius = 5;
            this.btn浏览证书.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn浏览证书.Size = new System.Drawing.Size(65, 24);
            this.btn浏览证书.TabIndex = 45;
            this.btn浏览证书.Text = "浏览证书";
            this.btn浏览证书.UnderLineWhenMouseEnter = false;
            this.btn浏览证书.UseVisualStyleBackColor = false;
            this.btn浏览证书.Click += new System.EventHandler(this.btn浏览证书_Click);
            // 
            // btn证书加密
            // 
            this.btn证书加密.ActiveBackColor = System.Drawing.Color.White;
            this.btn证书加密.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn证书加密.ActiveForeColor = System.Drawing.Color.Black;
            this.btn证书加密.BackColor = System.Drawing.Color.Silver;
            this.btn证书加密.ClickBackColor = System.Drawing.Color.White;
            this.btn证书加密.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn证书加密.ClickForeColor = System.Drawing.Color.Black;
            this.btn证书加密.DefaultBackColor = System.Drawing.Color.White;
            this.btn证书加密.DefaultBorder = System.Drawing.Color.Gray;
            this.btn证书加密.DefaultForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btn证书加密.Enabled = false;
            this.btn证书加密.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn证书加密.Location = new System.Drawing.Point(609, 30);
            this.btn证书加密.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn证书加密.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn证书加密.Name = "btn证书加密";
            this.btn证书加密.Padding = new System.Windows.Forms.Padding(1);
            this.btn证书加密.Radius = 5;
            this.btn证书加密.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn证书加密.Size = new System.Drawing.Size(46, 24);
            this.btn证书加密.TabIndex = 48;
            this.btn证书加密.Text = "加密";
            this.btn证书加密.UnderLineWhenMouseEnter = false;
            this.btn证书加密.UseVisualStyleBackColor = false;
            this.btn证书加密.Click += new System.EventHandler(this.btn证书加密_Click);
            // 
            // lbl加密信息
            // 
            this.lbl加密信息.BackColor = System.Drawing.Color.Transparent;
            this.lbl加密信息.Desc = "签名信息：还未进行加密操作";
            this.lbl加密信息.IsRedWarning = true;
            this.lbl加密信息.Location = new System.Drawing.Point(10, 57);
            this.lbl加密信息.Name = "lbl加密信息";
            this.lbl加密信息.Size = new System.Drawing.Size(524, 24);
            this.lbl加密信息.TabIndex = 50;
            // 
            // UC加密
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl证书签名);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC加密";
            this.Size = new System.Drawing.Size(665, 85);
            this.pnl证书签名.ResumeLayout(false);
            this.pnl证书签名.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
