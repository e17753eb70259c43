/*
 * Edits scoring items as two trees, one per tab (技术标 and 商务标), and mirrors every change into a
 * table of a page hosted in a WebBrowser through InvokeScript. The fields treeGridView,
 * lblTotalScore, moduleFilePath and trId always describe the selected tab; Load, tab switches,
 * BindXml2EvalItem and Show/HideTechEvalItemScore reassign them, and tableId is chosen only by
 * Show/HideTechEvalItemScore. Context-menu handlers act on the selected row of treeGridView,
 * reshape the tree, then send InsertTableRow, DeleteTableRow or ChangeSingleTabelValue with
 * tableId, trId and a page row index. Scores are summed from column 3 of sibling nodes by
 * GetScoreTotal, pushed into the parent row and the page, and the grand total goes to the active
 * tab's label. Paths are built from userTempFilePath only when these reassignments run, so the
 * host must set UserTempFilePath (and WbZBWJ) before Load or before the next tab switch or bind.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 评审项用户控件
    /// </summary>
    public partial class EvalItemUCtl_DZ_SL : UserControl
    {
        /// <summary>
        /// 开标评标方法对象
        /// </summary>
        ZBBidMethod_DZ_SL zbBidMethod = new ZBBidMethod_DZ_SL();
        /// <summary>
        /// 当前操作的TreeGridView
        /// </summary>
        TreeGridView treeGridView;
        /// <summary>
        /// 当前显示总分的Label
        /// </summary>
        Label lblTotalScore;
        /// <summary>
        /// word文档web容器
        /// </summary>
        WebBrowser wbZBWJ;

        /// <summary>
        /// Template XML read by the load-template menu: userTempFilePath plus a CommonConsts file
        /// name, picked by tab and, on the 商务标 tab, by tableId.
        /// </summary>
        string moduleFilePath = string.Empty;
        /// <summary>
        /// 用户ID临时文件保存文件夹
        /// </summary>
        string userTempFilePath = string.Empty;
        /// <summary>
        /// 是否在添加行后自动更改了单元格
        /// </summary>
        bool isAddEvent = false;
        /// <summary>
        /// 评审项是否改变
        /// </summary>
        bool hasChanges = false;

        /// <summary>
        /// Second argument, after tableId, of every page script call; set from TblsTZXM by the
        /// selected tab and by tableId.
        /// </summary>
        string trId = string.Empty;
        /// <summary>
        /// 当前暂存的ID
        /// </summary>
        string tableId = string.Empty;

        /// <summary>
        /// 构造
        /// </summary>
        public EvalItemUCtl_DZ_SL()
        {
            // Only builds the controls and wires their handlers; the per-tab fields stay empty
            // until Load runs.
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// 控件加载
        /// </summary>
        private void EvalItemUCtl_DZ_SL_Load(object sender, EventArgs e)
        {
            // Load starts on the 技术标 grid because the designer selects tab index 0. tableId is
            // still empty here unless Show/HideTechEvalItemScore ran first, so without
            // HideTechEvalItemScore the else branch picks yszjdfz.
            treeGridView = tgvTechEvalItem;
            moduleFilePath = userTempFilePath + CommonConsts.TechBidEvalItemModuleFile;
            lblTotalScore = this.lblTechBidTotalScore;
            if (tableId == WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDTech)
            {
                trId = TblsTZXM.yszjdfxmb;
            }
            else
            {
                trId = TblsTZXM.yszjdfz;
            }
        }

        /// <summary>
        /// 切换技术标和商务标两个Tab
        /// </summary>
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cases match the designer Name values of the tab pages; a tab with any other name
            // leaves all per-tab fields as they were.
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    {
                        treeGridView = tgvTechEvalItem;
                        moduleFilePath = userTempFilePath + CommonConsts.TechBidEvalItemModuleFile;
                        lblTotalScore = this.lblTechBidTotalScore;
                        if (tableId == WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDTech)
                        {
                            trId = TblsTZXM.yszjdfxmb;
                        }
                        else
                        {
                            trId = TblsTZXM.yszjdfz;
                        }
                        break;
                    }
                // The moduleFilePath assigned in this case is replaced in both branches of the
                // tableId test below, so only the tableId-dependent template file is used on this
                // tab.
                case "tpPMBid":
                    {
                        treeGridView = tgvPMEvalItem;
                        moduleFilePath = userTempFilePath + CommonConsts.PMBidEvalItemModuleFile;
                        lblTotalScore = this.lblSynTotalScore;
                        if (this.tableId == WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDTech)
                        {
                            this.trId = TblsTZXM.pbzjyszjhzz;
                            this.moduleFilePath = userTempFilePath + CommonConsts.TechEvalAppraisalPMBidEvalItemModuleFile;
                        }
                        else
                        {
                            this.trId = TblsTZXM.pbzjyszjhzs;
                            this.moduleFilePath = userTempFilePath + CommonConsts.PMEvalAppraisalPMBidEvalItemModuleFile;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 设置技术标中的分数列只读
        /// </summary>
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A row with children shows the sum written by TreeGridCellValidated, so its score
            // cell is locked against typing. The flag is only ever set here; the upgrade and
            // downgrade handlers clear it explicitly when a row stops being a parent.
            if (tgvTechEvalItem.Columns[e.ColumnIndex].Name == "colTech_Score")
            {
                TreeGridNode node = (TreeGridNode)this.tgvTechEvalItem.Rows[e.RowIndex];
                if (node.HasChildren)
                {
                    this.tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 设置商务标中的分数列只读
        /// </summary>
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same rule as the 技术标 grid: parent rows of the 商务标 grid get a read-only score cell.
            if (tgvPMEvalItem.Columns[e.ColumnIndex].Name == "colProj_Score")
            {
                TreeGridNode node = (TreeGridNode)this.tgvPMEvalItem.Rows[e.RowIndex];
                if (node.HasChildren)
                {
                    this.tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// TabItem项目单击鼠标激活右键菜单
        /// </summary>
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click first selects the clicked cell, because every menu handler locates its
            // row through SelectedCells. Header clicks (row -1) and row-header clicks (column -1)
            // leave the selection alone.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                treeGridView.ClearSelection();
                treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// TabItem单元格值改变后，将值更新到html网页的表格中
        /// </summary>
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // isAddEvent is true while a menu inserts a blank row, so value changes raised by that
            // insert are not pushed to the page as edits; the first such event also clears the
            // flag.
            if (!this.isAddEvent)
            {
                SetWebTableValue();
            }
            else
            {
                isAddEvent = false;
            }
        }

        /// <summary>
        /// TabItem单元格验证后，改变总分的值
        /// </summary>
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the active tab's label so the grand total lands on the tab being edited.
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex, lblTotalScore);
        }

        /// <summary>
        /// TabItem单元格内容正确性验证
        /// </summary>
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps the edit open in the cell until the text passes
            // TreeGridCellValidating.
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// TreeGridCellValidated通用方法
        /// </summary>
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            // Guards against an empty grid and against row indexes that menu handlers compute
            // after rows have been removed.
            if (this.treeGridView == null || this.treeGridView.Rows.Count == 0)
            {
                return;
            }
            if (rowIndex >= this.treeGridView.Rows.Count)
            {
                return;
            }
            TreeGridNode curNode = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            string strTotalScore = "";
            // Only the column whose header text is "分数" (column 3 in both grids) drives totals;
            // edits elsewhere change nothing here.
            if (treeGridView.Columns[colIndex].HeaderText == "分数" && curNode.Index > -1)
            {
                // Sums the edited row and its siblings. For a level-1 row the code treats
                // Parent.Nodes as all top-level rows, so this sum is the grand total. For a child
                // row it becomes the parent's score, for example children 10 and 15.5 give the
                // parent 25.5.
                strTotalScore = GetScoreTotal(curNode.Parent.Nodes);
                if (curNode.Level == 1)
                {
                    lblTotalScore.Text = strTotalScore;
                }
                else
                {
                    curNode.Parent.Cells[colIndex].Value = strTotalScore;
                    if (curNode.Parent.Parent != null)
                    {
                        // The grandparent's Nodes are the top-level rows, so the label gets the
                        // new grand total, for example parents 25.5 and 30 give 55.5.
                        lblTotalScore.Text = GetScoreTotal(curNode.Parent.Parent.Nodes);
                    }
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        // The page row is the grid row index plus one, as in every other page call
                        // here; column 3 carries the parent's new sum.
                        this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.ChangeSingleTabelValue, new object[] { tableId, trId, curNode.Parent.RowIndex + 1, 3, strTotalScore });
                    }
                }
            }
        }

        /// <summary>
        /// TreeGridCellValidating验证单元格是否验证条件，暂时只验证分数列
        /// </summary>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // The checks run in order: empty text, the CommonConsts.MideVan_Float1_Regex pattern,
            // then the upper bound of 100. Any exception thrown inside the try is swallowed and
            // the value passes.
            try
            {
                if (treeGridView.Columns[colIndex].HeaderText == "分数")
                {
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError("分数不能为空！");
                        return false;
                    }
                    if (!Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        MideVanMessageBox.ShowError("必须为数字12位，小数点后1位！");
                        return false;
                    }
                    // The regex runs first, so the conversion only sees text the pattern accepted;
                    // 100 itself is allowed and 100.5 is rejected.
                    if (Convert.ToDecimal(cellValue) > 100)
                    {
                        MideVanMessageBox.ShowError("分数应小于等于100！");
                        return false;
                    }
                }
            }
            catch { }
            return true;
        }

        /// <summary>
        /// 取总分
        /// </summary>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Uses EditedFormattedValue, so a score still being typed already counts. Blank cells
            // are skipped and text that cannot convert is ignored by the catch: "10", "", "abc",
            // "5.5" give "15.5", and an empty collection gives "0".
            decimal total = 0;
            foreach (TreeGridNode node in tgnCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(node.Cells[3].EditedFormattedValue.ToString()))
                    {
                        total += Convert.ToDecimal(node.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch { }
            }
            return total.ToString();
        }

        /// <summary>
        /// 改变web表格中的值
        /// </summary>
        private void SetWebTableValue()
        {
            // Needs exactly one selected cell, which MultiSelect = false and the right-click
            // selection provide. The value sent is the selected cell's, not necessarily the cell
            // named in the event.
            if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null || this.treeGridView == null || this.treeGridView.SelectedCells.Count != 1)
            {
                return;
            }
            // hasChanges is set only once the page is present, so edits made while no page is
            // attached are not flagged here.
            this.hasChanges = true;
            DataGridViewCell curCell = null;
            curCell = this.treeGridView.SelectedCells[0];
            string value = curCell.EditedFormattedValue.ToString();
            // Grid columns map one to one onto page columns, and page rows are grid rows plus one.
            this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.ChangeSingleTabelValue, new object[] { tableId, trId, curCell.RowIndex + 1, curCell.ColumnIndex, value });
        }

        #endregion

        #region 菜单事件

        /// <summary>
        /// 添加评审内容子项
        /// </summary>
        private void menuItemAdd_Click(object sender, System.EventArgs e)
        {
            // With no rows or no selection, a new top-level row is appended and the page gets a
            // row after its last row.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                // A new top-level row is appended; with 3 rows the new one has index 3 and the
                // page gets InsertTableRow at Rows.Count - 1 = 3.
                this.isAddEvent = true;
                this.treeGridView.Nodes.Add("", "", "", "", "", "");
                this.isAddEvent = false;
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                {
                    if (this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.InsertTableRow, new object[] { this.tableId, this.trId, this.treeGridView.Rows.Count - 1 });
                    }
                }
                return;
            }
            // The row comes from the selected cell, or from the selected row when whole rows are
            // selected.
            int curRowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode curNode = (TreeGridNode)this.treeGridView.Rows[curRowIndex];

            // The blank sibling goes right after the selected node under the same parent;
            // isAddEvent keeps the insert's value changes off the page.
            this.isAddEvent = true;
            curNode.Parent.Nodes.Insert(curNode.Index + 1, "", "", "", "", "", "");
            this.isAddEvent = false;
            // Collapse then Expand redraws the node with its children shown, so its child rows
            // occupy grid rows right below it.
            curNode.Collapse();
            curNode.Expand();
            // Below an expanded top-level row the new sibling lands after all its children, so the
            // page index shifts by the child count: a row at 2 with 3 children gives curRowIndex 5
            // and a page insert at 6.
            if (curNode.Level == 1)
            {
                curRowIndex = curRowIndex + curNode.Nodes.Count;
            }
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
            {
                if (this.wbZBWJ.Document != null)
                {
                    this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.InsertTableRow, new object[] { this.tableId, this.trId, curRowIndex + 1 });
                }
            }
        }

        /// <summary>
        /// 删除评审内容子项
        /// </summary>
        private void menuItemDelete_Click(object sender, System.EventArgs e)
        {
            // Like the other menu handlers, does nothing without rows or a selection.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int curRowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode curNode = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
            // Children are removed first; each removal sends a DeleteTableRow at curRowIndex + 1,
            // the same index as the final delete below.
            if (curNode.HasChildren)
            {
                foreach (TreeGridNode node in curNode.Nodes)
                {
                    curNode.Nodes.Remove(node);
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                    {
                        if (this.wbZBWJ.Document != null)
                        {
                            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                            {
                                if (this.wbZBWJ.Document != null)
                                {
                                    this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.DeleteTableRow, new object[] { this.tableId, this.trId, curRowIndex + 1 });
                                }
                            }
                        }
                    }
                }
            }
            // A child row leaves its parent, whose score becomes the sum of the remaining
            // siblings; with no siblings left it becomes "0". That sum goes to the parent cell and
            // to the page at column 3.
            if (curNode.Level != 1)
            {
                TreeGridNode parentNode = curNode.Parent;
                parentNode.Nodes.Remove(curNode);
                string strScore = GetScoreTotal(parentNode.Nodes);
                parentNode.Cells[3].Value = strScore;
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                {
                    if (this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.ChangeSingleTabelValue, new object[] { this.tableId, this.trId, parentNode.RowIndex + 1, 3, strScore });
                    }
                }
            }
            else
            {
                this.treeGridView.Nodes.Remove(curNode);
            }
            // The grand total is recomputed from the top-level rows whether a child or a top-level
            // row was removed.
            lblTotalScore.Text = GetScoreTotal(this.treeGridView.Nodes);
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
            {
                if (this.wbZBWJ.Document != null)
                {
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed)
                    {
                        if (this.wbZBWJ.Document != null)
                        {
                            this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.DeleteTableRow, new object[] { this.tableId, this.trId, curRowIndex + 1 });
                        }
                    }
                }
            }
            // hasChanges is set even when no page is attached.
            this.hasChanges = true;
        }

        /// <summary>
        /// 升级内容项
        /// </summary>
        private void menuItemASC_Click(object sender, System.EventArgs e)
        {
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int curRowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode curRow = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
            // Only level-2 rows can move up; top-level rows are left alone.
            if (curRow.Level == 1)
            {
                return;
            }
            TreeGridNode curNode = (TreeGridNode)curRow;
            TreeGridNode parentNode = curRow.Parent;
            TreeGridNode nextTopNode = null;
            // Scans downward for the next top-level row, which marks where the promoted row must
            // go. If the scan ends on the last row, nextTopNode may still hold a child row, or
            // stays null when the selection is the last row.
            for (int i = curRowIndex + 1; i <= this.treeGridView.Rows.Count - 1; i++)
            {
                nextTopNode = (TreeGridNode)this.treeGridView.Rows[i];
                if (nextTopNode.Level == 1)
                {
                    break;
                }
            }
            // The node is detached before being inserted at top level.
            parentNode.Nodes.Remove(curNode);
            int nodeIndex = 0;
            // nextTopNode can still be a child row when the scan reaches the last row, so its
            // level is checked again.
            if (nextTopNode == null || nextTopNode.Level != 1)
            {
                // With no later top-level row, a new node with the same six cell values is
                // appended at the end of the grid.
                this.treeGridView.Nodes.Add(curNode.Cells[0].Value, curNode.Cells[1].Value, curNode.Cells[2].Value, curNode.Cells[3].Value, curNode.Cells[4].Value, curNode.Cells[5].Value);
            }
            else
            {
                // Otherwise the same node object is inserted just before the next top-level row,
                // so it moves past any later siblings it had.
                nodeIndex = nextTopNode.Index;
                this.treeGridView.Nodes.Insert(nodeIndex, curNode);
            }
            // Collapse then Expand redraws the former parent with its remaining children.
            parentNode.Collapse();
            parentNode.Expand();
            if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                // Target page row: the row just above the next top-level row, or the last row.
                // Example: parent at 0, children at 1 and 2, next top at 3; promoting row 1 gives
                // newRowIndex 2, while promoting row 2 gives 2 = curRowIndex and the page is left
                // as is.
                int newRowIndex = (nextTopNode != null && nextTopNode.Level == 1) ? nextTopNode.RowIndex - 1 : this.treeGridView.Rows.Count - 1;
                if (newRowIndex != curRowIndex)
                {
                    // The page row is deleted and re-inserted at its new position, then each cell
                    // value is written into page row newRowIndex + 1.
                    this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.DeleteTableRow, new object[] { this.tableId, this.trId, curRowIndex + 1 });
                    this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.InsertTableRow, new object[] { this.tableId, this.trId, newRowIndex });
                    for (int i = 0; i < curNode.Cells.Count; i++)
                    {
                        this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.ChangeSingleTabelValue, new object[] { this.tableId, this.trId, newRowIndex + 1, i, Convert.ToString(curNode.Cells[i].Value) });
                    }
                }
            }
            // If siblings remain, validating the first sibling's score refreshes the parent sum
            // and the grand total. Otherwise the former parent is validated as a top-level row,
            // and its score cell is unlocked because it takes direct input again.
            if (parentNode.HasChildren)
            {
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, parentNode.Nodes[0].RowIndex));
            }
            else
            {
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, parentNode.RowIndex));
                this.treeGridView.Rows[parentNode.RowIndex].Cells[3].ReadOnly = false;
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 降级内容项
        /// </summary>
        private void menuItemDESC_Click(object sender, System.EventArgs e)
        {
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int curRowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode curNode = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
            // Refuses rows already at level 2, the first top-level row (no row above to join), and
            // rows with children, which would end up at level 3.
            if (curNode.Level == 2 || curNode.IsFirstSibling || curNode.HasChildren)
            {
                return;
            }
            TreeGridNode parentNodeTemp = null;
            // Scans upward to the nearest top-level row above, which becomes the new parent.
            for (int i = curRowIndex - 1; i >= 0; i--)
            {
                parentNodeTemp = (TreeGridNode)this.treeGridView.Rows[i];
                if (parentNodeTemp.Level == 1)
                {
                    break;
                }
            }
            // The removed row's cell values are copied, and a new child with those values is
            // appended as the last child of that parent.
            DataGridViewRow curROw = curNode;
            this.treeGridView.Nodes.Remove(curNode);
            object[] cells = new object[curROw.Cells.Count];
            for (int i = 0; i < curROw.Cells.Count; i++)
            {
                cells[i] = curROw.Cells[i].Value;
            }
            curNode = parentNodeTemp.Nodes.Add(cells);
            parentNodeTemp.Expand();
            // Validating the new child's score cell recomputes the new parent's sum and the grand
            // total; the cell is unlocked so the moved row's score stays editable.
            TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, curNode.RowIndex));
            this.treeGridView.Rows[curNode.RowIndex].Cells[3].ReadOnly = false;
            this.hasChanges = true;
        }

        /// <summary>
        /// 加载初始化模板
        /// </summary>
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
            // Reads the template of the active tab; a missing file only shows a message.
            string xmlFileName = moduleFilePath;
            if (!File.Exists(xmlFileName))
            {
                MideVanMessageBox.ShowMessage("未找到初始化模板！");
                return;
            }
            XmlFile tmpXmlFile = new XmlFile();
            // Replaces the active grid's rows with the template content; the total shown comes
            // from XmlFile.GetTotalScore, not from GetScoreTotal.
            tmpXmlFile.BindXml2TreeGridView(treeGridView, xmlFileName, true);
            this.lblTotalScore.Text = tmpXmlFile.GetTotalScore(moduleFilePath).ToString();
            if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
            {
                // The page is passed only the template's file name, without its folder.
                this.wbZBWJ.Document.InvokeScript(WebBrowserMethodNames.ReloadTableModule, new object[] { tableId, this.trId, Path.GetFileName(moduleFilePath) });
            }
            this.treeGridView.CellValueChanged += new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
            this.hasChanges = true;
        }

        /// <summary>
        /// 查找模板事件
        /// </summary>
        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 属性

        /// <summary>
        /// word文档web容器
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // A null page makes every sync step above skip its script call.
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 商务标总分
        /// </summary>
        public string PMTotalScore
        {
            // An empty label yields CommonConsts.PMBidDefaultScore instead of an empty string.
            get
            {
                if (!string.IsNullOrEmpty(this.lblSynTotalScore.Text))
                {
                    return this.lblSynTotalScore.Text;
                }
                return CommonConsts.PMBidDefaultScore;
            }
            set { this.lblSynTotalScore.Text = value; }
        }

        /// <summary>
        /// 技术标TreeGridView对象属性
        /// </summary>
        public TreeGridView TechTreeGridView
        {
            get { return this.tgvTechEvalItem; }
        }

        /// <summary>
        /// 商务标TreeGridView对象属性
        /// </summary>
        public TreeGridView PMTreeGridView
        {
            get { return this.tgvPMEvalItem; }
        }

        /// <summary>
        /// 临时文件保存路径
        /// </summary>
        public string UserTempFilePath
        {
            // Only stored; it affects paths the next time Load, a tab switch, a bind or
            // ShowTechEvalItemScore builds them.
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 技术标总分
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TechBidScore
        {
            // An empty label yields CommonConsts.TechBidDefaultScore.
            get
            {
                if (!string.IsNullOrEmpty(this.lblTechBidTotalScore.Text))
                {
                    return this.lblTechBidTotalScore.Text;
                }
                return CommonConsts.TechBidDefaultScore;
            }
            set { this.lblTechBidTotalScore.Text = value; }
        }

        /// <summary>
        /// 评审项（TreeGridView）的是否改变
        /// </summary>
        public bool HasChanges
        {
            // Set by edits, menu actions and template loads; the host can reset it to false.
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 只读模式
        /// </summary>
        public bool IsReadOnly
        {
            // True locks both grids, removes the context menu, detaches the validation and
            // value-change handlers, and collapses the hint row (row 2) of both layouts to height
            // 0. False only clears ReadOnly on the grids.
            set
            {
                #region 禁用技术标的事件

                this.tgvTechEvalItem.ReadOnly = value;
                if (value)
                {
                    this.tgvTechEvalItem.ContextMenuStrip = null;
                    this.tgvTechEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    this.tgvTechEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    this.tgvTechEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }

                #endregion

                #region 禁用商务标的事件

                this.tgvPMEvalItem.ReadOnly = value;
                if (value)
                {
                    this.tgvPMEvalItem.ContextMenuStrip = null;
                    this.tgvPMEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    this.tgvPMEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    this.tgvPMEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }

                #endregion
                if (value == true)
                {
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                    tableLayoutPanel3.RowStyles[2].Height = 0;
                }
            }
        }

        /// <summary>
        /// 由父级往下传递，已绑定完成的开标评标方法对象
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ZBBidMethod_DZ_SL ZBBidMethod
        {
            set { this.zbBidMethod = value; }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 切换到技术标TabPage
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            // Setting SelectedTab fires tabItem_SelectedIndexChanged, which retargets the per-tab
            // fields.
            this.tabItem.SelectedTab = this.tpTechBid;
        }

        /// <summary>
        /// 切换到综合评审TabPage
        /// </summary>
        public void FocusToSynthesisTabPage()
        {
            // Same as above for the 商务标 tab.
            this.tabItem.SelectedTab = this.tpPMBid;
        }
        
        /// <summary>
        /// 显示评分项的评分列
        /// </summary>
        public void ShowTechEvalItemScore()
        {
            // Shows the score columns and the totals row (row 1, 25 px) on both tabs, and switches
            // tableId to the Syn table.
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = true;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = true;
            this.tableLayoutPanel1.RowStyles[1].Height = 25;
            this.tableLayoutPanel3.RowStyles[1].Height = 25;
            this.lblTechBidTotalScoreView.Visible = true;
            this.lblTechBidTotalScore.Visible = true;
            this.lblSynTotalScore.Visible = true;
            this.lblSynTotalScoreView.Visible = true;
            this.tableId = WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDSyn;
            // Only the selected tab's trId is updated here; the other tab gets its own on the next
            // tab switch, which reads the new tableId.
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    {
                        this.trId = TblsTZXM.yszjdfz;
                        break;
                    }
                case "tpPMBid":
                    {
                        this.trId = TblsTZXM.pbzjyszjhzs;
                        this.moduleFilePath = userTempFilePath + CommonConsts.PMEvalAppraisalPMBidEvalItemModuleFile;
                        break;
                    }
            }
        }

        /// <summary>
        /// 隐藏评分项的评分列
        /// </summary>
        public void HideTechEvalItemScore()
        {
            // Hides the score columns and collapses the totals row on both tabs, switching tableId
            // to the Tech table.
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = false;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = false;
            this.tableLayoutPanel1.RowStyles[1].Height = 0;
            this.tableLayoutPanel3.RowStyles[1].Height = 0;
            this.lblTechBidTotalScoreView.Visible = false;
            this.lblTechBidTotalScore.Visible = false;
            this.lblSynTotalScore.Visible = false;
            this.lblSynTotalScoreView.Visible = false;
            this.tableId = WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDTech;
            // As in ShowTechEvalItemScore, only the selected tab's trId changes now.
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    {
                        this.trId = TblsTZXM.yszjdfxmb;
                        break;
                    }
                case "tpPMBid":
                    {
                        this.trId = TblsTZXM.pbzjyszjhzz;
                        break;
                    }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 绑定模板数据
        /// </summary>
        /// <param name="isTemplate">是否模板</param>
        public void BindXml2EvalItem(bool isTemplate)
        {
            // isTemplate picks template files per tab; otherwise saved item files from
            // userTempFilePath are bound and both totals are recomputed.
            XmlFile xmlFile = new XmlFile();
            if (isTemplate)
            {
                // treeGridView and moduleFilePath are set for each tab before its bind, then
                // restored below for the selected tab. Template binding leaves both total labels
                // unchanged.
                foreach (TabPage tabPage in this.tabItem.TabPages)
                {
                    switch (tabPage.Name)
                    {
                        case "tpTechBid":
                            {
                                this.treeGridView = this.tgvTechEvalItem;
                                this.moduleFilePath = this.userTempFilePath + CommonConsts.TechBidEvalItemModuleFile;
                                break;
                            }
                        case "tpPMBid":
                            {
                                this.treeGridView = this.tgvPMEvalItem;
                                if (this.tableId == WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDTech)
                                {
                                    this.moduleFilePath = this.userTempFilePath + CommonConsts.TechEvalAppraisalPMBidEvalItemModuleFile;
                                }
                                else
                                {
                                    this.moduleFilePath = this.userTempFilePath + CommonConsts.PMEvalAppraisalPMBidEvalItemModuleFile;
                                }
                                break;
                            }
                    }
                    // Binding is skipped when no path has been built.
                    if (!string.IsNullOrEmpty(this.moduleFilePath))
                    {
                        xmlFile.BindXml2TreeGridView(this.treeGridView, this.moduleFilePath, true);
                    }
                }
                // Restores treeGridView and moduleFilePath to the selected tab so menu actions
                // target the visible grid.
                switch (this.tabItem.SelectedTab.Name)
                {
                    case "tpTechBid":
                        {
                            this.treeGridView = this.tgvTechEvalItem;
                            this.moduleFilePath = this.userTempFilePath + CommonConsts.TechBidEvalItemModuleFile;
                            break;
                        }
                    case "tpPMBid":
                        {
                            this.treeGridView = this.tgvPMEvalItem;
                            if (this.tableId == WebBrowserBidValueTableIDs.WebBrowserBidValueTableIDTech)
                            {
                                this.moduleFilePath = this.userTempFilePath + CommonConsts.TechEvalAppraisalPMBidEvalItemModuleFile;
                            }
                            else
                            {
                                this.moduleFilePath = this.userTempFilePath + CommonConsts.PMEvalAppraisalPMBidEvalItemModuleFile;
                            }
                            break;
                        }
                }
            }
            else
            {
                // treeGridView is set before each bind, and is then reset to the grid of the
                // selected tab.
                this.treeGridView = this.tgvTechEvalItem;
                // Each grid is bound from its saved file and its label is set to the sum of its
                // top-level rows.
                xmlFile.BindXml2TreeGridView(this.tgvTechEvalItem, this.userTempFilePath + CommonConsts.TechBidEvalItemFile, true);
                this.lblTechBidTotalScore.Text = this.GetScoreTotal(this.tgvTechEvalItem.Nodes);

                this.treeGridView = this.tgvPMEvalItem;
                xmlFile.BindXml2TreeGridView(this.tgvPMEvalItem, this.userTempFilePath + CommonConsts.PMBidEvalItemFile, true);
                this.lblSynTotalScore.Text = this.GetScoreTotal(this.tgvPMEvalItem.Nodes);
                // Leaves treeGridView on the grid of the selected tab.
                this.treeGridView = this.tabItem.SelectedTab == this.tpPMBid ? this.tgvPMEvalItem : this.tgvTechEvalItem;
            }
        }

        #endregion
    }
}
