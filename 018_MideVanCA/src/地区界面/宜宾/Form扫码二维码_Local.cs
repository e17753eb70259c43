/*
 * Presents a QR-code scanning dialog with two tabs, a local scan tab and a mutual-recognition tab,
 * each a panel with its own picture box. The constructor hands the local picture box to the base
 * class as picbox二维码手机证书. It then picks the starting tab from ca签名.Str扫码类型 and fills the "{0}"
 * placeholders in labels and buttons with an operation name derived from enum扫码操作类型. btn_Click is
 * the single tab switch: it resets both tabs, highlights the chosen one and records Str扫码类型. It
 * then either asks the base for a QR code or restarts the inherited timer1. Closing stops timer1
 * and returns DialogResult.No.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Web.Services;
using System.Windows.Forms;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.服务CA签名工具.地区界面.宜宾
{
    public class Form扫码二维码_Local : Form扫码二维码Base
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnl二维码;
        private System.Windows.Forms.Panel panel页签切换;
        private MideVan.Windows.Forms.ButtonEx2 btn扫码登录;
        private MideVan.Windows.Forms.ButtonEx2 btn三晋通;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnl三晋通;
        private System.Windows.Forms.Label lbl三晋通描述;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl描述;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox picbox二维码电子执照;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label标题;
        private System.Windows.Forms.PictureBox pbQRCode;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        public Form扫码二维码_Local(string strGuid, string str二维码类型, Dictionary<string, string> dict操作类型参数, CACertCommon ca签名, Enum证书类型 enum证书类型, string str服务CA所属地区)
            : base(strGuid, str二维码类型, dict操作类型参数, ca签名, enum证书类型, str服务CA所属地区, "")
        {
            InitializeComponent();
            // Points the base class's picture box field at this form's local QR box, so base code
            // using picbox二维码手机证书 works on this control; it must follow InitializeComponent, which
            // creates the box.
            this.picbox二维码手机证书 = this.picbox二维码电子执照;

            this.Str扫码类型 = ca签名.Str扫码类型;
            // Any value other than "移动数字证书互认", including null, falls to the local tab.
            // btn_MouseEnter only sets the hand cursor; btn_Click does the switch and overwrites
            // Str扫码类型.
            switch (Str扫码类型)
            {
                case "移动数字证书互认":
                    btn_MouseEnter(this.btn三晋通, null);
                    btn_Click(this.btn三晋通, null);
                    break;
                case "本地扫码":
                default:
                    btn_MouseEnter(this.btn扫码登录, null);
                    btn_Click(this.btn扫码登录, null);
                    break;
            }

            // Encrypt maps to "扫码加密", decrypt to "扫码解密", and every other operation type to "扫码签名".
            string str扫码操作类型 = string.Empty;
            if (enum扫码操作类型 == Enum扫码操作类型.加密)
            {
                str扫码操作类型 = "扫码加密";
            }
            else if (enum扫码操作类型 == Enum扫码操作类型.解密)
            {
                str扫码操作类型 = "扫码解密";

                // btn_Click has already set Str扫码类型 to "本地扫码" or the enum name, so this re-selects
                // the local tab only when the mutual-recognition tab was chosen; decryption then
                // offers the local tab alone.
                if (this.Str扫码类型 != "本地扫码")
                    btn_Click(this.btn扫码登录, null);
                btn三晋通.Visible = false;
                this.pnl三晋通.Visible = false;
                // Moves the remaining button from x=256 to x=134; at 250 wide it spans 134–384,
                // roughly centred in the 512-pixel tab strip.
                btn扫码登录.Location = new Point(134, 4);
            }
            else
            {
                str扫码操作类型 = "扫码签名";
            }

            // label标题 is replaced outright, while the next four texts keep their "{0}" placeholder
            // until formatted here; for a decrypt, lbl描述 "扫一扫{0}" becomes "扫一扫扫码解密". The
            // formatting runs once, so a second pass would find no placeholder.
            this.label标题.Text = str扫码操作类型;
            this.lbl描述.Text = string.Format(this.lbl描述.Text, str扫码操作类型);
            this.btn扫码登录.Text = string.Format(this.btn扫码登录.Text, str扫码操作类型);
            this.lbl三晋通描述.Text = string.Format(this.lbl三晋通描述.Text, str扫码操作类型);
            this.btn三晋通.Text = string.Format(this.btn三晋通.Text, str扫码操作类型);
        }

        private void Form签名服务扫码二维码_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Matches the sender by Name against the two tab buttons, so both must keep distinct
        /// names; the constructor calls it with null EventArgs, which is never read.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            MideVan.Windows.Forms.ButtonEx2 objSender = sender as MideVan.Windows.Forms.ButtonEx2;

            if (objSender.Name == this.btn三晋通.Name)
            {
                this.btn三晋通.Cursor = Cursors.Hand;
            }
            else if (objSender.Name == this.btn扫码登录.Name)
            {
                this.btn扫码登录.Cursor = Cursors.Hand;
            }
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            MideVan.Windows.Forms.ButtonEx2 objSender = sender as MideVan.Windows.Forms.ButtonEx2;
            if (objSender.Name == this.btn扫码登录.Name) { this.btn扫码登录.Cursor = Cursors.Default; }
            else if (objSender.Name == this.btn三晋通.Name) { this.btn三晋通.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Only one tab panel is visible at a time: both panels and both buttons are reset first,
        /// then the matching button is bolded and coloured and its panel brought to the front. If
        /// that tab's picture box has no image yet, base Show二维码(false) is asked for one; otherwise
        /// the inherited timer1 is restarted.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            MideVan.Windows.Forms.ButtonEx2 objSender = sender as MideVan.Windows.Forms.ButtonEx2;
            this.pnl二维码.Visible = false;
            this.pnl三晋通.Visible = false;

            this.btn扫码登录.DefaultForeColor = Color.Black;
            this.btn扫码登录.Font = new Font(this.btn扫码登录.Font, FontStyle.Regular);
            this.btn三晋通.DefaultForeColor = Color.Black;
            this.btn三晋通.Font = new Font(this.btn三晋通.Font, FontStyle.Regular);

            if (objSender.Name == this.btn扫码登录.Name)
            {
                this.btn扫码登录.DefaultForeColor = Color.FromArgb(72, 173, 255);
                this.btn扫码登录.Font = new Font(this.btn扫码登录.Font, FontStyle.Bold);
                this.pnl二维码.Visible = true;
                this.pnl二维码.BringToFront();
                // The constructor's decrypt check reads this value after the initial tab is
                // chosen.
                this.Str扫码类型 = "本地扫码";
                if (this.picbox二维码电子执照.Image == null)
                    this.Show二维码(false);
                else
                    this.timer1.Start();
            }
            else if (objSender.Name == this.btn三晋通.Name)
            {
                this.btn三晋通.DefaultForeColor = Color.FromArgb(72, 173, 255);
                this.btn三晋通.Font = new Font(this.btn三晋通.Font, FontStyle.Bold);
                this.pnl三晋通.Visible = true; 
                this.pnl三晋通.BringToFront();
                this.Str扫码类型 = Enum证书厂商.移动数字证书互认.ToString();
                if (pbQRCode.Image == null)
                    this.Show二维码(false);
                else
                    this.timer1.Start();
            }
        }

        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {
            pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_hover;
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
        }

        /// <summary>
        /// timer1 is stopped before DialogResult is set, so no tick runs once the dialog closes;
        /// setting DialogResult closes a form shown with ShowDialog.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.DialogResult = DialogResult.No;
        }

        private void lbl操作指引_Click(object sender, EventArgs e)
        {
            Process.Start(@"https://service.ebidsun.com/#/activity/ezhou");
        }

        private void lbl点此下载_Click(object sender, EventArgs e)
        {
            Process.Start(@"https://m.app.ebidsun.com/app/download.html");
        }

        /// <summary>
        /// Minimises the window and stops timer1 before handing off to the base handler.
        /// </summary>
        private void btn获取二维码_三晋通_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized; //点击获取二维码后最小化程序
            CheckForIllegalCrossThreadCalls = false;
            timer1.Enabled = false;        //停止定时器
            base.btnBase获取二维码_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Heights add up to the client area: the 34-pixel title bar plus the 52-pixel tab strip
        /// plus the 272-pixel content panel gives 358. Both tab panels fill the same content panel,
        /// so only Visible and BringToFront decide which one shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label标题 = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnl二维码 = new System.Windows.Forms.Panel();
            this.lbl描述 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.picbox二维码电子执照 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnl三晋通 = new System.Windows.Forms.Panel();
            this.lbl三晋通描述 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel页签切换 = new System.Windows.Forms.Panel();
            this.btn扫码登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn三晋通 = new MideVan.Windows.Forms.ButtonEx2();
            this.pbQRCode = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl二维码.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码电子执照)).BeginInit();
            this.pnl三晋通.SuspendLayout();
            this.panel页签切换.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label标题);
            this.panel1.Controls.Add(this.pbClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.panel1.Size = new System.Drawing.Size(512, 34);
            this.panel1.TabIndex = 0;
            // 
            // label标题
            // 
            this.label标题.AutoSize = true;
            this.label标题.BackColor = System.Drawing.Color.Transparent;
            this.label标题.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label标题.ForeColor = System.Drawing.Color.FromArgb(43, 51, 59);
            this.label标题.Location = new System.Drawing.Point(10, 5);
            this.label标题.Name = "label标题";
            this.label标题.Size = new System.Drawing.Size(64, 22);
            this.label标题.TabIndex = 9;
            this.label标题.Text = "扫码{0}";
            // 
            // pbClose
            // 
            this.pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
            this.pbClose.Location = new System.Drawing.Point(480, 0);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(28, 32);
            this.pbClose.TabIndex = 1;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            this.pbClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbClose_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel页签切换);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(512, 324);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnl三晋通);
            this.panel3.Controls.Add(this.pnl二维码);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 52);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(512, 272);
            this.panel3.TabIndex = 10;
            // 
            // pnl二维码
            // 
            this.pnl二维码.AutoScroll = true;
            this.pnl二维码.Controls.Add(this.lbl描述);
            this.pnl二维码.Controls.Add(this.label7);
            this.pnl二维码.Controls.Add(this.label8);
            this.pnl二维码.Controls.Add(this.picbox二维码电子执照);
            this.pnl二维码.Controls.Add(this.label6);
            this.pnl二维码.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl二维码.Location = new System.Drawing.Point(0, 0);
            this.pnl二维码.Name = "pnl二维码";
            this.pnl二维码.Size = new System.Drawing.Size(512, 272);
            this.pnl二维码.TabIndex = 8;
            // 
            // lbl描述
            // 
            this.lbl描述.AutoSize = true;
            this.lbl描述.BackColor = System.Drawing.Color.Transparent;
            this.lbl描述.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl描述.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.lbl描述.Location = new System.Drawing.Point(279, 225);
            this.lbl描述.Name = "lbl描述";
            this.lbl描述.Size = new System.Drawing.Size(69, 20);
            this.lbl描述.TabIndex = 17;
            this.lbl描述.Text = "扫一扫{0}";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.label7.Location = new System.Drawing.Point(208, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 16;
            this.label7.Text = "手机APP";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label8.Location = new System.Drawing.Point(165, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "使用";
            // 
            // picbox二维码电子执照
            // 
            this.picbox二维码电子执照.Location = new System.Drawing.Point(163, 21);
            this.picbox二维码电子执照.Name = "picbox二维码电子执照";
            this.picbox二维码电子执照.Size = new System.Drawing.Size(175, 175);
            this.picbox二维码电子执照.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picbox二维码电子执照.TabIndex = 13;
            this.picbox二维码电子执照.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label6.Location = new System.Drawing.Point(179, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "二维码有效时间5分钟";
            // 
            // pnl三晋通
            // 
            this.pnl三晋通.Controls.Add(this.pbQRCode);
            this.pnl三晋通.Controls.Add(this.label1);
            this.pnl三晋通.Controls.Add(this.lbl三晋通描述);
            this.pnl三晋通.Controls.Add(this.label10);
            this.pnl三晋通.Controls.Add(this.label11);
            this.pnl三晋通.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl三晋通.Location = new System.Drawing.Point(0, 0);
            this.pnl三晋通.Name = "pnl三晋通";
            this.pnl三晋通.Size = new System.Drawing.Size(512, 272);
            this.pnl三晋通.TabIndex = 13;
            // 
            // lbl三晋通描述
            // 
            this.lbl三晋通描述.AutoSize = true;
            this.lbl三晋通描述.BackColor = System.Drawing.Color.Transparent;
            this.lbl三晋通描述.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl三晋通描述.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.lbl三晋通描述.Location = new System.Drawing.Point(296, 225);
            this.lbl三晋通描述.Name = "lbl三晋通描述";
            this.lbl三晋通描述.Size = new System.Drawing.Size(69, 20);
            this.lbl三晋通描述.TabIndex = 20;
            this.lbl三晋通描述.Text = "扫一扫{0}";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.label10.Location = new System.Drawing.Point(178, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 20);
            this.label10.TabIndex = 19;
            this.label10.Text = "全国互认扫码APP";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label11.Location = new System.Drawing.Point(144, 225);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 20);
            this.label11.TabIndex = 18;
            this.label11.Text = "使用";
            // 
            // panel页签切换
            // 
            this.panel页签切换.BackColor = System.Drawing.Color.Transparent;
            this.panel页签切换.Controls.Add(this.btn扫码登录);
            this.panel页签切换.Controls.Add(this.btn三晋通);
            this.panel页签切换.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel页签切换.Location = new System.Drawing.Point(0, 0);
            this.panel页签切换.Name = "panel页签切换";
            this.panel页签切换.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel页签切换.Size = new System.Drawing.Size(512, 52);
            this.panel页签切换.TabIndex = 9;
            // 
            // btn扫码登录
            // 
            this.btn扫码登录.ActiveBackColor = System.Drawing.Color.White;
            this.btn扫码登录.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btn扫码登录.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn扫码登录.BackColor = System.Drawing.Color.Transparent;
            this.btn扫码登录.ClickBackColor = System.Drawing.Color.White;
            this.btn扫码登录.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btn扫码登录.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn扫码登录.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn扫码登录.DefaultBackColor = System.Drawing.Color.White;
            this.btn扫码登录.DefaultBorder = System.Drawing.Color.Transparent;
            this.btn扫码登录.DefaultForeColor = System.Drawing.Color.Black;
            this.btn扫码登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn扫码登录.ForeColor = System.Drawing.Color.Black;
            this.btn扫码登录.Location = new System.Drawing.Point(256, 4);
            this.btn扫码登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn扫码登录.Name = "btn扫码登录";
            this.btn扫码登录.Radius = 5;
            this.btn扫码登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn扫码登录.Size = new System.Drawing.Size(250, 45);
            this.btn扫码登录.TabIndex = 5;
            this.btn扫码登录.Text = "扫码{0}";
            this.btn扫码登录.UnderLineWhenMouseEnter = false;
            this.btn扫码登录.UseVisualStyleBackColor = false;
            this.btn扫码登录.Click += new System.EventHandler(this.btn_Click);
            this.btn扫码登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn扫码登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn三晋通
            // 
            this.btn三晋通.ActiveBackColor = System.Drawing.Color.White;
            this.btn三晋通.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btn三晋通.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn三晋通.BackColor = System.Drawing.Color.Transparent;
            this.btn三晋通.ClickBackColor = System.Drawing.Color.White;
            this.btn三晋通.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btn三晋通.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn三晋通.DefaultBackColor = System.Drawing.Color.White;
            this.btn三晋通.DefaultBorder = System.Drawing.Color.Transparent;
            this.btn三晋通.DefaultForeColor = System.Drawing.Color.Black;
            this.btn三晋通.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn三晋通.Location = new System.Drawing.Point(4, 4);
            this.btn三晋通.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn三晋通.Name = "btn三晋通";
            this.btn三晋通.Radius = 5;
            this.btn三晋通.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn三晋通.Size = new System.Drawing.Size(250, 45);
            this.btn三晋通.TabIndex = 2;
            this.btn三晋通.Text = "全国互认扫码{0}";
            this.btn三晋通.UnderLineWhenMouseEnter = false;
            this.btn三晋通.UseVisualStyleBackColor = false;
            this.btn三晋通.Click += new System.EventHandler(this.btn_Click);
            this.btn三晋通.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn三晋通.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pbQRCode
            // 
            this.pbQRCode.Location = new System.Drawing.Point(163, 21);
            this.pbQRCode.Name = "pbQRCode";
            this.pbQRCode.Size = new System.Drawing.Size(175, 175);
            this.pbQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbQRCode.TabIndex = 21;
            this.pbQRCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label1.Location = new System.Drawing.Point(179, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "二维码有效时间5分钟";
            // 
            // Form扫码二维码_Local
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(512, 358);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Form扫码二维码_Local";
            this.Load += new System.EventHandler(this.Form签名服务扫码二维码_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnl二维码.ResumeLayout(false);
            this.pnl二维码.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码电子执照)).EndInit();
            this.pnl三晋通.ResumeLayout(false);
            this.pnl三晋通.PerformLayout();
            this.panel页签切换.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQRCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
