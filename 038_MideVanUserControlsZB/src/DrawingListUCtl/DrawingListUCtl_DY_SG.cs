/*
 * Shows a list of construction drawings as a two-level tree grid and mirrors each edit into the
 * HTML table "tbList" in an optional embedded browser. The mirroring runs through the page's
 * mysheet.insertRow, setText and deleteRow scripts. Grid row i corresponds to HTML row i + 1. Grid
 * edits set hasChanges. isAddEvent is raised around node inserts so the value-changed handler
 * ignores the blank cells they create. Callers set WbZBWJ and UserTempFilePath before
 * BindXml2DrawingList, since the XML path and the mirroring depend on them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    /// <summary>
    /// 施工图纸明细用户控件
    /// </summary>
    public class DrawingListUCtl_DY_SG : UserControl
    {
        /// <summary>
        /// `在线文档浏览器
        /// </summary>
        private WebBrowser wbZBWJ = null;

        /// <summary>
        /// 是否有变更
        /// </summary>
        private bool hasChanges = false;

        /// <summary>
        /// 标识是否添加事件
        /// </summary>
        private bool isAddEvent = false;

        /// <summary>
        /// 用户临时文件路径
        /// </summary>
        private string userTempFilePath = string.Empty;

        private IContainer components = null;
        private TreeGridView tgvDrawing;
        private ContextMenuStrip cmsDrawing;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TreeGridColumn colDrawing_Sequence;
        private DataGridViewTextBoxColumn colDrawing_DrawingName;
        private DataGridViewTextBoxColumn colDrawing_DrawingNO;
        private DataGridViewTextBoxColumn colDrawing_Version;
        private DataGridViewTextBoxColumn colDrawing_LastUpdateDateTime;
        private DataGridViewTextBoxColumn colDrawing_Remark;

        /// <summary>
        /// 构造方法
        /// </summary>
        public DrawingListUCtl_DY_SG()
        {
            // Builds the grid, context menu, hint label and layout, and wires the cell and menu
            // event handlers.
            InitializeComponent();
        }

        /// <summary>
        /// 表格单元格鼠标按下事件
        /// </summary>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click selects the clicked cell, so the Add and Delete menu items then act on
            // that row. Header clicks have a negative row index and are ignored.
            if (e.Button == MouseButtons.Right & e.RowIndex >= 0 & e.ColumnIndex > -1)
            {
                this.tgvDrawing.ClearSelection();
                this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 表格单元格单元格值发生变化
        /// </summary>
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Programmatic inserts set isAddEvent, so their blank cells neither mark changes nor
            // reach the HTML table.
            if (isAddEvent == false)
            {
                hasChanges = true;
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    // Without a loaded document, edits stay in the grid only.
                    return;
                }

                string tableID = "tbList";
                // The HTML row count is read from the first child of the table element. For
                // example, 5 grid rows against 4 HTML rows means the grid is ahead, so a row is
                // inserted at e.RowIndex + 1 before the text is written.
                if (tgvDrawing.Rows.Count > wbZBWJ.Document.GetElementById(tableID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("mysheet.insertRow", new object[] { tableID, e.RowIndex + 1 });
                }

                // The row index is shifted by one, but the column index is passed unchanged.
                // EditedFormattedValue gives the text as currently shown in the cell.
                wbZBWJ.Document.InvokeScript("mysheet.setText", new object[] { tableID, e.RowIndex + 1, e.ColumnIndex, tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }

        /// <summary>
        /// 添加菜单点击事件
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tableID = "tbList";
            // With no rows or no selection, a top-level node is appended at the end of the grid.
            if (tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                this.tgvDrawing.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;
                hasChanges = true;

                // The grid row already exists here, so the comparison is >=. For example, 3 rows
                // become 4, and the HTML row is inserted at position 4, which matches grid index 3
                // + 1.
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(tableID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("mysheet.insertRow", new object[] { tableID, tgvDrawing.Rows.Count });
                }

                return;
            }

            int rowIndex;
            // With cell selection and MultiSelect off, SelectedRows is usually empty, so the row
            // comes from the selected cell.
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode treeGridNode = (TreeGridNode)this.tgvDrawing.Rows[rowIndex];
            isAddEvent = true;
            // The blank node becomes the next sibling of the selected node under the same parent.
            treeGridNode.Parent.Nodes.Insert(treeGridNode.Index + 1, "", "", "", "", "");
            isAddEvent = false;
            hasChanges = true;

            // Collapsing and then expanding leaves the selected node expanded with its child rows
            // showing.
            treeGridNode.Collapse();
            treeGridNode.Expand();

            // For a top-level node, its child rows sit between it and the new sibling, so the HTML
            // position skips them. For example, a node at row 2 with 3 children puts the new
            // sibling at grid row 6 and HTML row 6.
            if (treeGridNode.Level == 1)
            {
                rowIndex += treeGridNode.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(tableID).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("mysheet.insertRow", new object[] { tableID, rowIndex + 1 });
            }
        }

        /// <summary>
        /// 删除菜单点击事件
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Nothing is removed when there are no rows or no selection.
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string tableID = "tbList";
            int rowIndex;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode treeGridNode = (TreeGridNode)this.tgvDrawing.Rows[rowIndex];
            if (treeGridNode.HasChildren)
            {
                // Children occupy the rows directly below the parent. Each removal therefore
                // deletes HTML row rowIndex + 1, the row now just under the parent.
                foreach (TreeGridNode childNode in treeGridNode.Nodes)
                {
                    treeGridNode.Nodes.Remove(childNode);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("mysheet.deleteRow", new object[] { tableID, rowIndex + 1 });
                    }
                }
            }

            // Nested nodes are removed from their parent's collection, and top-level nodes from
            // the grid's Nodes.
            if (treeGridNode.Level != 1)
            {
                TreeGridNode parentNode = treeGridNode.Parent;
                parentNode.Nodes.Remove(treeGridNode);
            }
            else
            {
                this.tgvDrawing.Nodes.Remove(treeGridNode);
            }
            hasChanges = true;

            // The selected node's own HTML row is deleted last, at the same rowIndex + 1 position.
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("mysheet.deleteRow", new object[] { tableID, rowIndex + 1 });
            }
        }

        /// <summary>
        /// 获取或设置`在线文档浏览器
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Write-only; a null value is accepted, and the edit handlers then update the grid
            // only.
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// 获取或设置用户临时文件目录
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 获取施工图纸明细DataGridView
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get { return this.tgvDrawing; }
        }

        /// <summary>
        /// 设置或获取是否有变更
        /// </summary>
        public bool HasChanges
        {
            // Callers can read this to detect unsaved edits and reset it after saving.
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 获取或设置是否为只读模式
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvDrawing.ReadOnly = value;
                // The context menu is dropped in read-only mode and restored otherwise.
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;

                // Read-only mode collapses the hint label's row to zero height. Setting false
                // restores the menu but not that row's height.
                if (value == true)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        /// <summary>
        /// 绑定XML数据至施工图纸明细表格
        /// </summary>
        public void BindXml2DrawingList()
        {
            // The XML path is built by appending a fixed relative path to userTempFilePath, so
            // UserTempFilePath must be set before this call.
            XmlFile xf = new XmlFile();
            xf.BindXml2TreeGridView(this.tgvDrawing, userTempFilePath + @"\MideVanData\施工图纸明细MideVan.xml", true);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container-owned components, including the context menu, before the base
            // class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            this.tgvDrawing = new TreeGridView();
            this.cmsDrawing = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.menuItemDelete = new ToolStripMenuItem();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.colDrawing_Sequence = new TreeGridColumn();
            this.colDrawing_DrawingName = new DataGridViewTextBoxColumn();
            this.colDrawing_DrawingNO = new DataGridViewTextBoxColumn();
            this.colDrawing_Version = new DataGridViewTextBoxColumn();
            this.colDrawing_LastUpdateDateTime = new DataGridViewTextBoxColumn();
            this.colDrawing_Remark = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.tgvDrawing)).BeginInit();
            this.cmsDrawing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgvDrawing
            // 
            this.tgvDrawing.AllowUserToAddRows = false;
            this.tgvDrawing.AllowUserToDeleteRows = false;
            this.tgvDrawing.AlternatingRowBackColor = Color.WhiteSmoke;
            alternatingCellStyle.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvDrawing.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.tgvDrawing.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvDrawing.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvDrawing.BorderStyle = BorderStyle.None;
            this.tgvDrawing.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.FromArgb(213, 226, 242);
            headerCellStyle.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = headerCellStyle;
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
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.FromArgb(240, 247, 254);
            defaultCellStyle.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = defaultCellStyle;
            this.tgvDrawing.Dock = DockStyle.Fill;
            this.tgvDrawing.EnableHeadersVisualStyles = false;
            this.tgvDrawing.HeaderBackColor = Color.White;
            this.tgvDrawing.HeaderForeColor = Color.Black;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.IsFullRowSelect = false;
            this.tgvDrawing.Location = new Point(0, 0);
            this.tgvDrawing.Margin = new Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Control;
            rowHeaderCellStyle.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.tgvDrawing.RowHeadersVisible = false;
            this.tgvDrawing.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvDrawing.Size = new Size(578, 437);
            this.tgvDrawing.TabIndex = 2;
            this.tgvDrawing.CellValueChanged += new DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
            this.tgvDrawing.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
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
            this.menuItemAdd.Text = "Add";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(151, 22);
            this.menuItemDelete.Text = "Delete";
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
            this.label1.Text = "Right-click to add or delete rows";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.FromArgb(249, 253, 255);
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
            // colDrawing_Sequence
            // 
            this.colDrawing_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Sequence.DefaultNodeImage = null;
            this.colDrawing_Sequence.HeaderText = "Sequence";
            this.colDrawing_Sequence.Name = "colDrawing_Sequence";
            this.colDrawing_Sequence.Resizable = DataGridViewTriState.True;
            this.colDrawing_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Sequence.Width = 80;
            // 
            // colDrawing_DrawingName
            // 
            this.colDrawing_DrawingName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDrawing_DrawingName.FillWeight = 30F;
            this.colDrawing_DrawingName.HeaderText = "Drawing Name";
            this.colDrawing_DrawingName.Name = "colDrawing_DrawingName";
            this.colDrawing_DrawingName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_DrawingNO
            // 
            this.colDrawing_DrawingNO.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDrawing_DrawingNO.FillWeight = 20F;
            this.colDrawing_DrawingNO.HeaderText = "Drawing No.";
            this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            this.colDrawing_DrawingNO.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_Version
            // 
            this.colDrawing_Version.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDrawing_Version.FillWeight = 20F;
            this.colDrawing_Version.HeaderText = "Version";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_LastUpdateDateTime
            // 
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDrawing_LastUpdateDateTime.FillWeight = 10F;
            this.colDrawing_LastUpdateDateTime.HeaderText = "Last Update";
            this.colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
            this.colDrawing_LastUpdateDateTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_Remark
            // 
            this.colDrawing_Remark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDrawing_Remark.FillWeight = 20F;
            this.colDrawing_Remark.HeaderText = "Remark";
            this.colDrawing_Remark.Name = "colDrawing_Remark";
            this.colDrawing_Remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DrawingListUCtl_DY_SG
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_DY_SG";
            this.Size = new Size(578, 455);
            ((ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
