/*
 * Shows two tabs of evaluation items, each a tree grid of top-level items with child rows and a
 * score in column 3, and mirrors edits into an HTML table inside a hosted WebBrowser by calling
 * the page scripts SetTableCellValue, RowInsert, RowDelete and CreateTableFromXml. The fields
 * treeGridView, lblTotalScore and trId follow the selected tab; Load and the tab-change handler
 * set them, and every grid handler and menu handler works through them. tableId picks one of two
 * sets of row ids: ShowTechEvalItemScore sets it to None, HideTechEvalItemScore sets it to PM, and
 * BindXml2EvalItem reads it when it loads each grid from an XML file in the temp folder. An edit
 * passes through CellValidating (range check), CellValueChanged (cell text to the web page) and
 * CellValidated (parent and total scores). Context-menu handlers add and delete rows and move them
 * between levels, and set hasChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// Both grids share one set of handlers, so each handler acts on whichever grid treeGridView
    /// currently points at, not on the sender.
    /// </summary>
    public class EvalItemUCtl_LZ_SG : UserControl
    {
        #region 私有字段

        /// <summary>
        /// 文件临时目录
        /// </summary>
        string userTempFilePath = string.Empty; 
        /// <summary>
        /// Set to true around programmatic node inserts. If CellValueChanged fires while it is
        /// true, that handler skips the web sync and clears the flag itself, so only one change is
        /// skipped.
        /// </summary>
        bool isAddEvent = false;
        /// <summary>
        /// Set by cell syncs, deletes and row moves. It is read and reset only through HasChanges.
        /// </summary>
        bool hasChanges = false;

        /// <summary>
        /// 网页表格行id
        /// </summary>
        string trId = string.Empty;

        /// <summary>
        /// 网页表格id
        /// </summary>
        string tableId = string.Empty;

        /// <summary>
        /// 投标书网页控件
        /// </summary>
        System.Windows.Forms.WebBrowser wbZBWJ = null;

        /// <summary>
        /// 当前操作的treegridview
        /// </summary>
        TreeGridView treeGridView = null;

        /// <summary>
        /// 当前总分标签
        /// </summary>
        Label lblTotalScore = null;

        /// <summary>
        /// Replaced through the ZBBidMethod setter.
        /// </summary>
        ZBBidMethod_LZ_SG zbBidMethod = new ZBBidMethod_LZ_SG();
        #endregion

        #region 构造函数
        /// <summary>
        /// 评标绘制UI
        /// </summary>
        public EvalItemUCtl_LZ_SG()
        {
            // Creates the controls and attaches every grid, tab and menu handler, so it must run
            // before any member that touches a control.
            InitializeComponent();
        }

        #endregion

        #region 事件
        // 加载窗体
        private void EvalItemUCtl_LZ_SG_Load(object sender, EventArgs e)
        {
            /**
             * 功能描述：设置当前大树
             */
            treeGridView = tgvTechEvalItem;
            // The first tab is assumed to be the tech tab at load, so its grid and label become
            // current.
            lblTotalScore = lblTechBidTotalScore;
            // tableId is still empty unless HideTechEvalItemScore or ShowTechEvalItemScore ran
            // before Load, so the non-PM id is the usual result here.
            if (tableId == TableIdDefine.PM)
            {
                trId = TableIdDefine.TR_ID_PM_TECH;
            }

            else
            {
                trId = TableIdDefine.TR_ID_TECH;
            }
        }

        // 选项卡切换的时候触发事件
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on the page Name. A page with any other name leaves the three current-tab
            // fields as they were.
            switch (tabItem.SelectedTab.Name)
            {
                // 技术标
                case "tpTechBid":
                    treeGridView = tgvTechEvalItem;
                    lblTotalScore = lblTechBidTotalScore;
                    // Uses the same PM/non-PM choice as Load, so switching tabs keeps trId
                    // consistent with the mode that tableId was last set to.
                    if (tableId == TableIdDefine.PM)
                    {
                        trId = TableIdDefine.TR_ID_PM_TECH;
                    }

                    else
                    {
                        trId = TableIdDefine.TR_ID_TECH;
                    }
                    break;

                // 项目经理
                case "tpPMBid":
                    treeGridView = tgvPMEvalItem;
                    lblTotalScore = lblSynTotalScore;
                    // The PM tab shows its total in lblSynTotalScore, and its row ids come from
                    // the COMMON pair.
                    if (tableId == TableIdDefine.PM)
                    {
                        trId = TableIdDefine.TR_ID_PM_COMMON;
                    }

                    else
                    {
                        trId = TableIdDefine.TR_ID_COMMON;
                    }
                    break;
            }
        }
        // 当CellFormatting事件发生时触发的事件
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the score column is checked. A row that has children gets a read-only score
            // because its value is the computed sum of its children.
            if (tgvTechEvalItem.Columns[e.ColumnIndex].Name == colTech_Score.Name)
            {
                // 设定哪些单元格不可写
                TreeGridNode tgn = (TreeGridNode)(tgvTechEvalItem.Rows[e.RowIndex]);
                if (tgn.HasChildren)
                {
                    // Nothing here sets ReadOnly back to false. The row-move handlers do that
                    // themselves when a node loses or gains its parent role.
                    tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same rule as the tech grid, applied to colProj_Score.
            if (tgvPMEvalItem.Columns[e.ColumnIndex].Name == colProj_Score.Name)
            {
                // 设定哪些单元格不可写
                TreeGridNode tgn = (TreeGridNode)(tgvPMEvalItem.Rows[e.RowIndex]);
                if (tgn.HasChildren)
                {
                    tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /**
         * 鼠标单击单元格时，设定当前被选中的单元格
         */
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            /**
             * 功能描述：鼠标单击时，设定当前被选中的单元格
             */
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                // A right click leaves exactly one selected cell, the one under the mouse. The
                // menu handlers read SelectedCells[0] as their target row.
                treeGridView.ClearSelection();
                treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /**
         * 单元格值变化时，将treegridview中被修改的数据修改到web页面相应的table中去
         */
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            /**
             *  功能描述：单元格文本值改变时，同步web的单元格
             */
            if (!isAddEvent)
            {
                // Sends the selected cell's text to the matching web cell.
                SetWebTableValue();
            }

            else
            {
                // Consumes the flag, so the next value change syncs normally.
                isAddEvent = false;
            }
        }

        /**
         * 单元格验证后触发这个事件
         */
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs the score roll-up after every validated cell. The method itself returns early
            // for any column other than the score column.
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex, lblTotalScore);
        }

        /**
         * 验证单元格
         */
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A rejected value cancels validation, so the editor stays in the cell until the user
            // corrects it.
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        /**
         * 单元格验证通过的时候触发的事件，此事件主要计算总得分以及同步对应的分数
         */
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            /**
             * 方法描述：treeGridView单元格验证通过后触发的事件,需要更新总计分数
             */
            if (treeGridView == null || treeGridView.Rows.Count == 0 || rowIndex >= treeGridView.Rows.Count)
            {
                // Guards against stale indexes, for example a row index raised after a delete
                // shrank the grid.
                return;
            }
            // The grid holds TreeGridNode rows, so the cast gives access to Parent, Level and
            // Nodes.
            TreeGridNode tgn = (TreeGridNode)(treeGridView.Rows[rowIndex]);
            string score = "";
            // The score column is found by its header text "分数", which both grids use. Index > -1
            // means the node belongs to a collection.
            if (treeGridView.Columns[colIndex].HeaderText == "分数" && tgn.Index > -1)
            {
                // Sums the edited node and all of its siblings. For example, siblings holding 10,
                // 15.5 and an empty cell give "25.5".
                score = GetScoreTotal(tgn.Parent.Nodes);
                if (tgn.Level == 1)
                {
                    // At level 1 the siblings are the top-level items, so their sum is the tab
                    // total.
                    lblTotalScore.Text = score;
                }
                else
                {
                    // The parent's score becomes the children's sum, and the total is then
                    // recomputed from the grandparent's nodes, which are the top-level items.
                    tgn.Parent.Cells[colIndex].Value = score;
                    if (tgn.Parent.Parent != null)
                    {
                        lblTotalScore.Text = GetScoreTotal(tgn.Parent.Parent.Nodes);
                    }
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        // The parent row is sent as its grid index plus one, with column 3 holding
                        // the score, matching how SetWebTableValue addresses cells.
                        wbZBWJ.Document.InvokeScript("SetTableCellValue", new object[] { tableId, trId, tgn.Parent.RowIndex + 1, 3, score });
                    }
                }
            }
        }

        /**
         * 验证treegridview中被编辑的单元格的文本值是否符合要求
         * 字符串需要通过Convert.ToDecimal方法
         * 范围在0~100之间
         */
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            /**
             * 方法描述：验证单元格值是否符合要求
             */
            try
            {
                // Only the score column is checked. Every other column always passes.
                if (treeGridView.Columns[colIndex].HeaderText == "分数")
                {
                    // An empty score is refused, so a score cell cannot be cleared once it has
                    // been edited.
                    if (String.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError("分数不能为空，请修正！");
                        return false;
                    }
                    // The text must match CommonConsts.MideVan_Float1_Regex before it is
                    // converted.
                    if (!System.Text.RegularExpressions.Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        MideVanMessageBox.ShowError("请输入大于0，并且最多两位小数的数！");
                        return false;
                    }
                    // The cap is inclusive: 100 passes and 100.01 is refused.
                    if (Convert.ToDecimal(cellValue) > 100)
                    {
                        MideVanMessageBox.ShowError("总分不能大于100！");
                        return false;
                    }
                }
            }
            catch { }
            // An exception anywhere above is swallowed and falls through to here, so the value is
            // accepted.
            return true;
        }

        /**
         * 获取总分的方法
         * 判空已经转换异常处理
         */
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Reads column 3 by index, which is the score column in both grids.
            decimal scoreTotal = 0;
            foreach (TreeGridNode tgn in tgnCollection)
            {
                try
                {
                    // EditedFormattedValue includes a value still being edited, so the total
                    // reflects the cell the user is typing in.
                    if (!String.IsNullOrEmpty(tgn.Cells[3].EditedFormattedValue.ToString()))
                    {
                        // Empty or unparsable cells add nothing because of the catch. An empty
                        // collection returns "0".
                        scoreTotal += Convert.ToDecimal(tgn.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch { }
            }
            return scoreTotal.ToString();
        }

        /**
         * 在对TreeGridView进行修改的时候编辑web网页上的编辑控件的值
         * 注意点：
         * 1、由于web中ocx的html对象在网页加载完成时就进行了注册，所以编辑的时候需要查询该对象的id
         * 2、修改的时候自动重新查询编辑总分控件的值随treegridview的值变化
         */
        private void SetWebTableValue()
        {
            /**
             * 方法描述：静态评审treegridview中SCORE列的列值改变的话，设定web中的table中的值
             */
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null || treeGridView == null || treeGridView.SelectedCells.Count != 1)
            {
                // Needs exactly one selected cell. With MultiSelect off, this fails only when
                // nothing is selected.
                return;
            }
            // Marks a change even when the edited cell is not the score column.
            this.hasChanges = true;
            DataGridViewCell cell = null;
            cell = treeGridView.SelectedCells[0];
            string cellText = cell.EditedFormattedValue.ToString();
            // The row index is shifted by one and the column index is sent as it is.
            wbZBWJ.Document.InvokeScript("SetTableCellValue", new object[] { tableId, trId, cell.RowIndex + 1, cell.ColumnIndex, cellText });
        }

        /**
         * 弹出菜单-添加事件
         * 整体思路：
         * 1、get   如果数下无数据则直接添加，如果选中某个单元格则找到当前行所在的树节点
         * 2、check 计算总分，刷新总分控件
         * 3、modify web网页中的数据
         */
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            /**
             * 方法描述：静态评审treegridview菜单事件，添加
             */
            // 如果行树下无数据则将数据添加到末尾
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                // Taken before the add, so it equals the number of existing rows. For example, 4
                // rows gives 4.
                int appendIndex = treeGridView.Rows.Count;
                isAddEvent = true;
                // Six empty values, one per column, added as a new top-level node.
                treeGridView.Nodes.Add(new object[] { "", "", "", "", "", "" });
                isAddEvent = false;

                // treegridview的数据添加进web的测评
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    // With nothing selected, the new row is added at the end of both the grid and
                    // the web table.
                    wbZBWJ.Document.InvokeScript("RowInsert", new object[] { tableId, trId, appendIndex });
                }
                return;
            }
            // 如果没有选中整行，则默认选中当前行的第一个单元格
            int rowIndex;
            // When no whole row is selected, the selected cell's row is used.
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }

            // 得到当前选中的rowIndex
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            // The cast lets the handler reach the node's parent, level and children.
            TreeGridNode tgn = (TreeGridNode)(treeGridView.Rows[rowIndex]);
            isAddEvent = true;
            // Inserts an empty sibling directly after the selected node in the same parent
            // collection, under the flag so the insert does not sync a cell.
            tgn.Parent.Nodes.Insert(tgn.Index + 1, "", "", "", "", "", "");
            isAddEvent = false;
            // Collapsing and then expanding redraws the node's child rows around the inserted
            // sibling.
            tgn.Collapse();
            tgn.Expand();
            if (tgn.Level == 1)
            {
                // A level-1 node's children sit between it and the new sibling, so the web index
                // skips them. For example, row 2 with 3 children gives rowIndex 5, and RowInsert
                // receives 6.
                rowIndex += tgn.Nodes.Count;
            }

            // treegridview的数据添加进web的测评
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("RowInsert", new object[] { tableId, trId, rowIndex + 1 });
            }
        }

        /**
         * 弹出菜单-删除事件
         * 添加思路：
         * 1、get   判空，如果为空则返回，如果有选中项则找到当前被选中的记录的行的索引，根据索引找到指定的项目(单元格)
         * 2、check 如果当前项有子树则全部删除，如果没有子树则直接remove当前项，删除过程中需要刷新样式和web数据
         */
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            /**
             * 方法描述：静态评审treegridview菜单事件，删除
             */

            // 行树下无数据，当前行什么也撒不到
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                // With nothing selected there is no target row, so nothing is deleted.
                return;
            }
            int rowIndex;

            // 中间行被选中
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }

            // 点击行头的选中整行
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            // The row index is kept. Every RowDelete below uses rowIndex + 1 because, once the
            // rows after it are removed, the next row slides into that place.
            TreeGridNode tgn = (TreeGridNode)(treeGridView.Rows[rowIndex]);

            // 如果有子树则全部删除
            if (tgn.HasChildren)
            {
                // Each removed child also deletes the web row just after the selected row, which
                // is where that child sat.
                foreach (TreeGridNode sunTreeNode in tgn.Nodes)
                {
                    tgn.Nodes.Remove(sunTreeNode);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("RowDelete", new object[] { tableId, trId, rowIndex + 1 });
                    }
                }
            }

            // 如果选中的行是二级节点，则需要重新计算分数
            TreeGridNode parent;
            string score;
            // A child row is removed, and its parent's score is recomputed from the remaining
            // siblings and pushed to the web cell.
            if (tgn.Level != 1)
            {
                parent = tgn.Parent;
                parent.Nodes.Remove(tgn);
                score = GetScoreTotal(parent.Nodes);
                parent.Cells[3].Value = score;
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("SetTableCellValue", new object[] { tableId, trId, parent.RowIndex + 1, 3, score });
                }
            }
            else
            {
                // A top-level row is removed from the root collection and takes its children with
                // it.
                treeGridView.Nodes.Remove(tgn);
            }
            // The total is recomputed from the top-level nodes in both cases.
            lblTotalScore.Text = GetScoreTotal(treeGridView.Nodes);

            // 删除指定web页的table
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // Deletes the selected row's own web row, after any child rows were deleted above.
                wbZBWJ.Document.InvokeScript("RowDelete", new object[] { tableId, trId, rowIndex + 1 });
            }
            hasChanges = true;
        }

        /**
         * 弹出菜单-升序事件
         * 整体思路：
         * 1、get   判空，如果选中项则获取项目，
         * 2、check 判断如果表中只有一条则不进行升序的操作，如果选中的行大于1且，选中的上一个兄弟也不是当前行的上一个兄弟则只能对兄弟进行排序，如果选中的对象的兄弟(上一个兄弟)为整个数组的第一个行，则放置在数组的最上面
         * 3、modify 修改数据
         */
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            /**
             * 方法描述：静态评审treegridview菜单事件，升序
             */
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                // Works on a level-2 node. It detaches the node from its parent and makes it a
                // top-level item.
                return;
            }
            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }

            // 得到当前选中的rowIndex
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgn = (TreeGridNode)(treeGridView.Rows[rowIndex]);

            // 如果选中的为一级对象则设置不可用
            if (tgn.Level == 1)
            {
                // Top-level nodes are left unchanged.
                return;
            }

            // 保留选中的记录
            DataGridViewRow selectedRow = tgn;
            TreeGridNode parentNode = tgn.Parent;
            TreeGridNode preRow = null;
            int i;
            // Scans forward to the next top-level row. If none is found, preRow ends on the last
            // row scanned, or stays null when the selected row was the last one.
            for (i = rowIndex + 1; i <= treeGridView.Rows.Count - 1; i++)
            {
                preRow = (TreeGridNode)(treeGridView.Rows[i]);
                if (preRow.Level == 1)
                {
                    break;
                }
            }
            // Detaching the node here shifts the row indexes of the rows below it.
            parentNode.Nodes.Remove(tgn);

            // 构建可用对象的列值
            int insertIndex = 0;
            // With no later top-level row, a copy of the values is appended at the end of the
            // root.
            if (preRow == null || preRow.Level != 1)
            {
                object[] cellValueArray = new object[selectedRow.Cells.Count];
                for (int j = 0; j < selectedRow.Cells.Count; j++)
                {
                    cellValueArray[j] = selectedRow.Cells[j].Value;
                }
                treeGridView.Nodes.Add(cellValueArray);
            }
            else
            {
                insertIndex = preRow.Index;
                // Otherwise the node is inserted before that next top-level row, so it lands just
                // after its former parent's block.
                treeGridView.Nodes.Insert(insertIndex, tgn);
            }
            parentNode.Collapse();
            parentNode.Expand();
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // The new grid row is just above the next top-level row, or the last row when the
                // node was appended. If that equals the old index, the web table is left as it is.
                int newRowIndex = (preRow != null && preRow.Level == 1) ? preRow.RowIndex - 1 : treeGridView.Rows.Count - 1;
                if (newRowIndex != rowIndex)
                {
                    // Deletes the old web row, inserts one at the new index, and rewrites every
                    // column at the new index plus one.
                    wbZBWJ.Document.InvokeScript("RowDelete", new object[] { tableId, trId, rowIndex + 1 });
                    wbZBWJ.Document.InvokeScript("RowInsert", new object[] { tableId, trId, newRowIndex });
                    for (int j = 0; j < selectedRow.Cells.Count; j++)
                    {
                        wbZBWJ.Document.InvokeScript("SetTableCellValue", new object[] { tableId, trId, newRowIndex + 1, j, Convert.ToString(selectedRow.Cells[j].Value) });
                    }
                }
            }
            // The parent's score is recomputed from its first remaining child, which sums all
            // remaining children.
            if (parentNode.HasChildren)
            {
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, parentNode.Nodes[0].RowIndex));
            }
            else
            {
                // A childless parent is validated as a top-level row, which refreshes the tab
                // total. Its score cell is then made editable again, because CellFormatting only
                // ever sets ReadOnly to true.
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, parentNode.RowIndex));
                treeGridView.Rows[parentNode.RowIndex].Cells[3].ReadOnly = false;
            }
            // Flags the change whether or not the web table was touched.
            hasChanges = true;
        }

        /**
         * 弹出菜单-降序事件
         * 整体思路：
         * 1、get   判空，如果为空则
         * 2、check 如果当前对象的父对象数下的兄弟对象小于等于一个，并且如果当前对象存在子项则返回
         * 3、modify 移动单元格到指定的数组下面 
         */
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            /**
             * 方法描述：静态评审treegridview菜单事件，降序
             */
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                // Works on a top-level node, moving it under the previous top-level item as that
                // item's last child.
                return;
            }
            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }

            // 得到当前选中的rowIndex
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgn = (TreeGridNode)(treeGridView.Rows[rowIndex]);

            // 如果选中的为二级对象、首个兄弟或含有子项则不处理
            if (tgn.Level == 2 || tgn.IsFirstSibling || tgn.HasChildren)
            {
                // Second-level nodes, the first sibling and nodes that have children are left
                // unchanged.
                return;
            }
            TreeGridNode post = null;
            int i;
            // Scans backward to the previous top-level row. The node is not the first sibling, so
            // one exists and post ends on it.
            for (i = rowIndex - 1; i >= 0; i--)
            {
                post = (TreeGridNode)(treeGridView.Rows[i]);
                if (post.Level == 1)
                {
                    break;
                }
            }
            DataGridViewRow selectedRow = tgn;

            // The array is sized before the removal and filled after it, which works because
            // selectedRow still holds the cells.
            object[] cellValueArray = new object[selectedRow.Cells.Count];
            treeGridView.Nodes.Remove(tgn);
            for (int j = 0; j < selectedRow.Cells.Count; j++)
            {
                cellValueArray[j] = selectedRow.Cells[j].Value;
            }
            // The node is replaced by a new child built from the copied values, and tgn now refers
            // to that new node.
            tgn = post.Nodes.Add(cellValueArray);
            post.Expand();
            // Recomputes the new parent's score and the tab total from the moved child. The
            // child's score cell is made editable because it is now a leaf.
            TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgn.RowIndex));
            treeGridView.Rows[tgn.RowIndex].Cells[3].ReadOnly = false;
            this.hasChanges = true;
        }

        /**
         * 弹出菜单-点击事件(未实现)
         */
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
        }

        /**
         * 弹出菜单-查找事件(未实现)
         */
        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// Setter only. Every web call in this class first checks this reference for null and, in
        /// most places, for disposal.
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// 项目经理综合评审总分
        /// </summary>
        public string PMTotalScore
        {
            get
            {
                // Returns the label text, or the shared empty constant when the label is blank.
                if (!String.IsNullOrEmpty(lblSynTotalScore.Text))
                {
                    return lblSynTotalScore.Text;
                }
                // The empty constant is used whenever no PM total has been shown.
                return ConstSetting.ConstDefaultLoopDatasourcePropertyValue_Interface.ConstDefaultLoopDatasourcePropertyValue_Interface.Const_Empty;
            }
            set { lblSynTotalScore.Text = value; }
        }

        /// <summary>
        /// 技术标treegridview
        /// </summary>
        public TreeGridView TechTreeGridView
        {
            // Exposes the grid itself, so callers can read or change rows directly without passing
            // through the sync handlers.
            get { return tgvTechEvalItem;}
        }

        /// <summary>
        /// 项目经理treegridview
        /// </summary>
        public TreeGridView PMTreeGridView
        {
            get { return tgvPMEvalItem; }
        }

        /// <summary>
        /// 文件临时目录
        /// </summary>
        public string UserTempFilePath
        {
            // This folder is where BindXml2EvalItem looks for TbItem.xml and SynTbItem.xml.
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 评标得分
        /// </summary>
        [Browsable(false)]
        public string TechBidScore
        {
            // Same fallback as PMTotalScore, read from the tech total label.
            get
            {
                if (!String.IsNullOrEmpty(lblTechBidTotalScore.Text))
                {
                    return lblTechBidTotalScore.Text;
                }
                return ConstSetting.ConstDefaultLoopDatasourcePropertyValue_Interface.ConstDefaultLoopDatasourcePropertyValue_Interface.Const_Empty;
            }
            set { lblTechBidTotalScore.Text = value; }
        }

        /// <summary>
        /// 是否被修改
        /// </summary>
        public bool HasChanges
        {
            // Lets the host read the flag and reset it after saving.
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 设置是否可读写
        /// </summary>
        public bool IsReadOnly
        {
            // Only true detaches the context menu and the validation and sync handlers from both
            // grids and hides the hint rows.
            set
            {
                // 技术标treegridview
                this.tgvTechEvalItem.ReadOnly = value;

                // 项目经理treegridview
                this.tgvPMEvalItem.ReadOnly = value;

                // Setting this to false does not put back the menu or the handlers removed below.
                if (value)
                {
                    this.tgvTechEvalItem.ContextMenuStrip = null;
                    this.tgvTechEvalItem.CellValidated -= new DataGridViewCellEventHandler(this.TreeGridView_CellValidated);
                    this.tgvTechEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(this.TreeGridView_CellValidating);
                    this.tgvTechEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);

                    this.tgvPMEvalItem.ContextMenuStrip = null;
                    this.tgvPMEvalItem.CellValidated -= new DataGridViewCellEventHandler(this.TreeGridView_CellValidated);
                    this.tgvPMEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(this.TreeGridView_CellValidating);
                    this.tgvPMEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);

                    // 隐藏技术标的提示行
                    this.tableLayoutPanel1.RowStyles[2].Height = 0;
                    
                    // 隐藏项目经理的提示行
                    this.tableLayoutPanel3.RowStyles[2].Height = 0;
                }
            }
        }

        [Browsable(false)]
        public ZBBidMethod_LZ_SG ZBBidMethod
        {
            // Stores the replacement instance in the field.
            set { zbBidMethod = value; }
        }

        #endregion

        #region 对外公开方法

        /// <summary>
        /// 选中技术标选项卡
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            /**
             * 功能描述：聚焦到技术标的选项卡中
             */
            this.tabItem.SelectedTab = this.tpTechBid;
        }

        /// <summary>
        /// 选中项目经理选项卡
        /// </summary>
        public void FocusToSynthesisTabPage()
        {
            /**
             * 功能描述：聚焦到项目经理的选项卡中
             */
            this.tabItem.SelectedTab = this.tpPMBid;
        }

        /// <summary>
        /// 显示评审成绩
        /// </summary>
        public void ShowTechEvalItemScore()
        {
            /**
             * 功能描述：将两个评审的treegridview中的成绩显示出来
             */
            tgvTechEvalItem.Columns[colTech_Score.Name].Visible = true;
            // The score columns are shown by name. Row 1 of each layout holds the total-score
            // panel.
            tgvPMEvalItem.Columns[colProj_Score.Name].Visible = true;
            //技术标成绩
            this.tableLayoutPanel1.RowStyles[1].Height = 25;
            
            //项目经理管理成绩
            this.tableLayoutPanel3.RowStyles[1].Height = 25;

            //显示综合评审Label
            this.lblTechBidTotalScoreView.Visible = true;
            this.lblTechBidTotalScore.Visible = true;
            this.lblSynTotalScore.Visible = true;
            this.lblSynTotalScoreView.Visible = true;
            // Once tableId is None, the tab-change handler and BindXml2EvalItem pick the non-PM
            // row ids.
            tableId = TableIdDefine.None;
            // Only the current tab's trId is updated here. The other tab's id is set when the user
            // switches to it.
            switch (tabItem.SelectedTab.Name)
            {
                // 技术标
                case "tpTechBid":
                    trId = TableIdDefine.TR_ID_TECH;
                    break;

                // 项目经理
                case "tpPMBid":
                    trId = TableIdDefine.TR_ID_COMMON;
                    break;
            }
        }

        /// <summary>
        /// 隐藏评审成绩
        /// </summary>
        public void HideTechEvalItemScore()
        {
            /**
             * 功能描述：将两个评审的treegridview中的成绩隐藏
             */
            //技术标成绩
            tgvTechEvalItem.Columns[colTech_Score.Name].Visible = false;

            //项目经理管理成绩
            tgvPMEvalItem.Columns[colProj_Score.Name].Visible = false;

            //技术标成绩
            this.tableLayoutPanel1.RowStyles[1].Height = 0;

            //项目经理管理成绩
            this.tableLayoutPanel3.RowStyles[1].Height = 0;

            //隐藏综合评审Label
            this.lblTechBidTotalScoreView.Visible = false;
            // Hides both the total labels and the caption labels beside them.
            this.lblTechBidTotalScore.Visible = false;
            this.lblSynTotalScore.Visible = false;
            this.lblSynTotalScoreView.Visible = false;
            // Once tableId is PM, the tab-change handler and BindXml2EvalItem pick the PM row ids.
            tableId = TableIdDefine.PM;
            switch (tabItem.SelectedTab.Name)
            {
                // 技术标
                case "tpTechBid":
                    trId = TableIdDefine.TR_ID_PM_TECH;
                    break;

                // 项目经理
                case "tpPMBid":
                    trId = TableIdDefine.TR_ID_PM_COMMON;
                    break;
            }
        }

        /// <summary>
        /// 隐藏施工组织设计评审
        /// </summary>
        public void 隐藏施工组织设计评审()
        {
            /**
             * 功能描述：隐藏施工组织设计的评审
             */
            this.tpTechBid.Parent = null;
        }

        /// <summary>
        /// 为控件清空并且绑定xml
        /// </summary>
        /// <param name="isTemplate"></param>
        public void BindXml2EvalItem(bool isTemplate)
        {

            /**
             * 功能描述：将xml数据绑定到评审界面中去
             */
            MideVan.Common.XmlFile xmlFile = new XmlFile();
            // The loop covers only the pages still in the tab control, so a page removed from it
            // is skipped.
            string userEVLocalFileName = string.Empty;
            // This local label is separate from the lblTotalScore field, which keeps its earlier
            // value through the loop.
            Label lblTotalScore = null;
            // Receives a row id chosen by tableId. If tableId is neither PM nor None, it keeps its
            // previous value, which starts as empty.
            string tableId_ = string.Empty;
            foreach (TabPage tabPageItem in tabItem.TabPages)
            {
                switch (tabPageItem.Name)
                {
                    // 拿技术标的道道
                    case "tpTechBid":
                        // The treeGridView field is repointed at each page's grid in turn, and the
                        // block after the loop restores it.
                        treeGridView = tgvTechEvalItem;
                        userEVLocalFileName = userTempFilePath + ("\\TbItem.xml");
                        lblTotalScore = lblTechBidTotalScore;
                        switch (tableId)
                        {
                            case TableIdDefine.PM: tableId_ = TableIdDefine.TR_ID_PM_TECH; break;
                            //评标
                            case TableIdDefine.None: tableId_ = TableIdDefine.TR_ID_TECH; break;
                        }
                        break;

                    // 拿项目经理的道道
                    case "tpPMBid":
                        treeGridView = tgvPMEvalItem;
                        userEVLocalFileName = userTempFilePath + ("\\SynTbItem.xml");
                        lblTotalScore = lblSynTotalScore;
                        switch (tableId)
                        {
                            case TableIdDefine.PM: tableId_ = TableIdDefine.TR_ID_PM_COMMON; break;
                            //评标
                            case TableIdDefine.None: tableId_ = TableIdDefine.TR_ID_COMMON; break;
                        }
                        break;
                }
                // A missing file empties that grid and leaves its total label as it was.
                if (File.Exists(userEVLocalFileName))
                {
                    //数据绑定到所有的treegridview
                    xmlFile.BindXml2TreeGridView(treeGridView, userEVLocalFileName, true);
                    // After binding, the tab total is the sum of the top-level scores.
                    lblTotalScore.Text = GetScoreTotal(treeGridView.Nodes);
                    if (wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        // Only the file name is sent, not the folder, together with tableId and
                        // the chosen row id.
                        wbZBWJ.Document.InvokeScript("CreateTableFromXml", new object[] { tableId, tableId_, Path.GetFileName(userEVLocalFileName) });
                    }
                }
                else
                {
                    treeGridView.Nodes.Clear();
                }
            }
            //恢复当前选项卡对应的treegridview
            switch (tabItem.SelectedTab.Name)
            {
                //拿技术标的道道
                case "tpTechBid":
                    this.treeGridView = tgvTechEvalItem;
                    break;

                //拿项目经理的道道
                case "tpPMBid":
                    this.treeGridView = tgvPMEvalItem;
                    break;
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Holds the context menu so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tab is a one-column layout: row 0 holds the grid, row 1 the 25-pixel total panel
        /// and row 2 the 35-pixel hint label. Both grids share cmsEvalItem and every handler except
        /// CellFormatting, which is separate for each grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabItem = new MideVan.Common.TabControlEx();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTechBidTotalScore = new System.Windows.Forms.Label();
            this.lblTechBidTotalScoreView = new System.Windows.Forms.Label();
            this.tgvTechEvalItem = new MideVan.Common.TreeGridView();
            this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
            this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tpPMBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvPMEvalItem = new MideVan.Common.TreeGridView();
            this.colProj_Sequence = new MideVan.Common.TreeGridColumn();
            this.colProj_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynt_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynt_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSynTotalScore = new System.Windows.Forms.Label();
            this.lblSynTotalScoreView = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tgvOtherEvalItem = new MideVan.Common.TreeGridView();
            this.colOther_Sequence = new MideVan.Common.TreeGridColumn();
            this.colOther_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechEvalItem)).BeginInit();
            this.cmsEvalItem.SuspendLayout();
            this.tpPMBid.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPMEvalItem)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherEvalItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tabItem
            // 
            this.tabItem.Controls.Add(this.tpTechBid);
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
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tableLayoutPanel1);
            this.tpTechBid.Location = new System.Drawing.Point(4, 22);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Size = new System.Drawing.Size(682, 452);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tgvTechEvalItem, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 452);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 420);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(455, 28);
            this.label2.TabIndex = 12;
            this.label2.Text = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTechBidTotalScore);
            this.panel2.Controls.Add(this.lblTechBidTotalScoreView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 392);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(682, 25);
            this.panel2.TabIndex = 2;
            // 
            // lblTechBidTotalScore
            // 
            this.lblTechBidTotalScore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTechBidTotalScore.AutoSize = true;
            this.lblTechBidTotalScore.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTechBidTotalScore.ForeColor = System.Drawing.Color.Red;
            this.lblTechBidTotalScore.Location = new System.Drawing.Point(357, 6);
            this.lblTechBidTotalScore.Name = "lblTechBidTotalScore";
            this.lblTechBidTotalScore.Size = new System.Drawing.Size(0, 14);
            this.lblTechBidTotalScore.TabIndex = 2;
            this.lblTechBidTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTechBidTotalScoreView
            // 
            this.lblTechBidTotalScoreView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTechBidTotalScoreView.AutoSize = true;
            this.lblTechBidTotalScoreView.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTechBidTotalScoreView.ForeColor = System.Drawing.Color.Red;
            this.lblTechBidTotalScoreView.Location = new System.Drawing.Point(261, 6);
            this.lblTechBidTotalScoreView.Name = "lblTechBidTotalScoreView";
            this.lblTechBidTotalScoreView.Size = new System.Drawing.Size(106, 14);
            this.lblTechBidTotalScoreView.TabIndex = 1;
            this.lblTechBidTotalScoreView.Text = "";
            // 
            // tgvTechEvalItem
            // 
            this.tgvTechEvalItem.AllowUserToAddRows = false;
            this.tgvTechEvalItem.AllowUserToDeleteRows = false;
            this.tgvTechEvalItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechEvalItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvTechEvalItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Score,
            this.colTech_PageCount,
            this.colTech_Ord});
            this.tgvTechEvalItem.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechEvalItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.tgvTechEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvTechEvalItem.ImageList = null;
            this.tgvTechEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tgvTechEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tgvTechEvalItem.MultiSelect = false;
            this.tgvTechEvalItem.Name = "tgvTechEvalItem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvTechEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tgvTechEvalItem.RowHeadersVisible = false;
            this.tgvTechEvalItem.Size = new System.Drawing.Size(682, 392);
            this.tgvTechEvalItem.TabIndex = 1;
            this.tgvTechEvalItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);
            this.tgvTechEvalItem.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValidated);
            this.tgvTechEvalItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TreeGridView_CellMouseDown);
            this.tgvTechEvalItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvTechEvalItem_CellFormatting);
            this.tgvTechEvalItem.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.TreeGridView_CellValidating);
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 80;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Score.HeaderText = "分数";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Width = 60;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "";
            this.colTech_Ord.Name = "colTech_Ord";
            this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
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
            this.cmsEvalItem.Size = new System.Drawing.Size(176, 176);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
            this.menuItemAdd.Text = "";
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
            this.menuItemDelete.Text = "";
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
            this.menuItemASC.Text = "";
            this.menuItemASC.Click += new System.EventHandler(this.menuItemASC_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem3.Text = "";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menuItemDESC_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // menuItemLoadModule
            // 
            this.menuItemLoadModule.Name = "menuItemLoadModule";
            this.menuItemLoadModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemLoadModule.Text = "";
            this.menuItemLoadModule.Visible = false;
            this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
            // 
            // menuItemSearchModule
            // 
            this.menuItemSearchModule.Name = "menuItemSearchModule";
            this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemSearchModule.Text = "";
            this.menuItemSearchModule.Visible = false;
            this.menuItemSearchModule.Click += new System.EventHandler(this.menuItemSearchModule_Click);
            // 
            // tpPMBid
            // 
            this.tpPMBid.Controls.Add(this.tableLayoutPanel3);
            this.tpPMBid.Location = new System.Drawing.Point(4, 22);
            this.tpPMBid.Name = "tpPMBid";
            this.tpPMBid.Size = new System.Drawing.Size(682, 452);
            this.tpPMBid.TabIndex = 2;
            this.tpPMBid.Text = "";
            this.tpPMBid.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tgvPMEvalItem, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(682, 452);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tgvPMEvalItem
            // 
            this.tgvPMEvalItem.AllowUserToAddRows = false;
            this.tgvPMEvalItem.AllowUserToDeleteRows = false;
            this.tgvPMEvalItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvPMEvalItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProj_Sequence,
            this.colProj_Item,
            this.colProj_Content,
            this.colProj_Score,
            this.colSynt_PageCount,
            this.colSynt_Ord});
            this.tgvPMEvalItem.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.tgvPMEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvPMEvalItem.ImageList = null;
            this.tgvPMEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tgvPMEvalItem.Margin = new System.Windows.Forms.Padding(0);
            this.tgvPMEvalItem.MultiSelect = false;
            this.tgvPMEvalItem.Name = "tgvPMEvalItem";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPMEvalItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.tgvPMEvalItem.RowHeadersVisible = false;
            this.tgvPMEvalItem.Size = new System.Drawing.Size(682, 392);
            this.tgvPMEvalItem.TabIndex = 0;
            this.tgvPMEvalItem.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);
            this.tgvPMEvalItem.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.TreeGridView_CellValidated);
            this.tgvPMEvalItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TreeGridView_CellMouseDown);
            this.tgvPMEvalItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tgvPMEvalItem_CellFormatting);
            this.tgvPMEvalItem.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.TreeGridView_CellValidating);
            // 
            // colProj_Sequence
            // 
            this.colProj_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Sequence.DefaultNodeImage = null;
            this.colProj_Sequence.HeaderText = "";
            this.colProj_Sequence.Name = "colProj_Sequence";
            this.colProj_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Sequence.Width = 80;
            // 
            // colProj_Item
            // 
            this.colProj_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Item.FillWeight = 40F;
            this.colProj_Item.HeaderText = "";
            this.colProj_Item.Name = "colProj_Item";
            this.colProj_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Content
            // 
            this.colProj_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Content.FillWeight = 60F;
            this.colProj_Content.HeaderText = "";
            this.colProj_Content.Name = "colProj_Content";
            this.colProj_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Score
            // 
            this.colProj_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Score.HeaderText = "分数";
            this.colProj_Score.Name = "colProj_Score";
            this.colProj_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Score.Width = 60;
            // 
            // colSynt_PageCount
            // 
            this.colSynt_PageCount.HeaderText = "";
            this.colSynt_PageCount.Name = "colSynt_PageCount";
            this.colSynt_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSynt_PageCount.Visible = false;
            // 
            // colSynt_Ord
            // 
            this.colSynt_Ord.HeaderText = "";
            this.colSynt_Ord.Name = "colSynt_Ord";
            this.colSynt_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSynt_Ord.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSynTotalScore);
            this.panel4.Controls.Add(this.lblSynTotalScoreView);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 392);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(682, 25);
            this.panel4.TabIndex = 1;
            // 
            // lblSynTotalScore
            // 
            this.lblSynTotalScore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSynTotalScore.AutoSize = true;
            this.lblSynTotalScore.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSynTotalScore.ForeColor = System.Drawing.Color.Red;
            this.lblSynTotalScore.Location = new System.Drawing.Point(361, 5);
            this.lblSynTotalScore.Name = "lblSynTotalScore";
            this.lblSynTotalScore.Size = new System.Drawing.Size(0, 14);
            this.lblSynTotalScore.TabIndex = 3;
            this.lblSynTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSynTotalScore.Visible = false;
            // 
            // lblSynTotalScoreView
            // 
            this.lblSynTotalScoreView.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSynTotalScoreView.AutoSize = true;
            this.lblSynTotalScoreView.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSynTotalScoreView.ForeColor = System.Drawing.Color.Red;
            this.lblSynTotalScoreView.Location = new System.Drawing.Point(261, 6);
            this.lblSynTotalScoreView.Name = "lblSynTotalScoreView";
            this.lblSynTotalScoreView.Size = new System.Drawing.Size(106, 14);
            this.lblSynTotalScoreView.TabIndex = 1;
            this.lblSynTotalScoreView.Text = "";
            this.lblSynTotalScoreView.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 420);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 28);
            this.label1.TabIndex = 13;
            this.label1.Text = "";
            // 
            // tgvOtherEvalItem
            // 
            this.tgvOtherEvalItem.AllowUserToAddRows = false;
            this.tgvOtherEvalItem.AllowUserToDeleteRows = false;
            this.tgvOtherEvalItem.ImageList = null;
            this.tgvOtherEvalItem.Location = new System.Drawing.Point(0, 0);
            this.tgvOtherEvalItem.Name = "tgvOtherEvalItem";
            this.tgvOtherEvalItem.RowHeadersVisible = false;
            this.tgvOtherEvalItem.Size = new System.Drawing.Size(240, 150);
            this.tgvOtherEvalItem.TabIndex = 0;
            // 
            // colOther_Sequence
            // 
            this.colOther_Sequence.DefaultNodeImage = null;
            this.colOther_Sequence.Name = "colOther_Sequence";
            // 
            // colOther_Item
            // 
            this.colOther_Item.Name = "colOther_Item";
            // 
            // colOther_Content
            // 
            this.colOther_Content.Name = "colOther_Content";
            // 
            // colOther_Score
            // 
            this.colOther_Score.Name = "colOther_Score";
            // 
            // colOther_PageCount
            // 
            this.colOther_PageCount.Name = "colOther_PageCount";
            // 
            // colOther_Ord
            // 
            this.colOther_Ord.Name = "colOther_Ord";
            // 
            // EvalItemUCtl_LZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabItem);
            this.Name = "EvalItemUCtl_LZ_SG";
            this.Size = new System.Drawing.Size(690, 478);
            this.Load += new System.EventHandler(this.EvalItemUCtl_LZ_SG_Load);
            this.tabItem.ResumeLayout(false);
            this.tpTechBid.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechEvalItem)).EndInit();
            this.cmsEvalItem.ResumeLayout(false);
            this.tpPMBid.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPMEvalItem)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvOtherEvalItem)).EndInit();
            this.ResumeLayout(false);
        }

        private MideVan.Common.TabControlEx tabItem;
        private System.Windows.Forms.TabPage tpTechBid;
        /// <summary>
        /// The tech grid's columns are sequence, item, content, score, page count and order. The
        /// score column sits at index 3, which the code addresses by number.
        /// </summary>
        private MideVan.Common.TreeGridView tgvTechEvalItem;
        private System.Windows.Forms.TabPage tpPMBid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MideVan.Common.TreeGridView tgvPMEvalItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSynTotalScore;
        private System.Windows.Forms.Label lblSynTotalScoreView;
        private System.Windows.Forms.ContextMenuStrip cmsEvalItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemASC;
        /// <summary>
        /// This item's Click runs menuItemDESC_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemSearchModule;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTechBidTotalScore;
        private System.Windows.Forms.Label lblTechBidTotalScoreView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MideVan.Common.TreeGridView tgvOtherEvalItem;
        private MideVan.Common.TreeGridColumn colProj_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Content;
        /// <summary>
        /// The PM grid's score column at index 3. Its header "分数" is what validation matches on.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynt_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynt_Ord;
        private MideVan.Common.TreeGridColumn colTech_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Content;
        /// <summary>
        /// The tech grid's score column at index 3. Its header "分数" is what validation matches on.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Ord;
        private MideVan.Common.TreeGridColumn colOther_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Ord;

        #endregion
    }
}
