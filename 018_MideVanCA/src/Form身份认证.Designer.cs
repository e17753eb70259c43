namespace MideVan.服务CA签名工具
{
    partial class Form身份认证
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form身份认证));
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCA登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn扫码登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.pnl二维码 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl易证通 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel证书登录 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btn登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel4.SuspendLayout();
            this.pnl二维码.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel证书登录.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.btnCA登录);
            this.panel4.Controls.Add(this.btn扫码登录);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 34);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel4.Size = new System.Drawing.Size(625, 102);
            this.panel4.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.Location = new System.Drawing.Point(61, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(154, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "请使用证书认证身份";
            // 
            // btnCA登录
            // 
            this.btnCA登录.ActiveBackColor = System.Drawing.Color.White;
            this.btnCA登录.ActiveBorderColor = System.Drawing.Color.Gainsboro;
            this.btnCA登录.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btnCA登录.BackColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ClickBackColor = System.Drawing.Color.White;
            this.btnCA登录.ClickBorderColor = System.Drawing.Color.Gainsboro;
            this.btnCA登录.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btnCA登录.DefaultBackColor = System.Drawing.Color.White;
            this.btnCA登录.DefaultBorder = System.Drawing.Color.Gainsboro;
            this.btnCA登录.DefaultForeColor = System.Drawing.Color.Black;
            this.btnCA登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnCA登录.Location = new System.Drawing.Point(313, 48);
            this.btnCA登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btnCA登录.Name = "btnCA登录";
            this.btnCA登录.Radius = 5;
            this.btnCA登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.None;
            this.btnCA登录.Size = new System.Drawing.Size(251, 52);
            this.btnCA登录.TabIndex = 2;
            this.btnCA登录.Text = "CA认证";
            this.btnCA登录.UnderLineWhenMouseEnter = false;
            this.btnCA登录.UseVisualStyleBackColor = false;
            this.btnCA登录.Click += new System.EventHandler(this.btn_Click);
            this.btnCA登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnCA登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn扫码登录
            // 
            this.btn扫码登录.ActiveBackColor = System.Drawing.Color.White;
            this.btn扫码登录.ActiveBorderColor = System.Drawing.Color.Gainsboro;
            this.btn扫码登录.ActiveForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn扫码登录.BackColor = System.Drawing.Color.Transparent;
            this.btn扫码登录.ClickBackColor = System.Drawing.Color.White;
            this.btn扫码登录.ClickBorderColor = System.Drawing.Color.Gainsboro;
            this.btn扫码登录.ClickForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn扫码登录.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn扫码登录.DefaultBackColor = System.Drawing.Color.White;
            this.btn扫码登录.DefaultBorder = System.Drawing.Color.Gainsboro;
            this.btn扫码登录.DefaultForeColor = System.Drawing.Color.Black;
            this.btn扫码登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn扫码登录.ForeColor = System.Drawing.Color.Black;
            this.btn扫码登录.Location = new System.Drawing.Point(63, 48);
            this.btn扫码登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn扫码登录.Name = "btn扫码登录";
            this.btn扫码登录.Radius = 5;
            this.btn扫码登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.None;
            this.btn扫码登录.Size = new System.Drawing.Size(251, 52);
            this.btn扫码登录.TabIndex = 1;
            this.btn扫码登录.Text = "扫码认证";
            this.btn扫码登录.UnderLineWhenMouseEnter = false;
            this.btn扫码登录.UseVisualStyleBackColor = false;
            this.btn扫码登录.Click += new System.EventHandler(this.btn_Click);
            this.btn扫码登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn扫码登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // pnl二维码
            // 
            this.pnl二维码.AutoScroll = true;
            this.pnl二维码.Controls.Add(this.label4);
            this.pnl二维码.Controls.Add(this.label1);
            this.pnl二维码.Controls.Add(this.lbl易证通);
            this.pnl二维码.Controls.Add(this.pictureBox2);
            this.pnl二维码.Controls.Add(this.label2);
            this.pnl二维码.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl二维码.Location = new System.Drawing.Point(0, 0);
            this.pnl二维码.Name = "pnl二维码";
            this.pnl二维码.Size = new System.Drawing.Size(625, 304);
            this.pnl二维码.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label4.Location = new System.Drawing.Point(243, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "二维码有效时间5分钟";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label1.Location = new System.Drawing.Point(342, 236);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "扫一扫以认证";
            // 
            // lbl易证通
            // 
            this.lbl易证通.AutoSize = true;
            this.lbl易证通.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl易证通.ForeColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.lbl易证通.Location = new System.Drawing.Point(253, 236);
            this.lbl易证通.Name = "lbl易证通";
            this.lbl易证通.Size = new System.Drawing.Size(93, 20);
            this.lbl易证通.TabIndex = 8;
            this.lbl易证通.Text = "手机证书APP";
            this.lbl易证通.MouseEnter += new System.EventHandler(this.lbl易证通_MouseEnter);
            this.lbl易证通.MouseLeave += new System.EventHandler(this.lbl易证通_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(227, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(175, 175);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label2.Location = new System.Drawing.Point(205, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "请使用";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pbClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(625, 34);
            this.panel1.TabIndex = 9;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.Location = new System.Drawing.Point(12, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "身份认证";
            // 
            // pbClose
            // 
            this.pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
            this.pbClose.Location = new System.Drawing.Point(596, 1);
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
            this.panel2.Controls.Add(this.panel证书登录);
            this.panel2.Controls.Add(this.pnl二维码);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(625, 304);
            this.panel2.TabIndex = 10;
            // 
            // panel证书登录
            // 
            this.panel证书登录.Controls.Add(this.label3);
            this.panel证书登录.Controls.Add(this.pictureBox3);
            this.panel证书登录.Controls.Add(this.btn登录);
            this.panel证书登录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel证书登录.Location = new System.Drawing.Point(0, 0);
            this.panel证书登录.Name = "panel证书登录";
            this.panel证书登录.Size = new System.Drawing.Size(625, 304);
            this.panel证书登录.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.label3.Location = new System.Drawing.Point(202, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "请确认已插入CA数字证书";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MideVan.服务CA签名工具.Properties.Resources.ca;
            this.pictureBox3.Location = new System.Drawing.Point(275, 46);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(77, 93);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // btn登录
            // 
            this.btn登录.ActiveBackColor = System.Drawing.Color.FromArgb(72, 158, 255);
            this.btn登录.ActiveBorderColor = System.Drawing.Color.FromArgb(72, 158, 255);
            this.btn登录.ActiveForeColor = System.Drawing.Color.White;
            this.btn登录.BackColor = System.Drawing.Color.Transparent;
            this.btn登录.ClickBackColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn登录.ClickBorderColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn登录.ClickForeColor = System.Drawing.Color.White;
            this.btn登录.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn登录.DefaultBackColor = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn登录.DefaultBorder = System.Drawing.Color.FromArgb(72, 173, 255);
            this.btn登录.DefaultForeColor = System.Drawing.Color.White;
            this.btn登录.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn登录.ForeColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.btn登录.Location = new System.Drawing.Point(159, 224);
            this.btn登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn登录.Name = "btn登录";
            this.btn登录.Radius = 5;
            this.btn登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn登录.Size = new System.Drawing.Size(305, 40);
            this.btn登录.TabIndex = 4;
            this.btn登录.Text = "认 证";
            this.btn登录.UnderLineWhenMouseEnter = false;
            this.btn登录.UseVisualStyleBackColor = false;
            this.btn登录.Click += new System.EventHandler(this.btn登录_Click);
            // 
            // Form身份认证
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 440);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form身份认证";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "身份认证";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnl二维码.ResumeLayout(false);
            this.pnl二维码.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel证书登录.ResumeLayout(false);
            this.panel证书登录.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private MideVan.Windows.Forms.ButtonEx2 btnCA登录;
        private MideVan.Windows.Forms.ButtonEx2 btn扫码登录;
        private System.Windows.Forms.Panel pnl二维码;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbl易证通;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel证书登录;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private MideVan.Windows.Forms.ButtonEx2 btn登录;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
