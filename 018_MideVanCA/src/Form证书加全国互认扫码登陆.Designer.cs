namespace MideVan.服务CA签名工具
{
    partial class Form证书加全国互认扫码登陆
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl标题 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnl全国互认扫码 = new System.Windows.Forms.Panel();
            this.pnl二维码倒计时 = new System.Windows.Forms.Panel();
            this.lbl倒计时 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl易证通 = new System.Windows.Forms.Label();
            this.pbQRCode = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn退出 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn全国互认扫码登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.separator2 = new MideVan.Windows.Forms.Separator();
            this.btnCA登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn用户名登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.separator1 = new MideVan.Windows.Forms.Separator();
            this.pnl证书登录 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pnl帐户登录 = new System.Windows.Forms.Panel();
            this.chk记住密码 = new MideVan.Windows.Forms.CheckBoxEx();
            this.txt密码 = new MideVan.Windows.Forms.TextBoxEx2();
            this.txt用户名 = new MideVan.Windows.Forms.TextBoxEx2();
            this.lbl密码 = new System.Windows.Forms.Label();
            this.lbl用户名 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uc倒计时 = new MideVan.服务CA签名工具.UC倒计时();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl全国互认扫码.SuspendLayout();
            this.pnl二维码倒计时.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQRCode)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnl证书登录.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnl帐户登录.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lbl标题);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(460, 66);
            this.panel2.TabIndex = 1;
            // 
            // lbl标题
            // 
            this.lbl标题.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl标题.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl标题.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl标题.Location = new System.Drawing.Point(0, 0);
            this.lbl标题.Margin = new System.Windows.Forms.Padding(0);
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Size = new System.Drawing.Size(460, 66);
            this.lbl标题.TabIndex = 2;
            this.lbl标题.Text = "招标文件编制工具";
            this.lbl标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(0, 66);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 348);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pnl全国互认扫码);
            this.panel3.Controls.Add(this.btn退出);
            this.panel3.Controls.Add(this.btn登录);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.pnl证书登录);
            this.panel3.Controls.Add(this.pnl帐户登录);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 345);
            this.panel3.TabIndex = 0;
            // 
            // pnl全国互认扫码
            // 
            this.pnl全国互认扫码.AutoScroll = true;
            this.pnl全国互认扫码.Controls.Add(this.uc倒计时);
            this.pnl全国互认扫码.Controls.Add(this.label1);
            this.pnl全国互认扫码.Controls.Add(this.lbl易证通);
            this.pnl全国互认扫码.Controls.Add(this.pbQRCode);
            this.pnl全国互认扫码.Controls.Add(this.label2);
            this.pnl全国互认扫码.Controls.Add(this.pnl二维码倒计时);
            this.pnl全国互认扫码.Location = new System.Drawing.Point(2, 42);
            this.pnl全国互认扫码.Name = "pnl全国互认扫码";
            this.pnl全国互认扫码.Size = new System.Drawing.Size(458, 250);
            this.pnl全国互认扫码.TabIndex = 10;
            // 
            // pnl二维码倒计时
            // 
            this.pnl二维码倒计时.Controls.Add(this.lbl倒计时);
            this.pnl二维码倒计时.Controls.Add(this.label5);
            this.pnl二维码倒计时.Controls.Add(this.label4);
            this.pnl二维码倒计时.Location = new System.Drawing.Point(132, 216);
            this.pnl二维码倒计时.Margin = new System.Windows.Forms.Padding(0);
            this.pnl二维码倒计时.Name = "pnl二维码倒计时";
            this.pnl二维码倒计时.Size = new System.Drawing.Size(215, 33);
            this.pnl二维码倒计时.TabIndex = 10;
            this.pnl二维码倒计时.Visible = false;
            // 
            // lbl倒计时
            // 
            this.lbl倒计时.AutoSize = true;
            this.lbl倒计时.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl倒计时.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.lbl倒计时.Location = new System.Drawing.Point(83, 7);
            this.lbl倒计时.Name = "lbl倒计时";
            this.lbl倒计时.Size = new System.Drawing.Size(69, 20);
            this.lbl倒计时.TabIndex = 11;
            this.lbl倒计时.Text = "02分00秒";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.label5.Location = new System.Drawing.Point(154, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "后失效";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.label4.Location = new System.Drawing.Point(6, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "二维码将在";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.label1.Location = new System.Drawing.Point(290, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "扫码登录";
            // 
            // lbl易证通
            // 
            this.lbl易证通.AutoSize = true;
            this.lbl易证通.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl易证通.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.lbl易证通.Location = new System.Drawing.Point(164, 196);
            this.lbl易证通.Name = "lbl易证通";
            this.lbl易证通.Size = new System.Drawing.Size(121, 20);
            this.lbl易证通.TabIndex = 8;
            this.lbl易证通.Text = "全国互认扫码APP";
            this.lbl易证通.Click += new System.EventHandler(this.lbl易证通_Click);
            this.lbl易证通.MouseEnter += new System.EventHandler(this.lbl易证通_MouseEnter);
            this.lbl易证通.MouseLeave += new System.EventHandler(this.lbl易证通_MouseLeave);
            // 
            // pbQRCode
            // 
            this.pbQRCode.Location = new System.Drawing.Point(146, 7);
            this.pbQRCode.Name = "pbQRCode";
            this.pbQRCode.Size = new System.Drawing.Size(185, 185);
            this.pbQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbQRCode.TabIndex = 6;
            this.pbQRCode.TabStop = false;
            this.pbQRCode.Click += new System.EventHandler(this.pbQRCode_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.label2.Location = new System.Drawing.Point(114, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "请使用";
            // 
            // btn退出
            // 
            this.btn退出.ActiveBackColor = System.Drawing.Color.White;
            this.btn退出.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.ActiveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.BackColor = System.Drawing.Color.Transparent;
            this.btn退出.ClickBackColor = System.Drawing.Color.White;
            this.btn退出.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn退出.ClickForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn退出.DefaultBackColor = System.Drawing.Color.White;
            this.btn退出.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn退出.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.btn退出.Location = new System.Drawing.Point(62, 297);
            this.btn退出.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn退出.Name = "btn退出";
            this.btn退出.Radius = 5;
            this.btn退出.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn退出.Size = new System.Drawing.Size(338, 40);
            this.btn退出.TabIndex = 7;
            this.btn退出.Text = "退出";
            this.btn退出.UnderLineWhenMouseEnter = false;
            this.btn退出.UseVisualStyleBackColor = false;
            this.btn退出.Click += new System.EventHandler(this.btn退出_Click);
            // 
            // btn登录
            // 
            this.btn登录.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.ActiveForeColor = System.Drawing.Color.White;
            this.btn登录.BackColor = System.Drawing.Color.Transparent;
            this.btn登录.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn登录.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn登录.ClickForeColor = System.Drawing.Color.White;
            this.btn登录.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.DefaultForeColor = System.Drawing.Color.White;
            this.btn登录.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn登录.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.btn登录.Location = new System.Drawing.Point(62, 211);
            this.btn登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn登录.Name = "btn登录";
            this.btn登录.Radius = 5;
            this.btn登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn登录.Size = new System.Drawing.Size(338, 40);
            this.btn登录.TabIndex = 2;
            this.btn登录.Text = "登录";
            this.btn登录.UnderLineWhenMouseEnter = false;
            this.btn登录.UseVisualStyleBackColor = false;
            this.btn登录.Click += new System.EventHandler(this.btn登录_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.btn全国互认扫码登录);
            this.panel4.Controls.Add(this.separator2);
            this.panel4.Controls.Add(this.btnCA登录);
            this.panel4.Controls.Add(this.btn用户名登录);
            this.panel4.Controls.Add(this.separator1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel4.Size = new System.Drawing.Size(460, 39);
            this.panel4.TabIndex = 5;
            // 
            // btn全国互认扫码登录
            // 
            this.btn全国互认扫码登录.ActiveBackColor = System.Drawing.Color.White;
            this.btn全国互认扫码登录.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btn全国互认扫码登录.ActiveForeColor = System.Drawing.Color.Red;
            this.btn全国互认扫码登录.BackColor = System.Drawing.Color.Transparent;
            this.btn全国互认扫码登录.ClickBackColor = System.Drawing.Color.White;
            this.btn全国互认扫码登录.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btn全国互认扫码登录.ClickForeColor = System.Drawing.Color.Red;
            this.btn全国互认扫码登录.DefaultBackColor = System.Drawing.Color.White;
            this.btn全国互认扫码登录.DefaultBorder = System.Drawing.Color.Transparent;
            this.btn全国互认扫码登录.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn全国互认扫码登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn全国互认扫码登录.Location = new System.Drawing.Point(237, 2);
            this.btn全国互认扫码登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn全国互认扫码登录.Name = "btn全国互认扫码登录";
            this.btn全国互认扫码登录.Radius = 5;
            this.btn全国互认扫码登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn全国互认扫码登录.Size = new System.Drawing.Size(220, 34);
            this.btn全国互认扫码登录.TabIndex = 4;
            this.btn全国互认扫码登录.Text = "全国互认扫码登录";
            this.btn全国互认扫码登录.UnderLineWhenMouseEnter = false;
            this.btn全国互认扫码登录.UseVisualStyleBackColor = false;
            this.btn全国互认扫码登录.Click += new System.EventHandler(this.btn_Click);
            this.btn全国互认扫码登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn全国互认扫码登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // separator2
            // 
            this.separator2.BackColor = System.Drawing.Color.White;
            this.separator2.Location = new System.Drawing.Point(230, 3);
            this.separator2.Name = "separator2";
            this.separator2.SeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(78)))), ((int)(((byte)(166)))));
            this.separator2.Size = new System.Drawing.Size(1, 32);
            this.separator2.TabIndex = 3;
            // 
            // btnCA登录
            // 
            this.btnCA登录.ActiveBackColor = System.Drawing.Color.White;
            this.btnCA登录.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ActiveForeColor = System.Drawing.Color.Red;
            this.btnCA登录.BackColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ClickBackColor = System.Drawing.Color.White;
            this.btnCA登录.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ClickForeColor = System.Drawing.Color.Red;
            this.btnCA登录.DefaultBackColor = System.Drawing.Color.White;
            this.btnCA登录.DefaultBorder = System.Drawing.Color.Transparent;
            this.btnCA登录.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCA登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnCA登录.Location = new System.Drawing.Point(11, 3);
            this.btnCA登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btnCA登录.Name = "btnCA登录";
            this.btnCA登录.Radius = 5;
            this.btnCA登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btnCA登录.Size = new System.Drawing.Size(214, 34);
            this.btnCA登录.TabIndex = 2;
            this.btnCA登录.Text = "UKey登录";
            this.btnCA登录.UnderLineWhenMouseEnter = false;
            this.btnCA登录.UseVisualStyleBackColor = false;
            this.btnCA登录.Click += new System.EventHandler(this.btn_Click);
            this.btnCA登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnCA登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn用户名登录
            // 
            this.btn用户名登录.ActiveBackColor = System.Drawing.Color.White;
            this.btn用户名登录.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btn用户名登录.ActiveForeColor = System.Drawing.Color.Red;
            this.btn用户名登录.BackColor = System.Drawing.Color.Transparent;
            this.btn用户名登录.ClickBackColor = System.Drawing.Color.White;
            this.btn用户名登录.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btn用户名登录.ClickForeColor = System.Drawing.Color.Red;
            this.btn用户名登录.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn用户名登录.DefaultBackColor = System.Drawing.Color.White;
            this.btn用户名登录.DefaultBorder = System.Drawing.Color.Transparent;
            this.btn用户名登录.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn用户名登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn用户名登录.Location = new System.Drawing.Point(10, 5);
            this.btn用户名登录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn用户名登录.Name = "btn用户名登录";
            this.btn用户名登录.Radius = 5;
            this.btn用户名登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn用户名登录.Size = new System.Drawing.Size(133, 34);
            this.btn用户名登录.TabIndex = 1;
            this.btn用户名登录.Text = "用户名登录";
            this.btn用户名登录.UnderLineWhenMouseEnter = false;
            this.btn用户名登录.UseVisualStyleBackColor = false;
            this.btn用户名登录.Visible = false;
            this.btn用户名登录.Click += new System.EventHandler(this.btn_Click);
            this.btn用户名登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn用户名登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.Color.White;
            this.separator1.Location = new System.Drawing.Point(145, 4);
            this.separator1.Name = "separator1";
            this.separator1.SeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(78)))), ((int)(((byte)(166)))));
            this.separator1.Size = new System.Drawing.Size(1, 32);
            this.separator1.TabIndex = 0;
            // 
            // pnl证书登录
            // 
            this.pnl证书登录.Controls.Add(this.label3);
            this.pnl证书登录.Controls.Add(this.pictureBox3);
            this.pnl证书登录.Location = new System.Drawing.Point(0, 40);
            this.pnl证书登录.Name = "pnl证书登录";
            this.pnl证书登录.Size = new System.Drawing.Size(457, 150);
            this.pnl证书登录.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.label3.Location = new System.Drawing.Point(121, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 25);
            this.label3.TabIndex = 7;
            this.label3.Text = "请确认已插入CA数字证书";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MideVan.服务CA签名工具.Properties.Resources.ca;
            this.pictureBox3.Location = new System.Drawing.Point(194, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(77, 93);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // pnl帐户登录
            // 
            this.pnl帐户登录.Controls.Add(this.chk记住密码);
            this.pnl帐户登录.Controls.Add(this.txt密码);
            this.pnl帐户登录.Controls.Add(this.txt用户名);
            this.pnl帐户登录.Controls.Add(this.lbl密码);
            this.pnl帐户登录.Controls.Add(this.lbl用户名);
            this.pnl帐户登录.Location = new System.Drawing.Point(0, 40);
            this.pnl帐户登录.Name = "pnl帐户登录";
            this.pnl帐户登录.Size = new System.Drawing.Size(460, 151);
            this.pnl帐户登录.TabIndex = 9;
            // 
            // chk记住密码
            // 
            this.chk记住密码.AutoSize = true;
            this.chk记住密码.BackColor = System.Drawing.Color.Transparent;
            this.chk记住密码.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chk记住密码.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.chk记住密码.Location = new System.Drawing.Point(147, 107);
            this.chk记住密码.Name = "chk记住密码";
            this.chk记住密码.Size = new System.Drawing.Size(80, 23);
            this.chk记住密码.TabIndex = 48;
            this.chk记住密码.Text = "记住密码";
            this.chk记住密码.UseVisualStyleBackColor = false;
            // 
            // txt密码
            // 
            this.txt密码.BackColor = System.Drawing.Color.Transparent;
            this.txt密码.BorderColor = System.Drawing.Color.Silver;
            this.txt密码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt密码.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt密码.IsMaskedMode = false;
            this.txt密码.IsNumberOnly = false;
            this.txt密码.Location = new System.Drawing.Point(148, 76);
            this.txt密码.MaskedString = "";
            this.txt密码.Name = "txt密码";
            this.txt密码.PasswordChar = '●';
            this.txt密码.Size = new System.Drawing.Size(233, 25);
            this.txt密码.TabIndex = 7;
            this.txt密码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt密码_KeyPress);
            // 
            // txt用户名
            // 
            this.txt用户名.BackColor = System.Drawing.Color.Transparent;
            this.txt用户名.BorderColor = System.Drawing.Color.Silver;
            this.txt用户名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt用户名.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt用户名.IsMaskedMode = false;
            this.txt用户名.IsNumberOnly = false;
            this.txt用户名.Location = new System.Drawing.Point(148, 40);
            this.txt用户名.MaskedString = "";
            this.txt用户名.Name = "txt用户名";
            this.txt用户名.Size = new System.Drawing.Size(233, 25);
            this.txt用户名.TabIndex = 6;
            // 
            // lbl密码
            // 
            this.lbl密码.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl密码.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbl密码.Location = new System.Drawing.Point(82, 76);
            this.lbl密码.Name = "lbl密码";
            this.lbl密码.Size = new System.Drawing.Size(63, 23);
            this.lbl密码.TabIndex = 5;
            this.lbl密码.Text = "密码：";
            this.lbl密码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl用户名
            // 
            this.lbl用户名.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl用户名.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbl用户名.Location = new System.Drawing.Point(82, 39);
            this.lbl用户名.Name = "lbl用户名";
            this.lbl用户名.Size = new System.Drawing.Size(63, 23);
            this.lbl用户名.TabIndex = 4;
            this.lbl用户名.Text = "用户名：";
            this.lbl用户名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uc倒计时
            // 
            this.uc倒计时.BackColor = System.Drawing.Color.Transparent;
            this.uc倒计时.DisplayText = "{0}";
            this.uc倒计时.ExpiredColor = System.Drawing.Color.Red;
            this.uc倒计时.ExpiredText = "二维码已失效!";
            this.uc倒计时.ForeColor = System.Drawing.Color.DarkRed;
            this.uc倒计时.Location = new System.Drawing.Point(132, 216);
            this.uc倒计时.Margin = new System.Windows.Forms.Padding(0);
            this.uc倒计时.Name = "uc倒计时";
            this.uc倒计时.NormalColor = System.Drawing.Color.DarkRed;
            this.uc倒计时.Size = new System.Drawing.Size(209, 30);
            this.uc倒计时.TabIndex = 11;
            this.uc倒计时.TotalSeconds = 120;
            this.uc倒计时.Visible = false;
            // 
            // Form证书加全国互认扫码登陆
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(460, 417);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Is是否允许拖动窗口大小 = false;
            this.Name = "Form证书加全国互认扫码登陆";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnl全国互认扫码.ResumeLayout(false);
            this.pnl全国互认扫码.PerformLayout();
            this.pnl二维码倒计时.ResumeLayout(false);
            this.pnl二维码倒计时.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQRCode)).EndInit();
            this.panel4.ResumeLayout(false);
            this.pnl证书登录.ResumeLayout(false);
            this.pnl证书登录.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnl帐户登录.ResumeLayout(false);
            this.pnl帐户登录.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private MideVan.Windows.Forms.ButtonEx2 btn登录;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel4;
        private MideVan.Windows.Forms.ButtonEx2 btn退出;
        private System.Windows.Forms.Panel pnl证书登录;
        private MideVan.Windows.Forms.Separator separator1;
        private MideVan.Windows.Forms.ButtonEx2 btnCA登录;
        private MideVan.Windows.Forms.ButtonEx2 btn用户名登录;
        private System.Windows.Forms.Panel pnl帐户登录;
        private MideVan.Windows.Forms.CheckBoxEx chk记住密码;
        private MideVan.Windows.Forms.TextBoxEx2 txt密码;
        private MideVan.Windows.Forms.TextBoxEx2 txt用户名;
        private System.Windows.Forms.Label lbl密码;
        private System.Windows.Forms.Label lbl用户名;
        private System.Windows.Forms.Label lbl标题;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private MideVan.Windows.Forms.ButtonEx2 btn全国互认扫码登录;
        private MideVan.Windows.Forms.Separator separator2;
        private System.Windows.Forms.Panel pnl全国互认扫码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl易证通;
        private System.Windows.Forms.PictureBox pbQRCode;
        private System.Windows.Forms.Label label2;
        protected internal System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnl二维码倒计时;
        private System.Windows.Forms.Label lbl倒计时;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private UC倒计时 uc倒计时;
    }
}
