/*
 * Shows a tree grid of rows loaded from an XML file in a temporary folder, and mirrors edits, row
 * inserts and row deletes into a page hosted in a WebBrowser by invoking script functions on its
 * element "FilledInCTl0". A host assigns WbZBWJ and UserTempFilePath before calling
 * BindXml2GTOTCTModifyTheTable, since binding joins the path and every page update checks the
 * browser first. Every grid change sets hasChanges, which the host reads and resets through
 * HasChanges. While a node is being inserted, isAddEvent keeps the cell-changed handler from
 * writing half-built rows to the page. Clicks on the button column are passed on through
 * CellContentClickEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    public partial class GTOTCTModifyTheTableUCtl_SN_SL : UserControl
    {
        /// <summary>
        /// Raised only for clicks in column index 3, the button column, with the grid as sender and
        /// the original cell arguments.
        /// </summary>
        public event EventHandler CellContentClickEvent;

        public GTOTCTModifyTheTableUCtl_SN_SL()
        {
            // The path stays empty until UserTempFilePath is set, so binding earlier would read
            // the file name without a folder.
            userTempFilePath = string.Empty;
            InitializeComponent();
        }

        private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell selects just that cell, so the context menu's add and
            // delete act on the row under the cursor; header clicks (row index -1) are skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvGTOTCTModifyTheTable.ClearSelection();
                tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent) //在添加事件过程中不处理
            {
                // Edits made with no page attached are still reported as changes.
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    hasChanges = true;
                    return;
                }
                string dmCTlId = "FilledInCTl0";
                // Page rows are counted from 1, so grid row e.RowIndex maps to page row e.RowIndex
                // + 1. The pointer is moved only when the grid has more rows than the first child
                // of the page element has children, e.g. 4 grid rows against 3 page rows.
                if (tgvGTOTCTModifyTheTable.Rows.Count > wbZBWJ.Document.GetElementById(dmCTlId).Children[0].Children.Count)
                    wbZBWJ.Document.InvokeScript("setDmPointer", new object[] { dmCTlId, e.RowIndex + 1, tgvGTOTCTModifyTheTable.Columns.Count });//设置内部指针，点击单元格内容更改指针

                // The column index is passed unchanged, and the cell's edited formatted value is
                // sent as text.
                wbZBWJ.Document.InvokeScript("setCellValue", new object[] { dmCTlId, e.RowIndex + 1, e.ColumnIndex, tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                hasChanges = true;
            }
        }

        private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && CellContentClickEvent != null)
            {
                 CellContentClickEvent(sender, e);
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            //当控件为空时或控件没有选择单元格时
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)  
            {
                isAddEvent = true;
                // Appends a top-level node with three empty cell values; the flag around the call
                // keeps the cell-changed handler from writing these blanks to the page.
                tgvGTOTCTModifyTheTable.Nodes.Add("", "", "");
                isAddEvent = false;

                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    string dmCTlId = "FilledInCTl0";
                    // With no selection the pointer goes to the matching last page row with the full
                    // column count.
                    if (tgvGTOTCTModifyTheTable.Rows.Count >= wbZBWJ.Document.GetElementById(dmCTlId).Children[0].Children.Count)
                        wbZBWJ.Document.InvokeScript("setDmPointer", new object[] { dmCTlId, tgvGTOTCTModifyTheTable.Rows.Count, tgvGTOTCTModifyTheTable.Columns.Count }); //设置内部指针，新建行时要更改指针
                }
            }
            else
            {
                int rowIndex;
                if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0) //当只选择了其中的某一个单元格而没有选择整行时
                    rowIndex = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
                else
                    rowIndex = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;

                //节点
                TreeGridNode node = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[rowIndex];
                // The new node is inserted as a sibling directly after the selected node, under
                // the same parent.
                isAddEvent = true;
                node.Parent.Nodes.Insert(node.Index + 1, "", "");
                isAddEvent = false;
                // Collapsing and then expanding redisplays the node's children before rowIndex is
                // adjusted.
                node.Collapse();
                node.Expand();
                if (node.Level == 1)
                {
                    // For a level-1 node the pointer row moves past its children: selected row 2
                    // with 3 children gives rowIndex 5 and page row 6.
                    rowIndex += node.Nodes.Count;
                }
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    string dmCTlId = "FilledInCTl0";
                    if (tgvGTOTCTModifyTheTable.Rows.Count >= wbZBWJ.Document.GetElementById(dmCTlId).Children[0].Children.Count)
                        wbZBWJ.Document.InvokeScript("setDmPointer", new object[] { dmCTlId, rowIndex + 1, tgvGTOTCTModifyTheTable.Columns.Count }); //设置内部指针，新建行时要更改指针
                }
            }
            hasChanges = true;
        }
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            //当控件中的行数为0时或用户没有选中单元格时
            if (tgvGTOTCTModifyTheTable.Rows.Count == 0 || tgvGTOTCTModifyTheTable.SelectedCells.Count == 0)
                return;

            // Each page call uses the 1-based page row rowIndex + 1, worked out before any node is
            // removed.
            string dmCTlId = "FilledInCTl0";

            int rowIndex;
            if (tgvGTOTCTModifyTheTable.SelectedRows.Count == 0) //当只选择了其中的某一个单元格而没有选择整行时
                rowIndex = tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
            else
                rowIndex = tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;

            // 获取要删除的行对应的节点
            TreeGridNode node = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[rowIndex];

            // 当前选择行含有结点时
            if (node.HasChildren)
            {
                // 首先删除子类节点
                foreach (TreeGridNode childNode in node.Nodes)
                {
                    // 控件删除数据
                    node.Nodes.Remove(childNode);

                    // One page delete is sent per removed child, each with the same page row
                    // number.
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                        wbZBWJ.Document.InvokeScript("deleteDMRecordById", new object[] { dmCTlId, rowIndex + 1 }); //HTML文件数据
                }
            }

            // 然后删除根节点
            if (node.Level != 1)
            {
                // Nodes below level 1 are removed from their parent's collection, and level-1
                // nodes from the grid's top-level collection.
                TreeGridNode parent = node.Parent;
                parent.Nodes.Remove(node);
            }
            else
                tgvGTOTCTModifyTheTable.Nodes.Remove(node);

            // The page row of the selected node itself is deleted last, after its children.
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                wbZBWJ.Document.InvokeScript("deleteDMRecordById", new object[] { dmCTlId, rowIndex + 1 }); //HTML文件数据
            hasChanges = true;
        }

        /// <summary>
        /// 给网页空间指针
        /// </summary>
        public WebBrowser WbZBWJ { set { wbZBWJ = value; } }  

        /// <summary>
        /// 给用户临时文件路径赋值
        /// </summary>
        public string UserTempFilePath { set { userTempFilePath = value; } }

        /// <summary>
        /// 代码与数据sheet
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            get { return tgvGTOTCTModifyTheTable; }
        }

        /// <summary>
        /// 属性值，是否有改变，给外部调用
        /// </summary>
        public bool HasChanges { get {return hasChanges;} set{hasChanges = value;}}

        /// <summary> 
        /// 属性值，根据安全级别自动设置控件值，设置为只读或编辑SN! 人工修改SL！
        /// </summary>
        public bool IsReadOnly 
        { 
            set
            {
                tgvGTOTCTModifyTheTable.ReadOnly = value;
                // The menu is removed for true and restored for false.
                tgvGTOTCTModifyTheTable.ContextMenuStrip = value ? null : cmsGTOTCTModifyTheTable;
                // Only true changes the layout: the hint label's row is collapsed to zero height,
                // and setting false later leaves it collapsed.
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            } 
        }

        /// <summary>
        /// 绑定Xml到TreeGridView
        /// </summary>
        public void BindXml2GTOTCTModifyTheTable()
        {
            XmlFile xmlFile = new XmlFile();
            // The XML file name is appended to the temp folder with a backslash separator.
            xmlFile.BindXml2TreeGridView(tgvGTOTCTModifyTheTable, userTempFilePath + "\\SL.GTOTCT.DM.xml", true);  //加载SL.GTOTCT.DM.xml
        }

        /// <summary>
        /// Set from outside; every page call first checks that it is non-null, not disposed and has
        /// a loaded document.
        /// </summary>
        private WebBrowser wbZBWJ;                  //WebBrowser控件指针
        /// <summary>
        /// Set by every edit, insert and delete, and cleared only by the host.
        /// </summary>
        private bool hasChanges;                    //任务表是否有改动        
        /// <summary>
        /// True only while a node is being inserted, so the value-changed events for its empty
        /// cells are ignored.
        /// </summary>
        private bool isAddEvent;                    //正在添加数据的
        private string userTempFilePath;            //文件临时夹路径        
    }
}
