/*
 * Shows a drawing list as a tree grid and mirrors each add, delete and cell edit into an HTML
 * table inside a hosted WebBrowser page by calling the page's addtableRow, SetcellValue and
 * deltableRow scripts on the element "id_sn_gt". The context menu handlers change the tree, raise
 * the unsaved-changes flag, then update the page if one is loaded. A grid row at index r is sent
 * to the page as index r + 1. Callers set WbZBWJ to enable mirroring and set UserTempFilePath
 * before BindXml2DrawingList, which reads the list from that folder.
 */
namespace MideVan.UserControls.ZB.DrawingListUCtl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using MideVan.Common;

	/// <summary>
	/// 图纸目录界面类
	/// </summary>
	public class DrawingListUCtl_SN_GT : UserControl
	{
        private IContainer components;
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
        /// <summary>
        /// Page that receives the mirrored edits; it stays null until WbZBWJ is set, and every
        /// script call first checks that it exists, is not disposed and has a document.
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Set by any user edit, add or delete; only the HasChanges setter clears it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a handler inserts an empty node, so CellValueChanged ignores the cells
        /// filled by that insert.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Starts empty, so the XML path becomes "\GeneralComponent\ZBWJInit.xml" if the setter is
        /// never called.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DrawingListUCtl_SN_GT()
        {
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).BeginInit();
            this.cmsDrawing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // tgvDrawing
            //
            this.tgvDrawing.AllowUserToAddRows = false;
            this.tgvDrawing.AllowUserToDeleteRows = false;
            this.tgvDrawing.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvDrawing.Columns.AddRange(new DataGridViewColumn[] { this.colDrawing_Sequence, this.colDrawing_DrawingName, this.colDrawing_DrawingNO, this.colDrawing_Version, this.colDrawing_LastUpdateDateTime, this.colDrawing_Remark });
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvDrawing.Dock = DockStyle.Fill;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.Location = new Point(0, 0);
            this.tgvDrawing.Margin = new Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvDrawing.Size = new Size(578, 437);
            this.tgvDrawing.TabIndex = 2;
            this.tgvDrawing.CellValueChanged += new DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
            this.tgvDrawing.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
            //
            // colDrawing_Sequence
            //
            this.colDrawing_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Sequence.DefaultNodeImage = null;
            this.colDrawing_Sequence.HeaderText = "图纸序号";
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
            this.colDrawing_DrawingNO.HeaderText = "图纸代号";
            this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            this.colDrawing_DrawingNO.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colDrawing_Version
            //
            this.colDrawing_Version.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Version.HeaderText = "图纸版本号";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Version.Width = 60;
            //
            // colDrawing_LastUpdateDateTime
            //
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_LastUpdateDateTime.HeaderText = "最后更新日期";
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
            this.cmsDrawing.Items.AddRange(new ToolStripItem[] { this.menuItemAdd, this.menuItemDelete });
            this.cmsDrawing.Name = "DrawingContext";
            this.cmsDrawing.Size = new Size(149, 48);
            //
            // menuItemAdd
            //
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(148, 22);
            this.menuItemAdd.Text = "增加图纸信息(&A)";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            //
            // menuItemDelete
            //
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(148, 22);
            this.menuItemDelete.Text = "删除图纸信息(&D)";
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
            this.label1.Text = "数字文档所占硬盘空间不能大于1G";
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
            // DrawingListUCtl_SN_GT
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_SN_GT";
            this.Size = new Size(578, 455);
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region   事件联动

        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking selects only the clicked cell, so the add and delete menu items act
            // on that row; a header click (row index -1) keeps the current selection.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvDrawing.ClearSelection();
                this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.isAddEvent == false)
            {
                // Without a loaded page the edit stays in the grid only, but HasChanges is still
                // set.
                this.hasChanges = true;
                if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed == true || this.wbZBWJ.Document == null)
                {
                    return;
                }

                string id = "id_sn_gt";
                // The page table's row count is read from the first child of the "id_sn_gt"
                // element; when the grid has more rows, a page row is added before the value is
                // written.
                if (this.tgvDrawing.Rows.Count > this.wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("addtableRow", new object[] { id, e.RowIndex + 1, this.tgvDrawing.Columns.Count });
                }

                // EditedFormattedValue is used so the page shows the text as the grid displays it;
                // for example, an edit in grid row 0, column 2 is sent as row 1, column 2.
                this.wbZBWJ.Document.InvokeScript("SetcellValue", new object[] { id, e.RowIndex + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }
        #endregion

        #region   右键菜单事件
        /// <summary>
        /// 增加图纸信息按钮
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string id = "id_sn_gt";
            // With an empty grid or no selection, a root node is appended and the page row goes in
            // after the last row.
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                // The flag keeps the six empty cell values written here from reaching
                // CellValueChanged as user edits.
                this.tgvDrawing.Nodes.Add(new object[] { "", "", "", "", "", "" });
                this.isAddEvent = false;
                this.hasChanges = true;
                if (this.wbZBWJ != null && this.wbZBWJ.IsDisposed == false && this.wbZBWJ.Document != null &&
                    this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
                {
                    // The page row is added at the new grid row count, so one row in the grid
                    // gives index 1.
                    this.wbZBWJ.Document.InvokeScript("addtableRow", new object[] { id, this.tgvDrawing.Rows.Count, this.tgvDrawing.Columns.Count });
                }
                return;
            }

            int index;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                // With cell selection and no whole row selected, the row comes from the first
                // selected cell.
                index = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[index];

            this.isAddEvent = true;
            // The new node is a sibling placed right after the selected node under the same
            // parent.
            node.Parent.Nodes.Insert(node.Index + 1, new object[] { "", "", "", "", "" });
            this.isAddEvent = false;
            this.hasChanges = true;
            // Collapsing and then expanding redraws the node's rows after the insert.
            node.Collapse();
            node.Expand();

            if (node.Level == 1)
            {
                // For a level-1 node the visible children follow it, so the page position skips
                // them; for example, a node at row 2 with 3 children sends index 6.
                index += node.Nodes.Count;
            }

            if (this.wbZBWJ != null && this.wbZBWJ.IsDisposed == false && this.wbZBWJ.Document != null &&
                this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(id).Children[0].Children.Count)
            {
                this.wbZBWJ.Document.InvokeScript("addtableRow", new object[] { id, index + 1, this.tgvDrawing.Columns.Count });
            }
        }

        /// <summary>
        /// 删除图纸信息按钮
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string id = "id_sn_gt";
            int index;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                index = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[index];
            if (node.HasChildren)
            {
                // Children are removed first, and each one deletes the page row at index + 1.
                foreach (TreeGridNode subNode in node.Nodes)
                {
                    node.Nodes.Remove(subNode);
                    if (this.wbZBWJ != null && this.wbZBWJ.IsDisposed == false && this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript("deltableRow", new object[] { id, index + 1 });
                    }
                }
            }
            // Nested nodes are removed through their parent; level-1 nodes are removed from the
            // grid's own Nodes.
            if (node.Level != 1)
            {
                TreeGridNode fatherNode = node.Parent;
                fatherNode.Nodes.Remove(node);
            }
            else
            {
                this.tgvDrawing.Nodes.Remove(node);
            }
            this.hasChanges = true;
            if (this.wbZBWJ != null && this.wbZBWJ.IsDisposed == false && this.wbZBWJ.Document != null)
            {
                // The page row for the node itself is deleted after its children's rows.
                this.wbZBWJ.Document.InvokeScript("deltableRow", new object[] { id, index + 1 });
            }
        }
        #endregion

        #region   属性

        /// <summary>
        /// 浏览器组建
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 用户临时文件夹
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 图纸目录表格控件
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get { return this.tgvDrawing; }
        }

        /// <summary>
        /// 有修改，还没有更新到DataBase
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only blocks cell edits, and detaching the menu blocks adds and deletes.
                this.tgvDrawing.ReadOnly = value;
                // The menu is detached only while read-only, so add and delete are unavailable
                // then.
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;
                if (value)
                {
                    // The second layout row holds the red size hint label; giving it a fixed
                    // height of 0 hides the label.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        #endregion   
     
        #region   将数据绑定至表格

        /// <summary>
        /// 将数据绑定至表格(读数据文件)
        /// </summary>
        public void BindXml2DrawingList()
        {
            XmlFile xmlFile = new XmlFile();
            // The path is the temp folder plus a fixed subpath, so UserTempFilePath must be set
            // before this call.
            xmlFile.BindXml2TreeGridView(this.tgvDrawing, this.userTempFilePath + @"\GeneralComponent\ZBWJInit.xml", true);
        }
        #endregion
	}
}
