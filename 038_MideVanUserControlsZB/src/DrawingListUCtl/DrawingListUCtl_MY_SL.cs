/*
 * A WinForms user control that keeps a drawing list in a tree grid. It mirrors each add, delete
 * and cell edit into the element with id "AttachNodes" in an assigned WebBrowser page, by calling
 * the page scripts addNewRow, editValue and deleteRow with 1-based row positions (grid index plus
 * one). The host assigns WbZBWJ and UserTempFilePath, then calls BindXml2DrawingList to fill the
 * grid from fujian.xml in that folder. The hasChanges flag records user edits, and isAddEvent
 * suppresses mirroring while blank nodes are inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public class DrawingListUCtl_MY_SL : UserControl
    {
        private WebBrowser wbZBWJ;
        private bool hasChanges;
        /// <summary>
        /// Raised only around node insertion, so the CellValueChanged events that insertion fires
        /// are not pushed to the page as edits.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Concatenated directly with "fujian.xml", so a folder path needs its trailing separator;
        /// the empty default yields a bare relative file name.
        /// </summary>
        private string userTempFilePath;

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

        public DrawingListUCtl_MY_SL()
        {
            InitializeComponent();

            userTempFilePath = string.Empty;
        }

        /// <summary>
        /// 鼠标右键选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //右击时选中单元格
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                // Selecting the clicked cell before the context menu opens makes Add and Delete
                // act on the row under the pointer; header clicks (row index -1) are ignored.
                this.tgvDrawing.ClearSelection();
                this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        #region 修改
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // With no browser or no loaded page the edit stays in the grid only, but
                // HasChanges is still set.
                this.hasChanges = true;
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    return;
                }
                string str = "AttachNodes";

                // The page row count is taken from the first child of the AttachNodes element. If
                // the grid is ahead, a page row is added first so editValue has a target: grid 4
                // rows, page 3, edit at row index 3 gives addNewRow at position 4.
                if (tgvDrawing.Rows.Count > this.wbZBWJ.Document.GetElementById(str).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addNewRow", new object[] { str, e.RowIndex + 1, this.tgvDrawing.Columns.Count });
                }
                // The row is sent 1-based and the column as the grid's 0-based index, with the
                // cell's formatted edited text as the value.
                wbZBWJ.Document.InvokeScript("editValue", new object[] { 
                    str, e.RowIndex + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
                });
            }
        }
        #endregion

        #region 添加节点
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string str = "AttachNodes";
            // With an empty grid or nothing selected, a blank top-level node with one value per
            // column is appended at the end.
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                this.tgvDrawing.Nodes.Add(new object[]
                {
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                });
                this.isAddEvent = false;
                this.hasChanges = true;
                // Passing Rows.Count gives the 1-based position of the new last row.
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && this.tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(str).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("addNewRow", new object[] { str, this.tgvDrawing.Rows.Count, this.tgvDrawing.Columns.Count });
                }
                return;
            }
            int index;
            // A full-row selection supplies the row index; otherwise the first selected cell does.
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                index = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[index];
            this.isAddEvent = true;
            // The blank node goes right after the selected one, under the same parent.
            node.Parent.Nodes.Insert(node.Index + 1, new object[]
			{
				"",
				"",
				"",
                "",
                ""
			});
            this.isAddEvent = false;
            this.hasChanges = true;
            // Collapsing and then expanding leaves the selected node expanded, so its children are
            // shown.
            node.Collapse();
            node.Expand();
            // For a level-1 node the page position skips past its child rows: selected index 2
            // with 3 children gives addNewRow at 2 + 3 + 1 = 6.
            if (node.Level == 1)
            {
                index += node.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && this.tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(str).Children[0].Children.Count)
            {
                wbZBWJ.Document.InvokeScript("addNewRow", new object[] { str, index + 1, this.tgvDrawing.Columns.Count });
            }
        }
        #endregion

        #region 删除节点
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Without rows or a selection, delete does nothing.
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string str = "AttachNodes";
            int index;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                index = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                index = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[index];

            if (node.HasChildren)
            {
                // Each child removed sends deleteRow with the same position, index + 1.
                foreach (TreeGridNode currNode in node.Nodes)
                {
                    node.Nodes.Remove(currNode);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("deleteRow", new object[] { str, index + 1 });
                    }
                }
            }

            // 删除选中行
            if (node.Level != 1)
            {
                // Nested nodes are removed from their parent's collection, level-1 nodes from the
                // grid's root collection.
                TreeGridNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
            }
            else
            {
                this.tgvDrawing.Nodes.Remove(node);
            }
            this.hasChanges = true;

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // Removes the page row at the selected row's 1-based position.
                wbZBWJ.Document.InvokeScript("deleteRow", new object[] { str, index + 1 });
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// Write-only. If this is null, disposed or has no loaded document, all page mirroring is
        /// skipped and only the grid changes.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        public TreeGridView DrawingListTreeGridView
        {
            get { return this.tgvDrawing; }
        }

        /// <summary>
        /// Set by add, delete and edit, but never cleared here; the host resets it itself.
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// Setting false restores the context menu but leaves the hint row at whatever height it
        /// already has.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvDrawing.ReadOnly = value;
                // The context menu is dropped in read-only mode and restored otherwise.
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;

                if (value)
                {
                    // Collapses the hint label row to zero height, since its add/delete hint no
                    // longer applies.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        #endregion

        #region 将XML文档数据转换为图纸列表
        /// <summary>
        /// 将XML文档数据转换为图纸列表
        /// </summary>
        public void BindXml2DrawingList()
        {
            XmlFile xmlFile = new XmlFile();
            // The grid is filled from the file named by the folder prefix plus "fujian.xml".
            xmlFile.BindXml2TreeGridView(this.tgvDrawing, this.userTempFilePath + "fujian.xml", true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the six columns, the Add/Delete context menu and a two-row layout: the grid fills
        /// row 0 and the auto-sized hint label sits in row 1, the row IsReadOnly collapses. Grid
        /// and menu event handlers are wired here.
        /// </summary>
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
            ((ISupportInitialize)this.tgvDrawing).BeginInit();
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
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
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
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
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
            rowHeaderCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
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
            this.colDrawing_DrawingNO.HeaderText = "图纸编号";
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
            this.label1.Text = "注：右键菜单可添加或删除图纸";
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
            // DrawingListUCtl_MY_SL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_MY_SL";
            this.Size = new Size(578, 455);
            ((ISupportInitialize)this.tgvDrawing).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
