/*
 * Backs an evaluation-criteria editor with three tree grids: credit scoring, technical scoring and
 * price scoring. The field treeGridView always points at the grid on the visible tab, and
 * lblViewScore at that tab's total label. The tab-change handlers keep both fields current, and
 * the shared context menu, validation and score helpers all act on them. Validating a score cell
 * checks the input, then sums sibling scores into the parent row and refreshes the total label.
 * BindXml2EvalItem fills all three grids from XML files under UserTempFilePath, so that path must
 * be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using System.Text.RegularExpressions;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 评审因素设定：矿山类
    /// </summary>
    public partial class EvalItemUCtl_SZ_KS : UserControl
    {
        #region private
        /// <summary>
        /// 检查表用户临时目录
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 保管数据是否修改过
        /// </summary>
        private bool hasChange;

        /// <summary>
        /// 投标方式
        /// </summary>
        private string bidMethod;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public EvalItemUCtl_SZ_KS()
        {
            // InitializeComponent has to run first, because every field assigned below is created
            // there.
            InitializeComponent();

            //初始化参数
            userTempFilePath = string.Empty;
            bidMethod = string.Empty;

            //当TabControl的SelectedTab为资信标时，treeGridView赋值为tgvCreditBid
            treeGridView = tgvCreditBid;

            // The credit page is the first tab added to tabEvalItem, so the menu handlers and
            // score helpers start out bound to the credit grid and the credit total label.
            lblViewScore = lblCreditScore;

            //隐藏升级、降级菜单
            menuItemASC.Visible = false;

            menuItemDESC.Visible = false;
        }

        #region Control Events
        /// <summary>
        /// 选项卡改变
        /// </summary>
        private void tabEvalItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three grids share one context menu (cmsEvalItem), so every tab switch must
            // re-point treeGridView before any menu action runs. Switching the main tab always
            // hides the promote and demote items. Only a sub-tab change shows them again.
            switch (tabEvalItem.SelectedTab.Name)
            { 
                case "tpTechBid":                
                    // Each sub-TabControl holds a single page, so index 0 is the only case that
                    // occurs. The grid is re-pointed only in that case.
                    int intIndex = tabTechBid.SelectedIndex;
                    if (intIndex == 0)
                    {
                        //当TabControl的SelectedTab为技术标且技术子页为技术标时，treeGridView赋值为tgvTechBid
                        treeGridView = tgvTechBid;
                        //设置ToolMenuItem的Visible属性
                        ToolMenuItemVisible(false);
                    }
                    // The label is switched even when the grid is not, so menu actions on this tab
                    // update the technical total.
                    lblViewScore = lblTechScore;
                    break;
                case "tpCreditBid":
                    int intDSIndex = tabCreditBid.SelectedIndex;
                    if (intDSIndex == 0)
                    {
                        treeGridView = tgvCreditBid;
                        ToolMenuItemVisible(false);
                    }
                    lblViewScore = lblCreditScore;
                    break;
                // The price page has no total label, so lblViewScore keeps pointing at the label
                // of the tab shown before.
                case "tpEvalPrice":
                    treeGridView = tgvEvalPrice;
                    ToolMenuItemVisible(false);
                    break;
            }
        }

        /// <summary>
        /// 资信标子页改变
        /// </summary>
        private void tabCreditBid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires only when the credit sub-tab selection changes. It re-binds the credit grid
            // and turns the promote and demote menu items back on.
            switch (tabCreditBid.SelectedTab.Name)
            {
                case "tpCreditSubEval":
                    //当TabControl的SelectedTab为资信标且资信标子页为资信标满分时，treeGridView赋值为tgvCreditBid
                    treeGridView = tgvCreditBid;
                    //设置ToolMenuItem的Visible属性
                    ToolMenuItemVisible(true);
                    break;
            }
        }

        /// <summary>
        /// 技术标子页改变
        /// </summary>
        private void tabTechBid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the credit sub-tab handler for the technical grid.
            switch (tabTechBid.SelectedTab.Name)
            {
                case "tpTechSubEval":
                    //当TabControl的SelectedTab为技术标且技术子页为技术满分时，treeGridView赋值为tgvTechBid
                    treeGridView = tgvTechBid;
                    //设置ToolMenuItem的Visible属性
                    ToolMenuItemVisible(true);
                    break;
            }
        }

        /// <summary>
        /// 设置升级、降级菜单的Visible属性
        /// </summary>
        private void ToolMenuItemVisible(bool bolVisible)
        {
            menuItemASC.Visible = bolVisible;
            menuItemDESC.Visible = bolVisible;
        }

        /// <summary>
        /// 技术标满分 检测评分项满分栏位
        /// </summary>
        private void tgvTechBid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Setting e.Cancel keeps the cell in edit mode, so the user cannot leave it until the
            // value passes the checks in TreeGridCellValidating.
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 技术标满分 评分项满分栏位改变后
        /// </summary>
        private void tgvTechBid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only after validation succeeded (or was not cancelled), so the value being
            // summed has already passed the score checks.
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// 资信标满分 检测满分栏输入是否正确
        /// </summary>
        private void tgvCreditBid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 资信标满分 检测填写满分值后的得分统计
        /// </summary>
        private void tgvCreditBid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// 技术标满分 TreeGridView右键操作
        /// </summary>
        private void tgvTechBid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click selects the cell under the pointer. The menu handlers read
            // SelectedCells or SelectedRows, so without this step they would act on the previously
            // selected row.
            if (e.Button == MouseButtons.Right)
                CellMouseDown(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// 资信标满分 鼠标右键点击方法
        /// </summary>
        private void tgvCreditBid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                CellMouseDown(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// 资信标初审 鼠标右键点击方法
        /// </summary>
        private void tgvCreditTrial_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                CellMouseDown(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// 技术标初审 鼠标右键点击方法
        /// </summary>
        private void tgvTechTrial_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                CellMouseDown(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// 报价平分 鼠标右键点击方法
        /// </summary>
        private void tgvEvalPrice_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        { 
            if (e.Button == MouseButtons.Right)
                CellMouseDown(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        ///  Cell Validated 检测满分栏输入是否正确
        /// </summary>
        /// <param name="colIndex">确保是满分栏</param>
        /// <param name="cellValue">验证满分值</param>
        /// <returns>bool</returns>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // Only the column whose header is "满分" is checked. Every other column is accepted
            // unchanged, and the method returns true for it.
            if (treeGridView.Columns.Count >= colIndex &&
                treeGridView.Columns[colIndex].HeaderText == "满分")
            {
                // An empty score is rejected here, so GetScoreTotal never has to treat a blank
                // leaf as zero for a committed edit.
                if (string.IsNullOrEmpty(cellValue))
                {
                    MideVanMessageBox.ShowError("满分值不能为空,请修改!");
                    return false;
                }
                // The pattern comes from CommonConsts, and the message shown says the value must
                // be an integer greater than 0.
                if (!Regex.Match(cellValue, CommonConsts.MideVan_UInt32_Regex).Success)
                {
                    MideVanMessageBox.ShowError("满分值必须为大于0的整数!");
                    return false;
                }
                // The upper bound comes from SettingClass.FullMarks. For example, if FullMarks is
                // 100, "120" is rejected with a message that names 100.
                if (Convert.ToDecimal(cellValue) > SettingClass.FullMarks)
                {
                    MideVanMessageBox.ShowError("满分值不能大于" + SettingClass.FullMarks.ToString());
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 填写满分值后的得分统计
        /// </summary>
        /// <param name="rowIndex">行号</param>
        /// <param name="colIndex">列号</param>
        private void TreeGridCellValidated(int rowIndex, int colIndex)
        {
            // Returns early for an empty grid or an out-of-range row. This matters when the method
            // is called directly from the promote and demote handlers.
            if (treeGridView == null || treeGridView.Rows.Count == 0 || rowIndex >= treeGridView.Rows.Count)
                return;

            // Every grid row is a TreeGridNode, so the cast gives access to Parent, Level and the
            // child collections.
            TreeGridNode tgNode = (TreeGridNode)treeGridView.Rows[rowIndex];
            string strScoreTotal = "";

            //更新父节点得分
            if (treeGridView.Columns[colIndex].HeaderText == "满分" && tgNode.Index > -1)
            {
                // Sums column 3 of the edited node and all its siblings. For example, siblings
                // scored "5", "10" and "" give "15".
                strScoreTotal = GetScoreTotal(tgNode.Parent.Nodes);

                //当节点为章节时，显示总得分
                if (tgNode.Level == 1)
                {
                    // A level-1 node is a top-level chapter. Its parent is the grid root, so the
                    // sibling sum is already the grand total and only the label changes.
                    lblViewScore.Text = strScoreTotal;
                    return;
                }

                // Writes the sum into the parent's score cell. The formatting handler keeps that
                // cell read-only while the parent has children, so the user cannot overwrite it.
                tgNode.Parent.Cells[colIndex].Value = strScoreTotal;
                // 更新总得分
                if (tgNode.Parent.Parent != null)
                {
                    // Sums the grandparent's children. For a level-2 edit the grandparent is the
                    // root, so the label shows the sum of all chapter scores, including the parent
                    // value just written.
                    lblViewScore.Text = GetScoreTotal(tgNode.Parent.Parent.Nodes);
                }
            }
        }

        /// <summary>
        /// 取得分数统计结果
        /// </summary>
        /// <param name="tgnCollection">满分栏节点</param>
        /// <returns>合计分数</returns>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Starts at 0, so an empty collection returns "0".
            Decimal decPoint = 0;

            //计算父节点得分
            foreach (TreeGridNode subNode in tgnCollection)
            {
                try
                {
                    // EditedFormattedValue includes the text still being edited, so the total
                    // reflects a cell the grid has not yet committed. Blank cells are skipped, and
                    // text that does not convert to decimal throws inside the try and is ignored.
                    // For example, "10", "", "x" and "5" total 15.
                    if (!string.IsNullOrEmpty(subNode.Cells[3].EditedFormattedValue.ToString()))
                    {
                        decPoint += Convert.ToDecimal(subNode.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch
                {
                }
            }

            // The result is returned as a string because callers assign it straight to cell values
            // and label text.
            return decPoint.ToString();
        }

        /// <summary>
        /// 确保RightClick选中状态
        /// </summary>
        /// <param name="rowIndex">行号</param>
        /// <param name="colIndex">列号</param>
        private void CellMouseDown(int rowIndex, int colIndex)
        {
            // Row -1 is the column header and column -1 is the row header. Clicks there leave the
            // selection unchanged.
            if (rowIndex >= 0 && colIndex > -1)
            {
                // Clear the selection (on rows and cells):
                treeGridView.ClearSelection();
                // Select the clicked cell:
                treeGridView.Rows[rowIndex].Cells[colIndex].Selected = true;
            }
        }

        /// <summary>
        /// 技术标单元格样式格式化
        /// </summary>
        private void tgvTechBid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any row that has children gets a read-only score cell, because its value is the
            // computed sum of its children. This code never sets the flag back to false, so the
            // promote and demote handlers re-enable editing themselves when a row becomes a leaf.
            if (tgvTechBid.Columns[e.ColumnIndex].Name ==
                colTech_Score.Name)
            {
                TreeGridNode node = (TreeGridNode)tgvTechBid.Rows[e.RowIndex];
                if (node.HasChildren)
                {
                    tgvTechBid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }


        /// <summary>
        /// 资信标单元格样式格式化
        /// </summary>
        private void tgvCreditBid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same rule as the technical grid: a credit row with children cannot have its score
            // edited directly.
            if (tgvCreditBid.Columns[e.ColumnIndex].Name == 
                colCredit_Score.Name)
            {
                // 当父节点有子节点时.则只读
                TreeGridNode node = (TreeGridNode)tgvCreditBid.Rows[e.RowIndex];
                if (node.HasChildren)
                {
                    tgvCreditBid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 鼠标右键 [增加行]菜单
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            //取得当前选中行号，确保当前增加行在所选行的下面
            int intIndex;

            // With no rows or no selection, a blank top-level node is added with three empty cell
            // values.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {   
                // 表格为空或未选中时，直接增加节点
                treeGridView.Nodes.Add("", "", "");
                return;
            }

            // A full-row selection fills SelectedRows. A single-cell selection, such as the one
            // made by CellMouseDown, leaves SelectedRows empty, so the row is read from the first
            // selected cell instead.
            if (treeGridView.SelectedRows.Count == 0)
            {
                intIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                intIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            // 在选中行后增加节点
            TreeGridNode newNode = (TreeGridNode)treeGridView.Rows[intIndex];
            // The new node goes into the selected node's parent collection at Index + 1, so it
            // becomes the next sibling at the same level. For example, selecting the second child
            // inserts a new third child.
            newNode.Parent.Nodes.Insert(newNode.Index + 1, "", "");
            // 刷新节点展开结构
            newNode.Collapse();
            // Collapsing and then expanding forces the tree to redraw its rows after the insert.
            newNode.Expand();
        }

        /// <summary>
        /// 鼠标右键 [删除行]菜单
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Nothing to delete when the grid is empty or nothing is selected.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int intIndex;

            if (treeGridView.SelectedRows.Count == 0)
            {
                intIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                intIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            // The selected row is resolved with the same rule as the add and promote handlers.
            TreeGridNode tgNode = (TreeGridNode)treeGridView.Rows[intIndex];

            // 有子节点时 删除子项
            if (tgNode.HasChildren)
            {
                // Child rows are removed through the node's own collection before the node
                // itself is removed.
                foreach (TreeGridNode subNode in tgNode.Nodes)
                {
                    tgNode.Nodes.Remove(subNode);
                }
            }

            // 有父节点时 刷新父节点的满分
            if (tgNode.Parent != null)
            {
                TreeGridNode parentNode = tgNode.Parent;
                // After a child is removed, the parent's column 3 is recomputed from the children
                // left. If none remain, the value becomes "0".
                parentNode.Nodes.Remove(tgNode);

                parentNode.Cells[3].Value = GetScoreTotal(parentNode.Nodes);
            }
            else
            {
                // A node without a parent is removed from the grid's root collection.
                treeGridView.Nodes.Remove(tgNode);
            }

            // 更新总得分
            lblViewScore.Text = GetScoreTotal(treeGridView.Nodes);
        }

        /// <summary>
        /// 鼠标右键 [升级节点]菜单
        /// </summary>
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            // Promotes a child node to the top level. It is placed before the next chapter after
            // it, or at the end when no later chapter exists. The old parent's score is then
            // recomputed.
            int intIndex;

            if (treeGridView.Rows.Count == 0 ||
                treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            if (treeGridView.SelectedRows.Count == 0)
            {
                intIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                intIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            // Top-level nodes cannot be promoted any further.
            TreeGridNode curNode = (TreeGridNode)treeGridView.Rows[intIndex];
            // 父节点不动
            if (curNode.Level == 1)
                return;

            // Keeps a row reference so the cell values can still be read after the node is removed
            // from the tree.
            DataGridViewRow dgRow = curNode;
            TreeGridNode tgnParent = curNode.Parent;
            // If the scan finds no level-1 row, this variable holds the last row scanned (or stays
            // null when the node is the last row). That is why the test below checks the level as
            // well as null.
            TreeGridNode tgnLastSib = null;

            // 取得下一个第一级节点
            for (int i = intIndex + 1; i <= treeGridView.Rows.Count - 1; i++)
            {
                tgnLastSib = (TreeGridNode)treeGridView.Rows[i];
                if (tgnLastSib.Level == 1)
                    break;
            }

            // 删除本节点
            tgnParent.Nodes.Remove(curNode);

            int intNewIndex = 0;
            // With no later chapter, a new top-level node is built from the copied cell values and
            // appended at the end.
            if (tgnLastSib == null || tgnLastSib.Level != 1)
            {
                // 后面没有第一级节点，增加到最后
                object[] cells = new object[dgRow.Cells.Count];

                for (int i = 0; i < dgRow.Cells.Count; i++)
                {
                    cells[i] = dgRow.Cells[i].Value;
                }

                // A new node is created from the copied values. The original node object is not
                // reused in this branch.
                treeGridView.Nodes.Add(cells);
            }
            else
            {
                // 插入到下一个第一级节点之前
                intNewIndex = tgnLastSib.Index;
                // tgnLastSib.Index is its position among the root's children, so inserting at that
                // index places the promoted node just before it.
                treeGridView.Nodes.Insert(intNewIndex, curNode);
            }
            // 更新父节点展开结构
            tgnParent.Collapse();
            // Redraws the old parent's rows after one of its children has left.
            tgnParent.Expand();


            // 如果有子节点，重新计算父节点分数
            if (tgnParent.HasChildren)
            {
                // When the parent still has children, validating the first child's score cell
                // re-sums the siblings into the parent and refreshes the total label.
                switch (treeGridView.Name)
                {
                    case "tgvTechBid":
                        //技术标分数设置
                        tgvTechBid_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.Nodes[0].RowIndex));
                        break;
                    case "tgvCreditBid":
                        //资信标分数设置
                        tgvCreditBid_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.Nodes[0].RowIndex));
                        break;                  
                }
            }
            // 如果没有子节点，则父节点满分栏可手动编辑
            else
            {
                switch (treeGridView.Name)
                {
                    case "tgvTechBid":
                        //技术标分数设置
                        tgvTechBid_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.RowIndex));
                        break;
                    case "tgvCreditBid":
                        //资信标分数设置
                        tgvCreditBid_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.RowIndex));
                        break;                    
                }

                // When the parent has become a leaf, its score cell is made editable again,
                // because the formatting handler only ever sets it to read-only.
                treeGridView.Rows[tgnParent.RowIndex].Cells[3].ReadOnly = false;
            }

            // Marks the data as modified so callers reading HasChange know to save.
            hasChange = true;
        }

        /// <summary>
        /// 鼠标右键 [降级节点]菜单
        /// 把节点移到上一个第一级节点之下
        /// </summary>
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            // Demotes a top-level node by moving it under the previous chapter, as the last child
            // of that chapter.
            int intIndex;

            if (treeGridView.Rows.Count == 0 ||
                treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            if (treeGridView.SelectedRows.Count == 0)
            {
                intIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                intIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            // Level-2 nodes, first siblings (which have no earlier chapter) and nodes with
            // children are left in place.
            TreeGridNode curNode = (TreeGridNode)treeGridView.Rows[intIndex];

            // 第二级、首节点或有子节点的节点不能降级
            if (curNode.Level == 2 || curNode.IsFirstSibling || curNode.HasChildren)
                return;

            // The current node is not a first sibling, so scanning upward always reaches an
            // earlier level-1 row before index 0 runs out.
            TreeGridNode preNode = null;
            // 取得上一个第一级节点
            for (int i = intIndex - 1; i >= 0; i--)
            {
                preNode = (TreeGridNode)treeGridView.Rows[i];
                if (preNode.Level == 1)
                    break;
            }

            DataGridViewRow dgRow = curNode;

            object[] cells = new object[dgRow.Cells.Count];

            // The node is removed from the root first, and its cell values are copied from the
            // retained row reference afterwards.
            treeGridView.Nodes.Remove(curNode);

            // 把当前选中行增加到上一个第一级节点的最后一个子节点下
            for (int i = 0; i < dgRow.Cells.Count; i++)
            {
                cells[i] = dgRow.Cells[i].Value;
            }

            // Adds a new child built from the copied values. curNode is then reassigned to this
            // new node, so its RowIndex is used below.
            curNode = preNode.Nodes.Add(cells);

            preNode.Expand();

            // 更新得分
            switch (treeGridView.Name)
            {
                // Validating the new child's score cell sums the previous chapter's children into
                // that chapter's score and updates the total label.
                case "tgvTechBid":
                    // 技术标分数设置
                    tgvTechBid_CellValidated(null, new DataGridViewCellEventArgs(3, curNode.RowIndex));
                    break;
                case "tgvCreditBid":
                    // 资信标分数设置
                    tgvCreditBid_CellValidated(null, new DataGridViewCellEventArgs(3, curNode.RowIndex));
                    break;
            }

            // 满分栏可编辑
            treeGridView.Rows[curNode.RowIndex].Cells[3].ReadOnly = false;
            // 更新数据修改状态
            hasChange = true;
        }

        /// <summary>
        /// 设定扣分方式事件
        /// </summary>
        /// <param name="rb">RadioButton</param>
        /// <param name="isDL">是否是顶顶天立</param>
        /// <param name="tgvItem">数据表格</param>
        /// <param name="label">得分合计label</param>
        /// <param name="tlp">检查表集团布局容器</param>
        private void EvalWayCheckedChanged(
            RadioButton rb,
            bool isDL,
            TreeGridView tgvItem,
            Label label,
            TableLayoutPanel tlp)
        {
            // Only the radio button that has just become checked applies its mode, so the
            // unchecked partner's event has no effect.
            if (rb.Checked)
            {
                tgvItem.Columns[3].Visible = isDL;
                tgvItem.Columns[4].Visible = !isDL;
                label.Text = isDL ? "是否合格" : "最后总分";
                // Row 1 of the layout holds the total panel and uses a percent size. Height 5
                // shows the panel, and 0 collapses it.
                tlp.RowStyles[1].Height = isDL ? 5 : 0;
            }
        }

        /// <summary>
        /// 初审登录：合格家数必须是有效数字
        /// </summary>
        /// <param name="tb">合格家数编辑框</param>
        /// <param name="isDL">是否是顶顶天立方式</param>
        /// <param name="tgvItem">登录表格</param>
        /// <returns>通过返回true；否则返回false</returns>
        private bool PassedStandardValidating(TextBox tb, bool isDL, TreeGridView tgvItem)
        {
            // A blank entry is treated as "1" before any check runs.
            string strText = string.IsNullOrEmpty(tb.Text.Trim()) ? "1" : tb.Text.Trim();

            // 检查录入值是否正确
            Match match = Regex.Match(strText, CommonConsts.MideVan_UInt32_Regex);
            if (!match.Success)
            {
                MideVanMessageBox.ShowWarning("\"合格家数\"必须为大于或等于1的整数，请重新录入!");
                return false;
            }

            // 只有顶顶天立的检查表才检查
            if (isDL)
            {
                // 该录入值不能大于100
                if (Convert.ToDecimal(strText) > 100)
                {
                    // The limit of 100 applies only when isDL is true.
                    MideVanMessageBox.ShowWarning("\"合格家数\"不能大于100，请重新录入!");
                    return false;
                }
            }

            // 该录入值不能大于检查表中的项目数
            int checkCnt = tgvItem.Rows.Count;
            // The count cannot exceed the number of grid rows. For example, with 5 rows, entering
            // "6" shows a warning and returns false.
            if (Convert.ToInt32(strText) > checkCnt)
            {
                MideVanMessageBox.ShowWarning("\"合格家数\"不能大于评审因素项" + checkCnt.ToString() + "项，请重新录入!");
                return false;
            }

            return true;

        }
        #endregion

        #region Property
        /// <summary>
        /// 技术标合计分数
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TechScore
        {
            get
            {
                // Returns the technical total label text, or "" when it is empty.
                if (!string.IsNullOrEmpty(lblTechScore.Text))
                {
                    return this.lblTechScore.Text;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                this.lblTechScore.Text = value;
            }
        }

        /// <summary>
        /// 资信标标合计分数
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string CreditScore
        {
            get
            {
                if (!string.IsNullOrEmpty(lblCreditScore.Text))
                {
                    return lblCreditScore.Text;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                lblCreditScore.Text = value;
            }
        }

        /// <summary>
        /// 资信标满分只读属性
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public MideVan.Common.TreeGridView TreeGridViewTechSub
        {
            get
            {
                return this.tgvCreditBid;
            }
        }
        /// <summary>
        /// 资信标初审只读属性
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public MideVan.Common.TreeGridView TreeGridViewCreditSub
        {
            get
            {
                return this.tgvCreditBid;
            }
        }

        /// <summary>
        /// 报价平分只读属性
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public MideVan.Common.TreeGridView TreeGridViewEvalPrice
        {
            get
            {
                return this.tgvEvalPrice;
            }
        }

        /// <summary>
        /// 检查表用户临时目录
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                // Only stored here. BindXml2EvalItem prefixes this value to each XML file name.
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 数据是否修改过
        /// </summary>
        public bool HasChange
        {
            // Set to true by promote and demote. Callers are expected to read it and reset it.
            get
            {
                return this.hasChange;
            }
            set
            {
                this.hasChange = value;
            }
        }

        /// <summary>
        /// 用户是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                //技术标
                this.tgvTechBid.ReadOnly = value;
                // Setting this to true removes the context menu and the validation handlers.
                if (value)
                {
                    // Removing with a new delegate works because delegate equality compares target
                    // and method. Setting the property back to false only clears ReadOnly. The
                    // menu and handlers removed here are not attached again.
                    this.tgvTechBid.ContextMenuStrip = null;
                    this.tgvTechBid.CellValidated -= new DataGridViewCellEventHandler(this.tgvTechBid_CellValidated);
                    this.tgvTechBid.CellValidating -= new DataGridViewCellValidatingEventHandler(this.tgvTechBid_CellValidating);
                }

                //资信标
                this.tgvCreditBid.ReadOnly = value;
                if (value)
                {
                    this.tgvCreditBid.ContextMenuStrip = null;
                    this.tgvCreditBid.CellValidated -= new DataGridViewCellEventHandler(this.tgvCreditBid_CellValidated);
                    this.tgvCreditBid.CellValidating -= new DataGridViewCellValidatingEventHandler(this.tgvCreditBid_CellValidating);
                }

                //报价平分
                tgvEvalPrice.ReadOnly = value;
                // The price grid has no validation handlers, so only its menu is detached.
                if (value)
                {
                    tgvEvalPrice.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// 是否显示报价平分
        /// </summary>
        public bool ShowEvalPrice
        {
            set
            {
                if (value)
                {
                    // Setting Parent re-adds the page to tabEvalItem, and the page is appended as
                    // the last tab.
                    this.tpEvalPrice.Parent = this.tabEvalItem;
                }
                else
                {
                    this.tpEvalPrice.Parent = null;
                }
            }
        }

        /// <summary>
        /// 投标方式
        /// </summary>
        public string BidMethod
        {
            set
            {
                this.bidMethod = value;
                // Any assignment detaches the price page, whatever value is given. A later
                // ShowEvalPrice = true can add it back.
                this.tpEvalPrice.Parent = null;
            }
        }
        #endregion

        /// <summary>
        /// 将检查表数据导入TreeGridView
        /// </summary>
        public void BindXml2EvalItem(bool isNewFile)
        {
            //实例化Xml操作
            MideVan.Common.XmlFile xmlFile = new XmlFile();

            // Fills the three grids from their XML files in the user temp directory and shows each
            // scored grid's total. Afterwards, the credit or technical main tab is detached when
            // its grid loaded no nodes.
            string strXmlPath = string.Empty;
            TreeGridView tgvItem = null;

            Label label = null;

            // The page names in this list drive the switch below. Each name selects the grid, XML
            // file and label for that page.
            List<TabPage> tpList = new List<TabPage>();
            tpList.Add(this.tpCreditSubEval);
            tpList.Add(this.tpTechSubEval);
            tpList.Add(this.tpEvalPrice);

            foreach (TabPage tp in tpList)
            {
                switch (tp.Name)
                {
                    case "tpCreditSubEval":
                        tgvItem = tgvCreditBid;
                        // The path is a plain concatenation of the temp directory and the
                        // file-name constant, so UserTempFilePath must already be set.
                        strXmlPath = this.userTempFilePath + CommonConsts.LocalFiles.MIDEVAN_CHECK_CREDIT;
                        label = this.lblCreditScore;
                        break;
                    case "tpTechSubEval":
                        tgvItem = tgvTechBid;
                        strXmlPath = this.userTempFilePath + CommonConsts.LocalFiles.MIDEVAN_CHECK_TECH;
                        label = this.lblTechScore;
                        break;
                    case "tpEvalPrice":
                        tgvItem = tgvEvalPrice;
                        strXmlPath = this.userTempFilePath + CommonConsts.LocalFiles.MIDEVAN_CHECK_EVAL_PRICE;
                        // The price grid has no total, so its label stays null and the summing
                        // step is skipped.
                        label = null;
                        break;
                    default:
                        break;
                }

                //将XML读入到BidView的TreeGridView控件
                xmlFile.BindXml2TreeGridView(tgvItem, strXmlPath, true);

                if (label != null)
                {
                    // Sums column 3 of the top-level nodes, which are the chapter rows. For
                    // example, chapters scored 40 and 60 show "100".
                    label.Text = GetScoreTotal(tgvItem.Nodes);
                }
            }

            //检查表中是否包含资信标
            if (tgvCreditBid.Nodes.Count == 0)
            {
                //资信标要隐藏
                tpCreditBid.Parent = null;
            }

            //检查表中是否包含技术标
            if (tgvTechBid.Nodes.Count == 0)
            {
                //技术标要隐藏
                tpTechBid.Parent = null;
            }
        }
    }
}
