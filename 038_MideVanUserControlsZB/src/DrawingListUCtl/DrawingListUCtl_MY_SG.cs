/*
 * Edits a drawing list in a tree grid and mirrors each row add, row delete and cell edit into an
 * HTML table with id "filelist" in a WebBrowser that the host supplies. BindXml2DrawingList fills
 * the grid from an XML file under the temp folder path. The context menu adds or deletes rows, and
 * the value-changed handler pushes edited text to the page through the page scripts AddRow,
 * AddCellValue and DeleteRow. The isAddEvent flag is raised around node inserts so the
 * value-changed handler skips them, and hasChanges records edits for the host to read and reset.
 */
namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using MideVan.Common;
    using MideVan.ConstSetting;

    /// <summary>
    /// 造价说明图纸目录用户控件-民营-思工项目日常数据采集
    /// </summary>
    public class DrawingListUCtl_MY_SG : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private TreeGridView tgvDrawing;
        private ContextMenuStrip cmsDrawing;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colDrawing_Sequence;
        private DataGridViewTextBoxColumn colDrawing_DrawingName;
        private DataGridViewTextBoxColumn colDrawing_DrawingNO;
        private DataGridViewTextBoxColumn colDrawing_Version;
        private DataGridViewTextBoxColumn colDrawing_LastUpdateDateTime;
        private DataGridViewTextBoxColumn colDrawing_Remark;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Set to true by any edit, add or delete; only the HasChanges setter clears it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a blank node is being inserted, so the value-changed handler neither
        /// mirrors nor flags the values the insert writes.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Joined directly to a relative file path with no separator added, so a non-empty value
        /// must end with a backslash.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 造价说明图纸目录用户控件-思工项目日常数据采集
        /// </summary>
        public DrawingListUCtl_MY_SG()
        {
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// User add and delete are turned off on the grid, so rows change only through the context
        /// menu; the grid fills row 0 of the layout and the red hint label sits in row 1, which
        /// IsReadOnly can collapse.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.tgvDrawing = new TreeGridView();
            this.colDrawing_Sequence = new TreeGridColumn();
            this.colDrawing_DrawingName = new DataGridViewTextBoxColumn();
            this.colDrawing_DrawingNO = new DataGridViewTextBoxColumn();
            this.colDrawing_Version = new DataGridViewTextBoxColumn();
            this.colDrawing_LastUpdateDateTime = new DataGridViewTextBoxColumn();
            this.colDrawing_Remark = new DataGridViewTextBoxColumn();
            this.cmsDrawing = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.menuItemDelete = new ToolStripMenuItem();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)this.tgvDrawing).BeginInit();
            this.cmsDrawing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgvDrawing
            // 
            this.tgvDrawing.AllowUserToAddRows = false;
            this.tgvDrawing.AllowUserToDeleteRows = false;
            this.tgvDrawing.AlternatingRowBackColor = Color.WhiteSmoke;
            alternatingStyle.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvDrawing.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.tgvDrawing.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvDrawing.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvDrawing.BorderStyle = BorderStyle.None;
            this.tgvDrawing.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(213, 226, 242);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = headerStyle;
            this.tgvDrawing.ColumnHeadersHeight = 30;
            this.tgvDrawing.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvDrawing.Columns.AddRange(new DataGridViewColumn[] {
                this.colDrawing_Sequence,
                this.colDrawing_DrawingName,
                this.colDrawing_DrawingNO,
                this.colDrawing_Version,
                this.colDrawing_LastUpdateDateTime,
                this.colDrawing_Remark});
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = cellStyle;
            this.tgvDrawing.Dock = DockStyle.Fill;
            this.tgvDrawing.EnableHeadersVisualStyles = false;
            this.tgvDrawing.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgvDrawing.HeaderForeColor = Color.Black;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.IsFullRowSelect = false;
            this.tgvDrawing.Location = new Point(0, 0);
            this.tgvDrawing.Margin = new Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.tgvDrawing.RowHeadersVisible = false;
            this.tgvDrawing.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvDrawing.Size = new Size(578, 437);
            this.tgvDrawing.TabIndex = 2;
            this.tgvDrawing.CellValueChanged += new DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
            this.tgvDrawing.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
            // 
            // colDrawing_Sequence
            // 
            this.colDrawing_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Sequence.DefaultNodeImage = null;
            this.colDrawing_Sequence.HeaderText = "序号";
            this.colDrawing_Sequence.Name = "colDrawing_Sequence";
            this.colDrawing_Sequence.Resizable = DataGridViewTriState.True;
            this.colDrawing_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Sequence.Width = 80;
            // 
            // colDrawing_DrawingName
            // 
            this.colDrawing_DrawingName.HeaderText = "图纸名称";
            this.colDrawing_DrawingName.Name = "colDrawing_DrawingName";
            this.colDrawing_DrawingName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_DrawingNO
            // 
            this.colDrawing_DrawingNO.HeaderText = "图号";
            this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            this.colDrawing_DrawingNO.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_Version
            // 
            this.colDrawing_Version.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Version.HeaderText = "版本";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Version.Width = 60;
            // 
            // colDrawing_LastUpdateDateTime
            // 
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_LastUpdateDateTime.HeaderText = "更新日期";
            this.colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
            this.colDrawing_LastUpdateDateTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_LastUpdateDateTime.Width = 70;
            // 
            // colDrawing_Remark
            // 
            this.colDrawing_Remark.HeaderText = "备注";
            this.colDrawing_Remark.Name = "colDrawing_Remark";
            this.colDrawing_Remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsDrawing
            // 
            this.cmsDrawing.Items.AddRange(new ToolStripItem[] {
                this.menuItemAdd,
                this.menuItemDelete});
            this.cmsDrawing.Name = "cmsDrawing";
            this.cmsDrawing.Size = new Size(152, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(151, 22);
            this.menuItemAdd.Text = "新增";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(151, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3);
            this.label1.Size = new Size(203, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：右键单击表格可新增或删除行";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvDrawing, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // DrawingListUCtl_MY_SG
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_MY_SG";
            this.Size = new Size(578, 455);
            ((ISupportInitialize)this.tgvDrawing).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Right-click selects the clicked cell so the menu handlers, which read SelectedCells or
        /// SelectedRows, act on the row under the pointer; header clicks have index -1 and are
        /// ignored.
        /// </summary>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 右键单击取得选中焦点
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex > -1))
            {
                this.tgvDrawing.ClearSelection();
                this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }
        
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // With no page loaded the edit is not mirrored, but it is flagged in hasChanges.
                this.hasChanges = true;
                if ((this.wbZBWJ == null) || this.wbZBWJ.IsDisposed || (this.wbZBWJ.Document == null))
                {
                    return;
                }

                // 网页中filelist的id
                string filelistId = "filelist";
                //Xml值改动时传递到网页中Id为filelist的table
                if (this.tgvDrawing.Rows.Count > this.wbZBWJ.Document.GetElementById(filelistId).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("AddRow", new Object[] { filelistId, e.RowIndex + 1, this.tgvDrawing.Columns.Count });
                }
                // EditedFormattedValue sends the text as shown in the cell; grid row i maps to
                // page row i + 1.
                this.wbZBWJ.Document.InvokeScript("AddCellValue", new Object[] { filelistId, e.RowIndex + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }
        
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // 网页中filelist的id
            string filelistId = "filelist";
            // With an empty grid or no selection, a top-level row is appended and the web table
            // gets a row at the last position.
            if ((this.tgvDrawing.Rows.Count == 0) || (this.tgvDrawing.SelectedCells.Count == 0))
            {
                this.isAddEvent = true;
                this.tgvDrawing.Nodes.Add(new object[] { "", "", "", "", "", "" });
                this.isAddEvent = false;
                this.hasChanges = true;

                // Checked after the append, so >= is used; the page row goes at the new grid row
                // count. Example: 3 rows after append, 3 page rows: AddRow("filelist", 3, 6).
                if ((this.wbZBWJ != null) && !this.wbZBWJ.IsDisposed && (this.wbZBWJ.Document != null) && (this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(filelistId).Children[0].Children.Count))
                {
                    this.wbZBWJ.Document.InvokeScript("AddRow", new Object[] { filelistId, this.tgvDrawing.Rows.Count, this.tgvDrawing.Columns.Count });
                }
                return;
            }
            int rowIndex;

            // With cell selection the first selected cell gives the row; with full-row selection
            // the first selected row does.
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode current = (TreeGridNode)this.tgvDrawing.Rows[rowIndex];
            this.isAddEvent = true;
            // The blank node becomes the next sibling of the selected node under the same parent.
            current.Parent.Nodes.Insert(current.Index + 1, new Object[] { "", "", "", "", "" });
            this.isAddEvent = false;
            this.hasChanges = true;
            // -<SUMMARY>
            // the 3 statement are used to refresh the number of Sequence
            // -</SUMMARY>
            current.Collapse();
            current.Expand();
            // The new sibling shows below the selected node's expanded children, so for a level-1
            // node the page position skips them. Example: selected row 2 with 3 children: AddRow
            // at 2 + 3 + 1 = 6.
            if (current.Level == 1)
            {
                rowIndex += current.Nodes.Count;
            }
            if ((this.wbZBWJ != null) && !this.wbZBWJ.IsDisposed && (this.wbZBWJ.Document != null) && (this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(filelistId).Children[0].Children.Count))
            {
                this.wbZBWJ.Document.InvokeScript("AddRow", new Object[] { filelistId, rowIndex + 1, this.tgvDrawing.Columns.Count });
            }
        }
        
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if ((this.tgvDrawing.Rows.Count == 0) || (this.tgvDrawing.SelectedCells.Count == 0))
            {
                return;
            }
            // 网页中filelist的id
            string filelistId = "filelist";
            int rowIndex;

            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[rowIndex];
            if (node.HasChildren)//表示node节点里面还有子节点，所以删除node以及子节点
            {
                // Each child removed sends DeleteRow at the selected node's page position rowIndex
                // + 1, and the later call removes one more there, so a node with n children sends
                // n + 1 deletes at that position.
                foreach (TreeGridNode node2 in node.Nodes)
                {
                    node.Nodes.Remove(node2);
                    if ((this.wbZBWJ != null) && !this.wbZBWJ.IsDisposed && (this.wbZBWJ.Document != null))
                    {
                        this.wbZBWJ.Document.InvokeScript("DeleteRow", new Object[] { filelistId, rowIndex + 1 });
                    }
                }
            }
            // Level-1 nodes belong to the grid's root Nodes collection; deeper nodes are removed
            // from their parent's collection.
            if (node.Level != 1)
            {
                TreeGridNode parent = node.Parent;
                parent.Nodes.Remove(node);
            }
            else
            {
                this.tgvDrawing.Nodes.Remove(node);
            }
            this.hasChanges = true;
            if ((this.wbZBWJ != null) && !this.wbZBWJ.IsDisposed && (this.wbZBWJ.Document != null))
            {
                this.wbZBWJ.Document.InvokeScript("DeleteRow", new Object[] { filelistId, rowIndex + 1 });
            }
        }

        /// <summary>
        /// 设置WebBrowser的属性
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Only stored; each handler checks for null, disposal and a loaded Document before
            // calling scripts.
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 设置PDF文件临时文件夹路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 获取图纸目录的TreeGridView
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            // Returns the grid the control edits, not a copy, so callers see its current rows.
            get
            {
                return this.tgvDrawing;
            }
        }
        
        /// <summary>
        /// 获取或设置值是否已发生更改
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }
            set
            {
                this.hasChanges = value;
            }
        }
        
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // True makes the grid read-only, removes the menu and shrinks the hint row to zero
            // height; false restores editing and the menu but leaves the row height as it is.
            set
            {
                this.tgvDrawing.ReadOnly = value;
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }       
        }

        /// <summary>
        /// 绑定Xml文件到图纸目录
        /// </summary>
        public void BindXml2DrawingList()
        {
            // Reads ZBSM_tz_mlj.xml from the 根据目录生成 subfolder of the temp path into the grid.
            XmlFile file = new XmlFile();
            file.BindXml2TreeGridView(this.tgvDrawing, (this.userTempFilePath + "根据目录生成\\ZBSM_tz_mlj.xml"), true);
        }
    }
}
