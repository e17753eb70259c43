/*
 * A decryption-method picker dialog: the user chooses a digital certificate (UKey), a bid
 * decryption file (Bskey) or, only in the suining region, a phone app, and the caller reads the
 * choice from IsUKey解密 and Str解密方式 after the 继续 button closes it with OK. The constructor reads
 * the region setting once and then shows, hides or moves the controls to match. Buttons and their
 * picture boxes share one click handler and one pair of hover handlers, which tell the sender
 * apart by its Name. The selection state those handlers compare against is set by btn_Click. The
 * top panel acts as a drag handle, and the close icon ends the whole process.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common.Security;
using MideVan.服务CA签名工具.DataManager;
using MideVan.服务CA签名工具.Properties;
using MideVan.Windows.Forms;
using MideVan.Common;
using MideVan.招投标Common;
using MideVan.WinForm;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 选择解密方式
    /// </summary>
    public class Form解密方式选择 : MideVan.Windows.Forms.BaseFormShadow
    {
        private System.Windows.Forms.Panel panel4;
        private MideVan.Windows.Forms.ButtonEx2 btn使用投标解密符;
        private MideVan.Windows.Forms.ButtonEx2 btn使用数字证书;
        private System.Windows.Forms.Panel panel1;
        private PictureBox pbClose;
        private Panel panel2;
        private Panel panel证书登录;
        private System.Windows.Forms.Label lbl提示信息;
        private PictureBox pbUKey;
        private MideVan.Windows.Forms.ButtonEx2 btn继续;
        private PictureBox pbBskey;
        private Label label1;
        private MideVan.Windows.Forms.ButtonEx2 btn使用手机APP;
        private PictureBox pbAPP;
        private Label lbl提示信息_遂宁;
        private Label lbl遂宁手机APP;

        /// <summary>
        /// 是否启用UKEY，否则启用BSKEY
        /// </summary>
        public bool IsUKey解密 { get; set; }
        /// <summary>
        /// Holds "UKey", "Bskey" or "App", as set by btn_Click. The constructor clicks the
        /// certificate button, so this is "UKey" before any hover handler calls Equals on it.
        /// IsUKey解密 is true only for the certificate button or the UKey image, so choosing the app
        /// also makes it false.
        /// </summary>
        public string Str解密方式 { get; set; }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form解密方式选择));
            panel4 = new System.Windows.Forms.Panel();
            btn使用数字证书 = new MideVan.Windows.Forms.ButtonEx2();
            btn使用手机APP = new MideVan.Windows.Forms.ButtonEx2();
            btn使用投标解密符 = new MideVan.Windows.Forms.ButtonEx2();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            pbClose = new System.Windows.Forms.PictureBox();
            panel2 = new Panel();
            panel证书登录 = new Panel();
            lbl遂宁手机APP = new Label();
            lbl提示信息_遂宁 = new Label();
            pbUKey = new PictureBox();
            pbAPP = new PictureBox();
            pbBskey = new PictureBox();
            lbl提示信息 = new Label();
            btn继续 = new ButtonEx2();
            panel4.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            panel2.SuspendLayout();
            panel证书登录.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBskey)).BeginInit();
            SuspendLayout();
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Transparent;
            panel4.Controls.Add(btn使用数字证书);
            panel4.Controls.Add(btn使用手机APP);
            panel4.Controls.Add(btn使用投标解密符);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 34);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            panel4.Size = new System.Drawing.Size(627, 62);
            panel4.TabIndex = 6;
            // 
            // btn使用数字证书
            // 
            btn使用数字证书.ActiveBackColor = System.Drawing.Color.White;
            btn使用数字证书.ActiveBorderColor = System.Drawing.Color.Transparent;
            btn使用数字证书.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn使用数字证书.BackColor = System.Drawing.Color.Transparent;
            btn使用数字证书.ClickBackColor = System.Drawing.Color.White;
            btn使用数字证书.ClickBorderColor = System.Drawing.Color.Transparent;
            btn使用数字证书.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn使用数字证书.Cursor = System.Windows.Forms.Cursors.Default;
            btn使用数字证书.DefaultBackColor = System.Drawing.Color.White;
            btn使用数字证书.DefaultBorder = System.Drawing.Color.Transparent;
            btn使用数字证书.DefaultForeColor = System.Drawing.Color.Black;
            btn使用数字证书.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            btn使用数字证书.ForeColor = System.Drawing.Color.Black;
            btn使用数字证书.Location = new System.Drawing.Point(211, 5);
            btn使用数字证书.MouseState = MideVan.Windows.Forms.EMouseState.LeaveOrMouseUp;
            btn使用数字证书.Name = "btn使用数字证书";
            btn使用数字证书.Radius = 5;
            btn使用数字证书.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            btn使用数字证书.Size = new System.Drawing.Size(204, 52);
            btn使用数字证书.TabIndex = 1;
            btn使用数字证书.Text = "使用数字证书";
            btn使用数字证书.UnderLineWhenMouseEnter = false;
            btn使用数字证书.UseVisualStyleBackColor = false;
            btn使用数字证书.Click += new System.EventHandler(this.btn_Click);
            btn使用数字证书.MouseEnter += btn_MouseEnter;
            btn使用数字证书.MouseLeave += btn_MouseLeave;
            // 
            // btn使用手机APP
            // 
            btn使用手机APP.ActiveBackColor = System.Drawing.Color.White;
            btn使用手机APP.ActiveBorderColor = System.Drawing.Color.Transparent;
            btn使用手机APP.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn使用手机APP.BackColor = System.Drawing.Color.Transparent;
            btn使用手机APP.ClickBackColor = System.Drawing.Color.White;
            btn使用手机APP.ClickBorderColor = System.Drawing.Color.Transparent;
            btn使用手机APP.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn使用手机APP.Cursor = System.Windows.Forms.Cursors.Default;
            btn使用手机APP.DefaultBackColor = System.Drawing.Color.White;
            btn使用手机APP.DefaultBorder = System.Drawing.Color.Transparent;
            btn使用手机APP.DefaultForeColor = System.Drawing.Color.Black;
            btn使用手机APP.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            btn使用手机APP.ForeColor = System.Drawing.Color.Black;
            btn使用手机APP.Location = new System.Drawing.Point(3, 5);
            btn使用手机APP.MouseState = MideVan.Windows.Forms.EMouseState.LeaveOrMouseUp;
            btn使用手机APP.Name = "btn使用手机APP";
            btn使用手机APP.Radius = 5;
            btn使用手机APP.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            btn使用手机APP.Size = new System.Drawing.Size(204, 52);
            btn使用手机APP.TabIndex = 3;
            btn使用手机APP.Text = "使用手机APP";
            btn使用手机APP.UnderLineWhenMouseEnter = false;
            btn使用手机APP.UseVisualStyleBackColor = false;
            btn使用手机APP.Click += btn_Click;
            btn使用手机APP.MouseEnter += btn_MouseEnter;
            btn使用手机APP.MouseLeave += btn_MouseLeave;
            // 
            // btn使用投标解密符
            // 
            btn使用投标解密符.ActiveBackColor = System.Drawing.Color.White;
            btn使用投标解密符.ActiveBorderColor = System.Drawing.Color.Transparent;
            btn使用投标解密符.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn使用投标解密符.BackColor = System.Drawing.Color.Transparent;
            btn使用投标解密符.ClickBackColor = System.Drawing.Color.White;
            btn使用投标解密符.ClickBorderColor = System.Drawing.Color.Transparent;
            btn使用投标解密符.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn使用投标解密符.DefaultBackColor = System.Drawing.Color.White;
            btn使用投标解密符.DefaultBorder = System.Drawing.Color.Transparent;
            btn使用投标解密符.DefaultForeColor = System.Drawing.Color.Black;
            btn使用投标解密符.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            btn使用投标解密符.Location = new System.Drawing.Point(422, 5);
            btn使用投标解密符.MouseState = MideVan.Windows.Forms.EMouseState.LeaveOrMouseUp;
            btn使用投标解密符.Name = "btn使用投标解密符";
            btn使用投标解密符.Radius = 5;
            btn使用投标解密符.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            btn使用投标解密符.Size = new System.Drawing.Size(200, 52);
            btn使用投标解密符.TabIndex = 2;
            btn使用投标解密符.Text = "使用投标解密符";
            btn使用投标解密符.UnderLineWhenMouseEnter = false;
            btn使用投标解密符.UseVisualStyleBackColor = false;
            btn使用投标解密符.Click += new System.EventHandler(this.btn_Click);
            btn使用投标解密符.MouseEnter += btn_MouseEnter;
            btn使用投标解密符.MouseLeave += btn_MouseLeave;
            // 
            // panel1
            // 
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pbClose);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(627, 34);
            panel1.TabIndex = 9;
            panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("微软雅黑", 12F);
            label1.Location = new System.Drawing.Point(10, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(106, 21);
            label1.TabIndex = 4;
            label1.Text = "选择解密方式";
            // 
            // pbClose
            // 
            pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
            pbClose.Location = new System.Drawing.Point(595, 2);
            pbClose.Name = "pbClose";
            pbClose.Size = new System.Drawing.Size(28, 32);
            pbClose.TabIndex = 3;
            pbClose.TabStop = false;
            pbClose.Click += new System.EventHandler(this.pbClose_Click);
            pbClose.MouseLeave += new System.EventHandler(pbClose_MouseLeave);
            pbClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbClose_MouseMove);
            // 
            // panel2
            // 
            panel2.Controls.Add(panel证书登录);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 96);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(627, 177);
            panel2.TabIndex = 10;
            // 
            // panel证书登录
            // 
            panel证书登录.Controls.Add(lbl遂宁手机APP);
            panel证书登录.Controls.Add(pbUKey);
            panel证书登录.Controls.Add(pbAPP);
            panel证书登录.Controls.Add(pbBskey);
            panel证书登录.Controls.Add(btn继续);
            panel证书登录.Controls.Add(lbl提示信息_遂宁);
            panel证书登录.Controls.Add(lbl提示信息);
            panel证书登录.Dock = System.Windows.Forms.DockStyle.Fill;
            panel证书登录.Location = new System.Drawing.Point(0, 0);
            panel证书登录.Name = "panel证书登录";
            panel证书登录.Size = new System.Drawing.Size(627, 177);
            panel证书登录.TabIndex = 9;
            // 
            // lbl遂宁手机APP
            // 
            lbl遂宁手机APP.AutoSize = true;
            lbl遂宁手机APP.Font = new System.Drawing.Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            lbl遂宁手机APP.ForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            lbl遂宁手机APP.Location = new System.Drawing.Point(176, 85);
            lbl遂宁手机APP.Name = "lbl遂宁手机APP";
            lbl遂宁手机APP.Size = new System.Drawing.Size(110, 23);
            lbl遂宁手机APP.TabIndex = 10;
            lbl遂宁手机APP.Text = "遂宁手机APP";
            lbl遂宁手机APP.MouseEnter += new System.EventHandler(this.lbl遂宁手机APP_MouseEnter);
            lbl遂宁手机APP.MouseLeave += new System.EventHandler(this.lbl遂宁手机APP_MouseLeave);
            // 
            // lbl提示信息_遂宁
            // 
            lbl提示信息_遂宁.AutoSize = true;
            lbl提示信息_遂宁.Font = new System.Drawing.Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            lbl提示信息_遂宁.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            lbl提示信息_遂宁.Location = new System.Drawing.Point(68, 84);
            lbl提示信息_遂宁.Name = "lbl提示信息_遂宁";
            lbl提示信息_遂宁.Size = new System.Drawing.Size(301, 24);
            lbl提示信息_遂宁.TabIndex = 9;
            lbl提示信息_遂宁.Text = "提示: 请使用                        扫码解密";
            lbl提示信息_遂宁.Visible = false;
            // 
            // pbUKey
            // 
            pbUKey.Image = global::MideVan.服务CA签名工具.Properties.Resources.UKey;
            pbUKey.Location = new System.Drawing.Point(243, 0);
            pbUKey.Name = "pbUKey";
            pbUKey.Size = new System.Drawing.Size(141, 75);
            pbUKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbUKey.TabIndex = 3;
            pbUKey.TabStop = false;
            pbUKey.Click += new System.EventHandler(this.btn_Click);
            pbUKey.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            pbUKey.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pbAPP
            // 
            pbAPP.Image = global::MideVan.服务CA签名工具.Properties.Resources.app;
            pbAPP.Location = new System.Drawing.Point(35, 0);
            pbAPP.Name = "pbAPP";
            pbAPP.Size = new System.Drawing.Size(141, 75);
            pbAPP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbAPP.TabIndex = 8;
            pbAPP.TabStop = false;
            pbAPP.Click += btn_Click;
            pbAPP.MouseEnter += btn_MouseEnter;
            pbAPP.MouseLeave += btn_MouseLeave;
            // 
            // pbBskey
            // 
            pbBskey.Image = global::MideVan.服务CA签名工具.Properties.Resources.Bskey;
            pbBskey.Location = new System.Drawing.Point(460, 0);
            pbBskey.Name = "pbBskey";
            pbBskey.Size = new System.Drawing.Size(131, 75);
            pbBskey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbBskey.TabIndex = 7;
            pbBskey.TabStop = false;
            pbBskey.Click += new System.EventHandler(this.btn_Click);
            pbBskey.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            pbBskey.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // lbl提示信息
            // 
            lbl提示信息.AutoSize = true;
            lbl提示信息.Font = new System.Drawing.Font("微软雅黑", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            lbl提示信息.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            lbl提示信息.Location = new System.Drawing.Point(68, 84);
            lbl提示信息.Name = "lbl提示信息";
            lbl提示信息.Size = new System.Drawing.Size(291, 24);
            lbl提示信息.TabIndex = 5;
            lbl提示信息.Text = "提示:需要选择对应的*.Bskey文件。";
            // 
            // btn继续
            // 
            btn继续.ActiveBackColor = System.Drawing.Color.FromArgb(72, 158, 255);
            btn继续.ActiveBorderColor = System.Drawing.Color.FromArgb(72, 158, 255);
            btn继续.ActiveForeColor = System.Drawing.Color.White;
            btn继续.BackColor = System.Drawing.Color.Transparent;
            btn继续.ClickBackColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn继续.ClickBorderColor = System.Drawing.Color.FromArgb(72, 173, 255);
            btn继续.ClickForeColor = System.Drawing.Color.White;
            btn继续.Cursor = System.Windows.Forms.Cursors.Hand;
            btn继续.DefaultBackColor = System.Drawing.Color.White;
            btn继续.DefaultBorder = System.Drawing.Color.Gray;
            btn继续.DefaultForeColor = System.Drawing.Color.Black;
            btn继续.Font = new System.Drawing.Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            btn继续.ForeColor = System.Drawing.Color.FromArgb(39, 39, 39);
            btn继续.Location = new System.Drawing.Point(273, 124);
            btn继续.MouseState = EMouseState.LeaveOrMouseUp;
            btn继续.Name = "btn继续";
            btn继续.Radius = 5;
            btn继续.RoundStyle = RoundStyle.All;
            btn继续.Size = new System.Drawing.Size(96, 40);
            btn继续.TabIndex = 4;
            btn继续.Text = "继续";
            btn继续.UnderLineWhenMouseEnter = false;
            btn继续.UseVisualStyleBackColor = false;
            btn继续.Click += new System.EventHandler(this.btn登录_Click);
            // 
            // Form解密方式选择
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(627, 273);
            Controls.Add(panel2);
            Controls.Add(panel4);
            Controls.Add(panel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "Form解密方式选择";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "选择解密方式";
            panel4.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            panel2.ResumeLayout(false);
            panel证书登录.ResumeLayout(false);
            panel证书登录.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBskey)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Drag state for the title panel. The flag is set on a left press and cleared on release.
        /// The two points are the form location and the cursor screen position captured at press
        /// time.
        /// </summary>
        private bool isMouseDown;
        private Point pointFormLocation;
        private Point pointMouseOffset;
        /// <summary>
        /// When true outside the suining region, the UKey option is relabelled and its hint asks
        /// for a phone-certificate QR scan.
        /// </summary>
        private bool is手机证书 = false;
        /// <summary>
        /// QR popup created lazily on hover over the app label and reused until it is disposed.
        /// </summary>
        protected internal Form二维码_遂宁 form二维码 = null;
        /// <summary>
        /// Computed once in the constructor. It stays false during the initial btn_Click call, so
        /// that call takes the non-suining path.
        /// </summary>
        private bool is遂宁地区 = false;

        public Form解密方式选择(bool b手机证书 = false)
        {
            InitializeComponent();
            // Preselects the certificate option. This runs before is手机证书 and is遂宁地区 are assigned,
            // so btn_Click styles the buttons with both flags still false; the branches below
            // patch the hint text for the real flags.
            btn_MouseEnter(btn使用数字证书, null);
            btn_Click(btn使用数字证书, null);
            is手机证书 = b手机证书;
            // The region is read only here; later clicks use the cached flag.
            is遂宁地区 = (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.suining);
            if (is遂宁地区)
            {
                pbAPP.Visible = true;
                btn使用手机APP.Visible = true;
                lbl遂宁手机APP.Visible = false;
                lbl提示信息_遂宁.Visible = true;
                lbl提示信息.Visible = false;
                // Needed because the initial btn_Click wrote its UKey hint to lbl提示信息, which is
                // hidden in this region.
                lbl提示信息_遂宁.Text = "提示:需要插入USB-Key并输入密码。";
            }
            else
            {
                lbl遂宁手机APP.Visible = false;
                lbl提示信息_遂宁.Visible = false;
                btn使用手机APP.Visible = false;
                pbAPP.Visible = false;
                // With the app column hidden, the two remaining buttons and images are moved
                // toward the centre. For example, the certificate button goes to x=85 and the
                // Bskey button to x=339.
                btn使用数字证书.Location = new Point(85, 5);
                pbUKey.Location = new Point(117, 0);
                btn使用投标解密符.Location = new Point(339, 5);
                pbBskey.Location = new Point(377, 0);
                // Repeats the phone-certificate hint here because btn_Click ran before is手机证书 was
                // set. The aba region gets its own app text.
                if (b手机证书)
                {
                    btn使用数字证书.Text = "使用手机证书";
                    if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.aba)
                    {
                        lbl提示信息.Text = "提示: 请使用阿坝掌上交易APP扫码解密";
                    }
                    else
                    {
                        lbl提示信息.Text = "提示: 请使用手机证书扫码解密";
                    }
                }
            }
        }


        /// <summary>
        /// Hovering a picture box turns the matching button's text blue unless that option is
        /// already selected, since the selected one is already blue. Hovering a button only changes
        /// its cursor. Senders are matched by Name.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            Windows.Forms.ButtonEx2 btn = sender as Windows.Forms.ButtonEx2;
            if (btn == null)
            {
                PictureBox pb = sender as PictureBox;
                // Suining has three options, so it compares Str解密方式. Other regions have only two,
                // so the IsUKey解密 flag decides which one is unselected.
                if (is遂宁地区)
                {
                    if (pb.Name == pbUKey.Name)
                    {
                        if (!Str解密方式.Equals("UKey"))
                        {
                            btn使用数字证书.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        }
                        pbUKey.Cursor = Cursors.Hand;
                    }
                    else if (pb.Name == pbBskey.Name)
                    {
                        if (!Str解密方式.Equals("Bskey"))
                        {
                            btn使用投标解密符.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        }
                        pbBskey.Cursor = Cursors.Hand;
                    }
                    else if (pb.Name == pbAPP.Name)
                    {
                        if (!Str解密方式.Equals("App"))
                        {
                            btn使用手机APP.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        }
                        pbAPP.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    if (pb.Name == pbUKey.Name)
                    {
                        if (!IsUKey解密)
                        {
                            btn使用数字证书.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        }
                        pbUKey.Cursor = Cursors.Hand;
                    }
                    else if (pb.Name == pbBskey.Name)
                    {
                        if (IsUKey解密)
                        {
                            btn使用投标解密符.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        }
                        pbBskey.Cursor = Cursors.Hand;
                    }
                }
            }
            else
            {
                if (btn.Name == btn使用数字证书.Name)
                {
                    btn使用数字证书.Cursor = Cursors.Hand;
                }
                else if (btn.Name == btn使用投标解密符.Name)
                {
                    btn使用投标解密符.Cursor = Cursors.Hand;
                }
                else if (btn.Name == btn使用手机APP.Name)
                {
                    btn使用手机APP.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Mirrors btn_MouseEnter. Unselected options go back to black text and the default cursor,
        /// and the selected option keeps its blue highlight.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Windows.Forms.ButtonEx2 btn = sender as Windows.Forms.ButtonEx2;
            if (btn == null)
            {
                PictureBox pb = sender as PictureBox;
                if (is遂宁地区)
                {
                    if (pb.Name == pbUKey.Name)
                    {
                        if (!Str解密方式.Equals("UKey"))
                        {
                            btn使用数字证书.DefaultForeColor = Color.Black;
                        }
                        pbUKey.Cursor = Cursors.Default;
                    }
                    else if (pb.Name == pbBskey.Name)
                    {
                        if (!Str解密方式.Equals("Bskey"))
                        {
                            btn使用投标解密符.DefaultForeColor = Color.Black;
                        }
                        pbBskey.Cursor = Cursors.Default;
                    }
                    else if (pb.Name == pbAPP.Name)
                    {
                        if (!Str解密方式.Equals("App"))
                        {
                            btn使用手机APP.DefaultForeColor = Color.Black;
                        }
                        pbAPP.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    if (pb.Name == pbUKey.Name)
                    {
                        if (!IsUKey解密)
                        {
                            btn使用数字证书.DefaultForeColor = Color.Black;
                        }
                        pbUKey.Cursor = Cursors.Default;
                    }
                    else if (pb.Name == pbBskey.Name)
                    {
                        if (IsUKey解密)
                        {
                            btn使用投标解密符.DefaultForeColor = Color.Black;
                        }
                        pbBskey.Cursor = Cursors.Default;
                    }
                }
            }
            else
            {
                if (btn.Name == btn使用数字证书.Name)
                {
                    btn使用数字证书.Cursor = Cursors.Default;
                }
                else if (btn.Name == btn使用投标解密符.Name)
                {
                    btn使用投标解密符.Cursor = Cursors.Default;
                }
                else if (btn.Name == btn使用手机APP.Name)
                {
                    btn使用手机APP.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Maps the sender (button or image) to a method, then restyles every option: the selected
        /// one bold and blue, the others regular and black, with the hint text updated.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            Windows.Forms.ButtonEx2 btn = sender as Windows.Forms.ButtonEx2;
            if (btn == null)
            {
                PictureBox pb = sender as PictureBox;
                // True only for the UKey image, so choosing the app or Bskey image both give
                // false.
                IsUKey解密 = pb.Name == pbUKey.Name;
                if (pb.Name == pbUKey.Name)
                {
                    Str解密方式 = "UKey";
                }
                else if (pb.Name == pbBskey.Name)
                {
                    Str解密方式 = "Bskey";
                }
                else if (pb.Name == pbAPP.Name)
                {
                    Str解密方式 = "App";
                }
            }
            else
            {
                IsUKey解密 = btn.Name == btn使用数字证书.Name;
                if (btn.Name == btn使用数字证书.Name)
                {
                    Str解密方式 = "UKey";
                }
                else if (btn.Name == btn使用投标解密符.Name)
                {
                    Str解密方式 = "Bskey";
                }
                else if (btn.Name == btn使用手机APP.Name)
                {
                    Str解密方式 = "App";
                }
            }
            // Each case rewrites all three buttons, so any earlier hover colouring is overwritten
            // by the new selection.
            if (is遂宁地区)
            {
                lbl遂宁手机APP.Visible = false;
                switch (Str解密方式)
                {
                    case "UKey":
                        lbl提示信息_遂宁.Text = "提示:需要插入USB-Key并输入密码。";
                        btn使用数字证书.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        // Builds a new Font from the existing one, keeping its family and size and
                        // changing only the style.
                        btn使用数字证书.Font = new Font(btn使用数字证书.Font, FontStyle.Bold);
                        btn使用投标解密符.DefaultForeColor = Color.Black;
                        btn使用投标解密符.Font = new Font(btn使用投标解密符.Font, FontStyle.Regular);
                        btn使用手机APP.DefaultForeColor = Color.Black;
                        btn使用手机APP.Font = new Font(btn使用手机APP.Font, FontStyle.Regular);
                        break;
                    case "Bskey":
                        lbl提示信息_遂宁.Text = "提示:需要选择对应的*.Bskey文件。";
                        btn使用投标解密符.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        btn使用投标解密符.Font = new Font(btn使用投标解密符.Font, FontStyle.Bold);
                        btn使用手机APP.DefaultForeColor = Color.Black;
                        btn使用手机APP.Font = new Font(btn使用手机APP.Font, FontStyle.Regular);
                        btn使用数字证书.DefaultForeColor = Color.Black;
                        btn使用数字证书.Font = new Font(btn使用数字证书.Font, FontStyle.Regular);
                        break;
                    case "App":
                        // The app hint has a run of spaces. lbl遂宁手机APP sits at x=176 inside the
                        // hint label, which starts at x=68 and is 301 wide, so the blue label
                        // fills that gap and the two read as one sentence.
                        lbl遂宁手机APP.Visible = true;
                        lbl提示信息_遂宁.Text = "提示: 请使用                        扫码解密";
                        btn使用手机APP.DefaultForeColor = Color.FromArgb(72, 173, 255);
                        btn使用手机APP.Font = new Font(btn使用手机APP.Font, FontStyle.Bold);
                        btn使用投标解密符.DefaultForeColor = Color.Black;
                        btn使用投标解密符.Font = new Font(btn使用投标解密符.Font, FontStyle.Regular);
                        btn使用数字证书.DefaultForeColor = Color.Black;
                        btn使用数字证书.Font = new Font(btn使用数字证书.Font, FontStyle.Regular);
                        break;
                }
            }
            else
            {
                // Only two options exist here, so one boolean picks both the hint and the styling.
                string str = IsUKey解密 ? "提示:需要插入USB-Key并输入密码。" : "提示:需要选择对应的*.Bskey文件。";
                // Phone-certificate mode changes only the UKey hint; the Bskey hint is left alone.
                if (is手机证书 && IsUKey解密)
                {
                    if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.aba)
                    {
                        str = "提示: 请使用阿坝掌上交易APP扫码解密";
                    }
                    else
                    {
                        str = "提示: 请使用手机证书扫码解密";
                    }
                }
                lbl提示信息.Text = str;
                // The two buttons always get opposite colour and weight. For example, with
                // IsUKey解密 false, the certificate button is black and regular and the Bskey button
                // is blue and bold.
                btn使用数字证书.DefaultForeColor = IsUKey解密 ? Color.FromArgb(72, 173, 255) : Color.Black;
                btn使用数字证书.Font = new Font(btn使用数字证书.Font, IsUKey解密 ? FontStyle.Bold : FontStyle.Regular);
                btn使用投标解密符.DefaultForeColor = IsUKey解密 ? Color.Black : Color.FromArgb(72, 173, 255);
                btn使用投标解密符.Font = new Font(btn使用投标解密符.Font, IsUKey解密 ? FontStyle.Regular : FontStyle.Bold);
            }
        }

        /// <summary>
        /// Closes the dialog with OK; the caller then reads IsUKey解密 or Str解密方式.
        /// </summary>
        private void btn登录_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }


        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {
            pbClose.Image = MideVan.服务CA签名工具.Properties.Resources.close_hover;
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.Image = MideVan.服务CA签名工具.Properties.Resources.close_normal;
        }

        /// <summary>
        /// Sets No and disposes the form, then Environment.Exit(0) terminates the whole process.
        /// Closing therefore does more than cancel the dialog.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Dispose();
            Environment.Exit(0);
        }
        /// <summary>
        /// Attached to panel1's mouse events in InitializeComponent. Only the left button starts a
        /// drag.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = true;
                this.pointFormLocation = base.Location;
                this.pointMouseOffset = Control.MousePosition;
            }
        }

        /// <summary>
        /// Moves the form by the cursor's displacement since the press. Example: form at (100,100)
        /// and press at (300,200); when the mouse reaches (320,190), x=-20 and y=10, so the form
        /// moves to (120,90). Dragging is ignored while maximized.
        /// </summary>
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    return;
                }
                Point point = Control.MousePosition;
                int x = this.pointMouseOffset.X - point.X;
                int y = this.pointMouseOffset.Y - point.Y;
                base.Location = new Point(this.pointFormLocation.X - x, this.pointFormLocation.Y - y);
            }
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }


        /// <summary>
        /// Shows the QR popup 35 px right of the form's left edge and 30 px above its bottom edge.
        /// Setting this form as Owner keeps the popup above it. A disposed popup is replaced with a
        /// new one.
        /// </summary>
        private void lbl遂宁手机APP_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            if (form二维码 == null || form二维码.IsDisposed)
            {
                form二维码 = new Form二维码_遂宁();
            }
            if (form二维码 == null) return;
            form二维码.StartPosition = FormStartPosition.Manual;
            form二维码.Location = new Point(Location.X + 35, Location.Y + Height - 30);
            form二维码.Owner = this;
            form二维码.Show();
        }

        /// <summary>
        /// Hides rather than closes the popup so the same instance is shown on the next hover.
        /// </summary>
        private void lbl遂宁手机APP_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            form二维码.Hide();
        }
    }
}
