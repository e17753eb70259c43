namespace MideVan.mivadex
{
    partial class Form扫码签名检测
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEx3 = new MideVan.Windows.Forms.ButtonEx2();
            this.btnEx2 = new MideVan.Windows.Forms.ButtonEx2();
            this.btnEx1 = new MideVan.Windows.Forms.ButtonEx2();
            this.lb返回 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uc扫码解密 = new MideVan.mivadex.环境检测.UC环境检测_扫码();
            this.uc扫码签名 = new MideVan.mivadex.环境检测.UC环境检测_扫码();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnEx3);
            this.panel1.Controls.Add(this.btnEx2);
            this.panel1.Controls.Add(this.btnEx1);
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(945, 60);
            this.panel1.TabIndex = 3;
            // 
            // btnEx3
            // 
            this.btnEx3.ActiveBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx3.ActiveBorderColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx3.ActiveForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnEx3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEx3.BackColor = System.Drawing.Color.Transparent;
            this.btnEx3.ClickBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx3.ClickBorderColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx3.ClickForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnEx3.DefaultBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx3.DefaultBorder = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx3.DefaultForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnEx3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEx3.Location = new System.Drawing.Point(593, 11);
            this.btnEx3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEx3.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btnEx3.Name = "btnEx3";
            this.btnEx3.Radius = 10;
            this.btnEx3.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btnEx3.Size = new System.Drawing.Size(200, 45);
            this.btnEx3.TabIndex = 12;
            this.btnEx3.Text = "加密";
            this.btnEx3.UnderLineWhenMouseEnter = false;
            this.btnEx3.UseVisualStyleBackColor = false;
            this.btnEx3.Click += new System.EventHandler(this.btnEx3_Click);
            // 
            // btnEx2
            // 
            this.btnEx2.ActiveBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx2.ActiveBorderColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx2.ActiveForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEx2.BackColor = System.Drawing.Color.Transparent;
            this.btnEx2.ClickBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx2.ClickBorderColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx2.ClickForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnEx2.DefaultBackColor = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx2.DefaultBorder = System.Drawing.Color.FromArgb(236, 244, 255);
            this.btnEx2.DefaultForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnEx2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEx2.Location = new System.Drawing.Point(368, 11);
            this.btnEx2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEx2.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btnEx2.Name = "btnEx2";
            this.btnEx2.Radius = 10;
            this.btnEx2.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btnEx2.Size = new System.Drawing.Size(200, 45);
            this.btnEx2.TabIndex = 11;
            this.btnEx2.Text = "个人证书";
            this.btnEx2.UnderLineWhenMouseEnter = false;
            this.btnEx2.UseVisualStyleBackColor = false;
            this.btnEx2.Click += new System.EventHandler(this.btnEx2_Click);
            // 
            // btnEx1
            // 
            this.btnEx1.ActiveBackColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx1.ActiveBorderColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx1.ActiveForeColor = System.Drawing.Color.White;
            this.btnEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEx1.BackColor = System.Drawing.Color.Transparent;
            this.btnEx1.ClickBackColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx1.ClickBorderColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx1.ClickForeColor = System.Drawing.Color.White;
            this.btnEx1.DefaultBackColor = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx1.DefaultBorder = System.Drawing.Color.FromArgb(31, 118, 248);
            this.btnEx1.DefaultForeColor = System.Drawing.Color.White;
            this.btnEx1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEx1.Location = new System.Drawing.Point(143, 11);
            this.btnEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEx1.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btnEx1.Name = "btnEx1";
            this.btnEx1.Radius = 10;
            this.btnEx1.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btnEx1.Size = new System.Drawing.Size(200, 45);
            this.btnEx1.TabIndex = 10;
            this.btnEx1.Text = "机构证书";
            this.btnEx1.UnderLineWhenMouseEnter = false;
            this.btnEx1.UseVisualStyleBackColor = false;
            this.btnEx1.Click += new System.EventHandler(this.btnEx1_Click);
            // 
            // lb返回
            // 
            this.lb返回.AutoSize = true;
            this.lb返回.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb返回.ForeColor = System.Drawing.Color.Black;
            this.lb返回.Location = new System.Drawing.Point(12, 9);
            this.lb返回.Name = "lb返回";
            this.lb返回.Size = new System.Drawing.Size(47, 20);
            this.lb返回.TabIndex = 2;
            this.lb返回.Text = "<返回";
            this.lb返回.Click += new System.EventHandler(this.lb返回_Click);
            this.lb返回.MouseEnter += new System.EventHandler(this.lb返回_Enter);
            this.lb返回.MouseLeave += new System.EventHandler(this.lb返回_Leave);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uc扫码解密
            // 
            this.uc扫码解密.BackColor = System.Drawing.Color.Transparent;
            this.uc扫码解密.Location = new System.Drawing.Point(506, 144);
            this.uc扫码解密.Name = "uc扫码解密";
            this.uc扫码解密.Size = new System.Drawing.Size(300, 320);
            this.uc扫码解密.TabIndex = 16;
            // 
            // uc扫码签名
            // 
            this.uc扫码签名.BackColor = System.Drawing.Color.Transparent;
            this.uc扫码签名.Location = new System.Drawing.Point(143, 144);
            this.uc扫码签名.Name = "uc扫码签名";
            this.uc扫码签名.Size = new System.Drawing.Size(300, 320);
            this.uc扫码签名.TabIndex = 15;
            // 
            // Form扫码签名检测
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(944, 476);
            this.Controls.Add(this.uc扫码解密);
            this.Controls.Add(this.uc扫码签名);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lb返回);
            this.Name = "Form扫码签名检测";
            this.Text = "Form扫码签名检测";
            this.Load += new System.EventHandler(this.Form扫码签名检测_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private MideVan.Windows.Forms.ButtonEx2 btnEx3;
        private MideVan.Windows.Forms.ButtonEx2 btnEx2;
        private MideVan.Windows.Forms.ButtonEx2 btnEx1;
        private System.Windows.Forms.Label lb返回;
        private MideVan.mivadex.环境检测.UC环境检测_扫码 uc扫码签名;
        private MideVan.mivadex.环境检测.UC环境检测_扫码 uc扫码解密;
        private System.Windows.Forms.Timer timer1;
    }
}
