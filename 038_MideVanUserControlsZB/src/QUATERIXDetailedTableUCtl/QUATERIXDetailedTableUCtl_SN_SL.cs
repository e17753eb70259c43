/*
 * Shows land-survey records in a tree grid and copies each change into an optional WebBrowser
 * preview. The copying is done by calling the page scripts AddNewRow, TableCellContentChanged and
 * DeleteOneRow on the element "g_quaterix_detail_table". The context-menu handlers insert and
 * remove nodes, and cell edits go through CellValueChanged. isAddEvent stops that handler from
 * running while a node is being inserted. Every change sets hasChanges. UserTempFilePath has to be
 * set before BindXml2QUATERIXDetailedTable, because that method builds the XML file path from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    public partial class QUATERIXDetailedTableUCtl_SN_SL : UserControl
    {
        /// <summary>
        /// Stays null until WbZBWJ is set. Every handler checks that it is not null, not disposed
        /// and has a Document before calling scripts.
        /// </summary>
        private WebBrowser wbZBWJ;                              //映射文件的浏览器
        /// <summary>
        /// Set by edits and by adding or deleting rows. Callers reset it through HasChanges.
        /// </summary>
        private bool hasChanges;                                //以记录数据绑定模式是否有发生了改变的BOOL变量
        /// <summary>
        /// Is true only while Nodes.Add or Nodes.Insert runs, so any CellValueChanged raised by the
        /// insert returns early. The add handlers then send their own AddNewRow.
        /// </summary>
        private bool isAddEvent;                                //是否是添加数据引发的时间，以避免浏览器的刷新
        /// <summary>
        /// Is joined directly to the file name with no separator, so a folder path needs a trailing
        /// separator.
        /// </summary>
        private string userTempFilePath;                        //保存用户临时文件的路径

        public QUATERIXDetailedTableUCtl_SN_SL()
        {
            this.userTempFilePath = string.Empty;
            InitializeComponent();
        }
        
        #region 右键菜单事件

        private void tgvQUATERIXDetailedTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selects the right-clicked cell so that add and delete act on the row under the
            // pointer. Header cells (row -1) and the row-header column (-1) are left out.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvQUATERIXDetailedTable.ClearSelection();
                this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvQUATERIXDetailedTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.isAddEvent) return;
            // The preview browser is optional. Without a loaded document, edits are not mirrored
            // but HasChanges is still set.
            if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null)
            {
                this.hasChanges = true;
                return;
            }

            string divID = "g_quaterix_detail_table"; //详细国土调查表绑定的属性对应在映射文件中的ID
            //依次修改相应的HTML文件
            if (this.tgvQUATERIXDetailedTable.Rows.Count > this.wbZBWJ.Document.GetElementById(divID).Children[0].Children.Count) //在表DIV中加入新的行
            {
                this.wbZBWJ.Document.InvokeScript("AddNewRow", new object[3] { divID, e.RowIndex + 1, this.tgvQUATERIXDetailedTable.Columns.Count });
            }

            // EditedFormattedValue sends the text as it appears in the cell, not the raw value.
            this.wbZBWJ.Document.InvokeScript("TableCellContentChanged", new object[4] { divID, e.RowIndex + 1, e.ColumnIndex, this.tgvQUATERIXDetailedTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
           
            this.hasChanges = true;
        }

        private void tgvQUATERIXDetailedTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 3 is colModify, the fourth column added to the grid, so only its button raises
            // CellContentClickEvent.
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                CellContentClickEvent(sender, e);
            }
        }

        //添加一条GTOTC记录事件

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string divID = "g_quaterix_detail_table"; //详细国土调查表绑定的属性对应在映射文件中的ID
            // With no rows or no selection, a new row is appended at the top level and a preview
            // row is added at the matching last position.
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                this.tgvQUATERIXDetailedTable.Nodes.Add("", "", "");
                this.isAddEvent = false;
                // Uses Rows.Count after the new node was added, which is the 1-based number of the
                // last grid row.
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null && this.tgvQUATERIXDetailedTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(divID).Children[0].Children.Count) //在表DIV中加入新的行
                {
                    this.wbZBWJ.Document.InvokeScript("AddNewRow", new object[3] { divID, this.tgvQUATERIXDetailedTable.Rows.Count, this.tgvQUATERIXDetailedTable.Columns.Count });
                }
                this.hasChanges = true;
                return;
            }

            int selectRowIndex;
            // SelectedRows is empty when the selection is a single cell, as the right-click
            // handler makes it. In that case the row comes from the first selected cell.
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0) //判断是通过何种方式选中的节点
            {
                selectRowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                selectRowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode selectedNode = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[selectRowIndex];
            this.isAddEvent = true;
            // Puts an empty sibling directly after the selected node in its parent's collection.
            selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, "", "");
            this.isAddEvent = false;           
            // Collapsing and then expanding the node refreshes its children on screen.
            selectedNode.Collapse();
            selectedNode.Expand();
            // For a level-1 node, its expanded children sit between it and the new sibling, so the
            // index moves past them. Example: row 4 with 3 children gives selectRowIndex 7, and
            // AddNewRow gets row 8.
            if (selectedNode.Level == 1)
            {
                selectRowIndex += selectedNode.Nodes.Count;
            }

            //在表DIV中加入新的行
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null &&  this.tgvQUATERIXDetailedTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(divID).Children[0].Children.Count)
            {
                this.wbZBWJ.Document.InvokeScript("AddNewRow", new object[3] { divID, selectRowIndex + 1, this.tgvQUATERIXDetailedTable.Columns.Count });
            }
            this.hasChanges = true;
        }


        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.tgvQUATERIXDetailedTable.Rows.Count == 0 || this.tgvQUATERIXDetailedTable.SelectedCells.Count == 0)
            {
                return;
            }

            string divID = "g_quaterix_detail_table"; //详细国土调查表绑定的属性对应在映射文件中的ID
            int selectRowIndex;
            if (this.tgvQUATERIXDetailedTable.SelectedRows.Count == 0) //判断是通过何种方式选中的节点
            {
                selectRowIndex = this.tgvQUATERIXDetailedTable.SelectedCells[0].RowIndex;
            }
            else
            {
                selectRowIndex = this.tgvQUATERIXDetailedTable.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode selectedNode = (TreeGridNode)this.tgvQUATERIXDetailedTable.Rows[selectRowIndex];
            if (selectedNode.HasChildren) //删除所有下级的分类
            {
                // Each removed child also sends DeleteOneRow for the row just after the parent.
                // The rows below move up, so the same row number is reused for every child.
                foreach (TreeGridNode childNode in selectedNode.Nodes) //将所有的分类的下级节点清除
                {
                    selectedNode.Nodes.Remove(childNode);
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript("DeleteOneRow", new object[2] { divID, selectRowIndex + 1 });
                    }                                                
                }
            }

            // Level-1 nodes belong to the grid's own Nodes collection, and deeper nodes belong to
            // their parent's.
            if (selectedNode.Level != 1)
            {
                TreeGridNode parentNode = selectedNode.Parent;
                parentNode.Nodes.Remove(selectedNode);
            }
            else
            {
                this.tgvQUATERIXDetailedTable.Nodes.Remove(selectedNode);               
            }
            // Removes the selected node's own preview row, at the same number used for its
            // children.
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("DeleteOneRow", new object[2] { divID, selectRowIndex + 1 });
            }  
            this.hasChanges = true;
        }

        #endregion
        
        /// <summary>
        /// 设置用于实时表格映射的浏览器
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 设置用户临时文件的保存路径
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 获取绑定详细国土调查表的TreeGridView
        /// </summary>
        public TreeGridView QUATERIXDetailedTableTreeGridView
        {
            // Gives callers the grid itself, so they can read or change rows outside this
            // control's handlers.
            get
            {
                return this.tgvQUATERIXDetailedTable;
            }
        }

        /// <summary>
        /// 获取或设置记录数据绑定模式是否有发生改变是的BOOL变量
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 是否是只读模式
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvQUATERIXDetailedTable.ReadOnly = value;
                // Setting true removes the context menu, and setting false restores it.
                this.tgvQUATERIXDetailedTable.ContextMenuStrip = value ? null : this.cmstableQUATERIXDetailedTable;
                // RowStyles[1] is the row that holds label1, and a fixed height of 0 hides it.
                // Setting the property to false does not bring the row back.
                if (value) //如果是只读，则隐藏表格下方的提示行
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #region 公共方法

        /// <summary>
        /// 读取相应的XML文件信息，并绑定详细国土调查表
        /// </summary>
        public void BindXml2QUATERIXDetailedTable()
        {
            XmlFile xmlFile = new XmlFile();
            // Reads the file "国土调查.detail.xml" from under userTempFilePath and fills the grid from
            // it.
            xmlFile.BindXml2TreeGridView(this.tgvQUATERIXDetailedTable, this.userTempFilePath + @"国土调查.detail.xml", true);
        }

        #endregion
    }
}
