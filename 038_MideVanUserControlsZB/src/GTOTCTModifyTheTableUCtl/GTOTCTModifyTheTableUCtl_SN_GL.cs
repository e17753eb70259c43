/*
 * Shows a tree grid of numbered rows, each with original content, replacement content and a button
 * cell, and copies row edits into a table on a page hosted in a WebBrowser that the caller
 * supplies. Cell edits and the add and delete context-menu commands first change the grid and then
 * call the page scripts insertCell, SetCell and deletewtRow on the element with id ucgnGXDBGLR.
 * The page row passed to these scripts is the grid row index plus one. While a blank node is
 * inserted, isAddEvent is raised so that value-change handling does not copy the blank row to the
 * page. WbZBWJ and UserTempFilePath must be set before edits can reach the page or data can be
 * bound from the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.PDF;

using MideVan.Common;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public class GTOTCTModifyTheTableUCtl_SN_GL : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvGTOTCTModifyTheTable;
        private Label label1;
        private ContextMenuStrip cmsGTOTCTModifyTheTable;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colMT_ItemNumber;
        private DataGridViewTextBoxColumn colMT_OldItem;
        private DataGridViewTextBoxColumn colMT_NewItem;
        private DataGridViewButtonColumn colModify;

        private WebBrowser wbZBWJ;
        /// <summary>
        /// Every edit path in this control sets this flag, and only the HasChanges setter ever
        /// clears it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// This is true only while a menu command inserts an empty node, so that any
        /// CellValueChanged raised by the insert is ignored.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Holds the folder prefix that BindXml2GTOTCTModifyTheTable joins with
        /// Common.fileTempWJLXXZHMB; it stays empty until UserTempFilePath is set.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// Raised only for content clicks in column index 3, which is the colModify button column.
        /// </summary>
        public event EventHandler CellContentClickEvent;
        public GTOTCTModifyTheTableUCtl_SN_GL()
        {
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
        } 

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills row 0 of a one-column panel, and the red note label sits in row 1, whose
        /// style IsReadOnly can collapse; users cannot add or delete rows directly, so rows change
        /// only through the context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle modifyCellStyle = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cmsGTOTCTModifyTheTable = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.menuItemDelete = new ToolStripMenuItem();
            this.label1 = new Label();
            this.tgvGTOTCTModifyTheTable = new TreeGridView();
            this.colMT_ItemNumber = new TreeGridColumn();
            this.colMT_OldItem = new DataGridViewTextBoxColumn();
            this.colMT_NewItem = new DataGridViewTextBoxColumn();
            this.colModify = new DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsGTOTCTModifyTheTable.SuspendLayout();
            ((ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvGTOTCTModifyTheTable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // cmsGTOTCTModifyTheTable
            // 
            this.cmsGTOTCTModifyTheTable.Items.AddRange(new ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmsGTOTCTModifyTheTable.Name = "cmsGTOTCTModifyTheTable";
            this.cmsGTOTCTModifyTheTable.Size = new Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(196, 22);
            this.menuItemAdd.Text = "添加行";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(196, 22);
            this.menuItemDelete.Text = "删除行";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(3, 435);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3);
            this.label1.Size = new Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "说明";
            // 
            // tgvGTOTCTModifyTheTable
            // 
            this.tgvGTOTCTModifyTheTable.AllowUserToAddRows = false;
            this.tgvGTOTCTModifyTheTable.AllowUserToDeleteRows = false;
            this.tgvGTOTCTModifyTheTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvGTOTCTModifyTheTable.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.tgvGTOTCTModifyTheTable.Columns.AddRange(new DataGridViewColumn[] {
            this.colMT_ItemNumber,
            this.colMT_OldItem,
            this.colMT_NewItem,
            this.colModify});
            this.tgvGTOTCTModifyTheTable.ContextMenuStrip = this.cmsGTOTCTModifyTheTable;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.DefaultCellStyle = defaultCellStyle;
            this.tgvGTOTCTModifyTheTable.Dock = DockStyle.Fill;
            this.tgvGTOTCTModifyTheTable.ImageList = null;
            this.tgvGTOTCTModifyTheTable.Location = new Point(0, -2);
            this.tgvGTOTCTModifyTheTable.Margin = new Padding(0);
            this.tgvGTOTCTModifyTheTable.MultiSelect = false;
            this.tgvGTOTCTModifyTheTable.Name = "tgvGTOTCTModifyTheTable";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.tgvGTOTCTModifyTheTable.RowHeadersVisible = false;
            this.tgvGTOTCTModifyTheTable.Size = new Size(578, 437);
            this.tgvGTOTCTModifyTheTable.TabIndex = 2;
            this.tgvGTOTCTModifyTheTable.CellValueChanged += new DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellValueChanged);
            this.tgvGTOTCTModifyTheTable.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvGTOTCTModifyTheTable_CellMouseDown);
            this.tgvGTOTCTModifyTheTable.CellContentClick += new DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellContentClick);
            // 
            // colMT_ItemNumber
            // 
            this.colMT_ItemNumber.DefaultNodeImage = null;
            this.colMT_ItemNumber.FillWeight = 20F;
            this.colMT_ItemNumber.HeaderText = "序号";
            this.colMT_ItemNumber.Name = "colMT_ItemNumber";
            this.colMT_ItemNumber.Resizable = DataGridViewTriState.True;
            this.colMT_ItemNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_OldItem
            // 
            this.colMT_OldItem.FillWeight = 30F;
            this.colMT_OldItem.HeaderText = "原内容";
            this.colMT_OldItem.Name = "colMT_OldItem";
            this.colMT_OldItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_NewItem
            // 
            this.colMT_NewItem.FillWeight = 50F;
            this.colMT_NewItem.HeaderText = "更替内容";
            this.colMT_NewItem.Name = "colMT_NewItem";
            this.colMT_NewItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            modifyCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            modifyCellStyle.ForeColor = Color.Red;
            this.colModify.DefaultCellStyle = modifyCellStyle;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = FlatStyle.Flat;
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // GTOTCTModifyTheTableUCtl_SN_GL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GTOTCTModifyTheTableUCtl_SN_GL";
            this.Size = new Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsGTOTCTModifyTheTable.ResumeLayout(false);
            ((ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).EndInit();
            this.ResumeLayout(false);
        }

        #region 控件事件

        /// <summary>
        /// 右键按下时选择控件
        /// </summary>
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks are handled. Row index -1 is the header row and column -1 is the
            // row header, so both are skipped. Selecting the clicked cell lets the menu commands,
            // which read SelectedCells, act on the row that was clicked.
            if (e.Button == MouseButtons.Right
                && e.RowIndex >= 0
                && e.ColumnIndex > -1)
            {
                this.tgvGTOTCTModifyTheTable.ClearSelection();
                this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // With no browser or no loaded document, the edit stays in the grid only;
                // hasChanges is still set.
                if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null)
                {
                    this.hasChanges = true;
                    return;
                }
                string strid = "ucgnGXDBGLR";
                // The first child of the page element holds one child per page row. If the grid
                // now has more rows than that, a page row is inserted at this grid row's page
                // position before the cell text is written.
                if (this.tgvGTOTCTModifyTheTable.Rows.Count > this.wbZBWJ.Document.GetElementById(strid).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("insertCell", new object[] { strid, e.RowIndex + 1, this.tgvGTOTCTModifyTheTable.Columns.Count });
                }
                // EditedFormattedValue sends the text as it is currently shown in the cell. Grid
                // row 0, column 2 is written to page row 1, column 2.
                this.wbZBWJ.Document.InvokeScript("SetCell", new object[] { strid, e.RowIndex + 1, e.ColumnIndex, this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });

                this.hasChanges = true;
            }
        }

        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3
                && this.CellContentClickEvent != null)
            {
                this.CellContentClickEvent(sender, e);
            }
        }

        #endregion

        #region 菜单事件

        /// <summary>
        /// 添加节点
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tatalStrId = "ucgnGXDBGLR";
            // With an empty grid or nothing selected, a top-level row is appended and the page
            // gets a row at the matching last position.
            if (this.tgvGTOTCTModifyTheTable.Rows.Count == 0 | this.tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                // The three empty strings fill the node's first three cells.
                this.tgvGTOTCTModifyTheTable.Nodes.Add("", "", "");
                this.isAddEvent = false;
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    // Uses >= here, where CellValueChanged uses >. For example, with the grid now
                    // at 4 rows and the page element holding 4 children, insertCell is called at
                    // position 4.
                    if (this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(tatalStrId).Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("insertCell", new object[] { tatalStrId, this.tgvGTOTCTModifyTheTable.Rows.Count, this.tgvGTOTCTModifyTheTable.Columns.Count });
                    }
                }

                this.hasChanges = true;
                return;
            }

            int selectedIndex;
            // When a whole row is selected its first cell gives the index; otherwise the first
            // selected cell's row is used.
            if (this.tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                selectedIndex = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedIndex = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode selectedNode = (TreeGridNode)this.tgvGTOTCTModifyTheTable.Rows[selectedIndex];

            this.isAddEvent = true;
            // The new empty node becomes the next sibling of the selected node under the same
            // parent.
            selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, "", "");
            this.isAddEvent = false;

            selectedNode.Collapse();
            selectedNode.Expand();

            if (selectedNode.Level == 1)
            {
                // The node was just expanded, so the child rows of a level-1 node lie between it
                // and the new sibling. For example, a selected row 2 with 3 children gives
                // selectedIndex 5, and insertCell is called at page row 6.
                selectedIndex += selectedNode.Nodes.Count;
            }

            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                if (this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(tatalStrId).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("insertCell", new object[] { tatalStrId, selectedIndex + 1, this.tgvGTOTCTModifyTheTable.Columns.Count });
                }
            }

            this.hasChanges = true;
            return;
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With an empty grid or no selection there is nothing to delete, so the page is left
            // untouched.
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 | this.tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                return;
            }

            string tatalStrId = "ucgnGXDBGLR";
            int selectedIndex;
            if (this.tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                selectedIndex = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedIndex = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)this.tgvGTOTCTModifyTheTable.Rows[selectedIndex];
            if (node.HasChildren)
            {
                // Each child removed sends deletewtRow at the same position, selectedIndex + 1, as
                // the later page rows shift up. For example, a node at row 2 with two children
                // gives two calls at position 3 here, then one more call below for the node
                // itself.
                foreach (TreeGridNode childNode in node.Nodes)
                {
                    node.Nodes.Remove(childNode);

                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript("deletewtRow", new object[] { tatalStrId, selectedIndex + 1 });
                    }
                }
            }
            TreeGridNode parentNode;
            // A level-1 node is removed from the grid's own Nodes collection, and a deeper node is
            // removed from its parent's collection.
            if (node.Level != 1)
            {
                parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
            }
            else
            {
                this.tgvGTOTCTModifyTheTable.Nodes.Remove(node);
            }

            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("deletewtRow", new object[] { tatalStrId, selectedIndex + 1 });
            }

            this.hasChanges = true;
            return;
        }
        #endregion

        #region 属性

        /// <summary>
        /// This property is write-only. Until it is set, edits stay in the grid and only hasChanges
        /// records them.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 获取 数据表格对象
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            // Gives callers direct access to the grid so they can read or fill its rows.
            get
            {
                return this.tgvGTOTCTModifyTheTable;
            }
        }

        /// <summary>
        /// 获取/设置 表格是否已经有数据改变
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
        /// 表格是否为只读状态
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvGTOTCTModifyTheTable.ReadOnly = value;
                // The menu is removed in read-only mode and restored when the value is false, so
                // adding or deleting rows is only offered for an editable table.
                this.tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : this.cmsGTOTCTModifyTheTable;
                if (value)
                {
                    // Row style 1 is the auto-sized row that holds label1. Setting it to absolute
                    // height 0 hides the note, and setting IsReadOnly back to false does not
                    // restore that height.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0f;
                }
            }
        }

        #endregion

        /// <summary>
        /// 绑定数据到表格
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            // The XML source path is userTempFilePath followed by Common.fileTempWJLXXZHMB, so
            // UserTempFilePath should be set before this method is called.
            XmlFile xmlPartLibrart = new XmlFile();
            xmlPartLibrart.BindXml2TreeGridView(this.tgvGTOTCTModifyTheTable, this.userTempFilePath + Common.fileTempWJLXXZHMB, true);
        }

    }
}
