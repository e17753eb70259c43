/*
 * A Windows Forms user control that edits a tree grid of clause rows (clause number, original
 * clause, refined clause and a "修改" button column) and mirrors each edit into an HTML table in a
 * host-supplied WebBrowser page. The host assigns WbZBWJ and UserTempFilePath, then calls
 * BindXml2QUATERIXDetailedTable to load rows from QUATERIXDetailedTable.xml in that folder. Cell
 * edits and the add and delete context-menu items change the grid first, then call the page
 * scripts addRow, refreshRowValue and deleteRow on the element "QUATERIXDetailedTable", passing
 * row positions counted from 1. Each such change sets hasChanges, which the host reads and resets
 * through HasChanges. Clicks in the button column are raised through CellContentClickEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    /// <summary>
    /// 工时统计明细表
    /// </summary>
    public class QUATERIXDetailedTableUCtl_MY_SG : UserControl
    {
        #region 字段
        /// <summary>
        /// Page that mirrors the grid; it may stay null, so every use first checks for null,
        /// disposal and a loaded Document.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbZBWJ;
        /// <summary>
        /// Set by edits, adds and deletes; it is cleared only when the host assigns false through
        /// HasChanges.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a node is being inserted, so CellValueChanged does not mirror the
        /// inserted row's blank cells; the add handler sends addRow itself.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Folder holding QUATERIXDetailedTable.xml; set only through UserTempFilePath.
        /// </summary>
        private string userTempFilePath;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvQUATERIXDetailedTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmstableQUATERIXDetailedTable;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colDT_ItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDT_OldItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDT_AfterRefiningItem;
        private System.Windows.Forms.DataGridViewButtonColumn colModify;
        #endregion 字段
        #region 事件
        /// <summary>
        /// 添加工时统计明细表单元格点击事件
        /// </summary>
        public event EventHandler CellContentClickEvent = default;
        #endregion 事件
        #region 构造函数
        /// <summary>
        /// 工时统计明细表界面构造函数
        /// </summary>
        public QUATERIXDetailedTableUCtl_MY_SG()
        {
            // Empty until the host sets UserTempFilePath, in which case binding looks for
            // @"\QUATERIXDetailedTable.xml".
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
        }
        #endregion 构造函数
        #region 事件处理
        #region 工时统计明细表事件处理
        /// <summary>
        /// 工时统计明细表鼠标右键按下事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 如果鼠标右键按下
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                // 清除其他任何选择区域
                this.tgvQUATERIXDetailedTable.ClearSelection();
                // 选择此单元格
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 工时统计明细表单元格值修改事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while menuItemAdd_Click is inserting a node, because that handler adds the
            // page row itself.
            if (!this.isAddEvent)
            {
                if (this.wbZBWJ != null
                    && !this.wbZBWJ.IsDisposed
                    && this.wbZBWJ.Document != null)
                {
                    // Id of the mirrored HTML table; the column names in the trailing comment
                    // appear only there.
                    string strTabName = "QUATERIXDetailedTable"; //["ItemNumber", "OldItem", "AfterRefiningItem"]
                    HtmlElement htmlTbl = this.wbZBWJ.Document.GetElementById(strTabName);
                    // Children[0].Children.Count counts the children of the table's first child
                    // element. The page gets a new row only when the grid has more rows; for
                    // example, 5 grid rows and 4 page rows add one at e.RowIndex + 1.
                    if (this.tgvQUATERIXDetailedTable.Rows.Count > htmlTbl.Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("addRow", new object[] { strTabName, e.RowIndex + 1, this.tgvQUATERIXDetailedTable.Columns.Count });
                    }
                    // Sends the row as a 1-based position and the column as the grid's 0-based
                    // index, along with EditedFormattedValue, the text as shown in the cell,
                    // including an edit not yet committed.
                    this.wbZBWJ.Document.InvokeScript("refreshRowValue", new object[] { strTabName, e.RowIndex + 1, e.ColumnIndex, this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                }

                // Changes are flagged whether or not a preview page is present.
                this.hasChanges = true;
            }
        }
        #endregion 工时统计明细表事件处理
        #region 工时统计明细表单元格点击
        /// <summary>
        /// 添加工时统计明细表单元格点击事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 3 is colModify, the fourth column added to the grid, so only clicks on the
            // "修改" button reach subscribers; the grid is passed on as sender.
            if (e.ColumnIndex == 3 && this.CellContentClickEvent != null)
            {
                this.CellContentClickEvent(sender, e);
            }
        }
        #endregion 工时统计明细表单元格点击
        #region 工时统计明细表弹出菜单单击事件
        /// <summary>
        /// 添加工时统计明细表新增下级节点菜单悬浮菜单项单击事件
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // With no rows or no selected cell, a blank top-level row with three empty values is
            // appended and mirrored at the page's end.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                this.tgvQUATERIXDetailedTable.Nodes.Add(new object[] { string.Empty, string.Empty, string.Empty });
                this.isAddEvent = false;
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed &&
                    this.wbZBWJ.Document != null)
                {
                    HtmlElement htmlTbl = this.wbZBWJ.Document.GetElementById("QUATERIXDetailedTable");
                    // Here the count is compared with >= rather than the > used for edits; for
                    // example, 3 grid rows after the append and 3 page rows give addRow at
                    // position 3.
                    if (this.tgvQUATERIXDetailedTable.Rows.Count >= htmlTbl.Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("addRow", new object[] { "QUATERIXDetailedTable", this.tgvQUATERIXDetailedTable.Rows.Count , this.tgvQUATERIXDetailedTable.Columns.Count });
                    }
                }
                this.hasChanges = true;
                return;
            }
            int intRow;
            // Uses the selected row when there is one, otherwise the selected cell's row.
            // MultiSelect is false, so there is at most one of either, and a right-click has
            // already moved the selection under the pointer.
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                intRow = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                intRow = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgn = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[intRow];
            this.isAddEvent = true;
            // The new node becomes a sibling placed right after the selected node. Only two values
            // are supplied, so the button column keeps its default text.
            tgn.Parent.Nodes.Insert(tgn.Index + 1, new object[] { string.Empty, string.Empty });
            this.isAddEvent = false;
            tgn.Collapse();
            tgn.Expand();
            // A level-1 node is a top-level node. When its children are shown below it, the new
            // sibling's grid row falls after them; for example, a node at row 2 with 3 children
            // gives intRow 5 and addRow at position 6.
            if (tgn.Level == 1)
            {
                intRow += tgn.Nodes.Count;
            }
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed &&
                this.wbZBWJ.Document != null)
            {
                HtmlElement htmlTbl = this.wbZBWJ.Document.GetElementById("QUATERIXDetailedTable");
                if (this.tgvQUATERIXDetailedTable.Rows.Count >= htmlTbl.Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("addRow", new object[] { "QUATERIXDetailedTable", intRow + 1, this.tgvQUATERIXDetailedTable.Columns.Count });
                }
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 添加工时统计明细表删除菜单悬浮菜单项单击事件
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Without a selection there is nothing to delete, so the grid, the page and the flag
            // are all left unchanged.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }
            int intRow;
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                intRow = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                intRow = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgn = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[intRow];
            // Each child removed also sends deleteRow at position intRow + 1. For example, a node
            // at row 2 with 2 children sends two deleteRow calls at position 3.
            if (tgn.HasChildren)
            {
                foreach (TreeGridNode childTgn in tgn.Nodes)
                {
                    tgn.Nodes.Remove(childTgn);
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed &&
                        this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript("deleteRow", new object[] { "QUATERIXDetailedTable", intRow + 1 });
                    }
                }
            }
            // Top-level nodes belong to the grid's own Nodes collection; deeper nodes are removed
            // from their parent.
            if (tgn.Level != 1)
            {
                TreeGridNode parentTgn = tgn.Parent;
                parentTgn.Nodes.Remove(tgn);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(tgn);
            }
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed &&
                this.wbZBWJ.Document != null)
            {
                // The node's own page row is deleted at the same position intRow + 1 used for its
                // children.
                this.wbZBWJ.Document.InvokeScript("deleteRow", new object[] { "QUATERIXDetailedTable", intRow + 1 });
            }
            this.hasChanges = true;
        }
        #endregion 工时统计明细表弹出菜单单击事件
        #endregion 事件处理
        #region 方法
        #region 工时统计明细表部分
        /// <summary>
        /// 工时统计界面网页WbZBWJ部分属性
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            set
            {
                // Write-only; the control never creates or disposes this browser and only calls
                // scripts on it.
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 工时统计界面已应用文件路径部分属性
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 工时统计明细表界面GTOTCDetailedTableTreeGridView部分属性
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            get
            {
                // Gives the host direct access to the grid, whose changes made outside these
                // handlers are not mirrored to the page.
                return this.tgvQUATERIXDetailedTable;
            }
        }

        /// <summary>
        /// 工时统计明细表界面修改标记部分属性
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
        /// 工时统计明细表界面只读设置部分属性
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only also hides layout row 1, which holds the red "提示" label, by giving it
                // an absolute height of 0. Setting false afterwards restores the context menu but
                // leaves that row at height 0.
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                // The context menu is dropped when read-only and restored otherwise, so add and
                // delete are available only on an editable grid.
                this.tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        #endregion
        #region QUATERIXDetailedTableXmlFile.cs文件部分
        #region 绑定工时统计明细表数据
        /// <summary>
        /// 绑定工时统计明细表数据
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            // The file name is appended to userTempFilePath with a backslash, so the folder path
            // should not end in one.
            XmlFile xmlFile = new XmlFile();
            // Reads QUATERIXDetailedTable.xml from the folder set through UserTempFilePath, so that
            // property must be assigned before this call.
            xmlFile.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, this.userTempFilePath + @"\QUATERIXDetailedTable.xml", true);
        }

        #endregion 绑定工时统计明细表数据
        #endregion
        #endregion 方法
        #region 释放窗体
        /// <summary>
        /// 工时统计界面释放窗体方法
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu, before the base class
            // disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 释放窗体
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle modifyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvQUATERIXDetailedTable = new TreeGridView();
            this.cmstableQUATERIXDetailedTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.colDT_ItemNumber = new TreeGridColumn();
            this.colDT_OldItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDT_AfterRefiningItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).BeginInit();
            this.cmstableQUATERIXDetailedTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvQUATERIXDetailedTable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tgvQUATERIXDetailedTable
            // 
            this.tgvQUATERIXDetailedTable.AllowUserToAddRows = false;
            this.tgvQUATERIXDetailedTable.AllowUserToDeleteRows = false;
            this.tgvQUATERIXDetailedTable.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvQUATERIXDetailedTable.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvQUATERIXDetailedTable.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvQUATERIXDetailedTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvQUATERIXDetailedTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.tgvQUATERIXDetailedTable.ColumnHeadersHeight = 30;
            this.tgvQUATERIXDetailedTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = defaultCellStyle;
            this.tgvQUATERIXDetailedTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.EnableHeadersVisualStyles = false;
            this.tgvQUATERIXDetailedTable.HeaderBackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            this.tgvQUATERIXDetailedTable.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.IsFullRowSelect = false;
            this.tgvQUATERIXDetailedTable.Location = new System.Drawing.Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
            this.tgvQUATERIXDetailedTable.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvQUATERIXDetailedTable.Size = new System.Drawing.Size(578, 437);
            this.tgvQUATERIXDetailedTable.TabIndex = 2;
            this.tgvQUATERIXDetailedTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellValueChanged);
            this.tgvQUATERIXDetailedTable.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvQUATERIXDetailedTable_CellMouseDown);
            this.tgvQUATERIXDetailedTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellContentClick);
            // 
            // cmstableQUATERIXDetailedTable
            // 
            this.cmstableQUATERIXDetailedTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmstableQUATERIXDetailedTable.Name = "cmstableQUATERIXDetailedTable";
            this.cmstableQUATERIXDetailedTable.Size = new System.Drawing.Size(200, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(199, 22);
            this.menuItemAdd.Text = "新增";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(199, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.FillWeight = 72.9927F;
            this.colDT_ItemNumber.HeaderText = "条款编号";
            this.colDT_ItemNumber.MinimumWidth = 100;
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.FillWeight = 10.12774F;
            this.colDT_OldItem.HeaderText = "原条款";
            this.colDT_OldItem.MinimumWidth = 200;
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.FillWeight = 16.87956F;
            this.colDT_AfterRefiningItem.HeaderText = "细化后条款";
            this.colDT_AfterRefiningItem.MinimumWidth = 200;
            this.colDT_AfterRefiningItem.Name = "colDT_AfterRefiningItem";
            this.colDT_AfterRefiningItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            modifyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            modifyCellStyle.ForeColor = System.Drawing.Color.Red;
            this.colModify.DefaultCellStyle = modifyCellStyle;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_MY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl_MY_SG";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion 组件设计器生成的代码
    }
}
