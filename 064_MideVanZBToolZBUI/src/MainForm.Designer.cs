namespace MideVan.ZBTool.ZBUI
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem导出招标文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemGoJFPT = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolNew = new System.Windows.Forms.ToolStripButton();
            this.toolOpen = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolSaveAs = new System.Windows.Forms.ToolStripButton();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.statusService = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusQQ = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusName = new System.Windows.Forms.ToolStripStatusLabel();
            this.status二维码 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProject = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mdiClientController = new MideVan.Common.MdiClientController();
            this.menuMain.SuspendLayout();
            this.toolMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuWindows,
            this.menuTools,
            this.menuHelp});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(792, 25);
            this.menuMain.TabIndex = 1;
            this.menuMain.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem导出招标文件,
            this.menuItemQuit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(58, 21);
            this.menuFile.Text = "文件(F)";
            // 
            // menuItem导出招标文件
            // 
            this.menuItem导出招标文件.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.menuItem导出招标文件.Image = global::MideVan.ZBTool.ZBUI.Properties.Resources.导出;
            this.menuItem导出招标文件.Name = "menuItem导出招标文件";
            this.menuItem导出招标文件.Size = new System.Drawing.Size(148, 22);
            this.menuItem导出招标文件.Text = "导出采购文件";
            this.menuItem导出招标文件.Click += new System.EventHandler(this.menuItem导出招标文件_Click);
            // 
            // menuItemQuit
            // 
            this.menuItemQuit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.menuItemQuit.Image = ((System.Drawing.Image)(resources.GetObject("menuItemQuit.Image")));
            this.menuItemQuit.Name = "menuItemQuit";
            this.menuItemQuit.Size = new System.Drawing.Size(148, 22);
            this.menuItemQuit.Text = "退出(E)";
            this.menuItemQuit.Click += new System.EventHandler(this.menuItemQuit_Click);
            // 
            // menuWindows
            // 
            this.menuWindows.Name = "menuWindows";
            this.menuWindows.Size = new System.Drawing.Size(64, 21);
            this.menuWindows.Text = "窗口(W)";
            this.menuWindows.DropDownOpening += new System.EventHandler(this.menuWindows_DropDownOpening);
            // 
            // menuTools
            // 
            this.menuTools.Name = "menuTools";
            this.menuTools.Size = new System.Drawing.Size(59, 21);
            this.menuTools.Text = "工具(T)";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemHelp,
            this.menuItemAbout,
            this.menuItemGoJFPT});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(61, 21);
            this.menuHelp.Text = "帮助(H)";
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.menuItemHelp.Image = ((System.Drawing.Image)(resources.GetObject("menuItemHelp.Image")));
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(208, 22);
            this.menuItemHelp.Text = "帮助(H)";
            this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.menuItemAbout.Image = ((System.Drawing.Image)(resources.GetObject("menuItemAbout.Image")));
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new System.Drawing.Size(208, 22);
            this.menuItemAbout.Text = "关于(A)";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItemGoJFPT
            // 
            this.menuItemGoJFPT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.menuItemGoJFPT.Image = global::MideVan.ZBTool.ZBUI.Properties.Resources.窗口;
            this.menuItemGoJFPT.Name = "menuItemGoJFPT";
            this.menuItemGoJFPT.Size = new System.Drawing.Size(208, 22);
            this.menuItemGoJFPT.Text = "前往平台使用费缴费平台";
            this.menuItemGoJFPT.Click += new System.EventHandler(this.menuItemGoJFPT_Click);
            // 
            // toolMain
            // 
            this.toolMain.AutoSize = false;
            this.toolMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolMain.BackgroundImage")));
            this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNew,
            this.toolOpen,
            this.toolSave,
            this.toolSaveAs});
            this.toolMain.Location = new System.Drawing.Point(0, 25);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(792, 65);
            this.toolMain.TabIndex = 2;
            this.toolMain.MouseEnter += new System.EventHandler(this.toolMain_MouseEnter);
            // 
            // toolNew
            // 
            this.toolNew.AutoSize = false;
            this.toolNew.ForeColor = System.Drawing.Color.White;
            this.toolNew.Image = ((System.Drawing.Image)(resources.GetObject("toolNew.Image")));
            this.toolNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNew.Name = "toolNew";
            this.toolNew.Size = new System.Drawing.Size(83, 65);
            this.toolNew.Text = "新 建";
            this.toolNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNew.Click += new System.EventHandler(this.toolNew_Click);
            // 
            // toolOpen
            // 
            this.toolOpen.AutoSize = false;
            this.toolOpen.ForeColor = System.Drawing.Color.White;
            this.toolOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolOpen.Image")));
            this.toolOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOpen.Name = "toolOpen";
            this.toolOpen.Size = new System.Drawing.Size(83, 65);
            this.toolOpen.Text = "打 开";
            this.toolOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolOpen.Click += new System.EventHandler(this.toolOpen_Click);
            // 
            // toolSave
            // 
            this.toolSave.AutoSize = false;
            this.toolSave.ForeColor = System.Drawing.Color.White;
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            this.toolSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(83, 65);
            this.toolSave.Text = "保 存";
            this.toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolSaveAs
            // 
            this.toolSaveAs.AutoSize = false;
            this.toolSaveAs.ForeColor = System.Drawing.Color.White;
            this.toolSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("toolSaveAs.Image")));
            this.toolSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSaveAs.Name = "toolSaveAs";
            this.toolSaveAs.Size = new System.Drawing.Size(83, 65);
            this.toolSaveAs.Text = "另存为";
            this.toolSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSaveAs.Click += new System.EventHandler(this.toolSaveAs_Click);
            // 
            // statusMain
            // 
            this.statusMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusService,
            this.statusQQ,
            this.statusName,
            this.status二维码,
            this.statusProject,
            this.statusProgressBar});
            this.statusMain.Location = new System.Drawing.Point(0, 540);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new System.Drawing.Size(792, 26);
            this.statusMain.TabIndex = 0;
            // 
            // statusService
            // 
            this.statusService.AutoSize = false;
            this.statusService.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.statusService.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusService.Image = ((System.Drawing.Image)(resources.GetObject("statusService.Image")));
            this.statusService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusService.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusService.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.statusService.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.statusService.Name = "statusService";
            this.statusService.Size = new System.Drawing.Size(120, 21);
            this.statusService.Text = " 400-0000-000";
            this.statusService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusService.MouseEnter += new System.EventHandler(this.statusService_MouseEnter);
            this.statusService.MouseLeave += new System.EventHandler(this.statusService_MouseLeave);
            // 
            // statusQQ
            // 
            this.statusQQ.AutoSize = false;
            this.statusQQ.AutoToolTip = true;
            this.statusQQ.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.statusQQ.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusQQ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.statusQQ.Image = ((System.Drawing.Image)(resources.GetObject("statusQQ.Image")));
            this.statusQQ.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusQQ.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.statusQQ.Name = "statusQQ";
            this.statusQQ.Size = new System.Drawing.Size(35, 21);
            this.statusQQ.ToolTipText = "点此联系我们";
            this.statusQQ.Click += new System.EventHandler(this.statusQQ_Click);
            this.statusQQ.MouseEnter += new System.EventHandler(this.statusQQ_MouseEnter);
            this.statusQQ.MouseLeave += new System.EventHandler(this.statusQQ_MouseLeave);
            // 
            // statusName
            // 
            this.statusName.AutoSize = false;
            this.statusName.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.statusName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusName.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statusName.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.statusName.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.statusName.Name = "statusName";
            this.statusName.Size = new System.Drawing.Size(60, 21);
            this.statusName.Text = "筑龙微课";
            this.statusName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // status二维码
            // 
            this.status二维码.AutoSize = false;
            this.status二维码.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.status二维码.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.status二维码.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.status二维码.Image = ((System.Drawing.Image)(resources.GetObject("status二维码.Image")));
            this.status二维码.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.status二维码.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.status二维码.Name = "status二维码";
            this.status二维码.Size = new System.Drawing.Size(35, 21);
            this.status二维码.Text = "toolStripStatusLabel1";
            this.status二维码.MouseEnter += new System.EventHandler(this.status二维码_MouseEnter);
            this.status二维码.MouseLeave += new System.EventHandler(this.status二维码_MouseLeave);
            // 
            // statusProject
            // 
            this.statusProject.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom))));
            this.statusProject.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusProject.Name = "statusProject";
            this.statusProject.Size = new System.Drawing.Size(384, 21);
            this.statusProject.Spring = true;
            this.statusProject.Text = "项目名称：";
            this.statusProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.Size = new System.Drawing.Size(100, 20);
            this.statusProgressBar.Visible = false;
            // 
            // mdiClientController
            // 
            this.mdiClientController.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mdiClientController.ParentForm = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.BackgroundImage = global::MideVan.ZBTool.ZBUI.Properties.Resources.背景2;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.toolMain);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "招标文件编制系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemQuit;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton toolSaveAs;
        private System.Windows.Forms.ToolStripStatusLabel statusBidType;
        private System.Windows.Forms.ToolStripStatusLabel statusService;
        private System.Windows.Forms.ToolStripStatusLabel statusProject;
        private System.Windows.Forms.ToolStripProgressBar statusProgressBar;
        private System.Windows.Forms.OpenFileDialog ofdFile;
        private System.Windows.Forms.ToolStripMenuItem menuWindows;
        private System.Windows.Forms.ToolStripButton toolNew;
        private System.Windows.Forms.ToolStripButton toolOpen;
        private MideVan.Common.MdiClientController mdiClientController;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripStatusLabel status二维码;
        private System.Windows.Forms.ToolStripStatusLabel statusQQ;
        private System.Windows.Forms.ToolStripMenuItem menuItem导出招标文件;
        private System.Windows.Forms.ToolStripMenuItem menuItemGoJFPT;
        private System.Windows.Forms.ToolStripStatusLabel statusName;
    }
}
