/*
 * Shows item rows in a tree grid and, when a loaded WebBrowser page is set, mirrors every grid
 * change into the HTML table with id "QUATERIXDetailedTable" through the page's script functions
 * appendTableRow, setTableCellText and removeTableRow. The host sets WbZBWJ and UserTempFilePath
 * first, then calls BindXml2QUATERIXDetailedTable to fill the grid from an XML file in that
 * directory. Cell edits, the context menu's add and delete items, and the page calls all pass grid
 * row index plus one as the web row number, and each sets HasChanges. The isAddEvent flag is
 * raised around inserted blank nodes so the value-changed handler does not mirror them. Content
 * clicks in the Modify column are forwarded to CellContentClickEvent subscribers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using MideVan.Common;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    /// <summary>
    /// 地质复查中TOC法推算有机质丰度-TC法推算残余有机碳含量的用户控件
    /// </summary>
    public partial class QUATERIXDetailedTableUCtl_DZ_SL : UserControl
    {
        #region ==变量声明========
        /// <summary>
        /// Backing delegate for CellContentClickEvent; null while nobody is subscribed, and raised
        /// only for clicks in column index 3.
        /// </summary>
        private EventHandler cellContentClickEvent;
        /// <summary>
        /// Page whose table mirrors the grid; may be null, and every use first checks that it is
        /// not null, not disposed and has a loaded Document.
        /// </summary>
        private WebBrowser wbZBWJ = null;
        /// <summary>
        /// Set to true by edits, added rows and deleted rows; it is cleared only through the
        /// HasChanges setter.
        /// </summary>
        private bool hasChanges = false;
        /// <summary>
        /// True only while a blank node is being inserted, so CellValueChanged skips the script
        /// calls and HasChanges for that insert.
        /// </summary>
        private bool isAddEvent = false;
        /// <summary>
        /// Concatenated directly before the file name with no separator added, so "C:\tmp\" yields
        /// "C:\tmp\TCFSCYJYJHL.xml".
        /// </summary>
        private string userTempFilePath = string.Empty;
        #endregion

        #region  ==自定义事件=======
        public event EventHandler CellContentClickEvent
        {
            add
            {
                EventHandler handler2;
                EventHandler cellContentClickEvent = this.cellContentClickEvent;
                // Lock-free add: combine the snapshot with the new handler and store it only if
                // the field still holds that snapshot; if another thread changed it meanwhile,
                // retry with the newer value.
                do
                {
                    handler2 = cellContentClickEvent;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    cellContentClickEvent = Interlocked.CompareExchange<EventHandler>(ref this.cellContentClickEvent, handler3, handler2);
                }
                while (cellContentClickEvent != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler cellContentClickEvent = this.cellContentClickEvent;
                do
                {
                    // Same compare-and-retry loop as add, using Delegate.Remove.
                    handler2 = cellContentClickEvent;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    cellContentClickEvent = Interlocked.CompareExchange<EventHandler>(ref this.cellContentClickEvent, handler3, handler2);
                }
                while (cellContentClickEvent != handler2);
            }
        } 
        #endregion

        #region ==自定义属性=========

        /// <summary>
        /// 设置浏览器
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                wbZBWJ = value;
            }
        }
        /// <summary>
        /// 设置临时文件目录
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }
        /// <summary>
        /// 获取数据表格控件
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            get
            {
                return this.tgvQUATERIXDetailedTable;
            }
        }
        /// <summary>
        /// 获取或设置内容是否有改变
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
        /// 设置控件是否为只读状态
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The context menu is dropped for true and restored for false.
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                this.tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;

                // Only true changes the layout: the label row shrinks to zero height and the
                // Modify column is hidden; setting false leaves both as they are.
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                    this.colModify.Visible = false;
                }
            }
        } 
        #endregion

        #region  ==构造函数=========
        /// <summary>
        /// 构造函数
        /// </summary>
        public QUATERIXDetailedTableUCtl_DZ_SL()
        {
            this.userTempFilePath = string.Empty;
            InitializeComponent();
        } 
        #endregion

        #region ==自定义方法
        /// <summary>
        /// 公共方法：绑定XML文件到TreeGridView
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            XmlFile xf = new XmlFile();
            // The third argument true is passed through to XmlFile.BindXml2TreeGridView unchanged.
            xf.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, this.userTempFilePath + @"TCFSCYJYJHL.xml", true);
        }
        #endregion

        #region  ==事件定义=========
        /// <summary>
        /// 用户操作表格控件时触发表格的右键菜单
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the header row and column -1 the row header, so only a right-click
            // on a data cell selects it; the menu handlers then act on that cell's row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 用户修改表格单元格时触发
        /// </summary>
        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // Edits made while no page is loaded set HasChanges and return here.
                if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    this.hasChanges = true;
                    return;
                }
                string tableIdPrefix = "QUATERIXDetailedTable";
                // Compares grid rows with the children of the table element's first child; when
                // the grid has more, a web row is added before its text is set.
                if (this.tgvQUATERIXDetailedTable.Rows.Count > wbZBWJ.Document.GetElementById(tableIdPrefix).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("appendTableRow", new object[] { tableIdPrefix, e.RowIndex + 1 });
                }
                // Editing grid row 2, column 1 calls setTableCellText("QUATERIXDetailedTable", 3,
                // 1, text), where text is the cell's edited formatted value.
                wbZBWJ.Document.InvokeScript("setTableCellText", new object[] { tableIdPrefix, e.RowIndex + 1,
                                                                            e.ColumnIndex,
                                                                            this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()});
                this.hasChanges = true;
            }
        }

        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is colModify, the button column, going by the order the columns were added.
            if (e.ColumnIndex == 3 && this.cellContentClickEvent != null)
            {
                this.cellContentClickEvent(sender, e);
            }
        }

        /// <summary>
        /// 菜单项“添加一行”的单击事件处理：
        /// 在鼠标右键选中的行下方增加一个新行
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tableIdPrefix = "QUATERIXDetailedTable";
            // With an empty grid or no selection, a blank top-level row is added and mirrored as
            // the matching last web row.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                // Adds a top-level node with three empty values while isAddEvent suppresses
                // mirroring.
                this.isAddEvent = true;
                this.tgvQUATERIXDetailedTable.Nodes.Add("", "", "");
                this.isAddEvent = false;
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    // Uses >= because the grid row is already added: with 3 grid and 3 web rows,
                    // the grid now has 4, so web row 4 is appended.
                    if (this.tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(tableIdPrefix).Children[0].Children.Count)
                    {
                        wbZBWJ.Document.InvokeScript("appendTableRow", new object[] { tableIdPrefix, this.tgvQUATERIXDetailedTable.Rows.Count });
                    }
                }
                this.hasChanges = true;
                return;
            }

            int rowIndex;
            // With no whole row selected, the first selected cell's row is used; otherwise the
            // first selected row.
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }

            this.isAddEvent = true;
            TreeGridNode node = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            // Inserts an empty sibling right after the selected node, under the same parent.
            node.Parent.Nodes.Insert(node.Index + 1, "", "");
            this.isAddEvent = false;
            // Collapsing and re-expanding the node refreshes how its child rows are shown.
            node.Collapse();
            node.Expand();

            // For a top-level node the new sibling follows all of its child rows: a node at row 2
            // with 3 children gives web row 2 + 3 + 1 = 6.
            if (node.Level == 1)
            {
                rowIndex = rowIndex + node.Nodes.Count;
            }
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                if (this.tgvQUATERIXDetailedTable.Rows.Count >= wbZBWJ.Document.GetElementById(tableIdPrefix).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("appendTableRow", new object[] { tableIdPrefix, rowIndex + 1 });
                }
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 菜单项“删除一行”的单击事件处理：
        /// 删除鼠标右键选中的行
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With an empty grid or no selected cell there is nothing to delete.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }
            string tableIdPrefix = "QUATERIXDetailedTable";
            int rowIndex;
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0)
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[rowIndex];
            // Child nodes are removed before the node itself, with one removeTableRow call per
            // child when a page is loaded.
            if (node.HasChildren)
            {
                foreach (TreeGridNode chiNode in node.Nodes)
                {
                    node.Nodes.Remove(chiNode);
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("removeTableRow", new object[] { tableIdPrefix, rowIndex + 1 }); 
                    }
                }
            }
            // Level 1 nodes belong to the grid's own Nodes; deeper nodes are removed through their
            // parent.
            if (node.Level != 1)
            {
                TreeGridNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(node);
            }
            // Removes the web row for the deleted node itself, after any rows removed for its
            // children.
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("removeTableRow", new object[] { tableIdPrefix, rowIndex + 1 }); 
            }
            this.hasChanges = true;
        } 
        #endregion
    }
}
