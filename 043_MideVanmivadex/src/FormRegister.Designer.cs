namespace MideVan.mivadex
{
    partial class FormRegister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lab手机号码 = new System.Windows.Forms.Label();
            this.lab验证码 = new System.Windows.Forms.Label();
            this.lab用户名 = new System.Windows.Forms.Label();
            this.lab密码 = new System.Windows.Forms.Label();
            this.lab密码2 = new System.Windows.Forms.Label();
            this.panelExBorder4 = new MideVan.Windows.Forms.PanelExBorder();
            this.txt手机号码 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.panelExBorder1 = new MideVan.Windows.Forms.PanelExBorder();
            this.txt验证码 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.panelExBorder2 = new MideVan.Windows.Forms.PanelExBorder();
            this.txt用户名 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.panelExBorder3 = new MideVan.Windows.Forms.PanelExBorder();
            this.txt密码 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.panelExBorder5 = new MideVan.Windows.Forms.PanelExBorder();
            this.txt密码2 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.panelExBorder6 = new MideVan.Windows.Forms.PanelExBorder();
            this.txt单位名称 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.btn获取验证码 = new System.Windows.Forms.Button();
            this.chk同意 = new System.Windows.Forms.CheckBox();
            this.lab用户注册协议 = new System.Windows.Forms.Label();
            this.tmr验证码 = new System.Windows.Forms.Timer(this.components);
            this.btn平台环境检测 = new MideVan.Windows.Forms.ButtonEx2();
            this.label用户名文字 = new System.Windows.Forms.Label();
            this.pictureBox用户图片 = new System.Windows.Forms.PictureBox();
            this.label短信 = new System.Windows.Forms.Label();
            this.pictureBox短信 = new System.Windows.Forms.PictureBox();
            this.label用户名 = new System.Windows.Forms.Label();
            this.pictureBox用户名 = new System.Windows.Forms.PictureBox();
            this.label密码 = new System.Windows.Forms.Label();
            this.pictureBox密码 = new System.Windows.Forms.PictureBox();
            this.label确认密码 = new System.Windows.Forms.Label();
            this.pictureBox确认密码 = new System.Windows.Forms.PictureBox();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            this.panelExBorder4.SuspendLayout();
            this.panelExBorder1.SuspendLayout();
            this.panelExBorder2.SuspendLayout();
            this.panelExBorder3.SuspendLayout();
            this.panelExBorder5.SuspendLayout();
            this.panelExBorder6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox用户图片)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox短信)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox用户名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox密码)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox确认密码)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.PanelTop.Size = new System.Drawing.Size(511, 26);
            // 
            // PBClose
            // 
            this.PBClose.Location = new System.Drawing.Point(1391, 0);
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.ForeColor = System.Drawing.Color.White;
            this.LblTitle.Size = new System.Drawing.Size(1353, 32);
            this.LblTitle.Text = "注册";
            // 
            // pictureTitle
            // 
            this.pictureTitle.Size = new System.Drawing.Size(28, 26);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 84);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "手机号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 147);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "短信验证码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 207);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "用户名";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(78, 269);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "密码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 334);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "确认密码";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(78, 403);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "单位";
            // 
            // lab手机号码
            // 
            this.lab手机号码.AutoSize = true;
            this.lab手机号码.ForeColor = System.Drawing.Color.Red;
            this.lab手机号码.Location = new System.Drawing.Point(55, 84);
            this.lab手机号码.Margin = new System.Windows.Forms.Padding(0);
            this.lab手机号码.Name = "lab手机号码";
            this.lab手机号码.Size = new System.Drawing.Size(11, 12);
            this.lab手机号码.TabIndex = 8;
            this.lab手机号码.Text = "*";
            // 
            // lab验证码
            // 
            this.lab验证码.AutoSize = true;
            this.lab验证码.ForeColor = System.Drawing.Color.Red;
            this.lab验证码.Location = new System.Drawing.Point(31, 147);
            this.lab验证码.Margin = new System.Windows.Forms.Padding(0);
            this.lab验证码.Name = "lab验证码";
            this.lab验证码.Size = new System.Drawing.Size(11, 12);
            this.lab验证码.TabIndex = 9;
            this.lab验证码.Text = "*";
            // 
            // lab用户名
            // 
            this.lab用户名.AutoSize = true;
            this.lab用户名.ForeColor = System.Drawing.Color.Red;
            this.lab用户名.Location = new System.Drawing.Point(55, 207);
            this.lab用户名.Margin = new System.Windows.Forms.Padding(0);
            this.lab用户名.Name = "lab用户名";
            this.lab用户名.Size = new System.Drawing.Size(11, 12);
            this.lab用户名.TabIndex = 10;
            this.lab用户名.Text = "*";
            // 
            // lab密码
            // 
            this.lab密码.AutoSize = true;
            this.lab密码.ForeColor = System.Drawing.Color.Red;
            this.lab密码.Location = new System.Drawing.Point(66, 267);
            this.lab密码.Margin = new System.Windows.Forms.Padding(0);
            this.lab密码.Name = "lab密码";
            this.lab密码.Size = new System.Drawing.Size(11, 12);
            this.lab密码.TabIndex = 11;
            this.lab密码.Text = "*";
            // 
            // lab密码2
            // 
            this.lab密码2.AutoSize = true;
            this.lab密码2.ForeColor = System.Drawing.Color.Red;
            this.lab密码2.Location = new System.Drawing.Point(43, 334);
            this.lab密码2.Margin = new System.Windows.Forms.Padding(0);
            this.lab密码2.Name = "lab密码2";
            this.lab密码2.Size = new System.Drawing.Size(11, 12);
            this.lab密码2.TabIndex = 12;
            this.lab密码2.Text = "*";
            // 
            // panelExBorder4
            // 
            this.panelExBorder4.BackColor = System.Drawing.Color.White;
            this.panelExBorder4.BorderColor = System.Drawing.Color.Black;
            this.panelExBorder4.BorderRadius = 10;
            this.panelExBorder4.BorderWidths = new MideVan.Windows.Forms.BorderWidths(1, 1, 1, 1);
            this.panelExBorder4.Controls.Add(this.txt手机号码);
            this.panelExBorder4.Location = new System.Drawing.Point(119, 71);
            this.panelExBorder4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelExBorder4.Name = "panelExBorder4";
            this.panelExBorder4.Size = new System.Drawing.Size(300, 37);
            this.panelExBorder4.TabIndex = 0;
            // 
            // txt手机号码
            // 
            this.txt手机号码.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt手机号码.Location = new System.Drawing.Point(18, 13);
            this.txt手机号码.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt手机号码.Name = "txt手机号码";
            this.txt手机号码.Size = new System.Drawing.Size(261, 14);
            this.txt手机号码.TabIndex = 0;
            this.txt手机号码.WaterColor = System.Drawing.Color.DarkGray;
            this.txt手机号码.WaterText = "请输入手机号码";
            this.txt手机号码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt手机号码_KeyDown);
            // 
            // panelExBorder1
            // 
            this.panelExBorder1.BackColor = System.Drawing.Color.White;
            this.panelExBorder1.BorderColor = System.Drawing.Color.Black;
            this.panelExBorder1.BorderRadius = 10;
            this.panelExBorder1.BorderWidths = new MideVan.Windows.Forms.BorderWidths(1, 1, 1, 1);
            this.panelExBorder1.Controls.Add(this.txt验证码);
            this.panelExBorder1.Location = new System.Drawing.Point(119, 134);
            this.panelExBorder1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelExBorder1.Name = "panelExBorder1";
            this.panelExBorder1.Size = new System.Drawing.Size(194, 37);
            this.panelExBorder1.TabIndex = 1;
            // 
            // txt验证码
            // 
            this.txt验证码.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt验证码.Location = new System.Drawing.Point(18, 13);
            this.txt验证码.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt验证码.Name = "txt验证码";
            this.txt验证码.Size = new System.Drawing.Size(161, 14);
            this.txt验证码.TabIndex = 0;
            this.txt验证码.WaterColor = System.Drawing.Color.DarkGray;
            this.txt验证码.WaterText = "请输入验证码";
            this.txt验证码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt验证码_KeyDown);
            // 
            // panelExBorder2
            // 
            this.panelExBorder2.BackColor = System.Drawing.Color.White;
            this.panelExBorder2.BorderColor = System.Drawing.Color.Black;
            this.panelExBorder2.BorderRadius = 10;
            this.panelExBorder2.BorderWidths = new MideVan.Windows.Forms.BorderWidths(1, 1, 1, 1);
            this.panelExBorder2.Controls.Add(this.txt用户名);
            this.panelExBorder2.Location = new System.Drawing.Point(119, 194);
            this.panelExBorder2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelExBorder2.Name = "panelExBorder2";
            this.panelExBorder2.Size = new System.Drawing.Size(300, 37);
            this.panelExBorder2.TabIndex = 2;
            // 
            // txt用户名
            // 
            this.txt用户名.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt用户名.Location = new System.Drawing.Point(18, 13);
            this.txt用户名.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt用户名.Name = "txt用户名";
            this.txt用户名.Size = new System.Drawing.Size(261, 14);
            this.txt用户名.TabIndex = 0;
            this.txt用户名.WaterColor = System.Drawing.Color.DarkGray;
            this.txt用户名.WaterText = "请输入用户名";
            this.txt用户名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt用户名_KeyDown);
            // 
            // panelExBorder3
            // 
            this.panelExBorder3.BackColor = System.Drawing.Color.White;
            this.panelExBorder3.BorderColor = System.Drawing.Color.Black;
            this.panelExBorder3.BorderRadius = 10;
            this.panelExBorder3.BorderWidths = new MideVan.Windows.Forms.BorderWidths(1, 1, 1, 1);
            this.panelExBorder3.Controls.Add(this.txt密码);
            this.panelExBorder3.Location = new System.Drawing.Point(119, 254);
            this.panelExBorder3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelExBorder3.Name = "panelExBorder3";
            this.panelExBorder3.Size = new System.Drawing.Size(300, 37);
            this.panelExBorder3.TabIndex = 3;
            // 
            // txt密码
            // 
            this.txt密码.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt密码.Location = new System.Drawing.Point(18, 13);
            this.txt密码.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt密码.Name = "txt密码";
            this.txt密码.PasswordChar = '*';
            this.txt密码.Size = new System.Drawing.Size(261, 14);
            this.txt密码.TabIndex = 0;
            this.txt密码.WaterColor = System.Drawing.Color.DarkGray;
            this.txt密码.WaterText = "请输入密码";
            this.txt密码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt密码_KeyDown);
            // 
            // panelExBorder5
            // 
            this.panelExBorder5.BackColor = System.Drawing.Color.White;
            this.panelExBorder5.BorderColor = System.Drawing.Color.Black;
            this.panelExBorder5.BorderRadius = 10;
            this.panelExBorder5.BorderWidths = new MideVan.Windows.Forms.BorderWidths(1, 1, 1, 1);
            this.panelExBorder5.Controls.Add(this.txt密码2);
            this.panelExBorder5.Location = new System.Drawing.Point(119, 322);
            this.panelExBorder5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelExBorder5.Name = "panelExBorder5";
            this.panelExBorder5.Size = new System.Drawing.Size(300, 37);
            this.panelExBorder5.TabIndex = 4;
            // 
            // txt密码2
            // 
            this.txt密码2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt密码2.Location = new System.Drawing.Point(18, 13);
            this.txt密码2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt密码2.Name = "txt密码2";
            this.txt密码2.PasswordChar = '*';
            this.txt密码2.Size = new System.Drawing.Size(261, 14);
            this.txt密码2.TabIndex = 0;
            this.txt密码2.WaterColor = System.Drawing.Color.DarkGray;
            this.txt密码2.WaterText = "请再次确认密码";
            this.txt密码2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt密码2_KeyDown);
            // 
            // panelExBorder6
            // 
            this.panelExBorder6.BackColor = System.Drawing.Color.White;
            this.panelExBorder6.BorderColor = System.Drawing.Color.Black;
            this.panelExBorder6.BorderRadius = 10;
            this.panelExBorder6.BorderWidths = new MideVan.Windows.Forms.BorderWidths(1, 1, 1, 1);
            this.panelExBorder6.Controls.Add(this.txt单位名称);
            this.panelExBorder6.Location = new System.Drawing.Point(119, 390);
            this.panelExBorder6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelExBorder6.Name = "panelExBorder6";
            this.panelExBorder6.Size = new System.Drawing.Size(300, 37);
            this.panelExBorder6.TabIndex = 5;
            // 
            // txt单位名称
            // 
            this.txt单位名称.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt单位名称.Location = new System.Drawing.Point(18, 13);
            this.txt单位名称.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt单位名称.Name = "txt单位名称";
            this.txt单位名称.Size = new System.Drawing.Size(261, 14);
            this.txt单位名称.TabIndex = 0;
            this.txt单位名称.WaterColor = System.Drawing.Color.DarkGray;
            this.txt单位名称.WaterText = "请输入单位名称";
            // 
            // btn获取验证码
            // 
            this.btn获取验证码.BackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn获取验证码.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn获取验证码.ForeColor = System.Drawing.Color.White;
            this.btn获取验证码.Location = new System.Drawing.Point(318, 135);
            this.btn获取验证码.Name = "btn获取验证码";
            this.btn获取验证码.Size = new System.Drawing.Size(101, 37);
            this.btn获取验证码.TabIndex = 16;
            this.btn获取验证码.Text = "获取验证码";
            this.btn获取验证码.UseVisualStyleBackColor = false;
            this.btn获取验证码.Click += new System.EventHandler(this.btn获取验证码_Click);
            // 
            // chk同意
            // 
            this.chk同意.AutoSize = true;
            this.chk同意.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk同意.Location = new System.Drawing.Point(114, 439);
            this.chk同意.Margin = new System.Windows.Forms.Padding(0);
            this.chk同意.Name = "chk同意";
            this.chk同意.Size = new System.Drawing.Size(51, 21);
            this.chk同意.TabIndex = 6;
            this.chk同意.Text = "同意";
            this.chk同意.UseVisualStyleBackColor = true;
            // 
            // lab用户注册协议
            // 
            this.lab用户注册协议.AutoSize = true;
            this.lab用户注册协议.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab用户注册协议.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lab用户注册协议.Location = new System.Drawing.Point(156, 440);
            this.lab用户注册协议.Margin = new System.Windows.Forms.Padding(0);
            this.lab用户注册协议.Name = "lab用户注册协议";
            this.lab用户注册协议.Size = new System.Drawing.Size(104, 17);
            this.lab用户注册协议.TabIndex = 18;
            this.lab用户注册协议.Text = "《用户注册协议》";
            this.lab用户注册协议.Click += new System.EventHandler(this.lab用户注册协议_Click);
            // 
            // tmr验证码
            // 
            this.tmr验证码.Tick += new System.EventHandler(this.tmr验证码_Tick);
            // 
            // btn平台环境检测
            // 
            this.btn平台环境检测.ActiveBackColor = System.Drawing.Color.FromArgb(15, 80, 250);
            this.btn平台环境检测.ActiveBorderColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.ActiveForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn平台环境检测.BackColor = System.Drawing.Color.Transparent;
            this.btn平台环境检测.ClickBackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.ClickBorderColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.ClickForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.DefaultBackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.DefaultBorder = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.DefaultForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn平台环境检测.Location = new System.Drawing.Point(159, 489);
            this.btn平台环境检测.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn平台环境检测.Name = "btn平台环境检测";
            this.btn平台环境检测.Radius = 30;
            this.btn平台环境检测.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn平台环境检测.Size = new System.Drawing.Size(181, 35);
            this.btn平台环境检测.TabIndex = 7;
            this.btn平台环境检测.Text = "提交";
            this.btn平台环境检测.UnderLineWhenMouseEnter = false;
            this.btn平台环境检测.UseVisualStyleBackColor = false;
            this.btn平台环境检测.Click += new System.EventHandler(this.btn提交_Click);
            // 
            // label用户名文字
            // 
            this.label用户名文字.AutoSize = true;
            this.label用户名文字.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label用户名文字.Location = new System.Drawing.Point(134, 111);
            this.label用户名文字.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label用户名文字.Name = "label用户名文字";
            this.label用户名文字.Size = new System.Drawing.Size(164, 17);
            this.label用户名文字.TabIndex = 33;
            this.label用户名文字.Text = "请输入有效的手机号或用户名";
            this.label用户名文字.Visible = false;
            // 
            // pictureBox用户图片
            // 
            this.pictureBox用户图片.Image = global::MideVan.mivadex.Properties.Resources.提示拷贝;
            this.pictureBox用户图片.Location = new System.Drawing.Point(112, 111);
            this.pictureBox用户图片.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox用户图片.Name = "pictureBox用户图片";
            this.pictureBox用户图片.Size = new System.Drawing.Size(18, 22);
            this.pictureBox用户图片.TabIndex = 34;
            this.pictureBox用户图片.TabStop = false;
            this.pictureBox用户图片.Visible = false;
            // 
            // label短信
            // 
            this.label短信.AutoSize = true;
            this.label短信.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label短信.Location = new System.Drawing.Point(134, 174);
            this.label短信.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label短信.Name = "label短信";
            this.label短信.Size = new System.Drawing.Size(104, 17);
            this.label短信.TabIndex = 35;
            this.label短信.Text = "请输入短信验证码";
            this.label短信.Visible = false;
            // 
            // pictureBox短信
            // 
            this.pictureBox短信.Image = global::MideVan.mivadex.Properties.Resources.提示拷贝;
            this.pictureBox短信.Location = new System.Drawing.Point(112, 174);
            this.pictureBox短信.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox短信.Name = "pictureBox短信";
            this.pictureBox短信.Size = new System.Drawing.Size(18, 22);
            this.pictureBox短信.TabIndex = 36;
            this.pictureBox短信.TabStop = false;
            this.pictureBox短信.Visible = false;
            // 
            // label用户名
            // 
            this.label用户名.AutoSize = true;
            this.label用户名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label用户名.Location = new System.Drawing.Point(134, 234);
            this.label用户名.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label用户名.Name = "label用户名";
            this.label用户名.Size = new System.Drawing.Size(80, 17);
            this.label用户名.TabIndex = 37;
            this.label用户名.Text = "请输入用户名";
            this.label用户名.Visible = false;
            // 
            // pictureBox用户名
            // 
            this.pictureBox用户名.Image = global::MideVan.mivadex.Properties.Resources.提示拷贝;
            this.pictureBox用户名.Location = new System.Drawing.Point(112, 234);
            this.pictureBox用户名.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox用户名.Name = "pictureBox用户名";
            this.pictureBox用户名.Size = new System.Drawing.Size(18, 22);
            this.pictureBox用户名.TabIndex = 38;
            this.pictureBox用户名.TabStop = false;
            this.pictureBox用户名.Visible = false;
            // 
            // label密码
            // 
            this.label密码.AutoSize = true;
            this.label密码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label密码.Location = new System.Drawing.Point(134, 294);
            this.label密码.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label密码.Name = "label密码";
            this.label密码.Size = new System.Drawing.Size(68, 17);
            this.label密码.TabIndex = 39;
            this.label密码.Text = "请输入密码";
            this.label密码.Visible = false;
            // 
            // pictureBox密码
            // 
            this.pictureBox密码.Image = global::MideVan.mivadex.Properties.Resources.提示拷贝;
            this.pictureBox密码.Location = new System.Drawing.Point(112, 294);
            this.pictureBox密码.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox密码.Name = "pictureBox密码";
            this.pictureBox密码.Size = new System.Drawing.Size(18, 22);
            this.pictureBox密码.TabIndex = 40;
            this.pictureBox密码.TabStop = false;
            this.pictureBox密码.Visible = false;
            // 
            // label确认密码
            // 
            this.label确认密码.AutoSize = true;
            this.label确认密码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label确认密码.Location = new System.Drawing.Point(134, 362);
            this.label确认密码.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label确认密码.Name = "label确认密码";
            this.label确认密码.Size = new System.Drawing.Size(92, 17);
            this.label确认密码.TabIndex = 41;
            this.label确认密码.Text = "请再次输入密码";
            this.label确认密码.Visible = false;
            // 
            // pictureBox确认密码
            // 
            this.pictureBox确认密码.Image = global::MideVan.mivadex.Properties.Resources.提示拷贝;
            this.pictureBox确认密码.Location = new System.Drawing.Point(112, 362);
            this.pictureBox确认密码.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox确认密码.Name = "pictureBox确认密码";
            this.pictureBox确认密码.Size = new System.Drawing.Size(18, 22);
            this.pictureBox确认密码.TabIndex = 42;
            this.pictureBox确认密码.TabStop = false;
            this.pictureBox确认密码.Visible = false;
            // 
            // FormRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(511, 565);
            this.Controls.Add(this.label确认密码);
            this.Controls.Add(this.pictureBox确认密码);
            this.Controls.Add(this.label密码);
            this.Controls.Add(this.pictureBox密码);
            this.Controls.Add(this.label用户名);
            this.Controls.Add(this.pictureBox用户名);
            this.Controls.Add(this.label短信);
            this.Controls.Add(this.pictureBox短信);
            this.Controls.Add(this.label用户名文字);
            this.Controls.Add(this.pictureBox用户图片);
            this.Controls.Add(this.btn平台环境检测);
            this.Controls.Add(this.lab用户注册协议);
            this.Controls.Add(this.chk同意);
            this.Controls.Add(this.btn获取验证码);
            this.Controls.Add(this.panelExBorder6);
            this.Controls.Add(this.panelExBorder5);
            this.Controls.Add(this.panelExBorder3);
            this.Controls.Add(this.panelExBorder2);
            this.Controls.Add(this.panelExBorder1);
            this.Controls.Add(this.panelExBorder4);
            this.Controls.Add(this.lab密码2);
            this.Controls.Add(this.lab密码);
            this.Controls.Add(this.lab用户名);
            this.Controls.Add(this.lab验证码);
            this.Controls.Add(this.lab手机号码);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Is重绘边框 = true;
            this.Name = "FormRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormRegister";
            this.Controls.SetChildIndex(this.PanelTop, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lab手机号码, 0);
            this.Controls.SetChildIndex(this.lab验证码, 0);
            this.Controls.SetChildIndex(this.lab用户名, 0);
            this.Controls.SetChildIndex(this.lab密码, 0);
            this.Controls.SetChildIndex(this.lab密码2, 0);
            this.Controls.SetChildIndex(this.panelExBorder4, 0);
            this.Controls.SetChildIndex(this.panelExBorder1, 0);
            this.Controls.SetChildIndex(this.panelExBorder2, 0);
            this.Controls.SetChildIndex(this.panelExBorder3, 0);
            this.Controls.SetChildIndex(this.panelExBorder5, 0);
            this.Controls.SetChildIndex(this.panelExBorder6, 0);
            this.Controls.SetChildIndex(this.btn获取验证码, 0);
            this.Controls.SetChildIndex(this.chk同意, 0);
            this.Controls.SetChildIndex(this.lab用户注册协议, 0);
            this.Controls.SetChildIndex(this.btn平台环境检测, 0);
            this.Controls.SetChildIndex(this.pictureBox用户图片, 0);
            this.Controls.SetChildIndex(this.label用户名文字, 0);
            this.Controls.SetChildIndex(this.pictureBox短信, 0);
            this.Controls.SetChildIndex(this.label短信, 0);
            this.Controls.SetChildIndex(this.pictureBox用户名, 0);
            this.Controls.SetChildIndex(this.label用户名, 0);
            this.Controls.SetChildIndex(this.pictureBox密码, 0);
            this.Controls.SetChildIndex(this.label密码, 0);
            this.Controls.SetChildIndex(this.pictureBox确认密码, 0);
            this.Controls.SetChildIndex(this.label确认密码, 0);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            this.panelExBorder4.ResumeLayout(false);
            this.panelExBorder4.PerformLayout();
            this.panelExBorder1.ResumeLayout(false);
            this.panelExBorder1.PerformLayout();
            this.panelExBorder2.ResumeLayout(false);
            this.panelExBorder2.PerformLayout();
            this.panelExBorder3.ResumeLayout(false);
            this.panelExBorder3.PerformLayout();
            this.panelExBorder5.ResumeLayout(false);
            this.panelExBorder5.PerformLayout();
            this.panelExBorder6.ResumeLayout(false);
            this.panelExBorder6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox用户图片)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox短信)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox用户名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox密码)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox确认密码)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab手机号码;
        private System.Windows.Forms.Label lab验证码;
        private System.Windows.Forms.Label lab用户名;
        private System.Windows.Forms.Label lab密码;
        private System.Windows.Forms.Label lab密码2;
        private MideVan.Windows.Forms.PanelExBorder panelExBorder4;
        private MideVan.Windows.Forms.TextBoxBaseEx txt手机号码;
        private MideVan.Windows.Forms.PanelExBorder panelExBorder1;
        private MideVan.Windows.Forms.TextBoxBaseEx txt验证码;
        private MideVan.Windows.Forms.PanelExBorder panelExBorder2;
        private MideVan.Windows.Forms.TextBoxBaseEx txt用户名;
        private MideVan.Windows.Forms.PanelExBorder panelExBorder3;
        private MideVan.Windows.Forms.TextBoxBaseEx txt密码;
        private MideVan.Windows.Forms.PanelExBorder panelExBorder5;
        private MideVan.Windows.Forms.TextBoxBaseEx txt密码2;
        private MideVan.Windows.Forms.PanelExBorder panelExBorder6;
        private MideVan.Windows.Forms.TextBoxBaseEx txt单位名称;
        private System.Windows.Forms.Button btn获取验证码;
        private System.Windows.Forms.CheckBox chk同意;
        private System.Windows.Forms.Label lab用户注册协议;
        private System.Windows.Forms.Timer tmr验证码;
        private MideVan.Windows.Forms.ButtonEx2 btn平台环境检测;
        private System.Windows.Forms.Label label用户名文字;
        private System.Windows.Forms.PictureBox pictureBox用户图片;
        private System.Windows.Forms.Label label短信;
        private System.Windows.Forms.PictureBox pictureBox短信;
        private System.Windows.Forms.Label label用户名;
        private System.Windows.Forms.PictureBox pictureBox用户名;
        private System.Windows.Forms.Label label密码;
        private System.Windows.Forms.PictureBox pictureBox密码;
        private System.Windows.Forms.Label label确认密码;
        private System.Windows.Forms.PictureBox pictureBox确认密码;
    }
}
