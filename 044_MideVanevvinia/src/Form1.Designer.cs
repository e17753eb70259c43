namespace MideVan.evvinia
{
    partial class Form1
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn保存签章 = new Windows.Forms.ButtonEx2();
            this.btn检测证书 = new Windows.Forms.ButtonEx2();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPDF = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn保存签章);
            this.panel1.Controls.Add(this.btn检测证书);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 104);
            this.panel1.TabIndex = 14;
            // 
            // btn保存签章
            // 
            this.btn保存签章.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn保存签章.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn保存签章.ActiveForeColor = System.Drawing.Color.White;
            this.btn保存签章.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn保存签章.BackColor = System.Drawing.Color.Transparent;
            this.btn保存签章.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn保存签章.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn保存签章.ClickForeColor = System.Drawing.Color.White;
            this.btn保存签章.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn保存签章.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn保存签章.DefaultForeColor = System.Drawing.Color.White;
            this.btn保存签章.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn保存签章.Location = new System.Drawing.Point(183, 52);
            this.btn保存签章.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn保存签章.MouseState = Windows.Forms.EMouseState.Default;
            this.btn保存签章.Name = "btn保存签章";
            this.btn保存签章.Radius = 30;
            this.btn保存签章.RoundStyle = Windows.Forms.RoundStyle.All;
            this.btn保存签章.Size = new System.Drawing.Size(105, 32);
            this.btn保存签章.TabIndex = 18;
            this.btn保存签章.Text = "保存签章";
            this.btn保存签章.UnderLineWhenMouseEnter = false;
            this.btn保存签章.UseVisualStyleBackColor = false;
            this.btn保存签章.Click += new System.EventHandler(this.btn保存签章_Click);
            // 
            // btn检测证书
            // 
            this.btn检测证书.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn检测证书.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn检测证书.ActiveForeColor = System.Drawing.Color.White;
            this.btn检测证书.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn检测证书.BackColor = System.Drawing.Color.Transparent;
            this.btn检测证书.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn检测证书.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn检测证书.ClickForeColor = System.Drawing.Color.White;
            this.btn检测证书.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn检测证书.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn检测证书.DefaultForeColor = System.Drawing.Color.White;
            this.btn检测证书.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn检测证书.Location = new System.Drawing.Point(56, 52);
            this.btn检测证书.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn检测证书.MouseState = Windows.Forms.EMouseState.Default;
            this.btn检测证书.Name = "btn检测证书";
            this.btn检测证书.Radius = 30;
            this.btn检测证书.RoundStyle = Windows.Forms.RoundStyle.All;
            this.btn检测证书.Size = new System.Drawing.Size(105, 32);
            this.btn检测证书.TabIndex = 17;
            this.btn检测证书.Text = "检测证书";
            this.btn检测证书.UnderLineWhenMouseEnter = false;
            this.btn检测证书.UseVisualStyleBackColor = false;
            this.btn检测证书.Click += new System.EventHandler(this.btn检测证书_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(939, 25);
            this.label1.TabIndex = 16;
            this.label1.Text = "操作说明：检测证书→签章";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPDF
            // 
            this.panelPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPDF.Location = new System.Drawing.Point(0, 104);
            this.panelPDF.Name = "panelPDF";
            this.panelPDF.Size = new System.Drawing.Size(944, 357);
            this.panelPDF.TabIndex = 15;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(944, 461);
            this.Controls.Add(this.panelPDF);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Windows.Forms.ButtonEx2 btn保存签章;
        private Windows.Forms.ButtonEx2 btn检测证书;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelPDF;
    }
}
