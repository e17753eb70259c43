namespace MideVan.mivadex
{
    partial class Form环境检测_主页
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblLastCheckTime = new System.Windows.Forms.Label();
            this.lbTips = new System.Windows.Forms.Label();
            this.btn平台环境检测 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(1, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(944, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "欢迎使用环境检测";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastCheckTime
            // 
            this.lblLastCheckTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastCheckTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblLastCheckTime.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblLastCheckTime.Location = new System.Drawing.Point(6, 202);
            this.lblLastCheckTime.Name = "lblLastCheckTime";
            this.lblLastCheckTime.Size = new System.Drawing.Size(939, 22);
            this.lblLastCheckTime.TabIndex = 1;
            this.lblLastCheckTime.Text = "最新检测时间：2020-04-28";
            this.lblLastCheckTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTips
            // 
            this.lbTips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTips.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTips.ForeColor = System.Drawing.Color.FromArgb(97, 98, 99);
            this.lbTips.Location = new System.Drawing.Point(2, 241);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(943, 21);
            this.lbTips.TabIndex = 8;
            this.lbTips.Text = "建议您进行检测，保障标书制作与交易平台网站登陆的正常使用！";
            this.lbTips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn平台环境检测
            // 
            this.btn平台环境检测.ActiveBackColor = System.Drawing.Color.FromArgb(23, 94, 208);
            this.btn平台环境检测.ActiveBorderColor = System.Drawing.Color.FromArgb(23, 94, 208);
            this.btn平台环境检测.ActiveForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn平台环境检测.BackColor = System.Drawing.Color.Transparent;
            this.btn平台环境检测.ClickBackColor = System.Drawing.Color.FromArgb(23, 94, 208);
            this.btn平台环境检测.ClickBorderColor = System.Drawing.Color.FromArgb(23, 94, 208);
            this.btn平台环境检测.ClickForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn平台环境检测.DefaultBackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.DefaultBorder = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn平台环境检测.DefaultForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn平台环境检测.Location = new System.Drawing.Point(377, 3);
            this.btn平台环境检测.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn平台环境检测.Name = "btn平台环境检测";
            this.btn平台环境检测.Radius = 40;
            this.btn平台环境检测.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn平台环境检测.Size = new System.Drawing.Size(200, 43);
            this.btn平台环境检测.TabIndex = 6;
            this.btn平台环境检测.Text = "一键检测";
            this.btn平台环境检测.UnderLineWhenMouseEnter = false;
            this.btn平台环境检测.UseVisualStyleBackColor = false;
            this.btn平台环境检测.Click += new System.EventHandler(this.btn平台环境检测_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn平台环境检测);
            this.panel1.Location = new System.Drawing.Point(0, 291);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(945, 54);
            this.panel1.TabIndex = 9;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MideVan.mivadex.Properties.Resources.环境检测_主页;
            this.pictureBox1.Location = new System.Drawing.Point(413, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 120);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // Form环境检测_主页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(245, 246, 247);
            this.ClientSize = new System.Drawing.Size(944, 461);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTips);
            this.Controls.Add(this.lblLastCheckTime);
            this.Name = "Form环境检测_主页";
            this.Text = "Form环境检测_主页";
            this.Load += new System.EventHandler(this.Form环境检测_主页_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLastCheckTime;
        private System.Windows.Forms.Label lbTips;
        private MideVan.Windows.Forms.ButtonEx2 btn平台环境检测;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
