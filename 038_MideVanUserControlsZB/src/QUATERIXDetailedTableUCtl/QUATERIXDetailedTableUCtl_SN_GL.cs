/*
 * Edits a tree-structured table (number, repair item, detail and a button column) and mirrors each
 * edit into an HTML table shown in an optional WebBrowser by calling scripts in its page. The host
 * passes in the browser through WbZBWJ and a template folder through UserTempFilePath, then calls
 * BindXml2QUATERIXDetailedTable to fill the grid through XmlFile. Cell edits and the Add and
 * Delete context-menu items change the grid first. They then call scriptInsert,
 * scriptModifyContent or scriptDelete on the page element "TheProjectsID_Old" with the grid row
 * index plus one, and set HasChanges. While code adds rows, isAddEvent is raised so
 * CellValueChanged does not forward those blank rows to the page.
 */
#region

using System;
using System.Windows.Forms;
using System.Collections.Generic;

using iTextSharp.text;
using iTextSharp.text.pdf;using MideVan.Common;

#endregion ;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    public partial class QUATERIXDetailedTableUCtl_SN_GL : UserControl
    {
        // ----------------Method

        /// <summary>
        /// 初始化
        /// </summary>
        public QUATERIXDetailedTableUCtl_SN_GL()
        {
            // If UserTempFilePath is never set, BindXml2QUATERIXDetailedTable reads from
            // conQUATERIXDetailedParameters alone.
            userTempFilePath = string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// 单元格被点击时，判断左键还是右键，
        /// 如果是右键，则选中点击的单元格
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header and ColumnIndex -1 the row header, so only real
            // cells qualify. Selecting the cell before the context menu opens lets the menu
            // handlers, which read SelectedCells, act on the row that was right-clicked.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvQUATERIXDetailedTable.ClearSelection();
                tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        //--------------------备油库
        /// <summary>
        /// DataGridView单元格值发生改变，
        /// 用于刷新WebBrowser中对应的表格内容
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Rows added by menuItemAdd_Click raise this event with isAddEvent set; they are
            // skipped here because that handler sends its own scriptInsert.
            if (!isAddEvent)
            {
                // With no preview document the handler returns early, after setting HasChanges for
                // this edit.
                if (null == wbZBWJ || wbZBWJ.IsDisposed || null == wbZBWJ.Document)
                {
                    this.hasChanges = true;
                    return;
                }
                string treeGridViewId = "TheProjectsID_Old";
                //判断插入行的位置
                if (tgvQUATERIXDetailedTable.Rows.Count > wbZBWJ.Document.GetElementById(treeGridViewId).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("scriptInsert", new object[] { treeGridViewId, e.RowIndex + 1, tgvQUATERIXDetailedTable.Columns.Count });
                }
                // EditedFormattedValue is the text as shown in the cell, so the page receives the
                // displayed string rather than the underlying Value.
                wbZBWJ.Document.InvokeScript("scriptModifyContent", new object[] { treeGridViewId, e.RowIndex + 1, e.ColumnIndex, tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                this.hasChanges = true;
            }
        }

        /// <summary>
        /// 编辑按钮单击事件
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 3 is colModify, the button column, so clicks on the other columns are not
            // forwarded; nothing happens when no handler is subscribed.
            if (e.ColumnIndex == 3 && cellContentClickEvent != null)
            {
                cellContentClickEvent(sender, e);
            }
        }

        /// <summary>
        /// 添加子类或是同级项
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string treeGridViewId = "TheProjectsID_Old";
            //如果当前表中没有数据或用户没有选择数据行， 或选择整行或选择单元格，都添加的同级选项并下的行
            if (tgvQUATERIXDetailedTable.Rows.Count == 0 || tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                tgvQUATERIXDetailedTable.Nodes.Add(new object[] { "", "","" });
                isAddEvent = false;
                // The comparison uses the count after the new row was added, and that count is
                // also the 1-based page position of the appended row. Example: 3 rows become 4,
                // and scriptInsert is called with 4.
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(treeGridViewId).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("scriptInsert", new object[] { treeGridViewId, tgvQUATERIXDetailedTable.Rows.Count, tgvQUATERIXDetailedTable.Columns.Count });
                }
                this.hasChanges = true;
                return;
            }

            int rowIndex = -1;
            // With MultiSelect off, the first selected row or cell identifies the single target
            // row.
            if (tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowIndex = tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }



            TreeGridNode treeGridNode = (TreeGridNode)tgvQUATERIXDetailedTable.Rows[rowIndex];
            isAddEvent = true;
            // The new node becomes the next sibling of the selected node under the same parent.
            treeGridNode.Parent.Nodes.Insert(treeGridNode.Index + 1, new object[] { "", "" });
            isAddEvent = false;

            treeGridNode.Collapse(); // 此步作用是刷新添加子节点之后的表格排序
            treeGridNode.Expand(); // 此步作用是刷新添加子节点之后的表格排序

            if (treeGridNode.Level == 1)
            {
                // For a level-1 node, the page position is moved past its child nodes. Example:
                // selected row 2 with 3 children gives rowIndex 5 and scriptInsert at 6.
                rowIndex = rowIndex + treeGridNode.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(treeGridViewId).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("scriptInsert", new object[] { treeGridViewId, rowIndex + 1, tgvQUATERIXDetailedTable.Columns.Count });
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 删行
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Without a row or a selection there is nothing to delete.
            if (tgvQUATERIXDetailedTable.Rows.Count == 0 || tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }
            string treeGridViewId = "TheProjectsID_Old";

            int rowIndex = -1;
            if (tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowIndex = tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }


            TreeGridNode treeGridNode = (TreeGridNode)tgvQUATERIXDetailedTable.Rows[rowIndex];
            // 先删除子节点
            if (treeGridNode.HasChildren)
            {
                // Children are removed before their parent, and each removal sends scriptDelete at
                // the same position, rowIndex + 1.
                foreach (TreeGridNode temp in treeGridNode.Nodes)
                {
                    treeGridNode.Nodes.Remove(temp);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("scriptDelete", new object[] { treeGridViewId, rowIndex + 1 });
                    }
                }
            }
            // 删除当前节点
            {
                // Level-1 nodes belong to the grid's own Nodes collection, while deeper nodes are
                // removed from their parent's collection.
                if (treeGridNode.Level != 1)
                {
                    TreeGridNode treeGridNodeParent = treeGridNode.Parent;
                    treeGridNodeParent.Nodes.Remove(treeGridNode);
                }
                else
                {
                    tgvQUATERIXDetailedTable.Nodes.Remove(treeGridNode);
                }
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("scriptDelete", new object[] { treeGridViewId, rowIndex + 1 });
                }
            }
            this.hasChanges = true;
        }
        //--------------------备油库

        // ----------------Method

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvQUATERIXDetailedTable;
        private Label label1;
        private TreeGridColumn colDT_ItemNumber;
        private DataGridViewTextBoxColumn colDT_OldItem;
        private DataGridViewTextBoxColumn colDT_AfterRefiningItem;
        private DataGridViewButtonColumn colModify;
        private ContextMenuStrip cmstableQUATERIXDetailedTable;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which was created with this container, so it is
            // disposed here along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvQUATERIXDetailedTable = new MideVan.Common.TreeGridView();
            this.cmstableQUATERIXDetailedTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.colDT_ItemNumber = new MideVan.Common.TreeGridColumn();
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
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvQUATERIXDetailedTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.Location = new System.Drawing.Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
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
            this.cmstableQUATERIXDetailedTable.Name = "cmstableControlOilMarkSB";
            this.cmstableQUATERIXDetailedTable.Size = new System.Drawing.Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(196, 22);
            this.menuItemAdd.Text = "添加子类或是同级项";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(196, 22);
            this.menuItemDelete.Text = "删除此行";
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
            this.label1.Text = "一级项目可直接点击单元格编辑或粘贴";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.FillWeight = 20F;
            this.colDT_ItemNumber.HeaderText = "序号";
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.FillWeight = 30F;
            this.colDT_OldItem.HeaderText = "维修项目";
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.FillWeight = 50F;
            this.colDT_AfterRefiningItem.HeaderText = "明细";
            this.colDT_AfterRefiningItem.Name = "colDT_AfterRefiningItem";
            this.colDT_AfterRefiningItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            this.colModify.DefaultCellStyle = dataGridViewCellStyle4;
            this.colModify.FillWeight = 60F;
            this.colModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colModify.HeaderText = "操作";
            this.colModify.Name = "colModify";
            this.colModify.Text = "操作";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_SN_GL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl_SN_GL";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the combined handlers for CellContentClickEvent and is null while none are
        /// attached, which is what the check in CellContentClick tests.
        /// </summary>
        private EventHandler cellContentClickEvent;

        /// <summary>
        /// Delegates are immutable, so the combined list is swapped in with CompareExchange, and
        /// the loop retries if another thread changed the field in between.
        /// </summary>
        public event EventHandler CellContentClickEvent
        {
            add
            {
                EventHandler eventHandler;
                EventHandler current = this.cellContentClickEvent;
                do
                {
                    eventHandler = current;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler, value);
                    // CompareExchange returns the field's value before the call; if that still
                    // equals eventHandler, the new list was stored, otherwise the loop recombines
                    // onto the newer value.
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.cellContentClickEvent, value2, eventHandler);
                }
                while ((object)current != (object)eventHandler);
            }
            remove
            {
                EventHandler eventHandler;
                EventHandler current = this.cellContentClickEvent;
                do
                {
                    eventHandler = current;
                    // Removing the last handler leaves null in the field, so clicks on column 3
                    // stop being forwarded.
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.cellContentClickEvent, value2, eventHandler);
                }
                while ((object)current != (object)eventHandler);
            }
        }

        /// <summary>
        /// Stays null until WbZBWJ is set, so every page update first checks for null, disposal and
        /// a loaded Document.
        /// </summary>
        private WebBrowser wbZBWJ;

        /// <summary>
        /// 备油库所用控件WebBrowser
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                wbZBWJ = value;
            }
        }
        /// <summary>
        /// 存放模板的路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        /// <summary>
        /// GTOT详细表格TreeGridView控件
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            // Callers that change cell values through this grid still run CellValueChanged, so
            // those edits reach the page and set HasChanges too.
            get
            {
                return tgvQUATERIXDetailedTable;
            }
        }

        /// <summary>
        /// 数据变脏标识
        /// </summary>
        public bool HasChanges
        {
            // The handlers only ever set this to true; the setter lets the host clear it, for
            // example after saving.
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        public bool IsReadOnly
        {
            // The context menu is removed for true and restored for false; only true also
            // collapses row 1, the hint label, to zero height.
            set
            {
                // ReadOnly blocks cell editing, and the menu is removed so rows cannot be added or
                // deleted either.
                tgvQUATERIXDetailedTable.ReadOnly = value;
                tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        private bool hasChanges; 
        /// <summary>
        /// True only around the Nodes.Add and Nodes.Insert calls in menuItemAdd_Click.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;
        /// <summary>
        /// 绑定 xml 的数据
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            XmlFile xmlFile = new XmlFile();
            // The path is a plain concatenation with no separator inserted, so any separator must
            // already be part of userTempFilePath.
            xmlFile.BindXml2TreeGridView(tgvQUATERIXDetailedTable,  userTempFilePath+ conQUATERIXDetailedParameters, true);
        }
    }
}
