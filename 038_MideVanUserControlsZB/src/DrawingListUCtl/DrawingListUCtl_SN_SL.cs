/*
 * Shows a drawing list as an editable tree grid loaded from DrawingList.xml, and mirrors each edit
 * into a tree inside the page hosted by an optional WebBrowser. It does this by calling the page
 * script functions addNodeHtml, chgNodeText and delHtmlNode on the element with id mytree. Adding
 * rows, deleting rows and user edits all set hasChanges. The isAddEvent flag keeps inserted blank
 * rows from being treated as user edits. Callers set UserTempFilePath before calling
 * BindXml2DrawingList, and may set WbZBWJ to enable the mirroring.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public partial class DrawingListUCtl_SN_SL : UserControl
    {
        /// <summary>
        /// 保存数据时变化
        /// </summary>
        bool hasChanges;
        /// <summary>
        /// 添加事件标识
        /// </summary>
        bool isAddEvent;
        /// <summary>
        /// 项目临时文件路径
        /// </summary>
        string _userTempFilePath;

        #region 构造函数

        public DrawingListUCtl_SN_SL()
        {
            // Starting empty means that binding before the path is set looks for DrawingList.xml
            // as a bare relative name.
            _userTempFilePath = string.Empty;
            InitializeComponent();
        }
        #endregion
        #region 私有事件

        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click selects the cell under the pointer, so the add and delete menu items
            // act on the clicked row. Header cells, which have index -1, are skipped.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    tgvDrawing.ClearSelection();
                    tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }
        /// <summary>
        /// 图纸清单面树表格CellValueChanged事件
        /// </summary>
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                // The edit is flagged first, so it counts even when there is no live preview document.
                hasChanges = true;
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null) return;
                string TreeViewName = "mytree";
                // If the grid has more rows than the first child of mytree has children, an HTML
                // row is added first. Script rows are 1-based: an edit in grid row 0 goes to
                // script row 1.
                if (tgvDrawing.Rows.Count > wbZBWJ.Document.GetElementById(TreeViewName).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addNodeHtml", new object[] { TreeViewName, e.RowIndex + 1, tgvDrawing.Columns.Count });
                }
                // EditedFormattedValue gives the text as currently shown in the cell, including an
                // edit still in progress.
                wbZBWJ.Document.InvokeScript("chgNodeText", new object[] { TreeViewName, e.RowIndex + 1, e.ColumnIndex, tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }
        /// <summary>
        ///添加图纸事件
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string TreeViewName = "mytree";
            int rowIndex;
            TreeGridNode node;
            // With no rows or no selection, a blank top-level node is appended, with one empty
            // value for each of the six columns.
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                // The flag is raised around the insert so that CellValueChanged ignores the new
                // empty cells and sends no chgNodeText calls.
                isAddEvent = true;
                tgvDrawing.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;
                hasChanges = true;
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    if (tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(TreeViewName).Children[0].Children.Count)
                    {
                        wbZBWJ.Document.InvokeScript("addNodeHtml", new object[] { TreeViewName, tgvDrawing.Rows.Count, tgvDrawing.Columns.Count });
                    }
                }
                return;
            }
            // SelectedRows is empty when only a cell is selected, so the row is taken from the
            // first selected cell.
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = (int)tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = (int)tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            node = (TreeGridNode)tgvDrawing.Rows[rowIndex];

            isAddEvent = true;
            // The new node is a sibling, placed directly after the selected node under the same
            // parent.
            node.Parent.Nodes.Insert(node.Index + 1, "", "", "", "", "");
            isAddEvent = false;
            hasChanges = true;
            node.Collapse();
            node.Expand();
            // A level-1 node's children are counted in the index. For example, a selected row 2
            // with 3 children gives rowIndex 5, and 6 is passed to addNodeHtml.
            if (node.Level == 1)
            {
                rowIndex = rowIndex + node.Nodes.Count;
            }
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                if (tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(TreeViewName).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addNodeHtml", new object[] { TreeViewName, rowIndex + 1, tgvDrawing.Columns.Count });
                }
            }
        }
        /// <summary>
        ///删除图纸事件
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // When there are no rows or nothing is selected, nothing is deleted and the page is
            // left unchanged.
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }
            string TreeViewName = "mytree";
            int rowIndex;
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = (int)tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = (int)tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)tgvDrawing.Rows[rowIndex];

            // Each child removed sends delHtmlNode for rowIndex + 1, the slot right after the
            // parent. The parent's own removal below uses the same slot. For example, row 2 with
            // two children makes three calls, each with 3.
            if (node.HasChildren)
            {
                foreach (TreeGridNode nodeChild in node.Nodes)
                {
                    node.Nodes.Remove(nodeChild);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("delHtmlNode", new object[] { TreeViewName, rowIndex + 1 });
                    }
                }
            }

            // Level-1 nodes belong to the grid's own Nodes collection, while deeper nodes are
            // removed through their parent.
            if (node.Level != 1)
            {
                TreeGridNode parentnode = node.Parent;
                parentnode.Nodes.Remove(node);
            }
            else
            {
                tgvDrawing.Nodes.Remove(node);
            }
            hasChanges = true;
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("delHtmlNode", new object[] { TreeViewName, rowIndex + 1 });
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// 图纸清单树列表
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get
            {
                return this.tgvDrawing;
            }
        }
        /// <summary>
        /// 内嵌PDF文件
        /// </summary>
        System.Windows.Forms.WebBrowser wbZBWJ;

        /// <summary>
        /// 内嵌PDF文件
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            // Only a setter exists. If the browser is null, disposed or has no document, the
            // handlers skip the script calls but still set hasChanges.
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 项目临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            // The value is joined directly onto "DrawingList.xml", so it needs its own trailing
            // separator.
            set
            {
                this._userTempFilePath = value;
            }
        }

        /// <summary>
        /// 修改是否发生变化
        /// </summary>
        public bool HasChanges
        {
            // Add, delete and user cell edits set this flag. The setter lets the caller clear it.
            get { return hasChanges; }
            set { hasChanges = value; }
        }
        /// <summary>
        /// 用户是否可以修改
        /// </summary>
        public bool IsReadOnly
        {
            // Setting false only clears ReadOnly: a menu or note row removed by an earlier true is
            // not restored.
            set
            {
                this.tgvDrawing.ReadOnly = value;
                // Only true detaches the right-click menu and collapses the note row.
                if (value)
                {
                    this.tgvDrawing.ContextMenuStrip = null;
                    // A zero absolute height hides the red note label, and the grid's 100% row
                    // takes all the space.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #endregion

        /// <summary>
        /// 绑定Xml到图纸清单树列表
        /// </summary>
        public void BindXml2DrawingList()
        {
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(this.tgvDrawing, _userTempFilePath + "DrawingList.xml", true);
        }
    }
}
