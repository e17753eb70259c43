/*
 * Shows a tree-shaped drawing list in a TreeGridView and copies each add, delete and cell edit
 * into an HTML table with id DrawingTable inside a WebBrowser supplied by the host, by calling
 * scripts on that page. The host sets WbZBWJ and UserTempFilePath, then calls BindXml2DrawingList
 * to load Drawing.xml from under that path into the grid. The context menu drives adds and
 * deletes, and each one that goes ahead sets hasChanges, which the host reads and resets through
 * HasChanges. isAddEvent is raised around node inserts so CellValueChanged does not forward the
 * blank values of a new row. Every script call is skipped while the browser is missing, disposed
 * or has no document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    /// <summary>
    /// 图纸文件列表UserControl类
    /// </summary>
    public class DrawingListUCtl_SN_GL : UserControl
    {
        /// <summary>
        /// bool 是否已修改
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// bool 是否启动添加操作
        /// </summary>
        private bool isAddEvent;

        /// <summary>
        /// 当前用户临时文件夹路径（根文件夹路径+“\temp” + 当前用户名文件夹路径）
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 浏览器控件
        /// </summary>
        private WebBrowser wbZBWJ;

        private System.ComponentModel.IContainer components;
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

        /// <summary>
        /// 图纸文件列表UserControl类的构造函数
        /// </summary>
        public DrawingListUCtl_SN_GL()
        {
            // Until the host assigns UserTempFilePath, BindXml2DrawingList reads
            // "\ZB\Drawing\Drawing.xml" with nothing before it.
            this.userTempFilePath = String.Empty;  //当前用户临时文件夹路径（根文件夹路径+“\temp” + 当前用户名文件夹路径）

            // Builds the grid with six columns; that Columns.Count of 6 is what the page scripts
            // receive when a row is added.
            InitializeComponent();
        }

        #region 事件响应函数

        /// <summary>
        /// 鼠标按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click selects the clicked cell because the Add and Delete menu items act on
            // the current selection. Clicks on a column header (RowIndex -1) or a row header
            // (ColumnIndex -1) leave the selection unchanged.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    // Clearing the selection first leaves exactly one selected cell, so
                    // SelectedCells[0] in the menu handlers is the clicked cell.
                    this.tgvDrawing.ClearSelection();
                    this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// 单元格数据修改发生事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // Every cell edit marks the list changed. Callers clear the flag through
                // HasChanges.
                this.hasChanges = true;

                // The preview may be unset, disposed or not yet loaded. In that case the edit
                // stays in the grid only.
                if ((this.wbZBWJ != null) && (!this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != (HtmlDocument)null))
                {
                    String uiDrawingTable = "DrawingTable";

                    // Compares grid rows with the children of the table's first child element. If
                    // the grid is ahead, a page row is added first. For example, with 4 grid rows
                    // and 3 page rows, an edit in row 3 calls Add_Drg_Table_Row(DrawingTable, 4,
                    // 6).
                    if (tgvDrawing.Rows.Count > this.wbZBWJ.Document.GetElementById(uiDrawingTable).Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("Add_Drg_Table_Row", new object[] { uiDrawingTable, e.RowIndex + 1, this.tgvDrawing.Columns.Count });
                    }

                    // The page gets the row as a 1-based number and the column index unchanged. An
                    // edit in grid row 0, column 2 sends Set_Table_Data(DrawingTable, 1, 2, text),
                    // and the text is the cell's formatted display value.
                    this.wbZBWJ.Document.InvokeScript("Set_Table_Data", new object[] { uiDrawingTable, (e.RowIndex) + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
                }
            }
        }

        /// <summary>
        /// “添加”菜单项被点击事件监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            String uiDrawingTable = "DrawingTable";

            // With an empty grid or no selection, the new node is appended at the top level.
            if (tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0 )
            {
                // Holding isAddEvent during the insert keeps CellValueChanged from sending the new
                // row's empty cells to the page.
                this.isAddEvent = true;
                this.tgvDrawing.Nodes.Add(new Object[] { "", "", "", "", "", "" });
                this.isAddEvent = false;
                this.hasChanges = true;

                if ((this.wbZBWJ != null) && (!this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != (HtmlDocument)null))
                {
                    // The grid count already includes the new row. For example, with 3 grid rows
                    // after the append and 3 page rows, the call is
                    // Add_Drg_Table_Row(DrawingTable, 3, 6).
                    if (tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(uiDrawingTable).Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("Add_Drg_Table_Row", new object[] { uiDrawingTable, tgvDrawing.Rows.Count, this.tgvDrawing.Columns.Count });
                    }
                }
            }
            else
            {
                int iRow;

                // If a whole row is selected, its first cell gives the row index; otherwise the
                // first selected cell does.
                if( this.tgvDrawing.SelectedRows.Count == 0)
                {
                    iRow = this.tgvDrawing.SelectedCells[0].RowIndex;
                    
                }
                else
                {
                    iRow = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
                }

                TreeGridNode tgn = (TreeGridNode)(this.tgvDrawing.Rows[iRow]);
                this.isAddEvent = true;
                // The new node becomes the sibling just after the selected node, under the same
                // parent.
                tgn.Parent.Nodes.Insert(tgn.Index + 1, new Object[] { "", "", "", "", "" });
                this.isAddEvent = false;
                this.hasChanges = true;

                // Collapse then Expand leaves the selected node expanded, so its children's rows
                // are shown between it and the new sibling.
                tgn.Collapse();
                tgn.Expand();

                // For a level-1 node, the new sibling's grid row comes after its expanded
                // children. For example, selected row 2 with 3 children gives iRow 5, and the page
                // row is added at 6.
                if (tgn.Level == 1)
                {
                    iRow += tgn.Nodes.Count;
                }

                if ((this.wbZBWJ != null) && (!this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != (HtmlDocument)null))
                {
                    if (tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(uiDrawingTable).Children[0].Children.Count)
                    {
                        this.wbZBWJ.Document.InvokeScript("Add_Drg_Table_Row", new object[] { uiDrawingTable, iRow + 1, this.tgvDrawing.Columns.Count });
                    }
                }
            } 
        }

        /// <summary>
        /// “删除”菜单项被点击事件监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With no rows or no selection there is nothing to remove, and hasChanges stays as it
            // is.
            if (tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            String uiDrawingTable = "DrawingTable";
            int iRow;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                iRow = this.tgvDrawing.SelectedCells[0].RowIndex;

            }
            else
            {
                iRow = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)(this.tgvDrawing.Rows[iRow]);
            // Each removed child also deletes page row iRow + 1, so the page loses one row per
            // child at the same position before the node's own row is removed below.
            if (tgn.HasChildren)
            {
                foreach (TreeGridNode chilidnode in tgn.Nodes)
                {
                    tgn.Nodes.Remove(chilidnode);

                    if ((this.wbZBWJ != null) && (!this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != (HtmlDocument)null))
                    {
                        this.wbZBWJ.Document.InvokeScript("Delete_Drg_Table_Row", new object[] { uiDrawingTable, iRow + 1 });
                    }
                }
            }

            // Level-1 nodes sit in the grid's top-level collection; deeper nodes are removed from
            // their parent's collection.
            if (tgn.Level != 1)
            {
                TreeGridNode tgn_parent = tgn.Parent;

                tgn_parent.Nodes.Remove(tgn);
            }
            else
            {
                this.tgvDrawing.Nodes.Remove(tgn);
            }
            this.hasChanges = true;

            if ((this.wbZBWJ != null) && (!this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != (HtmlDocument)null))
            {
                // Page row iRow + 1 is the 1-based position of the grid row iRow, as in the edit
                // handler.
                this.wbZBWJ.Document.InvokeScript("Delete_Drg_Table_Row", new object[] { uiDrawingTable, iRow + 1 });
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// WebBrowser 浏览器控件属性
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Can be set at any time, because every handler checks the browser and its document
            // before calling a script.
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 当前用户临时文件夹路径属性（根文件夹路径+“\temp” + 当前用户名文件夹路径）
        /// </summary>
        public string UserTempFilePath
        {
            // Must be set before BindXml2DrawingList, which builds the XML path from it.
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 图纸文件列表TreeGridView对象属性
        /// </summary>
        public TreeGridView DrawingListTreeGridView
        {
            // Gives the host the grid itself, so it can read or change nodes directly.
            get
            {
                return this.tgvDrawing;
            }
        }

        /// <summary>
        /// bool 是否已修改属性
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }
            // The handlers only ever set the flag to true; assigning false starts change tracking
            // again.
            set
            {
                this.hasChanges = value;
            }
        }

        /// <summary>
        /// bool 只读属性
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only mode also removes the context menu, so rows can be neither added nor
                // deleted.
                this.tgvDrawing.ReadOnly = value;
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;//修改窗口菜单

                if (value)
                {
                    // Hides the hint label's row by giving it a fixed height of 0. Passing false
                    // restores the menu and editing but leaves that height as it is.
                    this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }

        #endregion

        #region 其他方法

        /// <summary>
        /// 绑定XML数据到图纸文件列表
        /// </summary>
        public void BindXml2DrawingList()
        {
            // Loads the XML into tgvDrawing through XmlFile; no page script is called here, so the
            // browser table is not updated by this load.
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(this.tgvDrawing, this.userTempFilePath + "\\ZB\\Drawing\\Drawing.xml", true);//图纸列表文件路径：当前用户临时文件夹路径（根文件夹路径+“\temp” + 当前用户名文件夹路径）+"\ZB\Drawing\Drawing.xml"
        } 
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns cmsDrawing, which was created with it, so disposing components also
            // releases the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.colDrawing_Sequence.HeaderText = "顺序号";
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
            this.colDrawing_DrawingNO.HeaderText = "图纸编号";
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
            this.colDrawing_LastUpdateDateTime.HeaderText = "修改日期";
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
            this.cmsDrawing.Name = "InformationContextMenuStrip";
            this.cmsDrawing.Size = new System.Drawing.Size(149, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(148, 22);
            this.menuItemAdd.Text = "添加图纸(&A)";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(148, 22);
            this.menuItemDelete.Text = "删除图纸(&D)";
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
            this.label1.Text = "请从右键菜单中选择添加图纸或删除图纸";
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
            // DrawingListUCtl_SN_GL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_SN_GL";
            this.Size = new System.Drawing.Size(578, 455);
            ((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).EndInit();
            this.cmsDrawing.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
