/*
 * A WinForms user control that shows a tree of drawing rows in a TreeGridView and mirrors row
 * edits into a table in an attached WebBrowser page by calling the page's script functions. Cell
 * edits and the context-menu add and delete commands change the tree, set the HasChanges flag, and
 * then call AppendTableLine, ModifTableLineValue or DeleteTableLine on the element
 * "div_listItems", passing 1-based row numbers. The isAddEvent flag keeps the cell-change handler
 * from marking changes or syncing while blank rows are inserted. Callers set WbZBWJ and
 * UserTempFilePath before BindXml2DrawingList loads rows from an XML file under that path.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.PDF;

#endregion

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public class DrawingListUCtl_DZ_SL : UserControl
    {
        private IContainer components;
        private TreeGridView tgvDrawing;
        private ContextMenuStrip cmsDrawing;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colDrawing_Sequence;
        private DataGridViewTextBoxColumn colDrawing_DrawingName;
        private DataGridViewTextBoxColumn colDrawing_DrawingNO;
        private DataGridViewTextBoxColumn colDrawing_Version;
        private DataGridViewTextBoxColumn colDrawing_LastUpdateDateTime;
        private DataGridViewTextBoxColumn colDrawing_Remark;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private bool hasChanges;
        /// <summary>
        /// True only while a blank node is being inserted, so tgvDrawing_CellValueChanged ignores
        /// the value changes that insert raises.
        /// </summary>
        private bool isAddEvent = false;
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Prefix joined directly to the two NodeXmlFile names in BindXml2DrawingList; it stays
        /// empty until the UserTempFilePath setter runs.
        /// </summary>
        private string userTempFilePath = string.Empty;

        public DrawingListUCtl_DZ_SL()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The context menu is created with components as its container, so disposing
            // components also disposes the menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var headerStyle = new DataGridViewCellStyle();
            var defaultStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            tgvDrawing = new TreeGridView();
            colDrawing_Sequence = new TreeGridColumn();
            colDrawing_DrawingName = new DataGridViewTextBoxColumn();
            colDrawing_DrawingNO = new DataGridViewTextBoxColumn();
            colDrawing_Version = new DataGridViewTextBoxColumn();
            colDrawing_LastUpdateDateTime = new DataGridViewTextBoxColumn();
            colDrawing_Remark = new DataGridViewTextBoxColumn();
            cmsDrawing = new ContextMenuStrip(components);
            menuItemAdd = new ToolStripMenuItem();
            menuItemDelete = new ToolStripMenuItem();
            label1 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize) tgvDrawing).BeginInit();
            cmsDrawing.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tgvDrawing
            // 
            tgvDrawing.AllowUserToAddRows = false;
            tgvDrawing.AllowUserToDeleteRows = false;
            tgvDrawing.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            tgvDrawing.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(DefaultFont.Name, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            tgvDrawing.ColumnHeadersDefaultCellStyle = headerStyle;
            tgvDrawing.Columns.AddRange(new DataGridViewColumn[]
            {
                colDrawing_Sequence,
                colDrawing_DrawingName,
                colDrawing_DrawingNO,
                colDrawing_Version,
                colDrawing_LastUpdateDateTime,
                colDrawing_Remark
            });
            tgvDrawing.ContextMenuStrip = cmsDrawing;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font(DefaultFont.Name, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.True;
            tgvDrawing.DefaultCellStyle = defaultStyle;
            tgvDrawing.Dock = DockStyle.Fill;
            tgvDrawing.ImageList = null;
            tgvDrawing.Location = new Point(0, 0);
            tgvDrawing.Margin = new Padding(0);
            tgvDrawing.MultiSelect = false;
            tgvDrawing.Name = "tgvDrawing";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(DefaultFont.Name, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            tgvDrawing.RowHeadersDefaultCellStyle = rowHeaderStyle;
            tgvDrawing.Size = new Size(578, 437);
            tgvDrawing.TabIndex = 2;
            tgvDrawing.CellValueChanged += new DataGridViewCellEventHandler(tgvDrawing_CellValueChanged);
            tgvDrawing.CellMouseDown += new DataGridViewCellMouseEventHandler(tgvDrawing_CellMouseDown);
            // 
            // colDrawing_Sequence
            // 
            colDrawing_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colDrawing_Sequence.DefaultNodeImage = null;
            colDrawing_Sequence.HeaderText = "Sequence";
            colDrawing_Sequence.Name = "colDrawing_Sequence";
            colDrawing_Sequence.Resizable = DataGridViewTriState.True;
            colDrawing_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDrawing_Sequence.Width = 80;
            // 
            // colDrawing_DrawingName
            // 
            colDrawing_DrawingName.HeaderText = "Name";
            colDrawing_DrawingName.Name = "colDrawing_DrawingName";
            colDrawing_DrawingName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_DrawingNO
            // 
            colDrawing_DrawingNO.HeaderText = "No.";
            colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            colDrawing_DrawingNO.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_Version
            // 
            colDrawing_Version.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colDrawing_Version.HeaderText = "Version";
            colDrawing_Version.Name = "colDrawing_Version";
            colDrawing_Version.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDrawing_Version.Width = 60;
            // 
            // colDrawing_LastUpdateDateTime
            // 
            colDrawing_LastUpdateDateTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colDrawing_LastUpdateDateTime.HeaderText = "Last Update";
            colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
            colDrawing_LastUpdateDateTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDrawing_LastUpdateDateTime.Width = 70;
            // 
            // colDrawing_Remark
            // 
            colDrawing_Remark.HeaderText = "Remark";
            colDrawing_Remark.Name = "colDrawing_Remark";
            colDrawing_Remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsDrawing
            // 
            cmsDrawing.Items.AddRange(new ToolStripItem[]
            {
                menuItemAdd,
                menuItemDelete
            });
            cmsDrawing.Name = "cmsDrawing";
            cmsDrawing.Size = new Size(149, 48);
            // 
            // menuItemAdd
            // 
            menuItemAdd.Name = "menuItemAdd";
            menuItemAdd.Size = new Size(148, 22);
            menuItemAdd.Text = "Add row";
            menuItemAdd.Click += new EventHandler(menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            menuItemDelete.Name = "menuItemDelete";
            menuItemDelete.Size = new Size(148, 22);
            menuItemDelete.Text = "Delete row";
            menuItemDelete.Click += new EventHandler(menuItemDelete_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Red;
            label1.Location = new Point(3, 437);
            label1.Name = "label1";
            label1.Padding = new Padding(3);
            label1.Size = new Size(203, 18);
            label1.TabIndex = 5;
            label1.Text = "label1";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tgvDrawing, 0, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(578, 455);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // DrawingListUCtl_DZ_SL
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "DrawingListUCtl_DZ_SL";
            Size = new Size(578, 455);
            ((ISupportInitialize) tgvDrawing).EndInit();
            cmsDrawing.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #region 右键菜单事件

        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell, not on a header, selects only that cell, so
            // SelectedCells[0] in the menu handlers refers to the clicked row.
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
                // The flag is set before the browser checks, so an edit counts as a change even
                // when no page is attached.
                hasChanges = true;
                // 修改工序号时，同时修改网页文件内的单元格值
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null) return;

                // 获取表格Id
                const string tagID = "div_listItems";
                var contentCount =
                    Convert.ToInt32(wbZBWJ.Document.GetElementById(tagID).Children[0].Children.Count);
                if (tgvDrawing.Rows.Count > contentCount)
                {
                    wbZBWJ.Document.InvokeScript("AppendTableLine", new object[] {tagID, e.RowIndex + 1});
                }
                // The row argument is 1-based, while the column index is passed unchanged; the
                // value sent is the cell's edited formatted text.
                wbZBWJ.Document.InvokeScript("ModifTableLineValue",
                    new object[]
                    {
                        tagID, e.RowIndex + 1, e.ColumnIndex,
                        tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
                    });
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            const string tagID = "div_listItems";
            // With an empty grid or no selection, the blank node goes at the end of the top level.
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                // 当前用户范围表无内容时、未选中行列时，添加到DataGridView最末端，并同步网页文件
                isAddEvent = true;
                tgvDrawing.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;
                hasChanges = true;

                // The page is only appended to when the grid now has at least as many rows as the
                // page has lines; the argument is the new row count.
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null &&
                    tgvDrawing.Rows.Count >=
                    Convert.ToInt32(wbZBWJ.Document.GetElementById(tagID).Children[0].Children.Count))
                {
                    wbZBWJ.Document.InvokeScript("AppendTableLine", new object[] {tagID, tgvDrawing.Rows.Count});
                }
                return;
            }

            int nodeIndex;
            // SelectedRows is empty unless whole rows are selected, so the row index then comes
            // from the first selected cell.
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                nodeIndex = tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                nodeIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            var nodeTarget = (TreeGridNode) tgvDrawing.Rows[nodeIndex];
            isAddEvent = true;
            // The blank node is inserted as a sibling directly after the target, inside the
            // target's parent collection.
            nodeTarget.Parent.Nodes.Insert(nodeTarget.Index + 1, "", "", "", "", "");
            isAddEvent = false;
            hasChanges = true;
            nodeTarget.Collapse();
            nodeTarget.Expand();
            // For a top-level target, its visible children sit between it and the new sibling, so
            // the index is advanced by the child count. For example, a target at row index 2 with
            // 3 children gives nodeIndex 5, and 6 is passed to the page.
            if (nodeTarget.Level == 1)
            {
                nodeIndex += nodeTarget.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null &&
                tgvDrawing.Rows.Count >=
                Convert.ToInt32(wbZBWJ.Document.GetElementById(tagID).Children[0].Children.Count))
            {
                wbZBWJ.Document.InvokeScript("AppendTableLine", new object[] {tagID, nodeIndex + 1});
            }
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            const string tagID = "div_listItems";

            // 若选中行列则删除当前节点，并同步网页文件
            int nodeIndex;
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                nodeIndex = tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                nodeIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            var nodeTarget = (TreeGridNode) tgvDrawing.Rows[nodeIndex];

            TreeGridNode nodeTemp;
            // Each child removed sends a DeleteTableLine for the target's own 1-based line,
            // nodeIndex + 1; one more is sent after the target is removed.
            if (nodeTarget.HasChildren)
            {
                foreach (TreeGridNode node in nodeTarget.Nodes)
                {
                    nodeTarget.Nodes.Remove(node);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DeleteTableLine", new object[] {tagID, nodeIndex + 1});
                    }
                }
            }

            // Top-level nodes belong to the grid's Nodes collection; deeper nodes are removed from
            // their parent's collection.
            if (nodeTarget.Level != 1)
            {
                nodeTemp = nodeTarget.Parent;
                nodeTemp.Nodes.Remove(nodeTarget);
            }
            else
            {
                tgvDrawing.Nodes.Remove(nodeTarget);
            }
            hasChanges = true;

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // 调用JavaScript方法
                wbZBWJ.Document.InvokeScript("DeleteTableLine", new object[] {tagID, nodeIndex + 1});
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// 网页
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }

        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        public TreeGridView DrawingListTreeGridView
        {
            get { return tgvDrawing; }
        }

        /// <summary>
        /// Edits, adds and deletes only ever set this flag to true; resetting it is left to
        /// callers.
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        public bool IsReadOnly
        {
            set
            {
                tgvDrawing.ReadOnly = value;
                // The menu is detached when read-only and attached otherwise; true also hides the label row.
                tgvDrawing.ContextMenuStrip = value ? null : cmsDrawing;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// The path is built by plain string concatenation, so any directory separator must already
        /// be part of userTempFilePath.
        /// </summary>
        public void BindXml2DrawingList()
        {
            var xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(this.tgvDrawing,
                this.userTempFilePath + NodeXmlFile.ZB_UserTempFileNameN + NodeXmlFile.ZB_UserTempFileNameN_DrawingXml,
                true);
        }

        #endregion
    }
}
