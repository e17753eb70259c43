/*
 * A WinForms user control that shows a tree-structured list of drawings in a TreeGridView and
 * mirrors changes to an XML table inside a page hosted in a WebBrowser, by calling the page's
 * script functions. Right-click selects a cell, and the context menu then adds or deletes rows.
 * Each cell edit is forwarded as an update call keyed by XmlConst.uid, using 1-based row indexes.
 * The isAddEvent flag mutes the value-change handler while blank rows are inserted in code, and
 * hasChanges records every edit, add or delete for the host to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
    public class DrawingListUCtl_GA_SG : UserControl
    {
        /// <summary>
        /// Page whose DOM holds the element with id XmlConst.uid; it stays null until the host sets
        /// WbZBWJ, and every script call first checks it is non-null, not disposed and has a
        /// Document.
        /// </summary>
        private WebBrowser wbZBWJ;
        private bool hasChanges;
        /// <summary>
        /// True only around the programmatic Nodes.Add or Insert, so any CellValueChanged raised
        /// during that insert is not sent to the page as an update.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Empty by default and joined to XmlConst.ZBXTTempXmlFileName with plain concatenation, so
        /// a non-empty directory needs its trailing separator.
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

        public DrawingListUCtl_GA_SG()
        {
            InitializeComponent();
            this.userTempFilePath = string.Empty;
        }

        #region 事件处理

        /// <summary>
        /// Scope 右击选择
        /// </summary>
        private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 marks a header, so only a data cell is selected; the
            // menu handlers then read SelectedCells[0] and act on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.tgvDrawing.ClearSelection();
                this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 数据变化
        /// </summary>
        private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isAddEvent)
            {
                // With no loaded page the edit is not mirrored, but it is counted in hasChanges.
                this.hasChanges = true;
                if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null)
                {
                    return;
                }

                string eUid = XmlConst.uid;
                // The child count of the element's first child is taken as the page's row count;
                // if the grid has more rows, a page row is added at e.RowIndex + 1 first, so the
                // update has a target.
                if (this.tgvDrawing.Rows.Count > this.wbZBWJ.Document.GetElementById(eUid).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript(XmlConst.ZBXTXmlOprtScriptAddMethod, new object[2] { eUid, e.RowIndex + 1 });
                }

                // Rows shift from 0-based to 1-based but the column index is passed unchanged;
                // editing the version cell of the third grid row sends row 3, column 3 and the
                // edited text.
                this.wbZBWJ.Document.InvokeScript(XmlConst.ZBXTXmlOprtScriptUpdateMethod, new object[4] { eUid, e.RowIndex + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
            }
        }

        /// <summary>
        /// 新增相关文件
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            string eUid = XmlConst.uid;

            //当无数据，可初始新增，并在浏览器端产生一行
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                // Six empty values, one per grid column.
                this.tgvDrawing.Nodes.Add(new object[6] { "", "", "", "", "", "" });
                this.isAddEvent = false;
                this.hasChanges = true;

                #region 页面上对XML操作
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed
                    && this.wbZBWJ.Document != null && this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(eUid).Children[0].Children.Count)
                {
                    // Rows.Count is the 1-based position of the new last row; the >= test runs
                    // after the add, so the page gains a row only while it has no more rows than
                    // the grid now holds.
                    this.wbZBWJ.Document.InvokeScript(XmlConst.ZBXTXmlOprtScriptAddMethod, new object[2] { eUid, this.tgvDrawing.Rows.Count });
                }
                #endregion
            }
            else
            {
                // With full-row selection the row index comes from SelectedRows, otherwise from
                // the first selected cell; MultiSelect is off, so at most one is selected.
                int selectId;
                if (this.tgvDrawing.SelectedRows.Count == 0)
                {
                    selectId = this.tgvDrawing.SelectedCells[0].RowIndex;
                }
                else
                {
                    selectId = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
                }

                TreeGridNode parentNode = (TreeGridNode)this.tgvDrawing.Rows[selectId];
                this.isAddEvent = true;
                // Inserts a blank sibling directly after the selected node, under the same parent.
                parentNode.Parent.Nodes.Insert(parentNode.Index + 1, new object[5] { "", "", "", "", "" });
                this.isAddEvent = false;
                this.hasChanges = true;

                parentNode.Collapse();
                parentNode.Expand();

                // 子节点时，XML中选择第一条数据前的位置
                if (parentNode.Level == 1)
                {
                    // For a level-1 node at grid row 2 with 3 direct children, selectId becomes 5
                    // and the page row is added at 6; only direct children are counted.
                    selectId = selectId + parentNode.Nodes.Count;
                }

                #region 页面上对XML操作
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed
                    && this.wbZBWJ.Document != null && this.tgvDrawing.Rows.Count >= this.wbZBWJ.Document.GetElementById(eUid).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript(XmlConst.ZBXTXmlOprtScriptAddMethod, new object[2] { eUid, selectId + 1 });
                }
                #endregion
            }
        }

        /// <summary>
        /// 删除相关文件
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected nothing is removed and hasChanges is left as it was.
            if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
            {
                return;
            }

            string eUid = XmlConst.uid;

            int selectId;
            if (this.tgvDrawing.SelectedRows.Count == 0)
            {
                selectId = this.tgvDrawing.SelectedCells[0].RowIndex;
            }
            else
            {
                selectId = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode pNode = (TreeGridNode)this.tgvDrawing.Rows[selectId];
            // Each child removal sends a delete at the same page index, selectId + 1, the row just
            // after the selected one.
            if (pNode.HasChildren)
            {
                foreach (TreeGridNode childNode in pNode.Nodes)
                {
                    pNode.Nodes.Remove(childNode);

                    #region 页面上对XML操作
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript(XmlConst.ZBXTXmlOprtScriptDeleteMethod, new object[2] { eUid, selectId + 1 });
                    }
                    #endregion
                }
            }

            // Level-1 nodes live in the grid's root Nodes collection, and deeper nodes in their
            // parent's.
            if (pNode.Level != 1)
            {
                TreeGridNode parentNode = pNode.Parent;
                parentNode.Nodes.Remove(pNode);
            }
            else
            {
                this.tgvDrawing.Nodes.Remove(pNode);
            }
            this.hasChanges = true;

            #region 页面上对XML操作
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                // Removes the selected row itself from the page, at its 1-based index.
                this.wbZBWJ.Document.InvokeScript(XmlConst.ZBXTXmlOprtScriptDeleteMethod, new object[2] { eUid, selectId + 1 });
            }
            #endregion
        }
        #endregion

        #region 属性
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
        /// Set to true by any edit, add or delete, and open for the host to read or reset.
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        public bool IsReadOnly
        {
            // The context menu is removed when true and restored when false. When true, the hint row holding label1
            // is also shrunk to zero height.
            set
            {
                this.tgvDrawing.ReadOnly = value;
                this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                    this.tableLayoutPanel1.RowStyles[1].Height = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// 将XML数据绑定到DataGridView
        /// </summary>
        public void BindXml2DrawingList()
        {
            // isAddEvent is not set here, so any CellValueChanged raised while binding is handled
            // as a user edit, setting hasChanges and updating the page.
            XmlFile xmlHelper = new XmlFile();
            xmlHelper.BindXml2TreeGridView(this.tgvDrawing, this.userTempFilePath + XmlConst.ZBXTTempXmlFileName, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the grid with six non-sortable columns, with user add/delete of rows and
        /// multi-select off, and attaches the add/delete context menu. The red hint label sits in
        /// the second, auto-sized row of the table layout, which IsReadOnly collapses, and both
        /// grid event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tgvDrawing.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvDrawing.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.tgvDrawing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvDrawing.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvDrawing.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvDrawing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvDrawing.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            columnHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.tgvDrawing.ColumnHeadersHeight = 30;
            this.tgvDrawing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvDrawing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDrawing_Sequence,
            this.colDrawing_DrawingName,
            this.colDrawing_DrawingNO,
            this.colDrawing_Version,
            this.colDrawing_LastUpdateDateTime,
            this.colDrawing_Remark});
            this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 247, 254);
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.DefaultCellStyle = defaultCellStyle;
            this.tgvDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvDrawing.EnableHeadersVisualStyles = false;
            this.tgvDrawing.HeaderBackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            this.tgvDrawing.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvDrawing.ImageList = null;
            this.tgvDrawing.IsFullRowSelect = false;
            this.tgvDrawing.Location = new System.Drawing.Point(0, 0);
            this.tgvDrawing.Margin = new System.Windows.Forms.Padding(0);
            this.tgvDrawing.MultiSelect = false;
            this.tgvDrawing.Name = "tgvDrawing";
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvDrawing.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.tgvDrawing.RowHeadersVisible = false;
            this.tgvDrawing.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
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
            this.cmsDrawing.Size = new System.Drawing.Size(152, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(151, 22);
            this.menuItemAdd.Text = "新增";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(151, 22);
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
            this.label1.Text = "注：右键单击列表可新增或删除行";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(240, 247, 254);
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
            // DrawingListUCtl_GA_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DrawingListUCtl_GA_SG";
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
