/*
 * Hosts two tree grids of scoring items, one per tab, and keeps the score column, the per-tab
 * total labels and an optional WebBrowser page in step with edits. The fields treeGridView,
 * lblTotalScore and trId follow the selected tab. The shared cell handlers and every context-menu
 * action work through them, so the tab-change handler must run before the other grid can be acted
 * on. tableId is set to "50" or "197" by ShowTechEvalItemScore or HideTechEvalItemScore, and it
 * picks the section keys; edits made under the "yijian" key are not forwarded to the page. Score
 * edits are validated, summed up the tree into parent rows and labels, and pushed to page script
 * functions with 1-based row indexes. BindXml2EvalItem fills both grids from XML files found under
 * userTempFilePath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 评标办法  合理化建议模块
    /// </summary>
    public partial class EvalItemUCtl_GY_SL : UserControl
    {
        ProjectInfoUCtl.ZBBidMethod_GY_SL zbBidMethod;
        /// <summary>
        /// Points at the grid of the selected tab. The shared handlers and all menu actions read
        /// and change rows through this reference, not through the event sender.
        /// </summary>
        MideVan.Common.TreeGridView treeGridView;//存储表格
        /// <summary>
        /// Total label paired with treeGridView; CellValidated writes the recomputed grand total
        /// here.
        /// </summary>
        Label lblTotalScore;
        /// <summary>
        /// Page that mirrors the grids. It is set through WbZBWJ and checked for null and a loaded
        /// Document before each script call.
        /// </summary>
        WebBrowser wbZBWJ;
        string userTempFilePath;
        /// <summary>
        /// Set while a menu action inserts a blank row, so the CellValueChanged raised by that
        /// insert is not forwarded to the page. The handler clears it on the first event it
        /// swallows.
        /// </summary>
        bool isAddEvent;
        /// <summary>
        /// Raised by edits and menu actions and exposed through HasChanges; only a caller can set
        /// it back to false.
        /// </summary>
        bool hasChanges;
        /// <summary>
        /// Section key passed to the page: "jishu" for the tech tab and "zonghe" for the PM tab in
        /// mode "50", and "yijian" and "yijian1" for those tabs in mode "197".
        /// </summary>
        string trId;//标示为技术或商务
        /// <summary>
        /// Empty until ShowTechEvalItemScore or HideTechEvalItemScore sets it to "50" or "197". It
        /// selects the section keys and is the first argument of every page call.
        /// </summary>
        string tableId;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EvalItemUCtl_GY_SL()
        {            
            zbBidMethod = new ProjectInfoUCtl.ZBBidMethod_GY_SL();
            userTempFilePath = string.Empty;
            trId = string.Empty;
            // These fields are filled before InitializeComponent runs. Because tableId stays
            // empty, Load picks the "jishu" key unless Show or Hide ran first.
            tableId = string.Empty;

            InitializeComponent();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void EvalItemUCtl_GY_SL_Load(object sender, EventArgs e)
        {
            // The tech page is the first tab and is selected at start (SelectedIndex 0), so Load
            // points the shared references at its grid and label.
            treeGridView = this.tgvTechEvalItem;
            lblTotalScore = this.lblTechBidTotalScore;
            if ( tableId == "197")//合理化建议和经评审的投标人范围
            {
                trId = "yijian";
            }
            else//综合评分法
            {
                trId = "jishu";
            }
        }

        #region 事件

        /// <summary>
        /// 选项卡选中值发生变化
        /// </summary>
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Retargets the shared grid, label and section key at the newly shown tab, so later
            // edits and menu clicks act on it; the key pairs match those set by Show and Hide.
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    treeGridView = this.tgvTechEvalItem;
                    lblTotalScore = this.lblTechBidTotalScore;
                    if (tableId == "197")//合理化建议和经评审的投标人范围
                    {
                        trId = "yijian";
                    }
                    else//综合评分法
                    {
                        trId = "jishu";
                    }
                    break;
                case "tpPMBid":
                    treeGridView = this.tgvPMEvalItem;
                    lblTotalScore = this.lblSynTotalScore;
                    if (tableId == "197")//合理化建议和经评审的投标人范围
                    {
                        trId = "yijian1";
                    }
                    else//综合评分法
                    {
                        trId = "zonghe";
                    }
                    break;
            }
        }

        /// <summary>
        /// 设置评分固定值的编辑限制
        /// </summary>
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A row with children holds the sum of its children's scores, so its score cell is
            // locked. This handler only ever locks; the delete, promote and demote actions unlock
            // a row that has lost its last child.
            if (tgvTechEvalItem.Columns[e.ColumnIndex].Name == "colTech_Score")
            {
                TreeGridNode tn = (TreeGridNode)tgvTechEvalItem.Rows[e.RowIndex];
                if (tn.HasChildren)
                {
                    tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 设置评分固定值的编辑限制
        /// </summary>
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same rule as for the tech grid, applied to the PM grid's score column.
            if (tgvPMEvalItem.Columns[e.ColumnIndex].Name == "colProj_Score")
            {
                TreeGridNode tn = (TreeGridNode)tgvPMEvalItem.Rows[e.RowIndex];
                if (tn.HasChildren)
                {
                    tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 单元格点击消息，设置右键菜单
        /// </summary>
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click selects the clicked cell first, because the menu actions read
            // SelectedCells[0] to find their target row. Header clicks, which have index -1, are
            // ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                this.treeGridView.ClearSelection();
                treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// 单元格值已发生变化
        /// </summary>
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A change raised by a menu insert is dropped once and the flag is reset. Any other
            // change sends the committed value to the page.
            if (isAddEvent)
            {
                isAddEvent = false;
                return;
            }

            SetWebTableValue();          
        }

        /// <summary>
        /// 单元格验证
        /// </summary>
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            //对Label进行总分计算
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex, lblTotalScore);
        }

        /// <summary>
        /// 单元格验证
        /// </summary>
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps the cell in edit mode until its text passes TreeGridCellValidating.
            // FormattedValue is the text as typed.
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region 函数
        /// <summary>
        /// 单元格验证
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="colIndex">列索引</param>
        /// <param name="lblText">文本框</param>
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            if (treeGridView == null || treeGridView.Rows.Count == 0 || rowIndex >= treeGridView.Rows.Count)
            {
                return;
            }
            TreeGridNode tnd = (TreeGridNode)treeGridView.Rows[rowIndex];
            string scoreTotal = "";
            // Only the score column triggers totals. It is matched by header text, so it works in
            // both grids, and the sum covers the edited row and its siblings.
            if (treeGridView.Columns[colIndex].HeaderText == "总评分" && tnd.Index > -1)
            {
                //根据列进行求和
                scoreTotal = GetScoreTotal(tnd.Parent.Nodes);
                // For a top-level row the sibling sum is already the grand total. Example: top
                // rows scored 30 and 45.5 give the label "75.5".
                if (tnd.Level == 1)
                {
                    lblTotalScore.Text = scoreTotal;
                }
                else
                {
                    // For a child row the sum becomes the parent's score, and then the parent's
                    // siblings are summed for the label. Example: children scored 10 and 15.5 set
                    // the parent to "25.5"; with one other top row of 40, the label shows "65.5".
                    tnd.Parent.Cells[colIndex].Value = scoreTotal;
                    if (tnd.Parent.Parent != null)
                    {
                        lblTotalScore.Text = GetScoreTotal(tnd.Parent.Parent.Nodes);
                    }


                    //向web的ZBWJ写入数据
                    if (trId != "yijian" && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        // Only the parent's new sum is pushed here, at the parent's 1-based row
                        // and column 3; the edited cell's own value goes out through
                        // SetWebTableValue.
                        wbZBWJ.Document.InvokeScript("webZBB_PMScoreChanged",
                            new object[] { tableId, trId, tnd.Parent.RowIndex + 1,
                                3/*评标分值列索引*/, scoreTotal });
                    }
                }                              
            }
        }

        /// <summary>
        /// 单元格验证
        /// </summary>
        /// <param name="colIndex">列索引</param>
        /// <param name="cellValue">单元格值</param>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // Any exception raised inside these checks, for example by Convert.ToDecimal, is
            // caught, and the value is then accepted.
            try
            {
                // Only the score column is checked; other columns accept any text.
                if (treeGridView.Columns[colIndex].HeaderText == "总评分")
                {
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError("评标分值为空，请输入评标分值！");

                        return false;
                    }
                    // Text that does not match CommonConsts.MideVan_Float1_Regex is rejected
                    // before the numeric range check runs.
                    if (!Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        MideVanMessageBox.ShowError("评标分值格式不正确!\n分值必须大于零，且允许二位小数！");
                        return false;
                    }
                    // The upper bound is inclusive: "100" passes and "100.01" is rejected.
                    if (Convert.ToDecimal(cellValue) > 100)
                    {
                        MideVanMessageBox.ShowError("评标分值大于100，请重新输入！");

                        return false;
                    }      
                }
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// 获取评分合计
        /// </summary>
        /// <param name="tgnCollection">网格集合</param>
        /// <returns>评分合计</returns>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Sums column 3 of the nodes held directly in the collection, not their descendants,
            // reading EditedFormattedValue so text still being edited counts. Blank cells are
            // skipped, and a value Convert.ToDecimal cannot parse is dropped by the catch.
            // Example: "10", "", "abc" and "5.5" give "15.5"; an empty collection gives "0".
            decimal scoreTemp = 0;
            foreach (TreeGridNode item in tgnCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(item.Cells[3].EditedFormattedValue.ToString()))
                    {
                        scoreTemp += Convert.ToDecimal(item.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch
                {
                }
            }
            return scoreTemp.ToString();
        }

        /// <summary>
        /// 设置Web表格值
        /// </summary>
        private void SetWebTableValue()
        {
            // Nothing is sent or marked as changed unless the page is loaded and exactly one cell
            // is selected; that cell is taken as the one just edited.
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null ||
                treeGridView == null || treeGridView.SelectedCells.Count != 1)
            {
                return ;
            }
            // The change flag is set even under the "yijian" key, where nothing is sent.
            this.hasChanges = true;

            //真正改变的单元格           
            DataGridViewCell cellTemp = null;

            cellTemp = this.treeGridView.SelectedCells[0];

            // EditedFormattedValue gives the text as displayed, the same form GetScoreTotal reads.
            // The column index is passed to the page unchanged.
            string cellValue = cellTemp.EditedFormattedValue.ToString();

            //这里索引+1是因为web表格中从1开始，而非从0开始
            if (trId != "yijian")
            {
                wbZBWJ.Document.InvokeScript("webZBB_PMScoreChanged",
                    new object[] { tableId, trId, cellTemp.RowIndex + 1, cellTemp.ColumnIndex, cellValue });
            }            
        }

        #endregion

        #region 容器右键菜单事件
        /// <summary>
        /// 容器右击事件
        /// </summary>
        /// <param name="sender">代理</param>
        /// <param name="e">事件</param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // With an empty grid or no selection, a blank top-level row is appended; the six empty
            // values fill the six columns each grid has.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                //添加根节点
                isAddEvent = true;
                this.treeGridView.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;
                // The page gets Rows.Count - 1, computed after the append; for a grid that had 3
                // rows, that is 3.
                if (trId != "yijian" && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("webZBB_PMPastePasted",
                        new object[] { tableId, trId, treeGridView.Rows.Count - 1 });
                }
            }
            else
            {
                int rowIndex;
                // When no full row is selected, the row of the first selected cell is used;
                // otherwise the first selected row is used.
                if (treeGridView.SelectedRows.Count == 0)
                {
                    rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
                }
                else
                {
                    rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
                }
                TreeGridNode tn = (TreeGridNode)treeGridView.Rows[rowIndex];

                isAddEvent = true;
                // The blank row becomes the next sibling of the selected row, at the same level
                // and under the same parent.
                tn.Parent.Nodes.Insert(tn.Index + 1, "", "", "", "", "", "");
                isAddEvent = false;                

                // The selected node is left expanded, so its children sit between it and the new
                // row in the flat row list.
                tn.Collapse();
                tn.Expand();

                if (tn.Level == 1)
                {
                    // For a top-level row, the new sibling appears after its expanded children, so
                    // the page index skips them. Example: a root at row 2 with 3 children gives
                    // rowIndex 5, and the page receives 6.
                    rowIndex += tn.Nodes.Count;
                }

                if (trId != "yijian" && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("webZBB_PMPastePasted",
                        new object[] { tableId, trId, rowIndex + 1 });
                }
            }
        }

        /// <summary>
        /// 容器右击事件
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Deletes the selected row together with its children; an empty grid or no selection
            // does nothing.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode item = (TreeGridNode)treeGridView.Rows[rowIndex];
            // Each child is removed first, with one page notification per child, sent at the
            // selected row's 1-based index.
            if (item.HasChildren)
            {
                foreach (TreeGridNode tgn in item.Nodes)
                {
                    item.Nodes.Remove(tgn);

                    if (trId != "yijian" && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("webZBB_PMPastePasted",
                            new object[] { tableId, trId, rowIndex + 1 });//原来是DeletePasted,后来改成以插入的方式删除的
                    }
                }
            }
            string scoreTotal;
            TreeGridNode tnParent;
            // A top-level row is removed from the grid's node list. A child row is removed from
            // its parent, whose score is then re-summed from the remaining children.
            switch (item.Level)
            {
                case 1:
                    treeGridView.Nodes.Remove(item);
                    break;
                default:
                    tnParent = item.Parent;
                    tnParent.Nodes.Remove(item);
                    scoreTotal = GetScoreTotal(tnParent.Nodes);
                    tnParent.Cells[3].Value = scoreTotal;
                    // A parent left without children gets its score cell unlocked again, since
                    // CellFormatting only ever locks it.
                    if (!tnParent.HasChildren)
                    {
                        tnParent.Cells[3].ReadOnly = false;
                    }
                    //向web的ZBWJ写入数据
                    if (trId != "yijian" && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("webZBB_PMScoreChanged",
                            new object[] { tableId, trId, tnParent.RowIndex + 1,
                                3/*评标分值列索引*/, scoreTotal });
                    }
                    break;
            }

            // The label is rebuilt from all top-level rows rather than from one branch, because a
            // whole top-level row may have been removed.
            lblTotalScore.Text = this.GetScoreTotal(treeGridView.Nodes);

            // After any score update for the parent, the page is notified once more at the deleted
            // row's 1-based index.
            if (trId != "yijian" && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("webZBB_PMPastePasted",
                    new object[] { tableId, trId, rowIndex + 1 });
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// 升级单元格
        /// </summary>
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            // Promotes the selected child row to the top level; when a top-level row is selected,
            // nothing happens.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            //获得当前行的行索引
            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];

            //当前记录为根，不可再升级，退出
            if (tgn.Level == 1)
            {
                return;
            }

            DataGridViewRow dgr = (DataGridViewRow)tgn;
            TreeGridNode parent = tgn.Parent;

            // 获得当前记录的下一个根记录
            TreeGridNode tgnNext = null;
            // Scans forward for the next top-level row. If there is none, the loop ends with
            // tgnNext on the last row (still a child), or with tgnNext null when the selected row
            // is the last row.
            for (int i = rowIndex + 1; i <= treeGridView.Rows.Count - 1; i++)
            {
                tgnNext = (TreeGridNode)treeGridView.Rows[i];
                if (tgnNext.Level == 1)
                {
                    break;
                }
            }

            //从父节点中清除当前节点
            parent.Nodes.Remove(tgn);

            int index = 0;
            // Without a following top-level row, the row's cell values are copied into a new
            // top-level row at the end. Otherwise the node itself is inserted just before that
            // row. Example: root A at row 0 with children at rows 1-2, then root B at row 3;
            // promoting row 1 places it between A and B.
            if (tgnNext == null || tgnNext.Level != 1)
            {
                //如果下一个非根记录不存在
                object[] values = new object[dgr.Cells.Count];
                for (int i = 0; i < dgr.Cells.Count; i++)
                {
                    values[i] = dgr.Cells[i].Value;
                }
                treeGridView.Nodes.Add(values);
            }
            else
            {
                index = tgnNext.Index;
                treeGridView.Nodes.Insert(index, tgn);
            }

            // The parent is redrawn before the totals are rebuilt. The arguments to
            // DataGridViewCellEventArgs are the column (3) and then the row; validating the first
            // remaining child re-sums the parent and the label.
            parent.Collapse();
            parent.Expand();
            if (parent.HasChildren)
            {
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, parent.Nodes[0].RowIndex));                
            }
            else
            {
                // With no children left, the parent is an ordinary top-level row. Validating it
                // updates the label, and its score cell is unlocked because it no longer holds a
                // sum.
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, parent.RowIndex));
                treeGridView.Rows[parent.RowIndex].Cells[3].ReadOnly = false;
            }

            hasChanges = true;
        }

        /// <summary>
        /// 降级单元格
        /// </summary>
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            //当前节点中没有记录，退出
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            //获得当前的行索引
            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];

            //为第一条记录或根记录或此记录有孩子记录时，都退出
            if (tgn.Level == 2 || tgn.IsFirstSibling || tgn.HasChildren)
            {
                return;
            }

            //查找当前记录的父节点行索引，主要是查找比这个父节点行索引小的根节点
            // 然后将当前的记录降级到这个父节点中作为下一个子记录
            TreeGridNode tgnParent = null;
            // Walks back to the nearest earlier top-level row, skipping that row's children; one
            // exists because the row is not the first sibling. Example: root A at row 0 with
            // children at rows 1-2, root B at row 3; demoting B stops at row 0, and B becomes A's
            // third child.
            for (int i = rowIndex - 1; i >= 0; i--)
            {
                tgnParent = (TreeGridNode)treeGridView.Rows[i];
                if (tgnParent.Level == 1)
                {
                    break;
                }
            }

            // The cell values are copied and the node is rebuilt from them under the new parent,
            // appended after its existing children; the menu actions therefore keep the tree at
            // two levels.
            DataGridViewRow dgr = tgn;
            object[] values = new object[dgr.Cells.Count];
            treeGridView.Nodes.Remove(tgn);

            for (int i = 0; i < dgr.Cells.Count; i++)
            {
                values[i] = dgr.Cells[i].Value;
            }

            tgn = tgnParent.Nodes.Add(values);
            tgnParent.Expand();
            // Validating the new child's score re-sums the new parent and the label. The child's
            // own score cell is then unlocked, because it holds an entered value, not a sum.
            TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgn.RowIndex));
            treeGridView.Rows[tgn.RowIndex].Cells[3].ReadOnly = false;

            hasChanges = true;
        }

        /// <summary>
        /// 导入模块
        /// </summary>
        /// <param name="sender">代理</param>
        /// <param name="e">事件</param>
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出单元格
        /// </summary>
        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 属性

        /// <summary>
        /// Write-only. Every page call reads this browser and is skipped while it is null.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// Reads the PM tab's total label and returns "0" when it is empty; the setter writes the
        /// label directly without touching the grid.
        /// </summary>
        public string PMTotalScore
        {
            get
            {
                if (!string.IsNullOrEmpty(this.lblSynTotalScore.Text))
                {
                    return this.lblSynTotalScore.Text;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                this.lblSynTotalScore.Text = value;
            }
        }

        /// <summary>
        /// 获取技术评审表格
        /// </summary>
        public MideVan.Common.TreeGridView TechTreeGridView
        {
            get
            {
                return this.tgvTechEvalItem;
            }
        }

        /// <summary>
        /// 获取商务评审表格
        /// </summary>
        public MideVan.Common.TreeGridView PMTreeGridView
        {
            get
            {
                return this.tgvPMEvalItem;
            }
        }

        /// <summary>
        /// 设置用户临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 设置技术评审总评分
        /// </summary>
        [Browsable(false)]
        public string TechBidScore
        {
            // Same as PMTotalScore, but for the tech tab's total label.
            get
            {
                if (!string.IsNullOrEmpty(this.lblTechBidTotalScore.Text))
                {
                    return this.lblTechBidTotalScore.Text;
                }
                return "0";
            }
            set { this.lblTechBidTotalScore.Text = value; }
        }

        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }
            set
            {
                this.hasChanges = value;
            }
        }

        /// <summary>
        /// 设置是否是只读的
        /// </summary>
        public bool IsReadOnly
        {
            // Setting true makes both grids read-only, removes their context menu and hides the
            // third layout row. Setting false only clears ReadOnly and restores none of the rest.
            set 
            {
                //技术表格处理
                this.tgvTechEvalItem.ReadOnly = value;
                if (value)
                {
                    this.tgvTechEvalItem.ContextMenuStrip = null;
                    // Handlers are removed only when value is true, so in read-only mode the grids
                    // stop validating, totalling and sending edits to the web view.
                    this.tgvTechEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    this.tgvTechEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    this.tgvTechEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }

                //商务表格
                this.tgvPMEvalItem.ReadOnly = value;
                if (value)
                {
                    this.tgvPMEvalItem.ContextMenuStrip = null;
                    this.tgvPMEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    this.tgvPMEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    this.tgvPMEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }

                if (value)
                {
                    // Row index 2 of each layout holds label2 or label1; a height of 0 hides it.
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                    tableLayoutPanel3.RowStyles[2].Height = 0;
                }
            }
        }

        /// <summary>
        /// 设置评标办法
        /// </summary>
        [Browsable(false)]
        public ProjectInfoUCtl.ZBBidMethod_GY_SL ZBBidMethod
        {
            set { this.zbBidMethod = value; }
        }
        #endregion

        #region 公共函数

        /// <summary>
        /// 选项卡切换-至技术
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            // Changing SelectedTab raises SelectedIndexChanged, which retargets the shared grid,
            // label and key.
            this.tabItem.SelectedTab = this.tpTechBid;
        }

        /// <summary>
        /// 选项卡切换-至合计
        /// </summary>
        public void FocusToSynthesisTabPage()
        {
            this.tabItem.SelectedTab = this.tpPMBid;
        }

        /// <summary>
        /// 显示技术评分项分值
        /// </summary>
        public void ShowTechEvalItemScore()
        {
            // Switches to mode "50": both score columns and both total rows become visible, and
            // the section key follows the selected tab.
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = true;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = true;

            // Row 1 of each layout holds the total labels; 25 matches the height set in the
            // designer.
            this.tableLayoutPanel1.RowStyles[1].Height = 25;
            this.tableLayoutPanel3.RowStyles[1].Height = 25;
            this.lblTechBidTotalScoreView.Visible = true;
            this.lblTechBidTotalScore.Visible = true;
            this.lblSynTotalScore.Visible = true;
            this.lblSynTotalScoreView.Visible = true;

            // Only the selected tab's key is set here; the other tab's key is set by the tab
            // handler when that tab is shown.
            this.tableId = "50";
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":                   
                    this.trId = "jishu";
                    break;
                case "tpPMBid":
                    this.trId = "zonghe";
                    break;
            }
        }

        /// <summary>
        /// 隐藏技术评分项分值
        /// </summary>
        public void HideTechEvalItemScore()
        {
            // Switches to mode "197": the score columns and totals are hidden, and the tech tab's
            // key "yijian" stops page updates for edits made there.
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = false;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = false;

            this.tableLayoutPanel1.RowStyles[1].Height = 0;
            this.tableLayoutPanel3.RowStyles[1].Height = 0;
            this.lblTechBidTotalScoreView.Visible = false;
            this.lblTechBidTotalScore.Visible = false;
            this.lblSynTotalScore.Visible = false;
            this.lblSynTotalScoreView.Visible = false;

            this.tableId = "197";

            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "yijian";
                    break;
                case "tpPMBid":
                    this.trId = "yijian1";
                    break;
            }
        }

        /// <summary>
        /// 根据XML文件路径绑定到表格
        /// </summary>
        /// <param name="isTemplate">是否为模板文件</param>
        public void BindXml2EvalItem(bool isTemplate)
        {
            // Loads each tab's grid from its XML file under userTempFilePath, sets that tab's
            // total label to the top-level sum and tells the page which file was loaded. A missing
            // file empties that grid.
            MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();
            string filePath = string.Empty;
            Label lblTotalScoreTemp = null;
            string sectionId = string.Empty;
            // treeGridView is pointed at each page's grid in turn, so the binding and
            // GetScoreTotal act on it; it is restored to the selected tab's grid at the end.
            foreach (TabPage item in this.tabItem.TabPages)
            {
                switch (item.Name)
                {
                    case "tpTechBid":
                        this.treeGridView = this.tgvTechEvalItem;
                        filePath = userTempFilePath + CommonFilesUrl.TechEvalItemFilesName;
                        lblTotalScoreTemp = this.lblTechBidTotalScore;
                        // When tableId is neither "50" nor "197", sectionId keeps its previous
                        // value, which is empty for the first page.
                        switch (this.tableId)
                        {
                            case "50":
                                sectionId = "jishu";
                                break;
                            case "197":
                                sectionId = "yijian";
                                break;
                        }
                        break;
                    case "tpPMBid":
                        this.treeGridView = this.tgvPMEvalItem;
                        filePath = userTempFilePath + CommonFilesUrl.PMEvalItemFilesName;
                        lblTotalScoreTemp = this.lblSynTotalScore;
                        switch (this.tableId)
                        {
                            case "50":
                                sectionId = "zonghe";
                                break;
                            case "197":
                                sectionId = "yijian1";
                                break;
                        }
                        break;
                }
                if (File.Exists(filePath))
                {
                    xmlFile.BindXml2TreeGridView(this.treeGridView, filePath, true);
                    lblTotalScoreTemp.Text = this.GetScoreTotal(this.treeGridView.Nodes);

                    //向web的ZBWJ写入数据
                    if (sectionId != "yijian" && wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        // The page gets tableId, the section key and the bare file name; under the
                        // "yijian" key the tech file is not announced.
                        wbZBWJ.Document.InvokeScript("webZBB_PMInfoLoaded",
                            new object[] { tableId, sectionId, Path.GetFileName(filePath) });

                    }
                }
                else
                {
                    // Without a file the grid is emptied, but its total label keeps its old text.
                    this.treeGridView.Nodes.Clear();
                }
            }

            // Restores the shared grid to the selected tab; lblTotalScore is untouched because
            // this method used a local label.
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.treeGridView = this.tgvTechEvalItem;
                    break;
                case "tpPMBid":
                    this.treeGridView = this.tgvPMEvalItem;
                    break;
            }
        }
        #endregion
    }
}
