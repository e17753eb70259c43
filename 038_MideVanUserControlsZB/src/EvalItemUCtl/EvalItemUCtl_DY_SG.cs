/*
 * Edits a tree of tender evaluation items on a single "技术标" tab and mirrors each change into a
 * page shown in an external WebBrowser by calling that page's script functions. Rows come from XML
 * files through XmlFile.BindXml2TreeGridView, either a module template or the user's saved data,
 * both found under the folder given by UserTempFilePath. The Load handler fixes the table and row
 * identifiers and the module path, so the host must set UserTempFilePath and WbZBWJ before the
 * control loads. Context menu actions add, delete and reload rows, then send the matching script
 * call so the page's table stays in step with the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using MideVan.Common;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 单信封-施工/代建-评分标准模板用户控件
    /// </summary>
    public class EvalItemUCtl_DY_SG : UserControl
    {
        #region 控件声明

        private System.ComponentModel.IContainer components;
        private TabControlEx tabItem;
        private TabPage tpPMBid;
        private TableLayoutPanel tableLayoutPanel3;
        private MideVan.Common.TreeGridView tgvPMEvalItem;
        private ContextMenuStrip cmsEvalItem;
        private ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemSearchModule;
        private Label label1;
        private TreeGridColumn colProj_Sequence;
        private DataGridViewTextBoxColumn colProj_Item;
        private DataGridViewTextBoxColumn colProj_Content;
        private DataGridViewTextBoxColumn colProj_Score;        
        private DataGridViewTextBoxColumn colProj_PageCount;
        private DataGridViewTextBoxColumn colProj_Ord;
        private Label lblTotalScore;
        #endregion

        private MideVan.UserControls.ZB.ProjectInfoUCtl.ZBBidMethod_DY_SG zbBidMethod = new MideVan.UserControls.ZB.ProjectInfoUCtl.ZBBidMethod_DY_SG();
        private string moduleFilePath = String.Empty;   //当前模块模板Xml文件所在磁盘路径
        private string userTempFilePath = String.Empty; //用户模板目录路径
        /// <summary>
        /// The flag is set only around node inserts and is also cleared by the first cell-change
        /// event that arrives while it is set, so at most one such event is held back from the
        /// page.
        /// </summary>
        private bool isAddEvent = false;                      //nodeCollection添加触发changeEvent时过滤消息
        /// <summary>
        /// Every handler works through this field rather than tgvPMEvalItem directly. It is null
        /// until Load or BindXml2EvalItem assigns it.
        /// </summary>
        private TreeGridView treeGridView;          //用于判断当前操作是技术标还是综合标
        /// <summary>
        /// Set true by a cell edit sent to the page, a delete or a module load; within this class
        /// only the HasChanges setter clears it.
        /// </summary>
        private bool hasChanges = false;
        private WebBrowser wbZBWJ;                   //文件审查

        /// <summary>
        /// Both identifiers are passed as the first two arguments of every page script call and are
        /// assigned in the Load handler.
        /// </summary>
        private string trId = String.Empty;
        private string tableId = String.Empty;

        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        public TreeGridView PMTreeGridView
        {
            get { return tgvPMEvalItem; }
        }

        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        [Browsable(false)]
        public MideVan.UserControls.ZB.ProjectInfoUCtl.ZBBidMethod_DY_SG ZBBidMethod
        {
            set { this.zbBidMethod = value; }
        }

        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }
        /// <summary>
        /// 绑定对象是否为只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Only true drops the menu, the handler and the note row.
                tgvPMEvalItem.ReadOnly = value;
                if (value)
                {
                    tgvPMEvalItem.ContextMenuStrip = null;
                    //解绑单元格修改后续事件
                    tgvPMEvalItem.CellValueChanged -= TreeGridView_CellValueChanged;

                    tableLayoutPanel3.RowStyles[1].Height = 0;
                }
            }
        }

        #region 组件设计器生成的代码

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabItem = new MideVan.Common.TabControlEx();
            this.tpPMBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvPMEvalItem = new MideVan.Common.TreeGridView();
            this.colProj_Sequence = new MideVan.Common.TreeGridColumn();
            this.colProj_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEvalItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemLoadModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchModule = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.tabItem.SuspendLayout();
            this.tpPMBid.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPMEvalItem)).BeginInit();
            this.cmsEvalItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabItem
            // 
            this.tabItem.Controls.Add(this.tpPMBid);
            this.tabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem.Location = new System.Drawing.Point(0, 0);
            this.tabItem.Margin = new System.Windows.Forms.Padding(0);
            this.tabItem.Name = "tabItem";
            this.tabItem.SelectedIndex = 0;
            this.tabItem.Size = new System.Drawing.Size(690, 478);
            this.tabItem.TabIndex = 2;
            this.tabItem.SelectedIndexChanged += new System.EventHandler(this.tabItem_SelectedIndexChanged);
            // 
            // tpPMBid
            // 
            this.tpPMBid.Controls.Add(this.tableLayoutPanel3);
            this.tpPMBid.Location = new System.Drawing.Point(4, 22);
            this.tpPMBid.Name = "tpPMBid";
            this.tpPMBid.Size = new System.Drawing.Size(682, 452);
            this.tpPMBid.TabIndex = 2;
            this.tpPMBid.Text = "技术标";
            this.tpPMBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tgvPMEvalItem, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(682, 452);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tgvPMEvalItem
            // 
            this.tgvPMEvalItem.AllowUserToAddRows = false;
            this.tgvPMEvalItem.AllowUserToDeleteRows = false;
            this.tgvPMEvalItem.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvPMEvalItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvPMEvalItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvPMEvalItem.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvPMEvalItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvPMEvalItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvPMEvalItem.ColumnHeadersHeight = 30;
            this.tgvPMEvalItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvPMEvalItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProj_Sequence,
            this.colProj_Item,
            this.colProj_Content,
            this.colProj_Score,
            this.colProj_PageCount,
            this.colProj_Ord});
            this.tgvPMEvalItem.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.DefaultCellStyle = dataGridViewCellStyle4;
            this.tgvPMEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvPMEvalItem.EnableHeadersVisualStyles = false;
            this.tgvPMEvalItem.HeaderBackColor = System.Drawing.Color.White;
            this.tgvPMEvalItem.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvPMEvalItem.ImageList = null;
            this.tgvPMEvalItem.IsFullRowSelect = false;
            this.tgvPMEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tgvPMEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tgvPMEvalItem.MultiSelect = false;
            this.tgvPMEvalItem.Name = "tgvPMEvalItem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvPMEvalItem.RowHeadersVisible = false;
            this.tgvPMEvalItem.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvPMEvalItem.Size = new System.Drawing.Size(682, 417);
            this.tgvPMEvalItem.TabIndex = 0;
            this.tgvPMEvalItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);
            this.tgvPMEvalItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TreeGridView_CellMouseDown);
            // 
            // colProj_Sequence
            // 
            this.colProj_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Sequence.DefaultNodeImage = null;
            this.colProj_Sequence.HeaderText = "序号";
            this.colProj_Sequence.Name = "colProj_Sequence";
            this.colProj_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Sequence.Width = 80;
            // 
            // colProj_Item
            // 
            this.colProj_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Item.FillWeight = 40F;
            this.colProj_Item.HeaderText = "评审项";
            this.colProj_Item.Name = "colProj_Item";
            this.colProj_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Content
            // 
            this.colProj_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Content.FillWeight = 60F;
            this.colProj_Content.HeaderText = "评审内容";
            this.colProj_Content.Name = "colProj_Content";
            this.colProj_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Score
            // 
            this.colProj_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Score.HeaderText = "分值";
            this.colProj_Score.Name = "colProj_Score";
            this.colProj_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Score.Visible = false;
            this.colProj_Score.Width = 60;
            // 
            // colProj_PageCount
            // 
            this.colProj_PageCount.HeaderText = "页数";
            this.colProj_PageCount.Name = "colProj_PageCount";
            this.colProj_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_PageCount.Visible = false;
            // 
            // colProj_Ord
            // 
            this.colProj_Ord.HeaderText = "排序";
            this.colProj_Ord.Name = "colProj_Ord";
            this.colProj_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Ord.Visible = false;
            // 
            // cmsEvalItem
            // 
            this.cmsEvalItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemLoadModule,
            this.menuItemSearchModule});
            this.cmsEvalItem.Name = "cmsEvalItem";
            this.cmsEvalItem.Size = new System.Drawing.Size(176, 126);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
            this.menuItemAdd.Text = "添加";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(175, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemLoadModule
            // 
            this.menuItemLoadModule.Name = "menuItemLoadModule";
            this.menuItemLoadModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemLoadModule.Text = "调用模块";
            this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
            // 
            // menuItemSearchModule
            // 
            this.menuItemSearchModule.Name = "menuItemSearchModule";
            this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemSearchModule.Text = "搜索模块";
            this.menuItemSearchModule.Visible = false;
            this.menuItemSearchModule.Click += new System.EventHandler(this.menuItemSearchModule_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 420);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(371, 28);
            this.label1.TabIndex = 13;
            this.label1.Text = "说明";
            // 
            // EvalItemUCtl_DY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabItem);
            this.Name = "EvalItemUCtl_DY_SG";
            this.Size = new System.Drawing.Size(690, 478);
            this.Load += new System.EventHandler(this.EvalItemUCtl_DY_SG_Load);
            this.tabItem.ResumeLayout(false);
            this.tpPMBid.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPMEvalItem)).EndInit();
            this.cmsEvalItem.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region 公共方法（提供给外部调用）       
        /// <summary>
        /// 隐藏分值统计
        /// </summary>
        public void HideTechEvalItemScore()
        {
            // Row 1 is the 35-pixel row holding label1, so this collapses that label's row, the
            // same step IsReadOnly(true) takes.
            tableLayoutPanel3.RowStyles[1].Height = 0;
        }

        /// <summary>
        /// 技术标tabPage获取焦点
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            tabItem.SelectedTab = tpPMBid;
        }

        /// <summary>
        /// 综合标tabPage获取焦点
        /// </summary>
        public void FocusToSynthesisTabPage()
        {
            // Only one tab page exists, so each Focus method selects the same page.
            tabItem.SelectedTab = tpPMBid;
        }

        /// <summary>
        /// 其它标tabPage获取焦点
        /// </summary>
        public void FocusToOtherBidTabPage()
        {
            tabItem.SelectedTab = tpPMBid;
        }

        /// <summary>
        /// 建设标绑定数据到控件
        /// </summary>     
        public void BindXml2EvalItem(bool isTemplate)
        {
            // In template mode every tab page is visited, but only "tpPMBid" sets a path. With the
            // single tab this binds one file, then clears moduleFilePath to empty.
            XmlFile xmlFile = new XmlFile();
            if (isTemplate)//根据模板绑定
            {
                foreach (TabPage tpPM in tabItem.TabPages)
                {
                    string tabPageName = tpPM.Name;
                    switch (tabPageName)
                    {
                        case "tpPMBid":
                            treeGridView = tgvPMEvalItem;
                            moduleFilePath = userTempFilePath + Constants.XmlFiles_PMBid;//技术标-施工模块路径
                            break;
                    }

                    if (!String.IsNullOrEmpty(moduleFilePath))
                        xmlFile.BindXml2TreeGridView(treeGridView, moduleFilePath, true);
                }

                //重置当前TreeGridView
                treeGridView = tgvPMEvalItem;
                moduleFilePath = String.Empty;
            }
            else
            {
                //如果是绑定用户已保存数据（对用户全部数据）
                treeGridView = tgvPMEvalItem;
                // Saved user data comes from a different file than the template, although both are
                // joined onto userTempFilePath.
                xmlFile.BindXml2TreeGridView(tgvPMEvalItem, userTempFilePath + Constants.XmlEvalItem_TBS_TechBid, true);
            }
        }
        #endregion

        #region 控件事件
        public EvalItemUCtl_DY_SG()
        {
            InitializeComponent();
        }

        private void EvalItemUCtl_DY_SG_Load(object sender, EventArgs e)
        {
            //当前TreeGridView为“技术标”
            treeGridView = tgvPMEvalItem;
            // The path is built here from userTempFilePath, so setting UserTempFilePath after Load
            // leaves this value built from the earlier, possibly empty, folder.
            moduleFilePath = this.userTempFilePath + Constants.XmlFiles_PMBid;
            trId = "traPM";
            tableId = "ptablePM";
        }

        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region EvalItemTreeGridView事件及右键菜单
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //选中所点击的行列
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.treeGridView.ClearSelection();
                this.treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //node添加触发事件
            if (!isAddEvent)
            {
                // When isAddEvent is false the event came from a user edit, so the new text goes
                // to the page.
                SetWebTableValue();
            }
            else
            {
                isAddEvent = false;
            }
        }

        private void SetWebTableValue()
        {
            //修改模板文件数据
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null)
                return; //招标文件不存在

            // Exactly one selected cell is required because that cell, not the event arguments,
            // tells which row and column changed.
            if (treeGridView == null || treeGridView.SelectedCells.Count != 1)
                return; //当前treeGridView不存在或未选中单个单元格

            this.hasChanges = true;

            DataGridViewCell gridCell = null;

            gridCell = treeGridView.SelectedCells[0];
            // EditedFormattedValue gives the text as shown in the cell, including an edit not yet
            // committed.
            string content = gridCell.EditedFormattedValue.ToString();

            // The grid row index is sent plus one, with the column index unchanged. For example,
            // an edit at row 0, column 2 sends 1 and 2.
            wbZBWJ.Document.InvokeScript("SetFileSysTextToTable", new object[] { tableId, trId, gridCell.RowIndex + 1, gridCell.ColumnIndex, content });
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            //根据模板类型添加一级工作表或者二三级工作表
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {//添加一级
                // The flag brackets the insert so change events raised while the empty node is
                // filled are not sent to the page as edits.
                isAddEvent = true;
                treeGridView.Nodes.Add(new object[] { "", "", "", "", "", "" });
                isAddEvent = false;

                //查询标识
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    // A row added to an empty grid or with no selection is appended, so the page
                    // gets it after its last row.
                    wbZBWJ.Document.InvokeScript("SetNoTableToTable", new object[] { tableId, trId, treeGridView.Rows.Count - 1 });
                }

                return;
            }

            // The insert goes after the row holding the selection, whether a whole row or a single
            // cell is selected.
            int rowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                //在标题列选中的依然算整行选中
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node;

            //添加到当前选中行之后
            node = (TreeGridNode)treeGridView.Rows[rowIndex];
            isAddEvent = true;
            // The new node becomes the next sibling of the selected node, so it sits at the same
            // level.
            node.Parent.Nodes.Insert(node.Index + 1, new object[] { "", "", "", "", "", "" });
            isAddEvent = false;
            // Collapsing and then expanding the node redraws its children. For a level-1 node this
            // makes them visible, which the index step below relies on.
            node.Collapse();
            node.Expand();
            if (node.Level == 1)
            {//二级菜单
                // The children of an expanded level-1 node sit between it and its new sibling. For
                // example, a node at row 2 with three children puts the sibling at row 6: rowIndex
                // becomes 5 and the page receives 6.
                rowIndex += node.Nodes.Count;
            }
            //查询标识
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("SetNoTableToTable", new object[] { tableId, trId, rowIndex + 1 });
            }
        }

        /// <summary>
        /// 右键删除菜单点击事件
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)treeGridView.Rows[rowIndex];

            if (node.HasChildren)
            {
                // Each child accounts for its own row plus all rows below it, counted before it is
                // removed. For each of those rows the same position, the node's row plus one, is
                // sent to the page.
                foreach (TreeGridNode childNode in node.Nodes)
                {
                    int rowCount = 1 + CountDescendants(childNode);
                    node.Nodes.Remove(childNode);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                        {
                            for (int i = 0; i < rowCount; i++)
                            {
                                wbZBWJ.Document.InvokeScript("DelNoTableToTable", new object[] { tableId, trId, rowIndex + 1 });
                            }
                        }
                    }
                }
            }

            // Level-1 nodes are held by the grid's own Nodes collection, and deeper nodes by their
            // parent's.
            if (node.Level != 1)
            {
                TreeGridNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
            }
            else
            {
                treeGridView.Nodes.Remove(node);
            }

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // The node's own row takes one more call at the same position. For example, a node
                // with two children, one of which has a child, sends 2 + 1 + 1 = 4 delete calls in
                // all.
                wbZBWJ.Document.InvokeScript("DelNoTableToTable", new object[] { tableId, trId, rowIndex + 1 });
            }

            this.hasChanges = true;
        }

        /// <summary>
        /// A leaf returns 0. A node with one child that has two leaves returns 1 + 2 = 3, counting
        /// every row beneath it at any depth.
        /// </summary>
        private static int CountDescendants(TreeGridNode node)
        {
            int count = 0;
            foreach (TreeGridNode child in node.Nodes)
            {
                count += 1 + CountDescendants(child);
            }
            return count;
        }

        /// <summary>
        /// 右键“调用模块”菜单点击事件
        /// </summary>
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
            // moduleFilePath is set in Load but emptied by BindXml2EvalItem in template mode, and
            // a missing or empty path shows the message below.
            string filePath = this.moduleFilePath;//使用当前模块

            if (!File.Exists(filePath))
            {
                MideVanMessageBox.ShowMessage("找不到指定的模块文件，请到'个性设置'下的'模块添加'选项中添加模块后,再使用本功能");
                return;
            }

            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(this.treeGridView, filePath, true);

            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // The page receives only the file name of the module, not its full path.
                wbZBWJ.Document.InvokeScript("BindXml2Table", new object[] { tableId, trId, Path.GetFileName(moduleFilePath) });
            }

            // This attaches the cell-change handler that IsReadOnly(true) detaches. Because +=
            // adds a subscription each time, every click adds one more.
            treeGridView.CellValueChanged += TreeGridView_CellValueChanged;
            this.hasChanges = true;
        }

        /// <summary>
        /// 搜索模块
        /// </summary>
        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion
    }
}
