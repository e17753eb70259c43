namespace MideVan.mivadex
{
    partial class Form下载软件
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC过滤条件_软件管家1 = new MideVan.mivadex.ZLUserControl.UC过滤条件_软件管家();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.flp下载软件 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label地区显示 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel广告 = new System.Windows.Forms.LinkLabel();
            this.userPage1 = new MideVan.mivadex.ZLUserControl.UserPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbo文件年份 = new MideVan.Windows.Forms.ComboBoxEx2();
            this.btn文件搜索 = new MideVan.Windows.Forms.ButtonPicture();
            this.label1 = new System.Windows.Forms.Label();
            this.txt文件过滤 = new MideVan.Windows.Forms.TextBoxBaseEx();
            this.uC软件标题_软件管家1 = new MideVan.mivadex.ZLUserControl.UC软件标题_软件管家();
            this.imgClose = new MideVan.mivadex.ZLUserControl.ZLPictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uC过滤条件_软件管家1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlMain, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.userPage1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uC软件标题_软件管家1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 465);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // uC过滤条件_软件管家1
            // 
            this.uC过滤条件_软件管家1.BackColor = System.Drawing.Color.FromArgb(246, 251, 255);
            this.uC过滤条件_软件管家1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC过滤条件_软件管家1.Location = new System.Drawing.Point(0, 0);
            this.uC过滤条件_软件管家1.Margin = new System.Windows.Forms.Padding(0);
            this.uC过滤条件_软件管家1.Name = "uC过滤条件_软件管家1";
            this.uC过滤条件_软件管家1.Padding = new System.Windows.Forms.Padding(1);
            this.uC过滤条件_软件管家1.Size = new System.Drawing.Size(788, 50);
            this.uC过滤条件_软件管家1.TabIndex = 2;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.flp下载软件);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 190);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(788, 245);
            this.pnlMain.TabIndex = 4;
            // 
            // flp下载软件
            // 
            this.flp下载软件.AutoScroll = true;
            this.flp下载软件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp下载软件.Location = new System.Drawing.Point(0, 0);
            this.flp下载软件.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.flp下载软件.Name = "flp下载软件";
            this.flp下载软件.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.flp下载软件.Size = new System.Drawing.Size(788, 245);
            this.flp下载软件.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 100);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 50);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(237, 240, 245);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Location = new System.Drawing.Point(10, 10);
            this.panel2.Margin = new System.Windows.Forms.Padding(10, 0, 38, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(745, 32);
            this.panel2.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(255, 251, 231);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.label地区显示);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.linkLabel广告);
            this.flowLayoutPanel1.Controls.Add(this.imgClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(745, 32);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "请确认";
            // 
            // label地区显示
            // 
            this.label地区显示.AutoSize = true;
            this.label地区显示.ForeColor = System.Drawing.Color.FromArgb(80, 170, 255);
            this.label地区显示.Location = new System.Drawing.Point(50, 10);
            this.label地区显示.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label地区显示.Name = "label地区显示";
            this.label地区显示.Size = new System.Drawing.Size(59, 12);
            this.label地区显示.TabIndex = 2;
            this.label地区显示.Text = "广东-深圳";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(115, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(257, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "和您要参与项目的地区是否一致，如若不一致请";
            // 
            // linkLabel广告
            // 
            this.linkLabel广告.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabel广告.AutoSize = true;
            this.linkLabel广告.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.linkLabel广告.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkLabel广告.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel广告.LinkColor = System.Drawing.Color.FromArgb(80, 170, 255);
            this.linkLabel广告.Location = new System.Drawing.Point(378, 8);
            this.linkLabel广告.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.linkLabel广告.Name = "linkLabel广告";
            this.linkLabel广告.Size = new System.Drawing.Size(68, 17);
            this.linkLabel广告.TabIndex = 0;
            this.linkLabel广告.TabStop = true;
            this.linkLabel广告.Text = "点这里修改";
            this.linkLabel广告.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel广告_LinkClicked);
            // 
            // userPage1
            // 
            this.userPage1.Location = new System.Drawing.Point(3, 438);
            this.userPage1.Name = "userPage1";
            this.userPage1.NMax = 0;
            this.userPage1.PageCount = 0;
            this.userPage1.PageCurrent = 0;
            this.userPage1.PageSize = 20;
            this.userPage1.Size = new System.Drawing.Size(782, 24);
            this.userPage1.TabIndex = 6;
            this.userPage1.EventPaging += new MideVan.mivadex.ZLUserControl.EventPagingHandler(this.userPage1_EventPaging);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(246, 251, 255);
            this.panel3.Controls.Add(this.cbo文件年份);
            this.panel3.Controls.Add(this.btn文件搜索);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txt文件过滤);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 50);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(788, 50);
            this.panel3.TabIndex = 7;
            // 
            // cbo文件年份
            // 
            this.cbo文件年份.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbo文件年份.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo文件年份.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cbo文件年份.FormattingEnabled = true;
            this.cbo文件年份.ImageButtonDefault = global::MideVan.mivadex.Properties.Resources.选择地区;
            this.cbo文件年份.IsMaskedMode = false;
            this.cbo文件年份.Location = new System.Drawing.Point(86, 12);
            this.cbo文件年份.MaskedString = "";
            this.cbo文件年份.Name = "cbo文件年份";
            this.cbo文件年份.Size = new System.Drawing.Size(146, 25);
            this.cbo文件年份.TabIndex = 7;
            this.cbo文件年份.SelectedIndexChanged += new System.EventHandler(this.cbo文件年份_SelectedIndexChanged);
            // 
            // btn文件搜索
            // 
            this.btn文件搜索.BackColor = System.Drawing.Color.Transparent;
            this.btn文件搜索.BackColorActive = System.Drawing.Color.White;
            this.btn文件搜索.BackColorClick = System.Drawing.Color.White;
            this.btn文件搜索.BackColorDefault = System.Drawing.Color.White;
            this.btn文件搜索.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn文件搜索.ImageActive = global::MideVan.mivadex.Properties.Resources.查询;
            this.btn文件搜索.ImageClick = global::MideVan.mivadex.Properties.Resources.查询;
            this.btn文件搜索.ImageDefault = global::MideVan.mivadex.Properties.Resources.查询;
            this.btn文件搜索.Location = new System.Drawing.Point(528, 11);
            this.btn文件搜索.Name = "btn文件搜索";
            this.btn文件搜索.Size = new System.Drawing.Size(54, 26);
            this.btn文件搜索.TabIndex = 9;
            this.btn文件搜索.Text = "buttonPicture1";
            this.btn文件搜索.UseVisualStyleBackColor = false;
            this.btn文件搜索.Click += new System.EventHandler(this.btn文件搜索_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(43, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "年份";
            // 
            // txt文件过滤
            // 
            this.txt文件过滤.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txt文件过滤.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt文件过滤.Location = new System.Drawing.Point(260, 13);
            this.txt文件过滤.Name = "txt文件过滤";
            this.txt文件过滤.Size = new System.Drawing.Size(262, 23);
            this.txt文件过滤.TabIndex = 8;
            this.txt文件过滤.WaterColor = System.Drawing.Color.DarkGray;
            this.txt文件过滤.WaterText = "请输入软件名称关键词";
            this.txt文件过滤.WaterVertical = System.Windows.Forms.TextFormatFlags.Default;
            // 
            // uC软件标题_软件管家1
            // 
            this.uC软件标题_软件管家1.BackColor = System.Drawing.Color.FromArgb(80, 170, 255);
            this.uC软件标题_软件管家1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC软件标题_软件管家1.Location = new System.Drawing.Point(10, 150);
            this.uC软件标题_软件管家1.Margin = new System.Windows.Forms.Padding(10, 0, 38, 0);
            this.uC软件标题_软件管家1.Name = "uC软件标题_软件管家1";
            this.uC软件标题_软件管家1.Size = new System.Drawing.Size(740, 40);
            this.uC软件标题_软件管家1.TabIndex = 3;
            // 
            // imgClose
            // 
            this.imgClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgClose.BackColor = System.Drawing.Color.Transparent;
            this.imgClose.Image = global::MideVan.mivadex.Properties.Resources.关闭2;
            this.imgClose.ImageActive = global::MideVan.mivadex.Properties.Resources.close_min;
            this.imgClose.ImageClick = global::MideVan.mivadex.Properties.Resources.关闭2_Hover;
            this.imgClose.ImageDefault = global::MideVan.mivadex.Properties.Resources.关闭2;
            this.imgClose.Location = new System.Drawing.Point(709, 3);
            this.imgClose.Margin = new System.Windows.Forms.Padding(260, 3, 3, 3);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(27, 22);
            this.imgClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgClose.TabIndex = 10;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // Form下载软件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 465);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form下载软件";
            this.Text = "Form下载软件";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flp下载软件;
        private MideVan.mivadex.ZLUserControl.UC过滤条件_软件管家 uC过滤条件_软件管家1;
        private MideVan.mivadex.ZLUserControl.UC软件标题_软件管家 uC软件标题_软件管家1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private MideVan.mivadex.ZLUserControl.UserPage userPage1;
        private System.Windows.Forms.Panel panel3;
        private MideVan.Windows.Forms.ComboBoxEx2 cbo文件年份;
        private MideVan.Windows.Forms.ButtonPicture btn文件搜索;
        private System.Windows.Forms.Label label1;
        private MideVan.Windows.Forms.TextBoxBaseEx txt文件过滤;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label地区显示;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel广告;
        private MideVan.mivadex.ZLUserControl.ZLPictureBox imgClose;
    }
}
