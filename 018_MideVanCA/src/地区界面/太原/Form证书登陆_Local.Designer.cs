using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.服务CA签名工具.Properties;

namespace MideVan.服务CA签名工具.地区界面.太原
{
    public class Form证书登陆_Local : Form证书登陆Base
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 属性
        /// <summary>
        /// 扫码登录类型
        /// </summary>
        public string Str扫码登录类型
        {
            get { return m_str扫码登录类型; }
            set { m_str扫码登录类型 = value; }
        }
        #endregion

        public static System.Windows.Forms.Form CreateFrom(CACertCommon ca证书服务扫码, string str登录类别, string str二维码主体类型, bool is重新验证身份 = false,
         bool is是否签名服务登陆 = true, Enum证书类型 enum证书类型 = Enum证书类型.无限制)
        {
            return null;
        }

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form证书登陆_Local));
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn扫码登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.btnCA登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn三晋通 = new MideVan.Windows.Forms.ButtonEx2();
            this.pnl二维码 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl易证通 = new System.Windows.Forms.Label();
            this.picbox二维码手机证书_New = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl三晋通 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn获取二维码_三晋通 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel证书登录 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btn登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel4.SuspendLayout();
            this.pnl二维码.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码手机证书_New)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnl三晋通.SuspendLayout();
            this.panel证书登录.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.btn扫码登录);
            this.panel4.Controls.Add(this.btnCA登录);
            this.panel4.Controls.Add(this.btn三晋通);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 34);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel4.Size = new System.Drawing.Size(661, 51);
            this.panel4.TabIndex = 6;
            // 
            // btn扫码登录
            // 
            this.btn扫码登录.ActiveBackColor = Color.White;
            this.btn扫码登录.ActiveBorderColor = Color.Transparent;
            this.btn扫码登录.ActiveForeColor = Color.FromArgb(72, 173, 255);
            this.btn扫码登录.BackColor = Color.Transparent;
            this.btn扫码登录.ClickBackColor = Color.White;
            this.btn扫码登录.ClickBorderColor = Color.Transparent;
            this.btn扫码登录.ClickForeColor = Color.FromArgb(72, 173, 255);
            this.btn扫码登录.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn扫码登录.DefaultBackColor = Color.White;
            this.btn扫码登录.DefaultBorder = Color.Transparent;
            this.btn扫码登录.DefaultForeColor = Color.Black;
            this.btn扫码登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn扫码登录.ForeColor = System.Drawing.Color.Black;
            this.btn扫码登录.Location = new System.Drawing.Point(435, 2);
            this.btn扫码登录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn扫码登录.Name = "btn扫码登录";
            this.btn扫码登录.Radius = 5;
            this.btn扫码登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn扫码登录.Size = new System.Drawing.Size(204, 45);
            this.btn扫码登录.TabIndex = 3;
            this.btn扫码登录.Text = "我的太原";
            this.btn扫码登录.UnderLineWhenMouseEnter = false;
            this.btn扫码登录.UseVisualStyleBackColor = false;
            this.btn扫码登录.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnCA登录
            // 
            this.btnCA登录.ActiveBackColor = Color.White;
            this.btnCA登录.ActiveBorderColor = Color.Transparent;
            this.btnCA登录.ActiveForeColor = Color.FromArgb(72, 173, 255);
            this.btnCA登录.BackColor = Color.Transparent;
            this.btnCA登录.ClickBackColor = Color.White;
            this.btnCA登录.ClickBorderColor = Color.Transparent;
            this.btnCA登录.ClickForeColor = Color.FromArgb(72, 173, 255);
            this.btnCA登录.DefaultBackColor = Color.White;
            this.btnCA登录.DefaultBorder = Color.Transparent;
            this.btnCA登录.DefaultForeColor = Color.Black;
            this.btnCA登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnCA登录.Location = new System.Drawing.Point(6, 2);
            this.btnCA登录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btnCA登录.Name = "btnCA登录";
            this.btnCA登录.Radius = 5;
            this.btnCA登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btnCA登录.Size = new System.Drawing.Size(204, 45);
            this.btnCA登录.TabIndex = 2;
            this.btnCA登录.Text = "CA登录";
            this.btnCA登录.UnderLineWhenMouseEnter = false;
            this.btnCA登录.UseVisualStyleBackColor = false;
            this.btnCA登录.Click += new System.EventHandler(this.btn_Click);
            this.btnCA登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnCA登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn三晋通
            // 
            this.btn三晋通.ActiveBackColor = Color.White;
            this.btn三晋通.ActiveBorderColor = Color.Transparent;
            this.btn三晋通.ActiveForeColor = Color.FromArgb(72, 173, 255);
            this.btn三晋通.BackColor = Color.Transparent;
            this.btn三晋通.ClickBackColor = Color.White;
            this.btn三晋通.ClickBorderColor = Color.Transparent;
            this.btn三晋通.ClickForeColor = Color.FromArgb(72, 173, 255);
            this.btn三晋通.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn三晋通.DefaultBackColor = Color.White;
            this.btn三晋通.DefaultBorder = Color.Transparent;
            this.btn三晋通.DefaultForeColor = Color.Black;
            this.btn三晋通.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn三晋通.ForeColor = System.Drawing.Color.Black;
            this.btn三晋通.Location = new System.Drawing.Point(230, 2);
            this.btn三晋通.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn三晋通.Name = "btn三晋通";
            this.btn三晋通.Radius = 5;
            this.btn三晋通.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn三晋通.Size = new System.Drawing.Size(204, 45);
            this.btn三晋通.TabIndex = 1;
            this.btn三晋通.Text = "三晋通";
            this.btn三晋通.UnderLineWhenMouseEnter = false;
            this.btn三晋通.UseVisualStyleBackColor = false;
            this.btn三晋通.Click += new System.EventHandler(this.btn_Click);
            this.btn三晋通.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn三晋通.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pnl二维码
            // 
            this.pnl二维码.AutoScroll = true;
            this.pnl二维码.Controls.Add(this.label4);
            this.pnl二维码.Controls.Add(this.label1);
            this.pnl二维码.Controls.Add(this.lbl易证通);
            this.pnl二维码.Controls.Add(this.picbox二维码手机证书_New);
            this.pnl二维码.Controls.Add(this.label2);
            this.pnl二维码.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl二维码.Location = new System.Drawing.Point(0, 0);
            this.pnl二维码.Name = "pnl二维码";
            this.pnl二维码.Size = new System.Drawing.Size(661, 281);
            this.pnl二维码.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label4.Location = new System.Drawing.Point(253, 203);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 20);
            this.label4.TabIndex = 15;
            this.label4.Text = "二维码有效时间5分钟";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label1.Location = new System.Drawing.Point(352, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "扫一扫以登录";
            // 
            // lbl易证通
            // 
            this.lbl易证通.AutoSize = true;
            this.lbl易证通.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl易证通.ForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.lbl易证通.Location = new System.Drawing.Point(263, 233);
            this.lbl易证通.Name = "lbl易证通";
            this.lbl易证通.Size = new System.Drawing.Size(93, 20);
            this.lbl易证通.TabIndex = 13;
            this.lbl易证通.Text = "我的太原APP";
            // 
            // picbox二维码手机证书_New
            // 
            this.picbox二维码手机证书_New.Location = new System.Drawing.Point(237, 28);
            this.picbox二维码手机证书_New.Name = "picbox二维码手机证书_New";
            this.picbox二维码手机证书_New.Size = new System.Drawing.Size(175, 175);
            this.picbox二维码手机证书_New.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picbox二维码手机证书_New.TabIndex = 11;
            this.picbox二维码手机证书_New.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label2.Location = new System.Drawing.Point(215, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "请使用";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(661, 34);
            this.panel1.TabIndex = 9;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // pbClose
            // 
            this.pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
            this.pbClose.Location = new System.Drawing.Point(630, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(28, 32);
            this.pbClose.TabIndex = 3;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            this.pbClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbClose_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnl二维码);
            this.panel2.Controls.Add(this.pnl三晋通);
            this.panel2.Controls.Add(this.panel证书登录);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 85);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(661, 281);
            this.panel2.TabIndex = 10;
            // 
            // pnl三晋通
            // 
            this.pnl三晋通.Controls.Add(this.label5);
            this.pnl三晋通.Controls.Add(this.label6);
            this.pnl三晋通.Controls.Add(this.label7);
            this.pnl三晋通.Controls.Add(this.btn获取二维码_三晋通);
            this.pnl三晋通.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl三晋通.Location = new System.Drawing.Point(0, 0);
            this.pnl三晋通.Name = "pnl三晋通";
            this.pnl三晋通.Size = new System.Drawing.Size(661, 281);
            this.pnl三晋通.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label5.Location = new System.Drawing.Point(343, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 17;
            this.label5.Text = "扫一扫以登录";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.label6.Location = new System.Drawing.Point(265, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "三晋通APP";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label7.Location = new System.Drawing.Point(215, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 20);
            this.label7.TabIndex = 15;
            this.label7.Text = "请使用";
            // 
            // btn获取二维码_三晋通
            // 
            this.btn获取二维码_三晋通.ActiveBackColor = Color.FromArgb(72, 158, 255);
            this.btn获取二维码_三晋通.ActiveBorderColor = Color.FromArgb(72, 158, 255);
            this.btn获取二维码_三晋通.ActiveForeColor = Color.White;
            this.btn获取二维码_三晋通.BackColor = Color.Transparent;
            this.btn获取二维码_三晋通.ClickBackColor = Color.FromArgb(72, 173, 255);
            this.btn获取二维码_三晋通.ClickBorderColor = Color.FromArgb(72, 173, 255);
            this.btn获取二维码_三晋通.ClickForeColor = Color.White;
            this.btn获取二维码_三晋通.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn获取二维码_三晋通.DefaultBackColor = Color.FromArgb(72, 173, 255);
            this.btn获取二维码_三晋通.DefaultBorder = Color.FromArgb(72, 173, 255);
            this.btn获取二维码_三晋通.DefaultForeColor = Color.White;
            this.btn获取二维码_三晋通.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn获取二维码_三晋通.ForeColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.btn获取二维码_三晋通.Location = new System.Drawing.Point(181, 86);
            this.btn获取二维码_三晋通.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn获取二维码_三晋通.Name = "btn获取二维码_三晋通";
            this.btn获取二维码_三晋通.Radius = 5;
            this.btn获取二维码_三晋通.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn获取二维码_三晋通.Size = new System.Drawing.Size(305, 40);
            this.btn获取二维码_三晋通.TabIndex = 5;
            this.btn获取二维码_三晋通.Text = "获取二维码";
            this.btn获取二维码_三晋通.UnderLineWhenMouseEnter = false;
            this.btn获取二维码_三晋通.UseVisualStyleBackColor = false;
            this.btn获取二维码_三晋通.Click += new System.EventHandler(this.btn登录_Click);
            // 
            // panel证书登录
            // 
            this.panel证书登录.Controls.Add(this.label3);
            this.panel证书登录.Controls.Add(this.pictureBox3);
            this.panel证书登录.Controls.Add(this.btn登录);
            this.panel证书登录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel证书登录.Location = new System.Drawing.Point(0, 0);
            this.panel证书登录.Name = "panel证书登录";
            this.panel证书登录.Size = new System.Drawing.Size(661, 281);
            this.panel证书登录.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label3.Location = new System.Drawing.Point(220, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "请确认已插入CA数字证书";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MideVan.服务CA签名工具.Properties.Resources.ca;
            this.pictureBox3.Location = new System.Drawing.Point(293, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(77, 93);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // btn登录
            // 
            this.btn登录.ActiveBackColor = Color.FromArgb(72, 158, 255);
            this.btn登录.ActiveBorderColor = Color.FromArgb(72, 158, 255);
            this.btn登录.ActiveForeColor = Color.White;
            this.btn登录.BackColor = Color.Transparent;
            this.btn登录.ClickBackColor = Color.FromArgb(72, 173, 255);
            this.btn登录.ClickBorderColor = Color.FromArgb(72, 173, 255);
            this.btn登录.ClickForeColor = Color.White;
            this.btn登录.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn登录.DefaultBackColor = Color.FromArgb(72, 173, 255);
            this.btn登录.DefaultBorder = Color.FromArgb(72, 173, 255);
            this.btn登录.DefaultForeColor = Color.White;
            this.btn登录.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn登录.ForeColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.btn登录.Location = new System.Drawing.Point(177, 190);
            this.btn登录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn登录.Name = "btn登录";
            this.btn登录.Radius = 5;
            this.btn登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn登录.Size = new System.Drawing.Size(305, 40);
            this.btn登录.TabIndex = 4;
            this.btn登录.Text = "登 录";
            this.btn登录.UnderLineWhenMouseEnter = false;
            this.btn登录.UseVisualStyleBackColor = false;
            this.btn登录.Click += new System.EventHandler(this.btn登录_Click);
            // 
            // Form证书登陆_Local
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(661, 366);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form证书登陆_Local";
            this.panel4.ResumeLayout(false);
            this.pnl二维码.ResumeLayout(false);
            this.pnl二维码.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox二维码手机证书_New)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnl三晋通.ResumeLayout(false);
            this.pnl三晋通.PerformLayout();
            this.panel证书登录.ResumeLayout(false);
            this.panel证书登录.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Form证书登陆_Local(CACertCommon ca证书服务扫码, string str登录类别, string str二维码主体类型, bool is重新验证身份 = false,
         bool is是否签名服务登陆 = true, Enum证书类型 enum证书类型 = Enum证书类型.无限制)
            : base(ca证书服务扫码, str登录类别, str二维码主体类型, is重新验证身份, is是否签名服务登陆, enum证书类型)
        {
            this.InitializeComponent();
            this.btn_MouseEnter(this.btnCA登录, null);
            this.btn_Click(this.btnCA登录, null);
            //是否显示扫码登陆功能
            if (!MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Is显示扫码功能)
            {
                this.btn三晋通.Visible = false;
                this.btn扫码登录.Visible = false;

                this.btnCA登录.Location = new System.Drawing.Point(115, this.btnCA登录.Location.Y);
            }
            this.pic二维码 = this.picbox二维码手机证书_New;

        }
        #endregion

        #region Event
        /// <summary>
        /// btn_MouseEnter 鼠标停放
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            ButtonEx2 thisbtn = sender as ButtonEx2;
            if (thisbtn.Name == btn三晋通.Name)
            {
                btn三晋通.Cursor = Cursors.Hand;
            }
            else if (thisbtn.Name == btnCA登录.Name)
            {
                btnCA登录.Cursor = Cursors.Hand;
            }
            else if (thisbtn.Name == btn扫码登录.Name)
            {
                btn扫码登录.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// btn_MouseLeave
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ButtonEx2 thisbtn = sender as ButtonEx2;
            if (thisbtn.Name == btn扫码登录.Name)
            {
                if (this.Is是否扫码登陆)
                    return;

                btn扫码登录.Cursor = Cursors.Default;
            }
            else if (thisbtn.Name == btnCA登录.Name)
            {
                if (!Is是否扫码登陆)
                    return;

                btnCA登录.Cursor = Cursors.Default;
            }
            else if (thisbtn.Name == btn三晋通.Name)
            {
                if (!Is是否扫码登陆)
                    return;

                btn三晋通.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// btn_Click
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            ButtonEx2 thisbtn = sender as ButtonEx2;
            Is是否扫码登陆 = thisbtn.Name == btn扫码登录.Name;
            pnl二维码.Visible = false;
            panel证书登录.Visible = false;
            pnl三晋通.Visible = false;
            btn扫码登录.DefaultForeColor = Color.Black;
            btn扫码登录.Font = new Font(btn扫码登录.Font, FontStyle.Regular);
            btnCA登录.DefaultForeColor = Color.Black;
            btnCA登录.Font = new Font(btnCA登录.Font, FontStyle.Regular);
            btn三晋通.DefaultForeColor = Color.Black;
            btn三晋通.Font = new Font(btn三晋通.Font, FontStyle.Regular);

            if (thisbtn.Name == btnCA登录.Name)
            {
                btnCA登录.DefaultForeColor = Color.FromArgb(72, 173, 255);
                btnCA登录.Font = new Font(btnCA登录.Font, FontStyle.Bold);
                this.Str扫码登录类型 = String.Empty;
                this.panel证书登录.Visible = true;
                this.panel证书登录.BringToFront();
                this.timer1.Stop();
            }
            else if (thisbtn.Name == btn扫码登录.Name)
            {
                btn扫码登录.DefaultForeColor = Color.FromArgb(72, 173, 255);
                btn扫码登录.Font = new Font(btn扫码登录.Font, FontStyle.Bold);
                this.pnl二维码.Visible = true;
                this.pnl二维码.BringToFront();
                this.Str扫码登录类型 = "本地扫码";
                if (pic二维码.Image == null)
                {
                    this.Show二维码(false);
                }
                else
                {
                    this.timer1.Start();
                }
            }
            else if (thisbtn.Name == btn三晋通.Name)
            {
                btn三晋通.DefaultForeColor = Color.FromArgb(72, 173, 255);
                btn三晋通.Font = new Font(btn三晋通.Font, FontStyle.Bold);

                this.Str扫码登录类型 = Enum证书厂商.山西省CA互认_扫码.ToString();
                this.pnl三晋通.Visible = true;
                this.pnl三晋通.BringToFront();
                this.timer1.Stop();
            }
        }
        /// <summary>
        /// btn登录_Click
        /// </summary>
        private void btn登录_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            CheckForIllegalCrossThreadCalls = false;
            this.Is是否扫码登陆 = false;
            this.timer1.Enabled = false;
            this.btnBase登录_Click(sender, e);
        }
        /// <summary>
        /// 鼠标移动Close
        /// </summary>
        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {
            pbClose.Image = Resources.close_hover;
        }
        /// <summary>
        /// pbClose_MouseLeave
        /// </summary>
        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.Image = Resources.close_normal;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.DialogResult = DialogResult.No;
            base.Dispose();
            if (!this.m_is重新验证身份)
                Environment.Exit(0);
        }
        /// <summary>
        /// 下载易证通
        /// </summary>
        private void lkbl易证通_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str网站 = string.Empty;
            if (string.IsNullOrEmpty(str网站))
            {
                MideVanMessageBoxEx.ShowMessage("没有链接地址！");
                return;
            }
            System.Diagnostics.Process.Start("iexplore.exe", str网站);
        }
        /// <summary>
        /// panel2_MouseDown
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                pointFormLocation = this.Location;
                pointMouseOffset = Control.MousePosition;
            }
        }
        /// <summary>
        /// panel2_MouseMove
        /// </summary>
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    return;
                }
                Point pointCurrent = Control.MousePosition;
                int newX = pointMouseOffset.X - pointCurrent.X;
                int newY = pointMouseOffset.Y - pointCurrent.Y;
                this.Location = new Point(pointFormLocation.X - newX, pointFormLocation.Y - newY);
            }
        }
        /// <summary>
        /// panel2_MouseUp
        /// </summary>
        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }
        /// <summary>
        /// lbl操作指引_Click
        /// </summary>
        private void lbl操作指引_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://service.bidportal.example/#/activity/ezhou");
        }
        /// <summary>
        /// lbl点此下载_Click
        /// </summary>
        private void lbl点此下载_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://m.app.bidportal.example/app/download.html");
        }

        #endregion



        /// <summary>
        /// 扫码登录类型
        /// </summary>
        private string m_str扫码登录类型;
        private Panel panel4;
        private ButtonEx2 btnCA登录;
        private ButtonEx2 btn三晋通;

        private Panel pnl二维码;
        private Panel panel1;
        private PictureBox pbClose;
        private Panel panel2;
        private Panel panel证书登录;
        private Label label3;
        private PictureBox pictureBox3;
        private ButtonEx2 btn登录;
        private ButtonEx2 btn扫码登录;
        private Label label4;
        private Label label1;
        private Label lbl易证通;
        private PictureBox picbox二维码手机证书_New;
        private Label label2;
        private Panel pnl三晋通;
        private Label label5;
        private Label label6;
        private Label label7;
        private ButtonEx2 btn获取二维码_三晋通;
    }
}
