/*
 * A user control that edits a tree-shaped change table in a TreeGridView and mirrors each edit
 * into the HTML table with id "OTC1" in a hosted WebBrowser page, by calling page scripts. The
 * host hands in the browser and a temp folder through write-only setters, then calls
 * BindXml2GTOTCTModifyTheTable to fill the grid from an XML file in that folder. Cell edits,
 * context-menu inserts and context-menu deletes change the grid, call the matching add, change or
 * delete script when a page document is loaded, and set HasChanges. The isAddEvent flag keeps the
 * value-changed handler quiet while blank nodes are inserted. Clicks in the button column are
 * passed on through CellContentClickEvent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using MideVan.Common;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public partial class GTOTCTModifyTheTableUCtl_DZ_SL : UserControl
    {
        /// <summary>
        /// Backing delegate for CellContentClickEvent; it is null while no handler is subscribed,
        /// which the click handler checks before raising.
        /// </summary>
        private EventHandler cellContentClickEvent;
        public event EventHandler CellContentClickEvent
        {
            add
            {
                EventHandler handler;
                EventHandler handler2 = this.cellContentClickEvent;
                do
                {
                    handler = handler2;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler, value);
                    // Lock-free add: if another thread swapped the field between the read and the
                    // exchange, the loop retries with the newer list so neither subscriber is
                    // lost.
                    handler2 = Interlocked.CompareExchange<EventHandler>(ref this.cellContentClickEvent, handler3, handler);
                }
                while (handler2 != handler);
            }
            // Same compare-and-swap retry as add; Delegate.Remove returns the list unchanged when
            // value is not in it, so removing a handler that was never added does nothing.
            remove
            {
                EventHandler handler;
                EventHandler handler2 = this.cellContentClickEvent;
                do
                {
                    handler = handler2;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler, value);
                    handler2 = Interlocked.CompareExchange<EventHandler>(ref this.cellContentClickEvent, handler3, handler);
                }
                while (handler2 != handler);
            }
        }

        #region Fields

        /// <summary>
        /// Browser whose document holds table OTC1; it may be null, disposed or without a document,
        /// and every use in this class checks all three before scripting it.
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Set to true by every edit, insert and delete here; only the HasChanges setter can clear
        /// it.
        /// </summary>
        private bool hasChanges = false;
        /// <summary>
        /// True only while an empty node is being inserted, so CellValueChanged does not treat the
        /// new blank cells as user edits; the add handler syncs the page row itself.
        /// </summary>
        private bool isAddEvent = false;
        /// <summary>
        /// Folder that BindXml2GTOTCTModifyTheTable joins with the XML file name; it must be set
        /// before binding.
        /// </summary>
        private string userTempFilePath = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// GTOTCTModifyTheTableUCtl_DZ_SL构造函数
        /// </summary>
        public GTOTCTModifyTheTableUCtl_DZ_SL()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// WB_ZBWJ属性
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// UserTempFilePath属性
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// GTOTCTModifyTheTableTreeGridView属性
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            get { return tgvGTOTCTModifyTheTable; }
        }

        /// <summary>
        /// HasChanges属性
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 只读属性
        /// </summary>
        public bool IsReadOnly
        {
            // Setting false turns editing and the menu back on, but leaves the note row and the
            // button column hidden if an earlier true hid them.
            set
            {
                tgvGTOTCTModifyTheTable.ReadOnly = value;
                // The context menu is dropped for true and restored for false.
                tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : cmsGTOTCTModifyTheTable;
                if (value)
                {
                    // Row 1 of the layout holds the red note label; an absolute height of 0 hides
                    // it.
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;

                    colModify.Visible = false;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// 加载XML文件
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(tgvGTOTCTModifyTheTable, userTempFilePath + "\\GTOTCT_DZGZD_XGB_FB.xml", true);
        }

        #endregion

        #region Events

        /// <summary>
        /// GTOTCTModifyTheTableUCtl_DZ_SL控件右击事件
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click selects the cell under the pointer so the add and delete menu items,
            // which read SelectedCells, act on the clicked row; clicks on headers (index -1) are
            // ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    tgvGTOTCTModifyTheTable.ClearSelection();
                    tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// GTOTCTModifyTheTableUCtl_DZ_SL控件内容值改变事件
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    hasChanges = true;
                    return;
                }

                string strTableID = "OTC1";
                //动态添加行
                if (tgvGTOTCTModifyTheTable.Rows.Count > wbZBWJ.Document.GetElementById(strTableID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addGTOTCTModifyTheTableRow", new object[] { strTableID, e.RowIndex + 1 });
                }
                //修改数据
                wbZBWJ.Document.InvokeScript("changeGTOTCTModifyTheTableContent", new object[] { strTableID, e.RowIndex + 1,
                    e.ColumnIndex, tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                // Set here and, when no document is loaded, before the early return above.
                hasChanges = true;
            }
        }

        /// <summary>
        /// GTOTCTModifyTheTableUCtl_DZ_SL控件修改按钮单击事件
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is colModify, the button column; clicks in any other column are not passed
            // on.
            if (e.ColumnIndex == 3)
            {
                if (this.cellContentClickEvent != null)
                {
                    // Raised with the grid as sender and the original cell arguments, so
                    // subscribers can read the row from e.RowIndex.
                    this.cellContentClickEvent(sender, e);
                }
            }
        }

        /// <summary>
        /// menuItemAdd控件单击事件
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string strTableID = "OTC1";
            // With an empty grid or no selection, a top-level node is appended and the page row
            // goes to the matching last position.
            if (this.GTOTCTModifyTheTableTreeGridView.Rows.Count == 0 || this.GTOTCTModifyTheTableTreeGridView.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                // The three empty strings are the new node's cell values; isAddEvent is set around
                // this call so the value-changed handler stays silent.
                this.GTOTCTModifyTheTableTreeGridView.Nodes.Add("", "", "");
                isAddEvent = false;

                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    // The page row goes at position Rows.Count, e.g. 3 when the grid now holds 3
                    // rows.
                    if (this.GTOTCTModifyTheTableTreeGridView.Rows.Count >= wbZBWJ.Document.GetElementById(strTableID).Children[0].Children.Count)
                    {
                        wbZBWJ.Document.InvokeScript("addGTOTCTModifyTheTableRow", new object[] { strTableID, this.GTOTCTModifyTheTableTreeGridView.Rows.Count });
                    }
                }
                hasChanges = true;
                return;
            }

            int rowIndex;
            if (this.GTOTCTModifyTheTableTreeGridView.SelectedRows.Count == 0)
            {
                // SelectedRows is empty unless whole rows are selected, so the first selected
                // cell's row is used instead.
                rowIndex = this.GTOTCTModifyTheTableTreeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.GTOTCTModifyTheTableTreeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.GTOTCTModifyTheTableTreeGridView.Rows[rowIndex];

            isAddEvent = true;
            // The blank node becomes the next sibling of the selected node, under the same parent.
            node.Parent.Nodes.Insert(node.Index + 1, "", "");
            isAddEvent = false;

            node.Collapse();
            node.Expand();

            // 一级节点 行号 加上当前下面的下级节点数
            if (node.Level == 1)
            {
                // E.g. a top-level node at grid row 2 with 3 children gives rowIndex 5, and the
                // page row is added at position 6.
                rowIndex += node.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                if (this.GTOTCTModifyTheTableTreeGridView.Rows.Count >= wbZBWJ.Document.GetElementById(strTableID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addGTOTCTModifyTheTableRow", new object[] { strTableID, rowIndex + 1 });
                }
            }
            hasChanges = true;
        }

        /// <summary>
        /// menuItemDelete控件单击事件
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.GTOTCTModifyTheTableTreeGridView.Rows.Count == 0 ||
                this.GTOTCTModifyTheTableTreeGridView.SelectedCells.Count == 0)
            {
                // With nothing selected nothing is removed and HasChanges keeps its value.
                return;
            }

            string strTableID = "OTC1";
            int rowIndex;
            if (this.GTOTCTModifyTheTableTreeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.GTOTCTModifyTheTableTreeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.GTOTCTModifyTheTableTreeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode curNode = (TreeGridNode)this.GTOTCTModifyTheTableTreeGridView.Rows[rowIndex];
            // 删除当前项的所有子项
            if (curNode.HasChildren)
            {
                foreach (TreeGridNode childNode in curNode.Nodes)
                {
                    curNode.Nodes.Remove(childNode);

                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        // Every delete call, for each child and afterwards for the node itself,
                        // targets the same page position rowIndex + 1, so following rows shift up
                        // into it after each delete.
                        wbZBWJ.Document.InvokeScript("deleteGTOTCTModifyTheTableRow", new object[] { strTableID, rowIndex + 1 });
                    }
                }
            }

            // 删除当前项
            if (curNode.Level != 1)
            {
                TreeGridNode prntNode = curNode.Parent;
                prntNode.Nodes.Remove(curNode);
            }
            else
            {
                this.GTOTCTModifyTheTableTreeGridView.Nodes.Remove(curNode);
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // Removes the page row of the selected node itself, after any rows removed for its
                // children.
                wbZBWJ.Document.InvokeScript("deleteGTOTCTModifyTheTableRow", new object[] { strTableID, rowIndex + 1 });
            }
            hasChanges = true;
        }

        #endregion
    }
}
