/*
 * Shows a tree grid of drawing rows and, once a WebBrowser is supplied, copies each cell edit, row
 * insert and row delete into the page table with id "listDrawing" by calling the page scripts
 * insertRow, setCellText and deleteRow. Page row numbers are the grid row index plus one. The
 * isAddEvent flag keeps CellValueChanged from treating rows added by the context menu as edits.
 * The hasChanges flag records every change so the host can read it and clear it. Set
 * UserTempFilePath before calling BindXml2DrawingList, and set WbZBWJ before any edits that should
 * reach the page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    #region 典型（目录）外购件清单UserControl

    public class DrawingListUCtl_MY_GL : UserControl
    {
        #region 变量定义
        /// <summary>
        /// Only set from outside through WbZBWJ; every page call first checks that it is not null,
        /// not disposed and has a loaded Document.
        /// </summary>
        private WebBrowser wbZBWJ;
        private bool hasChanges;
        /// <summary>
        /// True only while the context menu adds empty nodes, so the value-changed handler skips
        /// them.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;
        #endregion

        #region 构造函数
        public DrawingListUCtl_MY_GL()
        {
            userTempFilePath = string.Empty;
            InitializeComponent();
        }
        #endregion

        #region 事件定义

        /// <summary>
        /// A right click selects just the clicked cell, so the menu's add and delete act on it;
        /// header clicks (row -1) do nothing.
        /// </summary>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right
                && e.RowIndex >= 0
                && e.ColumnIndex > -1)
            {
                tgvDrawing.ClearSelection();
                tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                // Cell edits and row additions or deletions set this flag.
                hasChanges = true;
                // Without a loaded page the edit stays in the grid only.
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null) return;

                string tableId = "listDrawing"; // 典型外购指定清单Table Id
                // Compares the grid row count with the child count of the table's first child;
                // when the grid has more rows, a page row is inserted before its text is set.
                if (tgvDrawing.Rows.Count > wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("insertRow", new object[] { tableId, e.RowIndex + 1, tgvDrawing.Columns.Count });
                }
                // Writes EditedFormattedValue, the text as displayed, into page row e.RowIndex + 1
                // at the same column index.
                wbZBWJ.Document.InvokeScript("setCellText", new object[] { tableId, e.RowIndex + 1, e.ColumnIndex, tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string tableId = "listDrawing"; // 典型外购指定清单Table Id
            // With no rows or no selected cell, an empty top-level node is added at the end
            // instead of after a selection.
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                isAddEvent = true;
                tgvDrawing.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;
                hasChanges = true;

                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null
                    && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
                {
                    // Rows.Count after the add is the new row's index plus one, which is its page
                    // row number.
                    wbZBWJ.Document.InvokeScript("insertRow", new object[] { tableId, tgvDrawing.Rows.Count, tgvDrawing.Columns.Count });
                }

                return;
            }

            int index;
            // Takes the row of the selected cell, or of the first selected row when whole rows are
            // selected.
            if (tgvDrawing.SelectedRows.Count == 0)
                index = tgvDrawing.SelectedCells[0].RowIndex;
            else
                index = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;

            TreeGridNode node = (TreeGridNode)tgvDrawing.Rows[index];
            isAddEvent = true;
            // Inserts an empty sibling directly after the selected node, under the same parent.
            node.Parent.Nodes.Insert(node.Index + 1, "", "", "", "", "");
            isAddEvent = false;
            hasChanges = true;
            node.Collapse();
            node.Expand();
            // For a level-1 node, index moves past its child count; for example, row 2 with 3
            // children gives index 5 and page row 6.
            if (node.Level == 1)
            {
                index += node.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null
                && tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(tableId).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("insertRow", new object[] { tableId, index + 1, tgvDrawing.Columns.Count });
            }
        }

        /// <summary>
        /// Does nothing when the grid is empty or has no selection.
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string tableId = "listDrawing"; // 典型外购指定清单Table Id

            int index;
            if (tgvDrawing.SelectedRows.Count == 0)
                index = tgvDrawing.SelectedCells[0].RowIndex;
            else
                index = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;

            TreeGridNode selectedNode = (TreeGridNode)tgvDrawing.Rows[index];
            if (selectedNode.HasChildren)
            {
                // Each child removed triggers a deleteRow on page row index + 1, before the
                // selected node itself is removed.
                foreach (TreeGridNode node in selectedNode.Nodes)
                {
                    selectedNode.Nodes.Remove(node);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("deleteRow", new object[] { tableId, index + 1 });
                    }
                }
            }

            TreeGridNode parentNode;
            // Level-1 nodes are removed from the grid's root Nodes, and deeper nodes from their
            // parent's Nodes.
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
                wbZBWJ.Document.InvokeScript("deleteRow", new object[] { tableId, index + 1 });
            }
        }

        #endregion

        #region 属性定义

        public WebBrowser WbZBWJ
        {
            set
            {
                wbZBWJ = value;
            }
        }

        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        public TreeGridView DrawingListTreeGridView
        {
            get
            {
                return tgvDrawing;
            }
        }

        /// <summary>
        /// The host can read this after edits and set it to false again.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                hasChanges = value;
            }
        }

        /// <summary>
        /// Setting true locks the grid, drops the menu and hides the hint label row by giving it
        /// zero absolute height; setting false does not restore that height.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                tgvDrawing.ReadOnly = value;
                // The menu is dropped in read-only mode and kept otherwise.
                tgvDrawing.ContextMenuStrip = value ? null : cmsDrawing;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #endregion

        #region 方法定义
        /// <summary>
        /// 绑定拷贝Xml到Grid中
        /// </summary>
        public void BindXml2DrawingList()
        {
            // Loads a fixed file name joined to userTempFilePath with a backslash; with the
            // default empty path this becomes "\" plus the file name.
            XmlFile xml = new XmlFile();
            xml.BindXml2TreeGridView(tgvDrawing, userTempFilePath + "\\典型外购指定清单Temp.xml", true);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Holds the context menu so Dispose releases it along with the control.
        /// </summary>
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

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            this.tgvDrawing = new TreeGridView();
            this.colDrawing_Sequence = new TreeGridColumn();
            this.colDrawing_DrawingName = new DataGridViewTextBoxColumn();
            this.colDrawing_DrawingNO = new DataGridViewTextBoxColumn();
            this.colDrawing_Version = new DataGridViewTextBoxColumn();
            this.colDrawing_LastUpdateDateTime = new DataGridViewTextBoxColumn();
            this.colDrawing_Remark = new DataGridViewTextBoxColumn();
            this.cmsDrawing = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.menuItemDelete = new ToolStripMenuItem();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)(this.tgvDrawing)).BeginInit();
            this.cmsDrawing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // tgvDrawing
            //
            this.tgvDrawing.AllowUserToAddRows = false;
            this.tgvDrawing.AllowUserToDeleteRows = false;
            this.tgvDrawing.AlternatingRowBackColor = Color.WhiteSmoke;
            alternatingCellStyle.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvDrawing.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.tgvDrawing.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvDrawing.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvDrawing.BorderStyle = BorderStyle.None;
            this.tgvDrawing.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.FromArgb(213, 226, 242);
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.tgvDrawing.ColumnHeadersHeight = 30;
            this.tgvDrawing.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvDrawing.Columns.AddRange(new DataGridViewColumn[] {
                this.colDrawing_Sequence,
                this.colDrawing_DrawingName,
                this.colDrawing_DrawingNO,
                this.colDrawing_Version,
                this.colDrawing_LastUpdateDateTime,
                this.colDrawing_Remark});
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = defaultCellStyle;
            this.tgvDrawing.Dock = DockStyle.Fill;
            this.tgvDrawing.EnableHeadersVisualStyles = false;
            this.tgvDrawing.HeaderBackColor = Color.FromArgb(213, 226, 242);
            this.tgvDrawing.HeaderForeColor = Color.Black;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.IsFullRowSelect = false;
            this.tgvDrawing.Location = new Point(0, 0);
            this.tgvDrawing.Margin = new Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Control;
            rowHeaderCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.tgvDrawing.RowHeadersVisible = false;
            this.tgvDrawing.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvDrawing.Size = new Size(578, 437);
            this.tgvDrawing.TabIndex = 2;
            this.tgvDrawing.CellValueChanged += new DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
            this.tgvDrawing.CellMouseDown += new DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
            //
            // colDrawing_Sequence
            //
            this.colDrawing_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Sequence.DefaultNodeImage = null;
            this.colDrawing_Sequence.HeaderText = "序号";
            this.colDrawing_Sequence.Name = "colDrawing_Sequence";
            this.colDrawing_Sequence.Resizable = DataGridViewTriState.True;
            this.colDrawing_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Sequence.Width = 80;
            //
            // colDrawing_DrawingName
            //
            this.colDrawing_DrawingName.HeaderText = "图纸名称";
            this.colDrawing_DrawingName.Name = "colDrawing_DrawingName";
            this.colDrawing_DrawingName.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colDrawing_DrawingNO
            //
            this.colDrawing_DrawingNO.HeaderText = "图号";
            this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            this.colDrawing_DrawingNO.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colDrawing_Version
            //
            this.colDrawing_Version.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Version.HeaderText = "版本";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Version.Width = 60;
            //
            // colDrawing_LastUpdateDateTime
            //
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_LastUpdateDateTime.HeaderText = "更新日期";
            this.colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
            this.colDrawing_LastUpdateDateTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_LastUpdateDateTime.Width = 70;
            //
            // colDrawing_Remark
            //
            this.colDrawing_Remark.HeaderText = "备注";
            this.colDrawing_Remark.Name = "colDrawing_Remark";
            this.colDrawing_Remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // cmsDrawing
            //
            this.cmsDrawing.Items.AddRange(new ToolStripItem[] {
                this.menuItemAdd,
                this.menuItemDelete});
            this.cmsDrawing.Name = "cmsDrawing";
            this.cmsDrawing.Size = new Size(152, 48);
            //
            // menuItemAdd
            //
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(151, 22);
            this.menuItemAdd.Text = "添加";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            //
            // menuItemDelete
            //
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(151, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3);
            this.label1.Size = new Size(203, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：右键菜单可添加或删除行";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvDrawing, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 6;
            //
            // DrawingListUCtl_MY_GL
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_MY_GL";
            this.Size = new Size(578, 455);
            ((ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
    #endregion
}
