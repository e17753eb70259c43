/*
 * Edits a tree-shaped list of drawings in a grid and copies each change into an HTML table in a
 * separate WebBrowser, by calling page scripts on the element "SGZBTableContainer". A right-click
 * selects a cell, and the add and delete menu items then act on that cell's row, changing the grid
 * and the page table together. No script runs until a browser is supplied through WbZBWJ; until
 * then only the grid and the HasChanges flag change. BindXml2DrawingList loads rows from
 * DrawingList.xml under UserTempFilePath, so that path must be set first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MideVan.Common;
using System.Collections.Generic;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public class DrawingListUCtl_GY_SG : System.Windows.Forms.UserControl
    {
        #region Windows 窗体设计器生成的代码
        public DrawingListUCtl_GY_SG()
        {
            //该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
            // If this is never set, BindXml2DrawingList builds the path "//DrawingList.xml".
            userTempFilePath = string.Empty;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private TreeGridView tgvDrawing;
        private System.Windows.Forms.ContextMenuStrip cmsDrawing;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private MideVan.Common.TreeGridColumn colDrawing_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_DrawingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_DrawingNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_LastUpdateDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_Remark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WebBrowser wbZBWJ;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.tgvDrawing = new TreeGridView();
            this.colDrawing_Sequence = new MideVan.Common.TreeGridColumn();
            this.colDrawing_DrawingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_DrawingNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_LastUpdateDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDrawing_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDrawing = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).BeginInit();
            this.cmsDrawing.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgvDrawing
            // 
            this.tgvDrawing.AllowUserToAddRows = false;
            this.tgvDrawing.AllowUserToDeleteRows = false;
            this.tgvDrawing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvDrawing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDrawing_Sequence,
            this.colDrawing_DrawingName,
            this.colDrawing_DrawingNO,
            this.colDrawing_Version,
            this.colDrawing_LastUpdateDateTime,
            this.colDrawing_Remark});
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.Location = new System.Drawing.Point(0, 0);
            this.tgvDrawing.Margin = new System.Windows.Forms.Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvDrawing.Size = new System.Drawing.Size(578, 437);
            this.tgvDrawing.TabIndex = 2;
            this.tgvDrawing.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
            this.tgvDrawing.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
            // 
            // colDrawing_Sequence
            // 
            this.colDrawing_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Sequence.DefaultNodeImage = null;
            this.colDrawing_Sequence.HeaderText = "序号";
            this.colDrawing_Sequence.Name = "colDrawing_Sequence";
            this.colDrawing_Sequence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDrawing_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Sequence.Width = 80;
            // 
            // colDrawing_DrawingName
            // 
            this.colDrawing_DrawingName.HeaderText = "图纸名称";
            this.colDrawing_DrawingName.Name = "colDrawing_DrawingName";
            this.colDrawing_DrawingName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_DrawingNO
            // 
            this.colDrawing_DrawingNO.HeaderText = "图号";
            this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
            this.colDrawing_DrawingNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDrawing_Version
            // 
            this.colDrawing_Version.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_Version.HeaderText = "版次";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Version.Width = 60;
            // 
            // colDrawing_LastUpdateDateTime
            // 
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_LastUpdateDateTime.HeaderText = "上传时间";
            this.colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
            this.colDrawing_LastUpdateDateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_LastUpdateDateTime.Width = 70;
            // 
            // colDrawing_Remark
            // 
            this.colDrawing_Remark.HeaderText = "备注";
            this.colDrawing_Remark.Name = "colDrawing_Remark";
            this.colDrawing_Remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsDrawing
            // 
            this.cmsDrawing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmsDrawing.Name = "cmsDrawing";
            this.cmsDrawing.Size = new System.Drawing.Size(149, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(148, 22);
            this.menuItemAdd.Text = "添加图纸出处";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(148, 22);
            this.menuItemDelete.Text = "删除图纸出处";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(203, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "备注：可编辑单元格为蓝色背景";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvDrawing, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // DrawingListUCtl_GY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_GY_SG";
            this.Size = new System.Drawing.Size(578, 455);
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region private

        /// <summary>
        /// Set by each user cell edit, add and delete; only the HasChanges setter clears it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while a blank node is being inserted, so tgvDrawing_CellValueChanged ignores
        /// any value change raised by the insertion and writes no empty cells to the page.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;

        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a data cell makes it the only selected cell, so the menu handlers,
            // which read SelectedCells[0], act on the row under the pointer; clicks on headers
            // (index -1) leave the selection as it is.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex > -1)
                    {
                        tgvDrawing.ClearSelection();
                        tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    }
                }
            }
        }

        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isAddEvent == false)
            {
                // With no page loaded the edit is not mirrored, but HasChanges is still set.
                hasChanges = true;
                if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                {
                    return;
                }

                string ID = "SGZBTableContainer";

                // The page's row list is taken as the first child of the container; when the grid
                // has more rows than that list, a page row is added before the text is written.
                if (tgvDrawing.Rows.Count > wbZBWJ.Document.GetElementById(ID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("appendDrawingListRow", new object[] { ID, e.RowIndex + 1 });
                }

                // Grid row r goes to page row r + 1 and the column index is passed unchanged, e.g.
                // an edit in grid row 0, column 2 sets page row 1, column 2.
                wbZBWJ.Document.InvokeScript("setDrawingRowColumn", new object[] { ID, e.RowIndex + 1, e.ColumnIndex, tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string ID = "SGZBTableContainer";

            // 如果图纸出处为空，增加一行作为根
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                // The branch below needs a selected cell to find a neighbour, so an empty grid or
                // an empty selection instead adds a six-cell top-level node at the end.
                isAddEvent = true;
                // Cells分别： 序号、图名、图号、版本、时间、备注
                tgvDrawing.Nodes.Add(new object[] { "", "", "", "", "", "" });
                isAddEvent = false;
                hasChanges = true;

                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    // The page grows only once the grid has caught up with its row count, e.g. 3
                    // grid rows after the add and 3 page rows append a row at position 3.
                    if (tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(ID).Children[0].Children.Count)
                    {
                        wbZBWJ.Document.InvokeScript("appendDrawingListRow", new object[] { ID, tgvDrawing.Rows.Count });
                    }
                }
                return;
            }

            // With only a cell selected, its row is used; with whole rows selected, the first
            // selected row is used.
            int rowIndex;

            //选中整行
            if (tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[rowIndex];

            isAddEvent = true;
            // The new node is a sibling placed directly after the selected node under the same
            // parent, not a child of it.
            node.Parent.Nodes.Insert(node.Index + 1, (new object[] { "", "", "", "", "" }));
            isAddEvent = false;
            hasChanges = true;
            // The node ends up expanded; the Level 1 offset below counts its children as rows
            // between it and the new sibling.
            node.Collapse();
            node.Expand();

            // For a top-level node, the page position skips its children: a node at row 2 with 3
            // children gives rowIndex 5, and the page row is appended at 6. Deeper nodes use their
            // own row index.
            if (node.Level == 1)
            {
                rowIndex += node.Nodes.Count;
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                if (tgvDrawing.Rows.Count >= wbZBWJ.Document.GetElementById(ID).Children[0].Children.Count)
                {
                    wbZBWJ.Document.InvokeScript("appendDrawingListRow", new object[] { ID, rowIndex + 1 });
                }
            }

        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (tgvDrawing.Rows.Count == 0 || tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string ID = "SGZBTableContainer";

            int rowIndex;

            //选中整行
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                rowIndex = tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)this.tgvDrawing.Rows[rowIndex];

            // For each child, one page row at rowIndex + 1 is removed, and one more is removed for
            // the node itself below. A node with 2 children therefore removes 3 page rows, all at
            // the same position.
            if (node.HasChildren == true)
            {
                foreach (TreeGridNode item in node.Nodes)
                {
                    node.Nodes.Remove(item);

                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("removeTableRow", new object[] { ID, rowIndex + 1 });
                    }
                }
            }

            // Top-level nodes (Level 1) sit in the grid's own Nodes collection; deeper nodes are
            // removed from their parent's.
            if (node.Level != 1)
            {
                TreeGridNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
            }
            else
            {
                tgvDrawing.Nodes.Remove(node);
            }
            hasChanges = true;

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("removeTableRow", new object[] { ID, rowIndex + 1 });
            }
        }
        #endregion

        #region public

        /// <summary>
        /// Write-only. While it is unset, disposed or has no loaded document, no script is invoked
        /// and only the grid changes.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }

        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// Exposes the grid itself, so outside code can change its rows without going through the
        /// add and delete handlers.
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            get { return tgvDrawing; }
        }

        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// Read-only also hides the red hint label by shrinking its layout row to zero height;
        /// setting false does not give that row its height back.
        /// </summary>
        public bool IsReadOnly
        {
            //表格只读，不可编辑
            set
            {
                tgvDrawing.ReadOnly = value;
                // The menu is removed while read-only and restored otherwise.
                tgvDrawing.ContextMenuStrip = value ? null : cmsDrawing;
                if (value)
                {
                    tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        public void BindXml2DrawingList()
        {

            XmlFile xmlFile = new XmlFile();
            // The file name is joined with "//" as separator, e.g. a path of C:\Temp yields
            // C:\Temp//DrawingList.xml.
            xmlFile.BindXml2TreeGridView(tgvDrawing, userTempFilePath + "//" + "DrawingList.xml", true);
        }
        #endregion
    }
}
