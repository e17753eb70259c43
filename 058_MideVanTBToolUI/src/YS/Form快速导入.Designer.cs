namespace MideVan.TBTool.UI.YS
{
    partial class Form快速导入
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tgvFileItem = new MideVan.Common.TreeGridView();
            this.colFileName = new MideVan.Common.TreeGridColumn();
            this.colFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperation = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ofdBrowseFile = new System.Windows.Forms.OpenFileDialog();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolImport = new System.Windows.Forms.ToolStripButton();
            this.toolClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.tgvFileItem)).BeginInit();
            this.toolMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgvFileItem
            // 
            this.tgvFileItem.AllowUserToAddRows = false;
            this.tgvFileItem.AllowUserToDeleteRows = false;
            this.tgvFileItem.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvFileItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvFileItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvFileItem.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvFileItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvFileItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvFileItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvFileItem.ColumnHeadersHeight = 30;
            this.tgvFileItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvFileItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colFilePath,
            this.colOperation});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 247, 254);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvFileItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgvFileItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvFileItem.EnableHeadersVisualStyles = false;
            this.tgvFileItem.HeaderBackColor = System.Drawing.Color.White;
            this.tgvFileItem.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvFileItem.ImageList = null;
            this.tgvFileItem.IsFullRowSelect = false;
            this.tgvFileItem.Location = new System.Drawing.Point(0, 27);
            this.tgvFileItem.Margin = new System.Windows.Forms.Padding(0);
            this.tgvFileItem.MultiSelect = false;
            this.tgvFileItem.Name = "tgvFileItem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvFileItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvFileItem.RowHeadersVisible = false;
            this.tgvFileItem.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvFileItem.Size = new System.Drawing.Size(784, 535);
            this.tgvFileItem.TabIndex = 2;
            this.tgvFileItem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvFileItem_CellContentClick);
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colFileName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFileName.DefaultNodeImage = null;
            this.colFileName.FillWeight = 40F;
            this.colFileName.HeaderText = "名称";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            this.colFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFilePath
            // 
            this.colFilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colFilePath.DefaultCellStyle = dataGridViewCellStyle6;
            this.colFilePath.FillWeight = 60F;
            this.colFilePath.HeaderText = "路径";
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.ReadOnly = true;
            this.colFilePath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOperation
            // 
            this.colOperation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.colOperation.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOperation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colOperation.HeaderText = "浏览";
            this.colOperation.Name = "colOperation";
            this.colOperation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperation.Text = "点这选择";
            this.colOperation.UseColumnTextForButtonValue = true;
            this.colOperation.Width = 80;
            // 
            // ofdBrowseFile
            // 
            this.ofdBrowseFile.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            this.ofdBrowseFile.Title = "选择Word文件";
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.FromArgb(217, 233, 255);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolImport,
            this.toolClose});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(784, 27);
            this.toolMain.TabIndex = 1;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolImport
            // 
            this.toolImport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolImport.Image = global::MideVan.TBTool.UI.Properties.Resources.导入;
            this.toolImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolImport.Name = "toolImport";
            this.toolImport.Size = new System.Drawing.Size(57, 24);
            this.toolImport.Text = "导入";
            this.toolImport.Click += new System.EventHandler(this.toolImport_Click);
            // 
            // toolClose
            // 
            this.toolClose.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolClose.Image = global::MideVan.TBTool.UI.Properties.Resources.关闭;
            this.toolClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolClose.Name = "toolClose";
            this.toolClose.Size = new System.Drawing.Size(61, 24);
            this.toolClose.Text = "关闭";
            this.toolClose.Click += new System.EventHandler(this.toolClose_Click);
            // 
            // Form快速导入
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tgvFileItem);
            this.Controls.Add(this.toolMain);
            this.Name = "Frm快速导入";
            this.Text = "快速导入";
            this.Load += new System.EventHandler(this.Form快速导入_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tgvFileItem)).EndInit();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MideVan.Common.TreeGridView tgvFileItem;
        private System.Windows.Forms.OpenFileDialog ofdBrowseFile;
        private MideVan.Common.TreeGridColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilePath;
        private System.Windows.Forms.DataGridViewButtonColumn colOperation;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton toolImport;
        private System.Windows.Forms.ToolStripButton toolClose;
    }
}
