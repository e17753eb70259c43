/*
 * A user control that shows a drawing list as a tree grid with six columns and copies each edit,
 * insert and delete into the HTML table with id "tblDrawingList" in an attached WebBrowser page by
 * invoking page scripts. Row positions passed to those scripts are the grid row index plus one.
 * The WebBrowser and a temporary folder path are supplied through write-only properties.
 * BindXml2DrawingList fills the grid from a Drawing.xml file under that folder, so the path must
 * be set before it is called. The isAddEvent flag keeps menu-driven row creation from being
 * mirrored as cell edits, and hasChanges records that the grid was modified.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MideVan.Common;
using System.Xml.Schema;
using System.Xml.XPath;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public partial class DrawingListUCtl_LZ_SG : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 初始化类。
        /// </summary>
        public DrawingListUCtl_LZ_SG()
        {
            userTempFilePath = string.Empty;

            // The path starts empty, so callers set UserTempFilePath before binding.
            InitializeComponent();
        }

        #region 添加/修改/删除
        /// <summary>
        /// Handles a right-click on a data cell by selecting only that cell, because the add and
        /// delete menu items read SelectedCells and SelectedRows to decide where to act.
        /// </summary>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.tgvDrawing.Rows.Count > 0)
            {
                //右键选中
                if (e.Button == MouseButtons.Right)
                {
                    // A RowIndex of -1 is the column header and a ColumnIndex of -1 is the row
                    // header; neither changes the selection.
                    if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                    {
                        tgvDrawing.ClearSelection();
                        tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Skipped while a menu add is filling a new row, so only user edits mark changes and reach
        /// the page.
        /// </summary>
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                this.hasChanges = true;
                // Without a live page, the edit is recorded only in hasChanges.
                if (this.wbZBWJ == null
                    || this.wbZBWJ.IsDisposed
                    || this.wbZBWJ.Document == null)
                { return; }

                string sheetName = "tblDrawingList";

                // When the grid has more rows than the table element's first child has children, a
                // row is inserted in the page before the cell text is written.
                if (this.tgvDrawing.Rows.Count > this.wbZBWJ.Document.GetElementById(sheetName).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("insertZDGDDYLRow", new object[] { sheetName, e.RowIndex + 1 });
                }
                // EditedFormattedValue includes text still being edited; for example, an edit at
                // row 0, column 2 sends position 1 and column 2.
                this.wbZBWJ.Document.InvokeScript("updateZDGDDYLRow", new object[] { sheetName, e.RowIndex + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string sheetName = "tblDrawingList";
            // With no rows or nothing selected, a blank top-level node is appended, and the page
            // row goes at the new row count, which is the last position.
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                // The flag is raised around the insert so that CellValueChanged, fired while the
                // blank cells are created, does not mirror them.
                this.isAddEvent = true;

                this.tgvDrawing.Nodes.Add("", "", "", "", "", "");

                this.isAddEvent = false;
                this.hasChanges = true;

                if (this.wbZBWJ != null
                    && !this.wbZBWJ.IsDisposed
                    && this.wbZBWJ.Document != null
                    && this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(sheetName).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("insertZDGDDYLRow", new object[] { sheetName, this.tgvDrawing.Rows.Count });
                }
            }
            else
            {
                // 取出最后选中的行，添加新记录时用
                int selectedRow;
                // A row is taken from the selected row when there is one, otherwise from the first
                // selected cell.
                if (this.tgvDrawing.SelectedRows.Count == 0)
                {
                    selectedRow = this.tgvDrawing.SelectedCells[0].RowIndex;
                }
                else
                {
                    selectedRow = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
                }

                TreeGridNode curTreeNode = (TreeGridNode)this.tgvDrawing.Rows[selectedRow];

                this.isAddEvent = true;

                if (curTreeNode.Level == 1)
                {
                    // Both branches insert a blank sibling directly after the selected node in its
                    // parent's collection.
                    curTreeNode.Parent.Nodes.Insert(curTreeNode.Index + 1, "", "", "", "", "");
                }
                else
                {
                    curTreeNode.Parent.Nodes.Insert(curTreeNode.Index + 1, "", "", "", "", "");
                }

                this.isAddEvent = false;
                this.hasChanges = true;
                // Collapsing and expanding redraws the node's children around the new sibling.
                curTreeNode.Collapse();
                curTreeNode.Expand();
                if (curTreeNode.Level == 1)
                {
                    // For a level-1 node the position is moved past its children; a level-1 node
                    // at row 3 with two children gives 5, so the script receives 6.
                    selectedRow += curTreeNode.Nodes.Count;
                }

                if (this.wbZBWJ != null
                    && !this.wbZBWJ.IsDisposed
                    && this.wbZBWJ.Document != null
                    && this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(sheetName).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript("insertZDGDDYLRow", new object[] { sheetName, selectedRow + 1 });
                }
            }
        }

        /// <summary>
        /// Deletes the selected node, including its children, from the grid and removes the
        /// matching rows from the page.
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }
            else
            {
                string sheetName = "tblDrawingList";
                // 取出选中的行
                int selectedRow;
                if (this.tgvDrawing.SelectedRows.Count == 0)
                {
                    selectedRow = this.tgvDrawing.SelectedCells[0].RowIndex;
                }
                else
                {
                    selectedRow = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
                }

                TreeGridNode selectedTreeNode = (TreeGridNode)this.tgvDrawing.Rows[selectedRow];

                if (selectedTreeNode.HasChildren)
                {
                    // Every removal in this loop sends the same position to the page script.
                    foreach (TreeGridNode selectedTreeNode1 in selectedTreeNode.Nodes)
                    {
                        selectedTreeNode.Nodes.Remove(selectedTreeNode1);

                        if (this.wbZBWJ != null
                            && !this.wbZBWJ.IsDisposed
                            && this.wbZBWJ.Document != null)
                        {
                            this.wbZBWJ.Document.InvokeScript("removeZDGDRow", new object[] { sheetName, selectedRow + 1 });
                        }
                    }
                }
                // Level-1 nodes are held by the grid's own node collection; deeper nodes are held
                // by their parent's.
                if (selectedTreeNode.Level != 1)
                {
                    TreeGridNode selectedParentTreeNode = selectedTreeNode.Parent;
                    selectedParentTreeNode.Nodes.Remove(selectedTreeNode);
                }
                else
                {
                    this.tgvDrawing.Nodes.Remove(selectedTreeNode);
                }
                this.hasChanges = true;
                if (this.wbZBWJ != null
                    && !this.wbZBWJ.IsDisposed
                    && this.wbZBWJ.Document != null)
                {
                    // A node at row 2 with two children leads to three calls to removeZDGDRow,
                    // each with position 3.
                    this.wbZBWJ.Document.InvokeScript("removeZDGDRow", new object[] { sheetName, selectedRow + 1 });
                }
            }
        }
        #endregion

        /// <summary>
        /// WebBrowser
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Until this is set to a page with a loaded document, changes only update HasChanges.
            set { this.wbZBWJ = value; }
        }
        /// <summary>
        /// 临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }
        /// <summary>
        /// 附图列表DataGridView
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get { return this.tgvDrawing; }
        }
        /// <summary>
        /// 是否有修改
        /// </summary>
        public bool HasChanges
        {
            // Nothing in this class sets the flag back to false; callers clear it through the
            // setter.
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // The right-click menu is removed when true and restored when false. Only true collapses
            // the note row under the grid to zero height.
            set
            {
                this.tgvDrawing.ReadOnly = value;
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;
                if (value == true)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0f;
                }
            }
        }

        /// <summary>
        /// 绑定XML文件至TreeGridView
        /// </summary>        
        public void BindXml2DrawingList()
        {
            XmlFile xmlHelper = new XmlFile();
            // The file path is the temporary folder followed by the 附件 subfolder and Drawing.xml.
            xmlHelper.BindXml2TreeGridView(this.tgvDrawing, userTempFilePath + "\\附件\\Drawing.xml", true);
        }



        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container holds the context menu, which was created with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
