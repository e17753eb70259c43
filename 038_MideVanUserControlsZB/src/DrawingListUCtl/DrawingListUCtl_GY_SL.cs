/*
 * A WinForms user control that shows a two-level drawing list in a tree grid and copies edits into
 * a drawing table inside an HTML weekly report held by a caller-supplied WebBrowser. Right-click
 * add and delete work on the selected node. When the report document is loaded, they and cell
 * edits call the page scripts jsAddRow, jsFillData and jsRemoveRow on the element with id "图纸统计",
 * passing the grid row index plus one. isAddEvent is raised around inserts made in code so
 * CellValueChanged skips them. hasChanges stays set after any edit, add or delete until a caller
 * resets it through HasChanges. Callers set UserTempFilePath before BindXml2DrawingList and set
 * WbZBWJ to turn on report mirroring.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public class DrawingListUCtl_GY_SL : UserControl
    {
        #region 控件

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Grid rows line up with report table rows by position: grid row index i is sent to the
        /// page scripts as i + 1.
        /// </summary>
        private MideVan.Common.TreeGridView tgvDrawing;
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

        #endregion

        /// <summary>
        /// 是否改变
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// 是否新增data
        /// </summary>
        private bool isAddEvent;

        #region 周报文件

        /// <summary>
        /// 用户临时文件路径
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 周报文件列表加载样式表
        /// </summary>
        private System.Windows.Forms.WebBrowser wbZBWJ;

        /// <summary>
        /// 设置周报文件列表加载样式表
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            // Write-only; every handler checks this browser for null, disposed or no document
            // before calling a script, so leaving it unset keeps all changes in the grid only.
            set { this.wbZBWJ = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        public DrawingListUCtl_GY_SL()
        {
            // Starts empty, so BindXml2DrawingList called before UserTempFilePath is set reads
            // "\ZB\图纸列表.xml" from the current drive's root.
            this.userTempFilePath = string.Empty;
            InitializeComponent();
        }

        #endregion

        #region 组件设计

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the context menu, so it is released here only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tgvDrawing = new MideVan.Common.TreeGridView();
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
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.tgvDrawing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDrawing_Sequence,
            this.colDrawing_DrawingName,
            this.colDrawing_DrawingNO,
            this.colDrawing_Version,
            this.colDrawing_LastUpdateDateTime,
            this.colDrawing_Remark});
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = defaultCellStyle;
            this.tgvDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.Location = new System.Drawing.Point(0, 0);
            this.tgvDrawing.Margin = new System.Windows.Forms.Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = rowHeaderStyle;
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
            this.colDrawing_Version.HeaderText = "版本";
            this.colDrawing_Version.Name = "colDrawing_Version";
            this.colDrawing_Version.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDrawing_Version.Width = 60;
            // 
            // colDrawing_LastUpdateDateTime
            // 
            this.colDrawing_LastUpdateDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDrawing_LastUpdateDateTime.HeaderText = "更新日期";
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
            this.menuItemAdd.Text = "新增";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(148, 22);
            this.menuItemDelete.Text = "删除";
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
            this.label1.Text = "提示：右键可新增或删除图纸";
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
            // DrawingListUCtl_GY_SL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_GY_SL";
            this.Size = new System.Drawing.Size(578, 455);
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region 右键菜单Mouse down选中行和列

        /// <summary>
        /// 右键菜单Mouse down选中行和列
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewCellMouseEventArgs</param>
        private void tgvDrawing_CellMouseDown(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            // Selecting the clicked cell before the context menu opens makes add and delete act on
            // the row under the mouse, not on the earlier selection.
            if (e.Button == MouseButtons.Right)
            {
                // Header clicks report index -1 and are skipped, leaving the selection unchanged.
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    this.tgvDrawing.ClearSelection();
                    this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }

        #endregion

        #region 右键菜单新增

        /// <summary>
        /// 右键菜单中CellValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void tgvDrawing_CellValueChanged(object sender,
            DataGridViewCellEventArgs e)
        {
            // Inserts made in code raise isAddEvent, so their blank cells are neither counted as
            // edits nor written to the report. For a real edit, if the grid now has more rows than
            // the report table's first child holds, a report row is inserted first. Then the cell
            // text is sent. For example, editing row 2, column 1 to "A" calls jsFillData("图纸统计",
            // 3, 1, "A"), with the column index passed unchanged.
            if (!isAddEvent)
            {
                // Set for every edit, mirrored to the report or not. Callers clear it
                // through HasChanges.
                this.hasChanges = true;//图纸有更改

                // 如果周报加载失败
                if (wbZBWJ == null || wbZBWJ.IsDisposed ||
                    wbZBWJ.Document == null)
                {
                    // Without a loaded report the edit stays only in the grid.
                    return;
                }

                // 周报文件中图纸统计表ID
                string tableIdName = "图纸统计";

                // 如果图纸列表行数多于周报表格行数
                if (this.tgvDrawing.Rows.Count >
                    wbZBWJ.Document.GetElementById(tableIdName).
                    Children[0].Children.Count)
                {
                    // 往周报文件中插入一行
                    wbZBWJ.Document.InvokeScript("jsAddRow",
                        new object[] { tableIdName, e.RowIndex+1 });
                }

                // 更新周报文件中值
                wbZBWJ.Document.InvokeScript(
                    "jsFillData",
                    new object[] { tableIdName, e.RowIndex + 1, e.ColumnIndex ,this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()});
            }
        }

        /// <summary>
        /// 新增行
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // 周报文件中图纸统计表ID
            string tableIdName = "图纸统计";

            // With no rows or no selection, a new top-level node with six empty cells is appended
            // at the end. If the grid grew from 3 to 4 rows and the report table holds 4 or fewer
            // rows, jsAddRow("图纸统计", 4) appends the matching report row.
            if (this.tgvDrawing.Rows.Count == 0 ||
                this.tgvDrawing.SelectedCells.Count == 0)
            {
                // Raised only while the node is added, so value-change events fired by the insert
                // are ignored.
                this.isAddEvent = true;
                this.tgvDrawing.Nodes.Add(new object[] { string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty
                });
                this.isAddEvent = false;
                this.hasChanges = true;

                // 如果周报加载成功
                if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                    wbZBWJ.Document != null &&
                    this.tgvDrawing.Rows.Count >=
                    wbZBWJ.Document.GetElementById(tableIdName).
                    Children[0].Children.Count)
                {
                    // 往周报文件中插入一行
                    wbZBWJ.Document.InvokeScript("jsAddRow",
                        new object[] { tableIdName, this.tgvDrawing.Rows.Count });
                }

                // Skips the insert-after-selection path below.
                return;
            }

            // MultiSelect is off, so the first selected cell or row is the only selection; its row
            // index locates the node.
            int selectedRowIndex = 0;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                selectedRowIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            
            // Rows of this grid are tree nodes, which gives access to the node's parent, level and
            // children.
            TreeGridNode selectedNode = (TreeGridNode)this.tgvDrawing.Rows[selectedRowIndex];

            this.isAddEvent = true;
            // The new empty node is inserted as a sibling directly after the selected node, in the
            // same parent.
            selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, new object[]{string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty
                });
            this.isAddEvent = false;
            this.hasChanges = true;

            // Collapsing and then expanding leaves the selected node's children showing, so they
            // occupy the grid rows just after it and the new sibling appears below them.
            selectedNode.Collapse();
            selectedNode.Expand();

            // For a top-level node, the report position skips past its children. Example: selected
            // row 2 with 3 children gives 5, so jsAddRow receives 6, matching the new sibling's
            // grid row.
            if (selectedNode.Level == 1)
            {
                // 如果此行有子级
                selectedRowIndex += selectedNode.Nodes.Count;
            }

            // 如果周报加载成功
            if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                wbZBWJ.Document != null &&
                this.tgvDrawing.Rows.Count >=
                wbZBWJ.Document.GetElementById(tableIdName).
                Children[0].Children.Count)
            {
                // 往周报文件中插入一行
                wbZBWJ.Document.InvokeScript("jsAddRow",
                    new object[] { tableIdName,selectedRowIndex+1 });
            }
        }

        #endregion

        #region 右键菜单删除

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Without a row or selection there is nothing to delete, and hasChanges is left as it
            // was.
            if (this.tgvDrawing.Rows.Count == 0 ||
                this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            // 周报中图纸统计表ID
            string tableIdName = "图纸统计";

            int selectedRowIndex = 0;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                selectedRowIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }
            
            TreeGridNode selectedNode = (TreeGridNode)this.tgvDrawing.Rows[selectedRowIndex];

            // Each child removal also removes one report row at the selected node's position;
            // later rows shift up. With 2 children under row 2, jsRemoveRow("图纸统计", 3) runs twice
            // for the children and once more below for the node itself.
            if (selectedNode.HasChildren)
            {
                foreach (TreeGridNode item in selectedNode.Nodes)
                {
                    selectedNode.Nodes.Remove(item);

                    // 如果周报加载成功
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                        wbZBWJ.Document != null)
                    {
                        // 往周报文件中删行
                        wbZBWJ.Document.InvokeScript("jsRemoveRow",
                            new object[] { tableIdName, selectedRowIndex+1 });
                    }
                }
            }
            // Level 1 nodes live in the grid's root collection; deeper nodes are removed from
            // their parent's collection.
            if (selectedNode.Level != 1)
            {
                // 第二级
                TreeGridNode parentNode = selectedNode.Parent;
                parentNode.Nodes.Remove(selectedNode);
            }
            else
            {
                // 第一级
                this.tgvDrawing.Nodes.Remove(selectedNode);
            }
            // Set before the report update, so the deletion counts as a change even when no report
            // is loaded.
            this.hasChanges = true;

            // 如果周报加载成功
            if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                wbZBWJ.Document != null)
            {
                // 往周报文件中删行
                wbZBWJ.Document.InvokeScript("jsRemoveRow",
                    new object[] { tableIdName, selectedRowIndex + 1 });
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// 用户临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set{this.userTempFilePath = value;}
        }

        /// <summary>
        /// 图纸列表TreeGridView
        /// </summary>
        public MideVan.Common.TreeGridView DrawingListTreeGridView
        {
            // Returns the live grid itself, so callers can read or change its nodes directly.
            get { return this.tgvDrawing; }
        }

        /// <summary>
        /// 改变非改变
        /// </summary>
        public bool HasChanges
        {
            // Set by every edit, add and delete in this control; it is never cleared here.
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 值是否为只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // A read-only grid also loses its right-click menu (next line), so add and delete
                // cannot be reached.
                this.tgvDrawing.ReadOnly = value;
                // The context menu is detached when read-only and attached otherwise.
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;
                // Read-only mode collapses the hint row to zero height. Setting false leaves that
                // row height as it is.
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #endregion

        /// <summary>
        /// 绑定xml到图纸列表
        /// </summary>
        public void BindXml2DrawingList()
        {
            // The list is loaded from the "ZB\图纸列表.xml" file under the user temp path into the
            // grid.
            MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();

            xmlFile.BindXml2TreeGridView(this.tgvDrawing,
                this.userTempFilePath + "\\ZB\\图纸列表.xml", true);
        }
    }
}
