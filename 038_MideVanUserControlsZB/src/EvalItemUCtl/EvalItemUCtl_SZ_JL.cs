/*
 * Edits two two-level trees of evaluation items, one per tab, each with a score column whose total
 * is shown in a label under its grid. Switching tabs repoints the shared treeGridView,
 * lblViewScore and moduleFilePath fields, and the context-menu actions and validation helpers work
 * through those fields. Score edits are checked on validation and then summed upward: child scores
 * become the parent's score, and top-level scores become the label total. Callers set
 * UserTempFilePath before BindXml2EvalItem, which fills both grids from XML files under that
 * prefix and hides any tab whose file yields no nodes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MideVan.Common;
using System.Text.RegularExpressions;
using Global = MideVan.ConstSetting.SettingClass;
using CConsts = MideVan.Common.CommonConsts;
using MideVan.ConstSetting;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using MideVan.UserControls.ZB.EvalItemUCtr;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 评审项目设置用户控件。
    /// </summary>
    public class EvalItemUCtl_SZ_JL : UserControl
    {
        #region Fields

        /// <summary>
        /// Grid of the selected tab. Menu handlers and the validation helpers read and write only
        /// this grid.
        /// </summary>
        private TreeGridView treeGridView;
        /// <summary>
        /// Total-score label paired with treeGridView. The tab switch handler keeps the two in
        /// step.
        /// </summary>
        private Label lblViewScore;
        /// <summary>
        /// XML file used by the load and search menu items. When it is empty, both fall back to the
        /// precept file under userTempFilePath.
        /// </summary>
        private string moduleFilePath;
        /// <summary>
        /// Prefix joined to the file-name constants by plain string concatenation, with nothing
        /// inserted between them.
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// Set to true by promoting or demoting a node. Adding or deleting nodes and editing scores
        /// leave it unchanged.
        /// </summary>
        private bool hasChange;
        private System.ComponentModel.IContainer components;
        private TabControlEx tabEvalItem;
        private System.Windows.Forms.TabPage tpPrecept;
        private System.Windows.Forms.TabPage tpQualify;
        private System.Windows.Forms.TableLayoutPanel tlpPrecept;
        private TreeGridView tgvPrecept;
        private System.Windows.Forms.Panel plScore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPreceptScore;
        private System.Windows.Forms.TableLayoutPanel tlpQualify;
        private TreeGridView tgvQualify;
        private System.Windows.Forms.Panel plQualify;
        private System.Windows.Forms.Label lblQualifyScore;
        private System.Windows.Forms.ContextMenuStrip cmsEvalItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemASC;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemSearchModule;
        private System.Windows.Forms.Label label2;
        private TreeGridColumn colPre_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_VoteValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Ord;
        private TreeGridColumn colQua_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_VoteValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Ord;

        #endregion Fields
        #region Constructors and Destructor

        /// <summary>
        /// 评审项目用户控件
        /// </summary>
        public EvalItemUCtl_SZ_JL()
        {
            // Both paths start empty, so the concatenations and IsNullOrEmpty checks below never
            // see null.
            this.moduleFilePath = string.Empty;
            this.userTempFilePath = string.Empty;

            InitializeComponent();

            // The designer selects tab index 0 without raising SelectedIndexChanged, so the
            // precept grid and label are bound here by hand. moduleFilePath stays empty until the
            // user switches tabs.
            this.treeGridView = this.tgvPrecept;
            this.lblViewScore = this.lblPreceptScore;
        }

        #endregion
        #region Events

        /// <summary>
        /// 查找模板文件时触发的事件
        /// </summary>
        public event EventHandler SearchModuleEvent;

        #endregion
        #region Delegates and Events

        #region tabEvalItem_SelectedIndexChanged 切换选项卡时检索内容、事件

        private void tabEvalItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatches on the page Name set in InitializeComponent; an unmatched name leaves the
            // previous grid active. The path assigned here replaces any value set through
            // ModuleFilePath.
            switch (this.tabEvalItem.SelectedTab.Name)
            {
                case "tpPrecept":
                    this.treeGridView = this.tgvPrecept;
                    this.moduleFilePath = this.userTempFilePath + UCtlConsts.PRECEPT_FILE;
                    this.lblViewScore = this.lblPreceptScore;
                    break;
                case "tpQualify":
                    this.treeGridView = this.tgvQualify;
                    this.moduleFilePath = this.userTempFilePath + UCtlConsts.QUALIFY_FILE;
                    this.lblViewScore = this.lblQualifyScore;
                    break;
                default:
                    break;
            }
        }

        #endregion tabEvalItem_SelectedIndexChanged 切换选项卡时检索内容、事件

        #region CellValidating 列中内容的有效性验证、事件

        /// <summary>
        /// Occurs when the value of a cell in the DataGridView control is being validated.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DataGridViewCellValidatingEventArgs that contains the event data.</param>
        private void tgvPrecept_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps the edit open in the cell until a valid value is entered.
            // CellValidated does not fire for the rejected value.
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs when a cell has been validated.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DataGridViewCellEventArgs that contains the event data.</param>
        private void tgvPrecept_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only after validation passed, so the score being summed has already been
            // checked as a whole number within the full-marks limit.
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// The qualify handlers mirror the precept ones. Both route through the shared helpers,
        /// which act on treeGridView rather than on the sender.
        /// </summary>
        private void tgvQualify_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        private void tgvQualify_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
        }

        #endregion CellValidating 列中内容的有效性验证、事件

        #region CellMouseDown 鼠标进入Cell时，设置其选择状态、事件

        /// <summary>
        /// Occurs when the user clicks a dataGridView cell. 
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DataGridViewCellMouseEventArgs that contains the event data.</param>
        private void tgvPrecept_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 右键点击时，若Cell未选中，则选中该cell
            if (e.Button == MouseButtons.Right)
            {
                // Selects the clicked cell before the context menu opens, because each menu action
                // finds its node through SelectedCells[0] or SelectedRows[0].
                CellMouseDown(e.RowIndex, e.ColumnIndex);
            }
        }

        private void tgvQualify_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 右键点击时，若Cell未选中，则选中该cell
            if (e.Button == MouseButtons.Right)
            {
                CellMouseDown(e.RowIndex, e.ColumnIndex);
            }
        }

        #endregion CellMouseDown 鼠标进入Cell时，设置其选择状态、事件

        #region CellFormatting 在列显示之前修改内容、事件

        private void tgvPrecept_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Matched by column Name rather than index. A parent's score is the sum of its
            // children, so the cell is locked; nothing here unlocks it again, and promoting and
            // demoting reopen score cells themselves.
            if (this.tgvPrecept.Columns[e.ColumnIndex].Name == "colPre_Score")
            {
                TreeGridNode tgNode = (TreeGridNode)this.tgvPrecept.Rows[e.RowIndex];
                // 如果该节点有子节点，则不允许编辑
                if (tgNode.HasChildren)
                {
                    this.tgvPrecept.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        private void tgvQualify_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.tgvQualify.Columns[e.ColumnIndex].Name == "colQua_Score")
            {
                TreeGridNode tgNode = (TreeGridNode)this.tgvQualify.Rows[e.RowIndex];
                // 如果该节点有子节点，则不允许编辑
                if (tgNode.HasChildren)
                {
                    this.tgvQualify.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        #endregion CellFormatting 在列显示之前修改内容、事件

        #region ToolStripMenu 右键菜单相关操作

        // 添加
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // With an empty grid or no selection there is no anchor node, so a blank top-level
            // node is appended with empty values for the first five columns.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                // 向最后添加一个空行
                this.treeGridView.Nodes.Add("", "", "", "", "");
                return;
            }
            // 在选定的节点后面插入一个节点
            int rowIndex;
            // 如果是选中行的情况
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgvRow = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            // Inserted as the next sibling in the same parent collection, so the new node has the
            // same level as the selected one. Example: selecting the second of three children puts
            // the new node third and shifts the old third to fourth.
            tgvRow.Parent.Nodes.Insert(tgvRow.Index + 1, "", "", "", "", "");
            tgvRow.Collapse();
            tgvRow.Expand();
        }

        // 删除
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int rowIndex;
            // 如果是选中行的情况
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgvRow = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            if (tgvRow.HasChildren)
            {
                // Children are removed through their parent's collection before the node
                // itself is removed.
                foreach (TreeGridNode row in tgvRow.Nodes)
                {
                    tgvRow.Nodes.Remove(row);
                }
            }
            // 如果不是父节点，则更改父节点的评审分值
            if (tgvRow.Parent != null)
            {
                TreeGridNode tgvParentNode = tgvRow.Parent;
                tgvParentNode.Nodes.Remove(tgvRow);
                // Column 3 is the score column (sequence, item, content, score). The parent's
                // score is recomputed from the siblings that remain: children scoring 10, 15 and 5
                // leave the parent at 20 after the 10 is removed.
                tgvParentNode.Cells[3].Value = this.GetScoreTotal(tgvParentNode.Nodes);
            }
            else
            {
                this.treeGridView.Nodes.Remove(tgvRow);
            }
            // 初始化评审分值
            this.lblViewScore.Text = this.GetScoreTotal(this.treeGridView.Nodes);
        }

        // 升级
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            int rowIndex;
            // 如果是选中行的情况
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            // Only two levels occur here: top-level nodes are level 1, and promotion turns a level
            // 2 node into a top-level one.
            TreeGridNode tgvRow = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            // 如果是顶层节点，则退出
            if (tgvRow.Level == 1)
            {
                return;
            }
            DataGridViewRow dgvtgvRow = tgvRow;
            TreeGridNode tgvParentNode = tgvRow.Parent;
            TreeGridNode tgvBrotherNode = null;
            int rowIndBrother;
            // Scans forward for the next top-level row, where the promoted node is inserted so
            // that it lands right after its old parent's block. If no such row exists,
            // tgvBrotherNode holds the last row scanned (or null when the selected row was last),
            // and the check below then appends at the end.
            for (rowIndBrother = rowIndex + 1; rowIndBrother <= this.treeGridView.Rows.Count - 1; rowIndBrother++)
            {
                tgvBrotherNode = (TreeGridNode)this.treeGridView.Rows[rowIndBrother];
                if (tgvBrotherNode.Level == 1)
                {
                    break;
                }
            }
            // The node is detached first, but its cell values stay readable through dgvtgvRow for
            // the copy below.
            tgvParentNode.Nodes.Remove(tgvRow);
            int ind = 0;
            // 当节点为最后时则添加到Nodes中,否则添加到兄弟节点的位置
            if (tgvBrotherNode == null || tgvBrotherNode.Level != 1)
            {
                object[] objTgvRow = new object[dgvtgvRow.Cells.Count];
                for (int i = 0; i < dgvtgvRow.Cells.Count; i++)
                {
                    objTgvRow[i] = dgvtgvRow.Cells[i].Value;
                }

                this.treeGridView.Nodes.Add(objTgvRow);
            }
            else
            {
                ind = tgvBrotherNode.Index;
                this.treeGridView.Nodes.Insert(ind, tgvRow);
            }
            tgvParentNode.Collapse();
            tgvParentNode.Expand();
            // 如果父节点含有子节点,用子节点计算，否则为0
            if (tgvParentNode.HasChildren)
            {
                // 处理节点中的重音分值
                switch (this.treeGridView.Name)
                {
                    case "tgvPrecept":
                        this.tgvPrecept_CellValidated(null, new DataGridViewCellEventArgs(3,
                            tgvParentNode.Nodes[0].RowIndex));
                        break;
                    case "tgvQualify":
                        this.tgvQualify_CellValidated(null, new DataGridViewCellEventArgs(3,
                            tgvParentNode.Nodes[0].RowIndex));
                        break;
                    default :
                        break;
                }
            }
            else
            {
                // 处理节点中的重音分值
                switch (this.treeGridView.Name)
                {
                    case "tgvPrecept":
                        this.tgvPrecept_CellValidated(null, new DataGridViewCellEventArgs(3,
                            tgvParentNode.RowIndex));
                        break;
                    case "tgvQualify":
                        this.tgvQualify_CellValidated(null, new DataGridViewCellEventArgs(3,
                            tgvParentNode.RowIndex));
                        break;
                    default :
                        break;
                }
                // 允许用户输入评审得分
                this.treeGridView.Rows[tgvParentNode.RowIndex].Cells[3].ReadOnly = false;
            }
            this.hasChange = true;
        }

        // 降级
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            int rowIndex;
            // 如果是选中行的情况
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgvRow = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            // A node can be demoted only if it is top-level, has an earlier top-level sibling to
            // become its parent, and has no children, so the tree never exceeds two levels.
            if (tgvRow.Level == 2 || tgvRow.IsFirstSibling || tgvRow.HasChildren)
            {
                return;
            }
            TreeGridNode tgvPreRow = null;
            int rowInd;
            // Walks backwards to the nearest top-level row. The IsFirstSibling check above ensures
            // such a row exists before the selected one.
            for (rowInd = rowIndex - 1; rowInd >= 0; rowInd--)
            {
                tgvPreRow = (TreeGridNode)this.treeGridView.Rows[rowInd];
                if (tgvPreRow.Level == 1)
                {
                    break;
                }
            }
            DataGridViewRow dgvtgvRow = tgvRow;
            // Rather than moving the node object, its cell values are copied into a fresh array
            // and re-added under the new parent after removal from the top level.
            object[] objTgvRow = new object[dgvtgvRow.Cells.Count];
            this.treeGridView.Nodes.Remove(tgvRow);
            for (int i = 0; i < dgvtgvRow.Cells.Count; i++)
            {
                objTgvRow[i] = dgvtgvRow.Cells[i].Value;
            }
            // Example: for rows A, a1, B, C with B selected, the scan passes a1 and stops at A. B
            // becomes A's last child after a1, and C stays top-level.
            tgvRow = tgvPreRow.Nodes.Add(objTgvRow);
            tgvPreRow.Expand();
            // 处理节点中的重音分值
            switch (this.treeGridView.Name)
            {
                case "tgvPrecept":
                    this.tgvPrecept_CellValidated(null, new DataGridViewCellEventArgs(3,
                        tgvRow.RowIndex));
                    break;
                case "tgvQualify":
                    this.tgvQualify_CellValidated(null, new DataGridViewCellEventArgs(3,
                        tgvRow.RowIndex));
                    break;
                default :
                    break;
            }
            // 允许用户修改降级节点的分值
            this.treeGridView.Rows[tgvRow.RowIndex].Cells[3].ReadOnly = false;
            this.hasChange = true;
        }

        // 读取加载模板文件
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
            XmlFile xf = new XmlFile();
            // Falls back to the precept file name when no tab switch has yet filled
            // moduleFilePath.
            string loadFileName = string.IsNullOrEmpty(this.moduleFilePath) ?
                this.userTempFilePath + UCtlConsts.PRECEPT_FILE : this.moduleFilePath;
            xf.BindXml2TreeGridView(this.treeGridView, loadFileName, true);
            // 初始化评审分值
            this.lblViewScore.Text = Global.FullMarks.ToString();
        }

        // 查找模块接口
        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {
            if (SearchModuleEvent != null)
            {
                // The file path reaches handlers through the grid's Tag, with the grid as sender
                // and null EventArgs, so handlers must not read the args.
                this.treeGridView.Tag = string.IsNullOrEmpty(this.moduleFilePath) ?
                    this.userTempFilePath + UCtlConsts.PRECEPT_FILE : this.moduleFilePath;
                SearchModuleEvent(this.treeGridView, null);
                // Tag is cleared once the handlers return, so a handler must read the path during
                // the call.
                this.treeGridView.Tag = null;
            }
        }

        #endregion ToolStripMenu 右键菜单相关操作

        #endregion Delegates and Events
        #region Properties

        /// <summary>
        /// 获取或设置预评分值，能倒序还原String.
        /// </summary>
        [Browsable(false)]
        public string PreceptScore
        {
            get
            {
                // An empty label is reported as "0", so callers can parse the result as a number.
                if (!string.IsNullOrEmpty(this.lblPreceptScore.Text))
                {
                    return this.lblPreceptScore.Text;
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                this.lblPreceptScore.Text = value;
            }
        }

        /// <summary>
        /// 获取或设置资格评分值.
        /// </summary>
        [Browsable(false)]
        public string QualifyScore
        {
            get
            {
                // Same fallback to "0" as PreceptScore, for the qualify total.
                if (!string.IsNullOrEmpty(this.lblQualifyScore.Text))
                {
                    return this.lblQualifyScore.Text;
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                this.lblQualifyScore.Text = value;
            }
        }

        /// <summary>
        /// 获取或设置读取模板文件名.
        /// </summary>
        public string ModuleFilePath
        {
            get
            {
                return this.moduleFilePath;
            }

            set
            {
                // Replaced whenever the user switches tabs, because the tab handler rebuilds the
                // path from UserTempFilePath.
                this.moduleFilePath = value;
            }
        }

        /// <summary>
        /// 获取Precept选项卡中的TreeGridView.
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public TreeGridView TreeGridViewPrecept
        {
            get { return this.tgvPrecept; }
        }

        /// <summary>
        /// 获取Qualify选项卡中的TreeGridView.
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public TreeGridView TreeGridViewQualify
        {
            get { return this.tgvQualify; }
        }

        /// <summary>
        /// 设置用户临时文件路径.
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                // Must be set before BindXml2EvalItem and before any tab switch, since both
                // concatenate it into file paths.
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 定义是否更改,是否有更改的状态
        /// </summary>
        public bool HasChange
        {
            get
            {
                return this.hasChange;
            }
            set
            {
                // Callers may reset the flag. The control itself only ever sets it to true.
                this.hasChange = value;
            }
        }

        /// <summary>
        /// 设置对象成只读状态标志位
        /// </summary>
        /// <value>是或否</value>
        public bool IsReadOnly
        {
            // Only true removes the context menu and validation handlers, and setting the
            // property again does not restore them.
            set
            {
                #region 预评审项目
                // 设置是否只读
                this.tgvPrecept.ReadOnly = value;
                if (value)
                {
                    // 去除右键菜单
                    this.tgvPrecept.ContextMenuStrip = null;
                    // 去处一些事件
                    this.tgvPrecept.CellValidated -= this.tgvPrecept_CellValidated;
                    this.tgvPrecept.CellValidating -= this.tgvPrecept_CellValidating;
                }
                #endregion 预评审项目
                #region 资格评审项目
                // 设置是否只读
                this.tgvQualify.ReadOnly = value;
                if (value)
                {
                    // 去除右键菜单
                    this.tgvQualify.ContextMenuStrip = null;
                    // 去处一些事件
                    this.tgvQualify.CellValidated -= this.tgvQualify_CellValidated;
                    this.tgvQualify.CellValidating -= this.tgvQualify_CellValidating;
                }
                #endregion 资格评审项目
            }
        }

        #endregion Properties
        #region Methods

        #region TreeGridCellValidating 评分列的有效性验证

        /// <summary>
        /// 验证评分列中输入的内容
        /// </summary>
        /// <param name="colIndex">列索引</param>
        /// <param name="cellValue">单元格内容</param>
        /// <returns>是否有效</returns>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // The score column is recognised by its header text "评分" (score), so a renamed header
            // switches these checks off. Other columns always pass.
            if (this.treeGridView.Columns[colIndex].HeaderText == "评分")
            {
                if (string.IsNullOrEmpty(cellValue))
                {
                    MideVanMessageBox.ShowError("评分不能为空！");
                    return false;
                }
                // The unsigned-integer pattern from CommonConsts decides whether the text is a
                // whole number, and the decimal comparison then caps it at Global.FullMarks. If
                // FullMarks were 100, 120 would be rejected and 100 accepted.
                if (!Regex.Match(cellValue, CConsts.MideVan_UInt32_Regex).Success)
                {
                    MideVanMessageBox.ShowError("评分必须为整数！");
                    return false;
                }
                if (Convert.ToDecimal(cellValue) > Global.FullMarks)
                {
                    MideVanMessageBox.ShowError("评分不能大于" + Global.FullMarks.ToString());
                    return false;
                }
            }
            return true;
        }

        #endregion TreeGridCellValidating 评分列的有效性验证

        #region TreeGridCellValidated 评分验证后重新计算分值

        /// <summary>
        /// 评分修改后，重新计算父节点及总得分
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="colIndex">列索引</param>
        private void TreeGridCellValidated(int rowIndex, int colIndex)
        {
            // Guards against direct calls from the menu handlers made while the grid is empty or
            // with a row index past the end.
            if (this.treeGridView == null || this.treeGridView.Rows.Count == 0 || rowIndex >= this.treeGridView.Rows.Count)
            {
                return;
            }
            TreeGridNode tgNode = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            string scoreTotal = "";
            if (this.treeGridView.Columns[colIndex].HeaderText == "评分" && tgNode.Index > -1)
            {
                // Sums the edited node and its siblings. For a top-level node that sum is the
                // grand total; otherwise it becomes the parent's score. Example: children scoring
                // 10 and 15 give their parent 25, and the label then sums the top-level scores
                // including that 25.
                scoreTotal = this.GetScoreTotal(tgNode.Parent.Nodes);
                // 顶层节点直接显示总得分
                if (tgNode.Level == 1)
                {
                    this.lblViewScore.Text = scoreTotal;
                    return;
                }
                tgNode.Parent.Cells[colIndex].Value = scoreTotal;
                if (tgNode.Parent.Parent != null)
                {
                    // The grandparent's children, the level of the edited node's parent, are
                    // summed for the label total.
                    this.lblViewScore.Text = this.GetScoreTotal(tgNode.Parent.Parent.Nodes);
                }
            }
        }

        #endregion TreeGridCellValidated 评分验证后重新计算分值

        #region GetScoreTotal 计算节点集合的评分合计

        /// <summary>
        /// 计算节点集合中评分列的合计
        /// </summary>
        /// <param name="tgnCollection">节点集合</param>
        /// <returns>评分合计</returns>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Sums column 3 of the nodes directly in the collection, not their descendants.
            // EditedFormattedValue includes text still being edited, so a just-validated value
            // counts before it is committed. Values that fail to convert are skipped by the empty
            // catch, and an empty collection yields "0". Example: "10", "", "abc", "5" gives "15".
            decimal scoreTotal = 0;
            foreach (TreeGridNode tgNode in tgnCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(tgNode.Cells[3].EditedFormattedValue.ToString()))
                    {
                        scoreTotal += Convert.ToDecimal(tgNode.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch
                {
                }
            }
            return scoreTotal.ToString();
        }

        #endregion GetScoreTotal 计算节点集合的评分合计

        #region CellMouseDown 选中鼠标点击的Cell

        /// <summary>
        /// 清除原有选择，选中鼠标点击的Cell
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="colIndex">列索引</param>
        private void CellMouseDown(int rowIndex, int colIndex)
        {
            // Header clicks arrive with index -1 and are ignored, leaving the current selection
            // untouched.
            if (rowIndex >= 0 && colIndex > -1)
            {
                this.treeGridView.ClearSelection();
                this.treeGridView.Rows[rowIndex].Cells[colIndex].Selected = true;
            }
        }

        #endregion CellMouseDown 选中鼠标点击的Cell

        #region BindXml2EvalItem 导入Xml文件，绑定到TreeGridView

        public void BindXml2EvalItem(bool isNewFile)
        {
            XmlFile xf = new XmlFile();
            string loadFileName = string.Empty;
            TreeGridView tgv = null;
            Label lbl = null;
            foreach (TabPage tp in this.tabEvalItem.TabPages)
            {
                // Each page picks its grid, label and file. isNewFile chooses the UCtlConsts file
                // names; otherwise the CommonConsts OLD_ file names are used.
                switch (tp.Name)
                {
                    case "tpPrecept":
                        tgv = this.tgvPrecept;
                        if (isNewFile)
                        {
                            loadFileName = this.userTempFilePath + UCtlConsts.PRECEPT_FILE;
                        }
                        else
                        {
                            loadFileName = this.userTempFilePath + CConsts.OLD_PRECEPT_FILE;
                        }
                        lbl = this.lblPreceptScore;
                        break;
                    case "tpQualify":
                        tgv = this.tgvQualify;
                        if (isNewFile)
                        {
                            loadFileName = this.userTempFilePath + UCtlConsts.QUALIFY_FILE;
                        }
                        else
                        {
                            loadFileName = this.userTempFilePath + CConsts.OLD_QUALIFY_FILE;
                        }
                        lbl = this.lblQualifyScore;
                        break;
                    default:
                        break;
                }
                xf.BindXml2TreeGridView(tgv, loadFileName, true);
                // 初始化评审分值
                lbl.Text = this.GetScoreTotal(tgv.Nodes);
                // A page whose file produced no nodes is detached from the tab control by clearing
                // its Parent, which hides that tab.
                if (tgv.Nodes.Count == 0)
                {
                    tp.Parent = null;
                }
            }
        }

        #endregion BindXml2EvalItem 导入Xml文件，绑定到TreeGridView

        #region HideScoreColumn 隐藏得分相关的列

        /// <summary>
        /// 隐藏得分相关的列
        /// </summary>
        /// <param name="zbFileVersion">版本号</param>
        public void HideScoreColumn(string zbFileVersion)
        {
            // 0.0.1.1是已经隐藏得分相关的列的版本
            Version thisVersion = string.IsNullOrEmpty(zbFileVersion) ? null : new Version(zbFileVersion);
            // A null or empty version keeps every column. A malformed version string makes the
            // Version constructor throw.
            Version startVersion = new Version("0.0.1.1");
            // 判断标准文件的版本
            if (!string.IsNullOrEmpty(zbFileVersion) && thisVersion.CompareTo(startVersion) >= 0)
            {
                this.colPre_Score.Visible = false;
                this.colPre_VoteValue.Visible = false;
                // With scores hidden, the total row is collapsed to zero height and the grid row
                // fills the table.
                this.tlpPrecept.RowStyles[0].Height = 100f;
                this.tlpPrecept.RowStyles[1].Height = 0f;
                this.colQua_Score.Visible = false;
                this.colQua_VoteValue.Visible = false;
                this.tlpQualify.RowStyles[0].Height = 100f;
                this.tlpQualify.RowStyles[1].Height = 0f;
                // 隐藏得分后，将项目名称和项目指标改为条款名称和二级项目
                this.colPre_Item.HeaderText = "条款名称";
                this.colPre_Content.HeaderText = "二级项目";
                this.colQua_Item.HeaderText = "条款名称";
                this.colQua_Content.HeaderText = "二级项目";
            }
        }

        #endregion HideScoreColumn 隐藏得分相关的列

        #region Dispose

        /// <summary>
        /// Disposes the page resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu strip created with it, so disposing it releases the
            // menu as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
        #region InitializeComponent()

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.tabEvalItem = new TabControlEx();
            this.tpPrecept = new System.Windows.Forms.TabPage();
            this.tlpPrecept = new System.Windows.Forms.TableLayoutPanel();
            this.tgvPrecept = new TreeGridView();
            this.colPre_Sequence = new TreeGridColumn();
            this.colPre_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_VoteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plScore = new System.Windows.Forms.Panel();
            this.lblPreceptScore = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpQualify = new System.Windows.Forms.TabPage();
            this.tlpQualify = new System.Windows.Forms.TableLayoutPanel();
            this.tgvQualify = new TreeGridView();
            this.colQua_Sequence = new TreeGridColumn();
            this.colQua_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_VoteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plQualify = new System.Windows.Forms.Panel();
            this.lblQualifyScore = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmsEvalItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemASC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemLoadModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchModule = new System.Windows.Forms.ToolStripMenuItem();
            this.tabEvalItem.SuspendLayout();
            this.tpPrecept.SuspendLayout();
            this.tlpPrecept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrecept)).BeginInit();
            this.plScore.SuspendLayout();
            this.tpQualify.SuspendLayout();
            this.tlpQualify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQualify)).BeginInit();
            this.plQualify.SuspendLayout();
            this.cmsEvalItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.ArrowColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabEvalItem.Controls.Add(this.tpPrecept);
            this.tabEvalItem.Controls.Add(this.tpQualify);
            this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tabEvalItem.Name = "tabEvalItem";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new System.Drawing.Size(705, 494);
            this.tabEvalItem.TabIndex = 0;
            this.tabEvalItem.SelectedIndexChanged += new System.EventHandler(this.tabEvalItem_SelectedIndexChanged);
            // 
            // tpPrecept
            // 
            this.tpPrecept.Controls.Add(this.tlpPrecept);
            this.tpPrecept.Location = new System.Drawing.Point(4, 26);
            this.tpPrecept.Name = "tpPrecept";
            this.tpPrecept.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrecept.Size = new System.Drawing.Size(697, 464);
            this.tpPrecept.TabIndex = 0;
            this.tpPrecept.Text = "进入预审项目";
            this.tpPrecept.UseVisualStyleBackColor = true;
            // 
            // tlpPrecept
            // 
            this.tlpPrecept.ColumnCount = 1;
            this.tlpPrecept.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrecept.Controls.Add(this.tgvPrecept, 0, 0);
            this.tlpPrecept.Controls.Add(this.plScore, 0, 1);
            this.tlpPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrecept.Location = new System.Drawing.Point(3, 3);
            this.tlpPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrecept.Name = "tlpPrecept";
            this.tlpPrecept.RowCount = 2;
            this.tlpPrecept.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tlpPrecept.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpPrecept.Size = new System.Drawing.Size(691, 458);
            this.tlpPrecept.TabIndex = 2;
            // 
            // tgvPrecept
            // 
            this.tgvPrecept.AllowUserToAddRows = false;
            this.tgvPrecept.AllowUserToDeleteRows = false;
            this.tgvPrecept.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvPrecept.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tgvPrecept.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvPrecept.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvPrecept.BackgroundColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvPrecept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvPrecept.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPrecept.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.tgvPrecept.ColumnHeadersHeight = 30;
            this.tgvPrecept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvPrecept.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPre_Sequence,
            this.colPre_Item,
            this.colPre_Content,
            this.colPre_Score,
            this.colPre_VoteValue,
            this.colPre_PageCount,
            this.colPre_Ord});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPrecept.DefaultCellStyle = dataGridViewCellStyle7;
            this.tgvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvPrecept.EnableHeadersVisualStyles = false;
            this.tgvPrecept.HeaderBackColor = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tgvPrecept.HeaderForeColor = Color.Black;
            this.tgvPrecept.ImageList = null;
            this.tgvPrecept.IsFullRowSelect = false;
            this.tgvPrecept.Location = new System.Drawing.Point(0, 0);
            this.tgvPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tgvPrecept.Name = "tgvPrecept";
            this.tgvPrecept.ReadOnly = true;
            this.tgvPrecept.RowHeadersVisible = false;
            this.tgvPrecept.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvPrecept.Size = new System.Drawing.Size(691, 435);
            this.tgvPrecept.TabIndex = 2;
            this.tgvPrecept.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvPrecept_CellValidated);
            this.tgvPrecept.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvPrecept_CellMouseDown);
            this.tgvPrecept.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvPrecept_CellFormatting);
            this.tgvPrecept.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tgvPrecept_CellValidating);
            // 
            // colPre_Sequence
            // 
            this.colPre_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPre_Sequence.DefaultNodeImage = null;
            this.colPre_Sequence.HeaderText = "序号";
            this.colPre_Sequence.Name = "colPre_Sequence";
            this.colPre_Sequence.ReadOnly = true;
            this.colPre_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_Sequence.Width = 110;
            // 
            // colPre_Item
            // 
            this.colPre_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPre_Item.FillWeight = 40F;
            this.colPre_Item.HeaderText = "项目名称";
            this.colPre_Item.Name = "colPre_Item";
            this.colPre_Item.ReadOnly = true;
            this.colPre_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPre_Content
            // 
            this.colPre_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPre_Content.FillWeight = 60F;
            this.colPre_Content.HeaderText = "项目指标";
            this.colPre_Content.Name = "colPre_Content";
            this.colPre_Content.ReadOnly = true;
            this.colPre_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPre_Score
            // 
            this.colPre_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPre_Score.HeaderText = "评分";
            this.colPre_Score.Name = "colPre_Score";
            this.colPre_Score.ReadOnly = true;
            this.colPre_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_Score.Width = 80;
            // 
            // colPre_VoteValue
            // 
            this.colPre_VoteValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPre_VoteValue.HeaderText = "投票分值";
            this.colPre_VoteValue.Name = "colPre_VoteValue";
            this.colPre_VoteValue.ReadOnly = true;
            this.colPre_VoteValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_VoteValue.Width = 90;
            // 
            // colPre_PageCount
            // 
            this.colPre_PageCount.HeaderText = "列数";
            this.colPre_PageCount.Name = "colPre_PageCount";
            this.colPre_PageCount.ReadOnly = true;
            this.colPre_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_PageCount.Visible = false;
            // 
            // colPre_Ord
            // 
            this.colPre_Ord.HeaderText = "列Ord";
            this.colPre_Ord.Name = "colPre_Ord";
            this.colPre_Ord.ReadOnly = true;
            this.colPre_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_Ord.Visible = false;
            // 
            // plScore
            // 
            this.plScore.Controls.Add(this.lblPreceptScore);
            this.plScore.Controls.Add(this.label1);
            this.plScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plScore.Location = new System.Drawing.Point(3, 438);
            this.plScore.Name = "plScore";
            this.plScore.Size = new System.Drawing.Size(685, 17);
            this.plScore.TabIndex = 3;
            // 
            // lblPreceptScore
            // 
            this.lblPreceptScore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lblPreceptScore.AutoSize = true;
            this.lblPreceptScore.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblPreceptScore.ForeColor = Color.Red;
            this.lblPreceptScore.Location = new System.Drawing.Point(364, 2);
            this.lblPreceptScore.Name = "lblPreceptScore";
            this.lblPreceptScore.Size = new System.Drawing.Size(0, 14);
            this.lblPreceptScore.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new System.Drawing.Point(308, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "总得分：";
            // 
            // tpQualify
            // 
            this.tpQualify.Controls.Add(this.tlpQualify);
            this.tpQualify.Location = new System.Drawing.Point(4, 26);
            this.tpQualify.Name = "tpQualify";
            this.tpQualify.Padding = new System.Windows.Forms.Padding(3);
            this.tpQualify.Size = new System.Drawing.Size(697, 464);
            this.tpQualify.TabIndex = 1;
            this.tpQualify.Text = "进入资格项目";
            this.tpQualify.UseVisualStyleBackColor = true;
            // 
            // tlpQualify
            // 
            this.tlpQualify.ColumnCount = 1;
            this.tlpQualify.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQualify.Controls.Add(this.tgvQualify, 0, 0);
            this.tlpQualify.Controls.Add(this.plQualify, 0, 1);
            this.tlpQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQualify.Location = new System.Drawing.Point(3, 3);
            this.tlpQualify.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQualify.Name = "tlpQualify";
            this.tlpQualify.RowCount = 2;
            this.tlpQualify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tlpQualify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpQualify.Size = new System.Drawing.Size(691, 458);
            this.tlpQualify.TabIndex = 3;
            // 
            // tgvQualify
            // 
            this.tgvQualify.AllowUserToAddRows = false;
            this.tgvQualify.AllowUserToDeleteRows = false;
            this.tgvQualify.AlternatingRowBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvQualify.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.tgvQualify.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQualify.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvQualify.BackgroundColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvQualify.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvQualify.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQualify.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.tgvQualify.ColumnHeadersHeight = 30;
            this.tgvQualify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvQualify.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQua_Sequence,
            this.colQua_Item,
            this.colQua_Content,
            this.colQua_Score,
            this.colQua_VoteValue,
            this.colQua_PageCount,
            this.colQua_Ord});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQualify.DefaultCellStyle = dataGridViewCellStyle10;
            this.tgvQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvQualify.EnableHeadersVisualStyles = false;
            this.tgvQualify.HeaderBackColor = Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            this.tgvQualify.HeaderForeColor = Color.Black;
            this.tgvQualify.ImageList = null;
            this.tgvQualify.IsFullRowSelect = false;
            this.tgvQualify.Location = new System.Drawing.Point(0, 0);
            this.tgvQualify.Margin = new System.Windows.Forms.Padding(0);
            this.tgvQualify.Name = "tgvQualify";
            this.tgvQualify.ReadOnly = true;
            this.tgvQualify.RowHeadersVisible = false;
            this.tgvQualify.SelectedRowBackColor = Color.LightSkyBlue;
            this.tgvQualify.Size = new System.Drawing.Size(691, 435);
            this.tgvQualify.TabIndex = 3;
            this.tgvQualify.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQualify_CellValidated);
            this.tgvQualify.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvQualify_CellMouseDown);
            this.tgvQualify.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvQualify_CellFormatting);
            this.tgvQualify.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tgvQualify_CellValidating);
            // 
            // colQua_Sequence
            // 
            this.colQua_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colQua_Sequence.DefaultNodeImage = null;
            this.colQua_Sequence.HeaderText = "序号";
            this.colQua_Sequence.Name = "colQua_Sequence";
            this.colQua_Sequence.ReadOnly = true;
            this.colQua_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_Sequence.Width = 110;
            // 
            // colQua_Item
            // 
            this.colQua_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colQua_Item.FillWeight = 40F;
            this.colQua_Item.HeaderText = "项目名称";
            this.colQua_Item.Name = "colQua_Item";
            this.colQua_Item.ReadOnly = true;
            this.colQua_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colQua_Content
            // 
            this.colQua_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colQua_Content.FillWeight = 60F;
            this.colQua_Content.HeaderText = "项目指标";
            this.colQua_Content.Name = "colQua_Content";
            this.colQua_Content.ReadOnly = true;
            this.colQua_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colQua_Score
            // 
            this.colQua_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colQua_Score.HeaderText = "评分";
            this.colQua_Score.Name = "colQua_Score";
            this.colQua_Score.ReadOnly = true;
            this.colQua_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_Score.Width = 80;
            // 
            // colQua_VoteValue
            // 
            this.colQua_VoteValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colQua_VoteValue.HeaderText = "投票分值";
            this.colQua_VoteValue.Name = "colQua_VoteValue";
            this.colQua_VoteValue.ReadOnly = true;
            this.colQua_VoteValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_VoteValue.Width = 90;
            // 
            // colQua_PageCount
            // 
            this.colQua_PageCount.HeaderText = "列数";
            this.colQua_PageCount.Name = "colQua_PageCount";
            this.colQua_PageCount.ReadOnly = true;
            this.colQua_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_PageCount.Visible = false;
            // 
            // colQua_Ord
            // 
            this.colQua_Ord.HeaderText = "列Ord";
            this.colQua_Ord.Name = "colQua_Ord";
            this.colQua_Ord.ReadOnly = true;
            this.colQua_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_Ord.Visible = false;
            // 
            // plQualify
            // 
            this.plQualify.Controls.Add(this.lblQualifyScore);
            this.plQualify.Controls.Add(this.label2);
            this.plQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plQualify.Location = new System.Drawing.Point(3, 438);
            this.plQualify.Name = "plQualify";
            this.plQualify.Size = new System.Drawing.Size(685, 17);
            this.plQualify.TabIndex = 4;
            // 
            // lblQualifyScore
            // 
            this.lblQualifyScore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.lblQualifyScore.AutoSize = true;
            this.lblQualifyScore.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblQualifyScore.ForeColor = Color.Red;
            this.lblQualifyScore.Location = new System.Drawing.Point(364, 2);
            this.lblQualifyScore.Name = "lblQualifyScore";
            this.lblQualifyScore.Size = new System.Drawing.Size(0, 14);
            this.lblQualifyScore.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new System.Drawing.Point(308, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "总得分：";
            // 
            // cmsEvalItem
            // 
            this.cmsEvalItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemASC,
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.menuItemLoadModule,
            this.menuItemSearchModule});
            this.cmsEvalItem.Name = "cmsEvalItem";
            this.cmsEvalItem.Size = new System.Drawing.Size(176, 154);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
            this.menuItemAdd.Text = "添加子节点";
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
            this.menuItemDelete.Text = "删除该节点";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemASC
            // 
            this.menuItemASC.Name = "menuItemASC";
            this.menuItemASC.Size = new System.Drawing.Size(175, 22);
            this.menuItemASC.Text = "升    级";
            this.menuItemASC.Click += new System.EventHandler(this.menuItemASC_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem3.Text = "降    级";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menuItemDESC_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
            // 
            // menuItemLoadModule
            // 
            this.menuItemLoadModule.Name = "menuItemLoadModule";
            this.menuItemLoadModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemLoadModule.Text = "加载选择的模板";
            this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
            // 
            // menuItemSearchModule
            // 
            this.menuItemSearchModule.Name = "menuItemSearchModule";
            this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemSearchModule.Text = "打开选择模板目录";
            this.menuItemSearchModule.Click += new System.EventHandler(this.menuItemSearchModule_Click);
            // 
            // EvalItemUCtl_SZ_JL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_SZ_JL";
            this.Size = new System.Drawing.Size(705, 494);
            this.tabEvalItem.ResumeLayout(false);
            this.tpPrecept.ResumeLayout(false);
            this.tlpPrecept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrecept)).EndInit();
            this.plScore.ResumeLayout(false);
            this.plScore.PerformLayout();
            this.tpQualify.ResumeLayout(false);
            this.tlpQualify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvQualify)).EndInit();
            this.plQualify.ResumeLayout(false);
            this.plQualify.PerformLayout();
            this.cmsEvalItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion Methods
    }
}
