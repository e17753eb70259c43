namespace MideVan.mivadex
{
    partial class FormMain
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn投标精灵 = new MideVan.mivadex.ZLUserControl.ZL工具栏按钮();
            this.btn软件管家 = new MideVan.mivadex.ZLUserControl.ZL工具栏按钮();
            this.btn环境检查 = new MideVan.mivadex.ZLUserControl.ZL工具栏按钮();
            this.pnlFormContainer = new System.Windows.Forms.Panel();
            this.pnl下载进度 = new MideVan.Windows.Forms.PanelEx();
            this.lbl下载进度 = new System.Windows.Forms.Label();
            this.pb下载进度 = new System.Windows.Forms.ProgressBar();
            this.pnlContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl下载进度.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.pnlFormContainer);
            this.pnlToolbar.Controls.Add(this.panel2);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn软件管家);
            this.panel2.Controls.Add(this.btn投标精灵);
            this.panel2.Controls.Add(this.btn环境检查);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(622, 76);
            this.panel2.TabIndex = 0;
            // 
            // btn投标精灵
            // 
            this.btn投标精灵.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn投标精灵.Image = global::MideVan.mivadex.Properties.Resources.投标;
            this.btn投标精灵.Location = new System.Drawing.Point(140, 0);
            this.btn投标精灵.Name = "btn投标精灵";
            this.btn投标精灵.Size = new System.Drawing.Size(140, 76);
            this.btn投标精灵.TabIndex = 2;
            this.btn投标精灵.Title = "投标精灵";
            this.btn投标精灵.Click += new System.EventHandler(this.btn投标精灵_Click);
            // 
            // btn软件管家
            // 
            this.btn软件管家.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn软件管家.Image = global::MideVan.mivadex.Properties.Resources.投标;
            this.btn软件管家.Location = new System.Drawing.Point(280, 0);
            this.btn软件管家.Name = "btn软件管家";
            this.btn软件管家.Size = new System.Drawing.Size(140, 76);
            this.btn软件管家.TabIndex = 3;
            this.btn软件管家.Title = "软件管家";
            this.btn软件管家.Click += new System.EventHandler(this.btn软件管家_Click);
            // 
            // btn环境检查
            // 
            this.btn环境检查.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn环境检查.Image = global::MideVan.mivadex.Properties.Resources.icon环境检测;
            this.btn环境检查.Location = new System.Drawing.Point(0, 0);
            this.btn环境检查.Name = "btn环境检查";
            this.btn环境检查.Size = new System.Drawing.Size(140, 76);
            this.btn环境检查.TabIndex = 1;
            this.btn环境检查.Title = "环境检查";
            this.btn环境检查.Click += new System.EventHandler(this.btn环境检查_Click);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.BackColor = System.Drawing.Color.White;
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlFormContainer.MaximumSize = new System.Drawing.Size(960, 570);
            this.pnlFormContainer.MinimumSize = new System.Drawing.Size(960, 570);
            this.pnlFormContainer.Name = "pnlFormContainer";
            this.pnlFormContainer.Size = new System.Drawing.Size(960, 570);
            this.pnlFormContainer.TabIndex = 1;
            // 
            // pnl下载进度
            // 
            this.pnl下载进度.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnl下载进度.BorderColor = System.Drawing.Color.Silver;
            this.pnl下载进度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl下载进度.Controls.Add(this.lbl下载进度);
            this.pnl下载进度.Controls.Add(this.pb下载进度);
            this.pnl下载进度.Location = new System.Drawing.Point(223, 295);
            this.pnl下载进度.Name = "pnl下载进度";
            this.pnl下载进度.Size = new System.Drawing.Size(514, 100);
            this.pnl下载进度.TabIndex = 0;
            this.pnl下载进度.Visible = false;
            // 
            // lbl下载进度
            // 
            this.lbl下载进度.AutoSize = true;
            this.lbl下载进度.ForeColor = System.Drawing.Color.Black;
            this.lbl下载进度.Location = new System.Drawing.Point(30, 20);
            this.lbl下载进度.Name = "lbl下载进度";
            this.lbl下载进度.Size = new System.Drawing.Size(65, 12);
            this.lbl下载进度.TabIndex = 2;
            this.lbl下载进度.Text = "下载进度：";
            // 
            // pb下载进度
            // 
            this.pb下载进度.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb下载进度.Location = new System.Drawing.Point(30, 45);
            this.pb下载进度.Name = "pb下载进度";
            this.pb下载进度.Size = new System.Drawing.Size(453, 23);
            this.pb下载进度.TabIndex = 0;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 691);
            this.Controls.Add(this.pnl下载进度);
            this.Name = "FormMain";
            this.Text = "mivadex";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.pnl下载进度, 0);
            this.pnlContainer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnl下载进度.ResumeLayout(false);
            this.pnl下载进度.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ZLUserControl.ZL工具栏按钮 btn投标精灵;
        private ZLUserControl.ZL工具栏按钮 btn软件管家;
        private ZLUserControl.ZL工具栏按钮 btn环境检查;
        private System.Windows.Forms.Panel pnlFormContainer;
        private MideVan.Windows.Forms.PanelEx pnl下载进度;
        private System.Windows.Forms.Label lbl下载进度;
        private System.Windows.Forms.ProgressBar pb下载进度;
        private System.Windows.Forms.Panel panel2;
    }
}
