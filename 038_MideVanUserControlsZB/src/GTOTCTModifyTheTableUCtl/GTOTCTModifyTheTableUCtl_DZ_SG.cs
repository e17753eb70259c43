/*
 * A WinForms control edits a tree grid of numbered rows, each with old content, new content and a
 * modify button, and mirrors each edit onto the HTML element with id "table_index_modify" in an
 * optional WebBrowser page by calling the page scripts addTableColumn, editTableColumnValue and
 * deleteTableColumn. The caller supplies the browser through WbZBWJ and a folder through
 * UserTempFilePath, then calls BindXml2GTOTCTModifyTheTable to fill the grid from
 * ZBFile\ZBFile.xml under that folder. Right-click add and delete change grid and page together,
 * while isAddEvent stops the grid's value-change handler from also writing to the page during
 * inserts. Edits, additions and deletions set hasChanges, which the caller reads and resets
 * through HasChanges.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public class GTOTCTModifyTheTableUCtl_DZ_SG : UserControl
    {
        #region 成员变量

        /// <summary>
        /// 单元格内容点击事件
        /// </summary>
        public event EventHandler CellContentClickEvent;

        // 指标文件浏览控件
        System.Windows.Forms.WebBrowser wbZBWJ;
        // 指标修改表表格内容是否修改
        private bool hasChanges = false;
        // 标识是否正在添加树表格节点
        private bool isAddEvent = false;
        // 用户临时文件目录
        private string userTempFilePath;

        /// <summary>
        /// Owns the context menu, which is created with it, and is disposed with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvGTOTCTModifyTheTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmsGTOTCTModifyTheTable;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colMT_ItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMT_OldItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMT_NewItem;
        private System.Windows.Forms.DataGridViewButtonColumn colModify;

        #endregion

        #region 构造/析构函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public GTOTCTModifyTheTableUCtl_DZ_SG()
        {
            InitializeComponent();
            // Until UserTempFilePath is set, binding reads the relative path ZBFile\ZBFile.xml.
            userTempFilePath = string.Empty;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 表格单元格鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a real cell, not a header, leaves only that cell selected, so the
            // add and delete menu items, which read SelectedCells[0], act on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvGTOTCTModifyTheTable.ClearSelection();
                this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 指标修改表表格内容已更改时激发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The add handler sets isAddEvent around its inserts, so blank new rows are not
            // written to the page here; that handler makes its own page call.
            if (!isAddEvent)
            {
                // Without a loaded page, edits stay in the grid only; HasChanges is still set.
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    hasChanges = true;
                    return;
                }

                string tagName = "table_index_modify";

                // When the grid has more rows than the page element's first child has children, a
                // page row is added first. For example, with 5 grid rows and 4 page rows, an edit
                // in grid row 4 adds a page row at position 5 and then writes to it.
                if (this.tgvGTOTCTModifyTheTable.Rows.Count > this.wbZBWJ.Document.GetElementById(tagName).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addTableColumn", new object[] { tagName, e.RowIndex + 1 });
                }

                // The row is shifted by one and the column passed unchanged, so editing grid row
                // 0, column 2 writes position 1, column 2. The text sent is the cell's
                // EditedFormattedValue.
                wbZBWJ.Document.InvokeScript("editTableColumnValue",
                                             new object[]
                                             {
                                                 tagName,
                                                 e.RowIndex + 1,
                                                 e.ColumnIndex,
                                                 this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
                                             });

                hasChanges = true;
            }
        }

        /// <summary>
        /// 表格单元格内容点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is colModify, the fourth column added to the grid, so only clicks on its
            // button are passed on, and only when a handler is subscribed.
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        /// <summary>
        /// 指标修改表表格增加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tagName = "table_index_modify";

            // With no rows or no selection, a top-level row is appended, and the page row is
            // inserted at the matching last position.
            if (this.tgvGTOTCTModifyTheTable.Rows.Count == 0 || this.tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                this.tgvGTOTCTModifyTheTable.Nodes.Add(new object[] { string.Empty, string.Empty, string.Empty });
                isAddEvent = false;

                // The page position is the new Rows.Count. For example, after adding a third row
                // the script receives 3. The >= test skips the page insert when the page already
                // has more rows than the grid.
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(tagName).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addTableColumn", new object[] { tagName, this.tgvGTOTCTModifyTheTable.Rows.Count });
                }

                hasChanges = true;
                return;
            }

            int index;
            // MultiSelect is off, so index 0 is the only selection: a whole selected row if there
            // is one, otherwise the selected cell's row.
            if (this.tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode treeGridNode = (TreeGridNode)this.tgvGTOTCTModifyTheTable.Rows[index];
            isAddEvent = true;
            // The new node is a sibling placed right after the selected node under the same
            // parent, and it keeps the selected node shown expanded.
            treeGridNode.Parent.Nodes.Insert(treeGridNode.Index + 1, new object[] { string.Empty, string.Empty });
            isAddEvent = false;
            treeGridNode.Collapse();
            treeGridNode.Expand();

            if (treeGridNode.Level == 1)
            {
                // A level-1 node's expanded children fill the rows under it, so their count is
                // added. For example, a node in row 2 with 3 children gives index 5, and the
                // script receives 6.
                index += treeGridNode.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(tagName).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("addTableColumn", new object[] { tagName, index + 1 });
            }

            hasChanges = true;
        }

        /// <summary>
        /// 指标修改表表格删除一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With no rows or no selection nothing is removed and HasChanges is left unchanged.
            if (this.tgvGTOTCTModifyTheTable.Rows.Count == 0 || this.tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
            {
                return;
            }

            string tagName = "table_index_modify";

            int index;
            if (this.tgvGTOTCTModifyTheTable.SelectedRows.Count == 0)
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode treeGridNode = (TreeGridNode)this.tgvGTOTCTModifyTheTable.Rows[index];

            if (treeGridNode.HasChildren)
            {
                // Each child removal sends a page delete at the same position, index + 1. For
                // example, a node in row 4 with 2 children makes two calls with 5, and the node's
                // own removal makes a third.
                foreach (TreeGridNode node in treeGridNode.Nodes)
                {
                    treeGridNode.Nodes.Remove(node);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("deleteTableColumn", new object[] { tagName, index + 1 });
                    }
                }
            }

            // Level-1 nodes sit in the grid's top-level Nodes, while deeper nodes are removed from
            // their parent's collection.
            if (treeGridNode.Level != 1)
            {
                TreeGridNode parent = treeGridNode.Parent;
                parent.Nodes.Remove(treeGridNode);
            }
            else
            {
                this.tgvGTOTCTModifyTheTable.Nodes.Remove(treeGridNode);
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("deleteTableColumn", new object[] { tagName, index + 1 });
            }

            hasChanges = true;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle modifyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmsGTOTCTModifyTheTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.tgvGTOTCTModifyTheTable = new TreeGridView();
            this.colMT_ItemNumber = new TreeGridColumn();
            this.colMT_OldItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMT_NewItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsGTOTCTModifyTheTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvGTOTCTModifyTheTable, 0, 0);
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
            // cmsGTOTCTModifyTheTable
            // 
            this.cmsGTOTCTModifyTheTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmsGTOTCTModifyTheTable.Name = "cmsGTOTCTModifyTheTable";
            this.cmsGTOTCTModifyTheTable.Size = new System.Drawing.Size(197, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(196, 22);
            this.menuItemAdd.Text = "增加一行";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(196, 22);
            this.menuItemDelete.Text = "删除一行";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 435);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "注：右键单击表格可增加或删除行";
            // 
            // tgvGTOTCTModifyTheTable
            // 
            this.tgvGTOTCTModifyTheTable.AllowUserToAddRows = false;
            this.tgvGTOTCTModifyTheTable.AllowUserToDeleteRows = false;
            this.tgvGTOTCTModifyTheTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvGTOTCTModifyTheTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.tgvGTOTCTModifyTheTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMT_ItemNumber,
            this.colMT_OldItem,
            this.colMT_NewItem,
            this.colModify});
            this.tgvGTOTCTModifyTheTable.ContextMenuStrip = this.cmsGTOTCTModifyTheTable;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.DefaultCellStyle = defaultCellStyle;
            this.tgvGTOTCTModifyTheTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvGTOTCTModifyTheTable.ImageList = null;
            this.tgvGTOTCTModifyTheTable.Location = new System.Drawing.Point(0, -2);
            this.tgvGTOTCTModifyTheTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvGTOTCTModifyTheTable.MultiSelect = false;
            this.tgvGTOTCTModifyTheTable.Name = "tgvGTOTCTModifyTheTable";
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvGTOTCTModifyTheTable.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.tgvGTOTCTModifyTheTable.RowHeadersVisible = false;
            this.tgvGTOTCTModifyTheTable.Size = new System.Drawing.Size(578, 437);
            this.tgvGTOTCTModifyTheTable.TabIndex = 2;
            this.tgvGTOTCTModifyTheTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellValueChanged);
            this.tgvGTOTCTModifyTheTable.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvGTOTCTModifyTheTable_CellMouseDown);
            this.tgvGTOTCTModifyTheTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvGTOTCTModifyTheTable_CellContentClick);
            // 
            // colMT_ItemNumber
            // 
            this.colMT_ItemNumber.DefaultNodeImage = null;
            this.colMT_ItemNumber.FillWeight = 20F;
            this.colMT_ItemNumber.HeaderText = "序号";
            this.colMT_ItemNumber.Name = "colMT_ItemNumber";
            this.colMT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_OldItem
            // 
            this.colMT_OldItem.FillWeight = 30F;
            this.colMT_OldItem.HeaderText = "原内容";
            this.colMT_OldItem.Name = "colMT_OldItem";
            this.colMT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMT_NewItem
            // 
            this.colMT_NewItem.FillWeight = 50F;
            this.colMT_NewItem.HeaderText = "修改后内容";
            this.colMT_NewItem.Name = "colMT_NewItem";
            this.colMT_NewItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // GTOTCTModifyTheTableUCtl_DZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GTOTCTModifyTheTableUCtl_DZ_SG";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsGTOTCTModifyTheTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvGTOTCTModifyTheTable)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// 指标文件浏览控件
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            // A null or disposed browser, or one with no Document, makes every handler skip the
            // page calls. Edits are then kept in the grid only.
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 用户临时文件目录
        /// </summary>
        public string UserTempFilePath
        {
            // "ZBFile\ZBFile.xml" is appended directly, so the value must end with a path
            // separator to name a folder.
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 指标修改表TreeGridView
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            // Rows changed through this reference still raise the grid's events, so value changes
            // reach the edit handler.
            get { return this.tgvGTOTCTModifyTheTable; }
        }

        /// <summary>
        /// 指标修改表表格内容是否修改
        /// </summary>
        public bool HasChanges
        {
            get {  return this.hasChanges; }
            // Setting false clears the flag. Any later edit, add or delete sets it again.
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvGTOTCTModifyTheTable.ReadOnly = value;
                // Read-only removes the context menu, and editable restores it.
                this.tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : this.cmsGTOTCTModifyTheTable;

                // Row 1 of the layout holds the red hint label, and a height of 0 hides it along
                // with the modify buttons. Setting false restores only ReadOnly and the menu, and
                // leaves the hint row and the button column hidden.
                if (value) {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                    this.colModify.Visible = false;
                }

            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 指标修改表Bind Xml Data
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            XmlFile xmlFile = new XmlFile();
            // The folder and the file name are joined by plain concatenation, with no separator
            // added.
            xmlFile.BindXml2TreeGridView(
                this.tgvGTOTCTModifyTheTable,
                this.userTempFilePath + @"ZBFile\ZBFile.xml",
                true);
        }

        #endregion
    }
}
