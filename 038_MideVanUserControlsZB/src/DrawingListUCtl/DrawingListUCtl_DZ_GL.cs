/*
 * Shows a drawing list in a tree grid and copies every row add, row delete and cell edit into an
 * HTML table with id "dgvSource" in an attached WebBrowser, by calling the page scripts AddRow,
 * Edit and DeleteRow. The caller sets UserTempFilePath before BindXml2DrawingList loads the grid,
 * and sets WbZBWJ to turn on syncing; while that browser is null, disposed or has no document,
 * only the grid changes. Page row numbers are the grid row index plus one. The isAddEvent flag
 * stops CellValueChanged from treating blank rows added from the context menu as edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public partial class DrawingListUCtl_DZ_GL : UserControl
    {
        /// <summary>
        /// Target page for syncing; assigned only through the WbZBWJ setter.
        /// </summary>
        WebBrowser wbZBWJ;
        /// <summary>
        /// 控件的内容是否发生修改：false表示没有发生修改，true表示发生了修改
        /// </summary>
        bool hasChanges;
        /// <summary>
        /// True only while menuItemAdd inserts a blank row, so the value changes that insert raises
        /// are ignored.
        /// </summary>
        bool isAddEvent;
        /// <summary>
        /// Prefix joined to a constant file name in BindXml2DrawingList; when left empty, the
        /// constant is used as the whole path.
        /// </summary>
        string userTempFilePath;

        /// <summary>
        /// 初始化图纸页面控件
        /// </summary>
        public DrawingListUCtl_DZ_GL()
        {
            InitializeComponent();
            userTempFilePath = string.Empty;
        }

        #region tgvDrawing
        /// <summary>
        /// A right click selects just the clicked cell before the context menu opens, so Add and
        /// Delete act on that row; header clicks (index -1) are skipped.
        /// </summary>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                tgvDrawing.ClearSelection();
                tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                // Cell edits and row additions or deletions set this flag, and
                // only the HasChanges setter clears it.
                hasChanges = true;
                // The change flag is already set, so edits still count when no page is attached.
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    return;
                }

                string docScript = "dgvSource";
                // The page table's row count is the child count of the element's first child; if
                // the grid has more rows, a page row is added first so the Edit call has a target.
                if (tgvDrawing.Rows.Count > wbZBWJ.Document.GetElementById(docScript).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("AddRow", new object[] { docScript, e.RowIndex + 1 });
                }

                // Example: editing grid row 2, column 1 calls Edit with row 3 and column 1;
                // EditedFormattedValue is the text shown in the cell, including a value still
                // being edited.
                wbZBWJ.Document.InvokeScript("Edit", new object[] { docScript, e.RowIndex + 1, e.ColumnIndex, tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }
        #endregion

        #region cmsDrawing
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string docScript = "dgvSource";

            // With no rows or no selection, a top-level blank row with one value per column is
            // appended, and AddRow gets Rows.Count, which is the new last row's index plus one.
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                tgvDrawing.Nodes.Add(new object[] { "", "", "", "", "", "" });
                isAddEvent = false;
                hasChanges = true;
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(docScript).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("AddRow", new object[] { docScript, tgvDrawing.Rows.Count });
                }

                return;
            }

            // When only a cell is selected, its row index is used; otherwise the first selected
            // row's.
            int selectedIndex;
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                selectedIndex = tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode selectedNode = (TreeGridNode)tgvDrawing.Rows[selectedIndex];
            isAddEvent = true;
            selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, new object[] { "", "", "", "", "" });
            isAddEvent = false;
            hasChanges = true;
            // Re-expanding shows the node's child rows, which the index adjustment below counts
            // on.
            selectedNode.Collapse();
            selectedNode.Expand();

            // For a top-level node the new sibling comes after its children: a node at row 3 with
            // 2 children gives a new row at 6, and AddRow gets 3 + 2 + 1 = 6.
            if (selectedNode.Level == 1)
            {
                selectedIndex += selectedNode.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(docScript).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("AddRow", new object[] { docScript, selectedIndex + 1 });
            }
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string docScript = "dgvSource";
            int selectedIndex;
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                selectedIndex = tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode selectedNode = (TreeGridNode)tgvDrawing.Rows[selectedIndex];
            // Every DeleteRow call uses the same page index, because each deletion moves the
            // following page rows up; a node with N children sends N + 1 calls.
            if (selectedNode.HasChildren)
            {
                foreach (TreeGridNode item in selectedNode.Nodes)
                {
                    selectedNode.Nodes.Remove(item);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { docScript, selectedIndex + 1 });
                    }
                }
            }

            TreeGridNode parentNode;

            // Level 1 nodes are top-level, so they are removed from the grid's own node list;
            // deeper nodes are removed from their parent.
            if (selectedNode.Level != 1)
            {
                parentNode = selectedNode.Parent;
                parentNode.Nodes.Remove(selectedNode);
            }
            else
            {
                tgvDrawing.Nodes.Remove(selectedNode);
            }
            hasChanges = true;

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { docScript, selectedIndex + 1 });
            }
        }
        #endregion

        #region 设置或返回文件
        /// <summary>
        /// 设置控件关联的<see cref="WebBrowser"/>，表格的修改会同步到该页面中
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 设置控件绑定的临时文件所在的路径
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }
        #endregion

        #region 控件其他属性
        /// <summary>
        /// 返回用于图纸的控件
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get { return this.tgvDrawing; }
        }

        /// <summary>
        /// 返回或设置控件的修改状态，若返回true表明发生修改；若返回false表明没有发生修改
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 设置当前控件为只读控件不允许用于修改
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                tgvDrawing.ReadOnly = value;
                // Only true detaches the context menu and hides the hint row.
                tgvDrawing.ContextMenuStrip = value ? null : cmsDrawing;

                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        #endregion

        #region BindXml2DrawingList 图纸页面
        /// <summary>
        /// 将Xml绑定到用于图纸的控件中
        /// </summary>
        public void BindXml2DrawingList()
        {
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(tgvDrawing, userTempFilePath + MideVanController.Const.ControlListFZYS.const_controlListFZYS_Drawing, true);
        }
        #endregion
    }
}
