namespace MideVan.mivadex
{
    partial class Form环境检测_结果页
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
            this.panShow = new System.Windows.Forms.Panel();
            this.pan背景 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn检测正常 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn待修复 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uC签名_签章 = new UC签名();
            this.uC签名_扫码 = new UC签名();
            this.uC签名_CA = new UC签名();
            this.panShow.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panShow
            // 
            this.panShow.BackColor = System.Drawing.Color.Transparent;
            this.panShow.Controls.Add(this.pan背景);
            this.panShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panShow.Location = new System.Drawing.Point(0, 68);
            this.panShow.Name = "panShow";
            this.panShow.Padding = new System.Windows.Forms.Padding(1, 0, 1, 20);
            this.panShow.Size = new System.Drawing.Size(944, 336);
            this.panShow.TabIndex = 0;
            // 
            // pan背景
            // 
            this.pan背景.BackColor = System.Drawing.Color.Transparent;
            this.pan背景.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan背景.Location = new System.Drawing.Point(1, 0);
            this.pan背景.Name = "pan背景";
            this.pan背景.Padding = new System.Windows.Forms.Padding(40, 20, 40, 20);
            this.pan背景.Size = new System.Drawing.Size(942, 316);
            this.pan背景.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.panel3.Controls.Add(this.uC签名_签章);
            this.panel3.Controls.Add(this.uC签名_扫码);
            this.panel3.Controls.Add(this.uC签名_CA);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 404);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(944, 57);
            this.panel3.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn检测正常);
            this.panel1.Controls.Add(this.btn待修复);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 68);
            this.panel1.TabIndex = 12;
            // 
            // btn检测正常
            // 
            this.btn检测正常.ActiveBackColor = System.Drawing.Color.White;
            this.btn检测正常.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn检测正常.ActiveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(151)))));
            this.btn检测正常.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn检测正常.BackColor = System.Drawing.Color.Transparent;
            this.btn检测正常.ClickBackColor = System.Drawing.Color.White;
            this.btn检测正常.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn检测正常.ClickForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(151)))));
            this.btn检测正常.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn检测正常.DefaultBackColor = System.Drawing.Color.White;
            this.btn检测正常.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn检测正常.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(151)))));
            this.btn检测正常.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn检测正常.Location = new System.Drawing.Point(128, 35);
            this.btn检测正常.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn检测正常.Name = "btn检测正常";
            this.btn检测正常.Radius = 0;
            this.btn检测正常.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn检测正常.Size = new System.Drawing.Size(85, 33);
            this.btn检测正常.TabIndex = 10;
            this.btn检测正常.Text = "检测正常";
            this.btn检测正常.UnderLineWhenMouseEnter = false;
            this.btn检测正常.UseVisualStyleBackColor = false;
            this.btn检测正常.Click += new System.EventHandler(this.btn检测正常_Click);
            // 
            // btn待修复
            // 
            this.btn待修复.ActiveBackColor = System.Drawing.Color.White;
            this.btn待修复.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn待修复.ActiveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.btn待修复.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn待修复.BackColor = System.Drawing.Color.Transparent;
            this.btn待修复.ClickBackColor = System.Drawing.Color.White;
            this.btn待修复.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn待修复.ClickForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.btn待修复.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn待修复.DefaultBackColor = System.Drawing.Color.White;
            this.btn待修复.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.btn待修复.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.btn待修复.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn待修复.Location = new System.Drawing.Point(32, 35);
            this.btn待修复.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn待修复.Name = "btn待修复";
            this.btn待修复.Radius = 0;
            this.btn待修复.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn待修复.Size = new System.Drawing.Size(85, 33);
            this.btn待修复.TabIndex = 9;
            this.btn待修复.Text = "待修复";
            this.btn待修复.UnderLineWhenMouseEnter = false;
            this.btn待修复.UseVisualStyleBackColor = false;
            this.btn待修复.Click += new System.EventHandler(this.btn待修复_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 1);
            this.panel2.TabIndex = 11;
            // 
            // uC签名_签章
            // 
            this.uC签名_签章.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uC签名_签章.BackColor = System.Drawing.Color.White;
            this.uC签名_签章.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uC签名_签章.Enum检测类型 = MideVan.驱动检查.Common.Enum检测类型.签章;
            this.uC签名_签章.ICheck接口 = null;
            this.uC签名_签章.Location = new System.Drawing.Point(219, 9);
            this.uC签名_签章.Name = "uC签名_签章";
            this.uC签名_签章.Padding = new System.Windows.Forms.Padding(5);
            this.uC签名_签章.Size = new System.Drawing.Size(140, 40);
            this.uC签名_签章.TabIndex = 13;
            // 
            // uC签名_扫码
            // 
            this.uC签名_扫码.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uC签名_扫码.BackColor = System.Drawing.Color.White;
            this.uC签名_扫码.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uC签名_扫码.Enum检测类型 = MideVan.驱动检查.Common.Enum检测类型.扫码签名;
            this.uC签名_扫码.ICheck接口 = null;
            this.uC签名_扫码.Location = new System.Drawing.Point(405, 9);
            this.uC签名_扫码.Name = "uC签名_扫码";
            this.uC签名_扫码.Padding = new System.Windows.Forms.Padding(5);
            this.uC签名_扫码.Size = new System.Drawing.Size(165, 40);
            this.uC签名_扫码.TabIndex = 12;
            // 
            // uC签名_CA
            // 
            this.uC签名_CA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uC签名_CA.BackColor = System.Drawing.Color.White;
            this.uC签名_CA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uC签名_CA.Enum检测类型 = MideVan.驱动检查.Common.Enum检测类型.CA签名;
            this.uC签名_CA.ICheck接口 = null;
            this.uC签名_CA.Location = new System.Drawing.Point(32, 9);
            this.uC签名_CA.Name = "uC签名_CA";
            this.uC签名_CA.Padding = new System.Windows.Forms.Padding(5);
            this.uC签名_CA.Size = new System.Drawing.Size(160, 40);
            this.uC签名_CA.TabIndex = 11;
            // 
            // Form环境检测_结果页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(944, 461);
            this.Controls.Add(this.panShow);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "Form环境检测_结果页";
            this.Text = "Form环境检测_结果页";
            this.Load += new System.EventHandler(this.Form环境检测_结果页_Load);
            this.panShow.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panShow;
        private System.Windows.Forms.Panel panel3;
        private UC签名 uC签名_扫码;
        private UC签名 uC签名_CA;
        private System.Windows.Forms.Panel panel1;
        private MideVan.Windows.Forms.ButtonEx2 btn检测正常;
        private MideVan.Windows.Forms.ButtonEx2 btn待修复;
        private System.Windows.Forms.Panel pan背景;
        private System.Windows.Forms.Panel panel2;
        private UC签名 uC签名_签章;
    }
}
