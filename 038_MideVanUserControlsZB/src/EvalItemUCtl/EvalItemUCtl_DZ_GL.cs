/*
 * Edits two tree-shaped tables of scoring criteria, one per tab, and mirrors each edit into a
 * table in a hosted web page through page script calls. The fields treeGridView, lblTotalScore,
 * moduleFilePath and trId follow the selected tab's grid, total label, template file and page row
 * id. Load, tab switches and BindXml2EvalItem reset them, and the menu actions and cell handlers
 * act through them. Editing a score cell validates it, sums sibling scores into the parent row and
 * the tab total, and sends the new values to the page. Template paths are built by prefixing
 * userTempFilePath. While WbZBWJ is unset, every page call is skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;
using System.Text.RegularExpressions;
using System.IO;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public partial class EvalItemUCtl_DZ_GL : UserControl
    {
        #region 声明

        private ZBBidMethod_DZ_GL zbBidMethod = new ZBBidMethod_DZ_GL();
        /// <summary>
        /// Every menu action, validation and page sync reads this field. It must therefore be
        /// switched together with lblTotalScore, moduleFilePath and trId, or edits would go to one
        /// tab's grid and another tab's label or page rows.
        /// </summary>
        private TreeGridView treeGridView;                //当前TreeGridView
        private Label lblTotalScore;                      //当前得分合计Label
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Rebuilt on each tab switch as userTempFilePath plus a per-tab file name, and read by the
        /// template-load menu.
        /// </summary>
        private string moduleFilePath = string.Empty;    //模板文件
        private string userTempFilePath = string.Empty;  //用户临时文件路径

        /// <summary>
        /// It is also cleared by the first suppressed CellValueChanged, so at most one event is
        /// skipped per add.
        /// </summary>
        private bool isAddEvent = false;  //添加行时忽略CellValueChanged事件
        /// <summary>
        /// Set by page-synced cell edits, row deletion, promotion, demotion and template loading.
        /// The host reads and resets it through HasChanges.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// trId and tableId are the first two arguments of every page script call. tableId is
        /// switched between TrId_None and TrId_WordSimpleExcel by Hide/ShowTechEvalItemScore, and
        /// trId is picked from it per tab.
        /// </summary>
        private string trId = string.Empty;
        private string tableId = string.Empty;

        #endregion

        #region 构造

        public EvalItemUCtl_DZ_GL()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        private void EvalItemUCtl_DZ_GL_Load(object sender, EventArgs e)
        {
            // Primes the current-grid fields for the technical tab, which is selected at start.
            // Without this, menus and handlers would see a null treeGridView until the first tab
            // switch.
            treeGridView = tgvTechEvalItem;
            moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_TechBid;
            lblTotalScore = lblTechBidTotalScore;
            // TrId_None is what HideTechEvalItemScore stores and ShowTechEvalItemScore stores
            // another value, so this picks the same row id those methods pick for this tab.
            if (tableId == GlobalConstVars.TrId_None)
            {
                trId = GlobalConstVars.TableId_DZ_GL_1;
            }
            else
            {
                trId = GlobalConstVars.TableId_DZ_GL_2;
            }
        }

        //标签页改变时改变treeGridView属性
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repointing all current-grid fields lets the handlers and the context menu, which
            // both grids share, act on the visible grid.
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    treeGridView = tgvTechEvalItem;
                    moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_TechBid;
                    lblTotalScore = lblTechBidTotalScore;
                    if (tableId == GlobalConstVars.TrId_None)
                    {
                        trId = GlobalConstVars.TableId_DZ_GL_1;
                    }
                    else
                    {
                        trId = GlobalConstVars.TableId_DZ_GL_2;
                    }
                    break;
                case "tpPMBid":
                    treeGridView = tgvPMEvalItem;
                    // This path is overwritten in both branches below. The project-management
                    // template actually used is therefore the one-score or the multi-score file,
                    // chosen by tableId.
                    moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_SynthesisBid;
                    lblTotalScore = lblSynTotalScore;
                    if (tableId == GlobalConstVars.TrId_None)
                    {
                        trId = GlobalConstVars.TableId_DZ_GL_3;
                        moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_PMTechOnlyOneScore;
                    }
                    else
                    {
                        trId = GlobalConstVars.TableId_DZ_GL_4;
                        moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_PMTechMultiScore;
                    }
                    break;
            }
        }

        //技术标 包含子节点的行"得分"只读
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This reads its own grid, whichever tab's grid is the current one.
            if (tgvTechEvalItem.Columns[e.ColumnIndex].Name == "colTech_Score")
            {
                TreeGridNode node = (TreeGridNode)(tgvTechEvalItem.Rows[e.RowIndex]);
                if (node.HasChildren)
                {
                    // Formatting only ever locks the cell and never unlocks it, so menuItemASC
                    // clears ReadOnly itself when a parent loses its last child. Parent score
                    // cells hold computed sums, and users edit only leaf scores.
                    tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        //项目管理机构 包含子节点的行"得分"只读
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (tgvPMEvalItem.Columns[e.ColumnIndex].Name == "colProj_Score")
            {
                TreeGridNode node = (TreeGridNode)(tgvPMEvalItem.Rows[e.RowIndex]);
                if (node.HasChildren)
                {
                    // Same rule as the technical grid: a row with children keeps a computed,
                    // locked score.
                    tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        //单元格鼠标事件 如果为右键点击则选中当前单元格
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click selects the clicked cell so the context-menu actions, which read
            // SelectedCells, work on the row under the mouse. Header clicks carry index -1 and are
            // ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                treeGridView.ClearSelection();
                treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        //单元格值改变事件
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ordinary edits are mirrored to the page. A change caused by adding a row is
            // swallowed once and the flag is cleared.
            if (!isAddEvent)
            {
                SetWebTableValue();
            }
            else
            {
                isAddEvent = false;
            }
        }

        //验证关联计算
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a value is accepted and propagates score sums up the tree. The promote
            // and demote menus also call it directly with a synthetic event.
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex, lblTotalScore);
        }

        //验证单元格值
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps focus in the cell until its text passes TreeGridCellValidating.
            if (!TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region 操作

        /// <summary>
        /// 验证关联计算
        /// </summary>
        /// <param name="rowIndex">行索引值</param>
        /// <param name="colIndex">列索引值</param>
        /// <param name="lblText">得分合计Label</param>
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            // Also guards the direct calls from the promote and demote menus, which pass row
            // indexes computed after rows have moved.
            if (treeGridView == null || treeGridView.Rows.Count == 0 ||
                rowIndex >= treeGridView.Rows.Count)
            {
                return;
            }

            TreeGridNode node = (TreeGridNode)(treeGridView.Rows[rowIndex]);
            string str_totalScore = "";

            // Only the score column triggers sums. str_totalScore is the sum of the edited node's
            // siblings, for example children scored 10, empty and 5.5 give "15.5".
            if (treeGridView.Columns[colIndex].HeaderText == "得分" && node.Index > -1)
            {
                //更改父节点得分
                str_totalScore = GetScoreTotal(node.Parent.Nodes);
                // A level-1 node's siblings are all the top-level rows, so their sum is the tab
                // total. For example, top rows scored 30 and 45.5 show 75.5.
                if (node.Level == 1)
                {
                    //技术标、项目管理机构 合计
                    lblTotalScore.Text = str_totalScore;
                }
                else
                {
                    // A deeper node's sum becomes its parent's score, and the total is then summed
                    // over the parent's siblings. For example, children 10 and 5 set the parent to
                    // 15, and with another top row of 20 the label shows 35.
                    node.Parent.Cells[colIndex].Value = str_totalScore;
                    if (node.Parent.Parent != null)
                    {
                        //技术标、项目管理机构 合计
                        lblTotalScore.Text = GetScoreTotal(node.Parent.Parent.Nodes);
                    }

                    //父节点关联数据覆盖webBrowser中内容
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                        wbZBWJ.Document != null)
                    {
                        // Column 3 is the score column. The page row is the grid row plus one, the
                        // same offset SetWebTableValue uses.
                        wbZBWJ.Document.InvokeScript("ReadFormContainResultScore",
                            new object[] { tableId, trId, node.Parent.RowIndex + 1, 3, str_totalScore });
                    }
                }
            }
        }

        /// <summary>
        /// 验证单元格值
        /// </summary>
        /// <param name="colIndex">列索引</param>
        /// <param name="cellValue">单元格值</param>
        /// <returns>True 正确的数字值 False 错误的文本</returns>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // Only the score column is checked. Empty text, text not matching the float pattern,
            // or a value above 100 shows an error and is rejected, so 100 itself passes. If a
            // check throws, the catch falls through and the value is accepted.
            try
            {
                //得分列数值验证
                if (treeGridView.Columns[colIndex].HeaderText == "得分")
                {
                    //得分必须为浮点数
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError(GlobalConstVars.ProjectTopScoreIsNull);
                        return false;
                    }
                    else if (!Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        MideVanMessageBox.ShowError(GlobalConstVars.EvalItemNumberError);
                        return false;
                    }
                    else if (Convert.ToDecimal(cellValue) > 100)
                    {
                        MideVanMessageBox.ShowError(GlobalConstVars.ScoreMustLess100);
                        return false;
                    }
                }
            }
            catch
            {

            }

            return true;
        }

        //得分累加
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Sums column 3 using EditedFormattedValue, so a cell still being edited counts with
            // its typed text. Empty cells and text that fails to convert add nothing: "12", "" and
            // "x" give "12".
            decimal totalScore = 0;
            foreach (TreeGridNode nodeTemp in tgnCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(nodeTemp.Cells[3].EditedFormattedValue.ToString()))
                    {
                        totalScore += Convert.ToDecimal(nodeTemp.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch 
                {

                }
            }

            // decimal keeps the scale of its inputs, so "7.50" plus "2" yields "9.50".
            return totalScore.ToString();
        }

        //设置网页表格的值
        private void SetWebTableValue()
        {
            // Exactly one selected cell is required because that cell is taken as the one whose
            // value changed. MultiSelect is off on both grids.
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null || treeGridView == null || treeGridView.SelectedCells.Count != 1)
            {
                return;
            }
            hasChanges = true;
            DataGridViewCell selectedCell = null;
            selectedCell = treeGridView.SelectedCells[0];
            string cellValue = selectedCell.EditedFormattedValue.ToString();
            // Sends the typed text with the grid column index and the row index plus one.
            wbZBWJ.Document.InvokeScript("ReadFormContainResultScore",
                new object[] { tableId, trId, selectedCell.RowIndex + 1, selectedCell.ColumnIndex, cellValue });
        }

        #endregion

        #region 右键菜单
        /// <summary>
        /// 添加行
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                // With an empty grid or no selection, a blank top-level row is added and the page
                // is told to add a row after its last row.
                isAddEvent = true;
                // Six empty values, one per grid column.
                treeGridView.Nodes.Add("", "", "", "", "", "");
                isAddEvent = false;

                if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                    wbZBWJ.Document != null)
                {
                    // Rows.Count - 1 is the new row's grid index.
                    wbZBWJ.Document.InvokeScript("AddRow", new object[] { tableId, trId, treeGridView.Rows.Count - 1 });
                }
                return;
            }

            int rowIndex;
            // A fully selected row gives its index through its first cell, otherwise the single
            // selected cell does. The delete, promote and demote handlers open with the same
            // lookup.
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)(treeGridView.Rows[rowIndex]);
            isAddEvent = true;

            // The blank row becomes the selected node's next sibling at the same level. isAddEvent
            // stays set meanwhile so its creation is not mirrored as an edit.
            node.Parent.Nodes.Insert(node.Index + 1, "", "", "", "", "", "");

            isAddEvent = false;
            // Collapsing then expanding leaves the selected node expanded, so its children occupy
            // the rows right below it, which the index offset below relies on.
            node.Collapse();
            node.Expand();

            // For a top-level node the new sibling lands after all its children, so the index
            // skips them. A top row at 2 with 3 children puts the new row at grid row 6, and the
            // page is told row 6.
            if (node.Level == 1)
            {
                rowIndex = rowIndex + node.Nodes.Count;
            }

            //新添加行
            if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                wbZBWJ.Document != null)
            {
                wbZBWJ.Document.InvokeScript("AddRow", new object[] { tableId, trId, rowIndex + 1 });
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode node = (TreeGridNode)(treeGridView.Rows[rowIndex]);
            // Children are removed first, each with a page DeleteRow at the same index, before the
            // node itself goes.
            if (node.HasChildren)
            {
                //如果节点包含子节点 循环删除子节点
                foreach (TreeGridNode nodeTemp in node.Nodes)
                {
                    node.Nodes.Remove(nodeTemp);

                    //删除子行
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                        wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { tableId, trId, rowIndex + 1 });
                    }
                }
            }

            // A top-level node leaves the root collection. A child leaves its parent, whose score
            // is recomputed from the remaining children and written over the parent's page row.
            // For example, children 10 and 5 with the 5 deleted leave the parent at 10.
            if (node.Level == 1)
            {
                treeGridView.Nodes.Remove(node);
            }
            else
            {
                TreeGridNode topParentNode = node.Parent;
                topParentNode.Nodes.Remove(node);

                string str_totalScore = GetScoreTotal(topParentNode.Nodes);
                topParentNode.Cells[3].Value = str_totalScore;

                //父节点关联数据覆盖webBrowser中内容
                if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                    wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("ReadFormContainResultScore",
                        new object[] { tableId, trId, topParentNode.RowIndex + 1, 3, str_totalScore });
                }
            }

            // The tab total is the sum of top-level rows, which already hold their children's
            // sums.
            lblTotalScore.Text = GetScoreTotal(treeGridView.Nodes);

            //删除行
            if (wbZBWJ != null && !wbZBWJ.IsDisposed &&
                wbZBWJ.Document != null)
            {
                // The deleted node's own page row is removed last, after child rows and the parent
                // score update.
                wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { tableId, trId, rowIndex + 1 });
            }

            hasChanges = true;
        }

        /// <summary>
        /// 升级为上一级
        /// </summary>
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)(treeGridView.Rows[rowIndex]);
            // Top-level rows cannot be promoted further.
            if (node.Level == 1)
            {
                return;
            }

            DataGridViewRow selectedRow = (DataGridViewRow)node;
            TreeGridNode originalParentNode = node.Parent;
            TreeGridNode newNextNode = null;

            // Scans forward for the next top-level row. If no row follows, or the scan ends on a
            // deeper row, the node is appended at the end instead.
            for (int i = rowIndex + 1; i <= treeGridView.Rows.Count - 1; i++)
            {
                newNextNode = (TreeGridNode)(treeGridView.Rows[i]);
                if (newNextNode.Level == 1)
                {
                    break;
                }
            }

            #region 1、节点从原有的父节点中删除
            originalParentNode.Nodes.Remove(node);
            #endregion

            #region 2、 连接到新的父节点上
            int index = 0;
            if (newNextNode == null || newNextNode.Level != 1)
            {
                // Appending adds a copy built from the cell values. Inserting before the next
                // top-level row moves the node object itself.
                object[] values = new object[selectedRow.Cells.Count];
                for (int i = 0; i < selectedRow.Cells.Count; i++)
                {
                    values[i] = selectedRow.Cells[i].Value;
                }
                treeGridView.Nodes.Add(values);
            }
            else
            {
                index = newNextNode.Index;
                treeGridView.Nodes.Insert(index, node);
            }

            #endregion

            #region 3、 重绘原有父节点
            // Refreshes the old parent's displayed rows after its child left.
            originalParentNode.Collapse();
            originalParentNode.Expand();
            #endregion

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // The moved node now sits directly above newNextNode, or at the last row when
                // appended. For rows A, a1, a2, B, promoting a1 from row 1 puts it before B at row
                // 2: the page deletes row 2, adds row 2 and writes each cell into row 3.
                int newRowIndex = (newNextNode != null && newNextNode.Level == 1) ? newNextNode.RowIndex - 1 : treeGridView.Rows.Count - 1;
                // If the row did not move, as when promoting the only child of the last top row,
                // the page is left as it is.
                if (newRowIndex != rowIndex)
                {
                    wbZBWJ.Document.InvokeScript("DeleteRow", new object[] { tableId, trId, rowIndex + 1 });
                    wbZBWJ.Document.InvokeScript("AddRow", new object[] { tableId, trId, newRowIndex });
                    for (int i = 0; i < selectedRow.Cells.Count; i++)
                    {
                        wbZBWJ.Document.InvokeScript("ReadFormContainResultScore", new object[] { tableId, trId, newRowIndex + 1, i, Convert.ToString(selectedRow.Cells[i].Value) });
                    }
                }
            }

            #region 4、 重新计算原有父节点得分
            // Validating the first remaining child recomputes the old parent's sum and the tab
            // total. With no children left, the parent itself is validated and its score cell made
            // editable again, since formatting only ever locks it.
            if (originalParentNode.HasChildren)
            {
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, originalParentNode.Nodes[0].RowIndex));
            }
            else
            {
                TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, originalParentNode.RowIndex));
                treeGridView.Rows[originalParentNode.RowIndex].Cells[3].ReadOnly = false;
            }
            hasChanges = true;
            #endregion
        }

        /// <summary>
        /// 降级为上一条的子节点
        /// </summary>
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex;
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode node = (TreeGridNode)(treeGridView.Rows[rowIndex]);

            //第一行 最后一级不允许 包含子结点也不允许
            if (node.Level == 2 || node.IsFirstSibling || node.HasChildren)
            {
                return;
            }

            //获取上一个父节点
            TreeGridNode upNodeTemp = null;
            // Walks upward to the nearest top-level row, which is the previous sibling, because
            // any rows in between are its children.
            for (int i = rowIndex - 1; i >= 0; i--)
            {
                upNodeTemp = (TreeGridNode)(treeGridView.Rows[i]);
                if (upNodeTemp.Level == 1)
                {
                    break;
                }
            }

            #region 1、保存当前节点的值
            DataGridViewRow seletedRow = (DataGridViewRow)node;
            object[] values = new object[seletedRow.Cells.Count];
            #endregion

            #region 2、将节点从原有的父节点中删除
            // After removal, cell values are copied from the detached row and added as a new last
            // child of that sibling, so the row object itself is not reused.
            treeGridView.Nodes.Remove(node);
            #endregion

            #region 3、 连接到父节点上
            for (int i = 0; i < seletedRow.Cells.Count; i++)
            {
                values[i] = seletedRow.Cells[i].Value;
            }
            node = upNodeTemp.Nodes.Add(values);
            #endregion

            #region 4、重绘对应的父节点
            upNodeTemp.Expand();
            #endregion

            #region 5、 重新计算父节点得分
            // Validating the new child's score sums the new parent's children and refreshes the
            // tab total. The child's cell is marked editable.
            TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, node.RowIndex));
            treeGridView.Rows[node.RowIndex].Cells[3].ReadOnly = false;
            hasChanges = true;
            #endregion
        }

        private void menuItemLoadModule_Click(object sender, EventArgs e) //加载预设模板
        {
            // Uses the current tab's template path. A missing file shows a message and leaves the
            // grid unchanged.
            string fileName = moduleFilePath;
            if (!File.Exists(fileName))
            {
                MideVanMessageBox.ShowMessage(GlobalConstVars.QuoteMethodModuleNotExistReloadPackage);
                return;
            }

            XmlFile xml = new XmlFile();
            xml.BindXml2TreeGridView(treeGridView, fileName, true);
            // The displayed total comes from the XML file through XmlFile, not from summing the
            // grid.
            lblTotalScore.Text = xml.GetTotalScore(moduleFilePath).ToString();

            //数据加载完毕 调用webBrowser中相应方法
            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // The page receives the template's file name without its directory, along with the
                // current table and row ids.
                wbZBWJ.Document.InvokeScript("InitSimpleWordSimpleExcel",
                    new object[] { tableId, trId, Path.GetFileName(moduleFilePath) });
            }
            treeGridView.CellValueChanged += TreeGridView_CellValueChanged;
            hasChanges = true;
        }
                   
        private void menuItemSearchModule_Click(object sender, EventArgs e)  //搜索已有预设模板
        {
        }

        #endregion

        #region 公共变量
        //项目管理机构得分
        public string PMTotalScore
        {
            // An empty label reads as "0".
            get
            {
                if (!string.IsNullOrEmpty(lblSynTotalScore.Text))
                {
                    return lblSynTotalScore.Text;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                lblSynTotalScore.Text = value;
            }
        }

        //技术标
        public TreeGridView TechTreeGridView
        {
            get { return tgvTechEvalItem; }
        }

        //项目管理机构
        public TreeGridView PMTreeGridView
        {
            get { return tgvPMEvalItem; }
        }

        //用户临时文件路径
        public string UserTempFilePath
        {
            // Tab switches and binding append file names directly to this value with no separator
            // added.
            set
            {
                userTempFilePath = value;
            }
        }

        [Browsable(false)]
        //技术标得分 
        public string TechBidScore
        {
            get
            {
                // An empty label reads as "0", as in PMTotalScore.
                if (!string.IsNullOrEmpty(lblTechBidTotalScore.Text))
                {
                    return lblTechBidTotalScore.Text;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                lblTechBidTotalScore.Text = value;
            }
        }

        //是否有修改
        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                hasChanges = value;
            }
        }

        #endregion

        #region 公共方法

        //设置只读模式
        public bool IsReadOnly
        {
            set
            {
                // Setting true locks both grids, drops the context menu, detaches the edit
                // handlers so nothing reaches the page, and collapses the note rows. Setting false
                // only clears the ReadOnly flags.
                tgvTechEvalItem.ReadOnly = value;
                if (value)
                {
                    tgvTechEvalItem.ContextMenuStrip = null;
                    tgvTechEvalItem.CellValidated -= TreeGridView_CellValidated;
                    tgvTechEvalItem.CellValidating -= TreeGridView_CellValidating;
                    tgvTechEvalItem.CellValueChanged -= TreeGridView_CellValueChanged;
                }

                tgvPMEvalItem.ReadOnly = value;
                if (value)
                {
                    tgvPMEvalItem.ContextMenuStrip = null;
                    tgvPMEvalItem.CellValidated -= TreeGridView_CellValidated;
                    tgvPMEvalItem.CellValidating -= TreeGridView_CellValidating;
                    tgvPMEvalItem.CellValueChanged -= TreeGridView_CellValueChanged;
                }

                if (value)
                {
                    // Row 2 of each layout holds the red note label, and a height of 0 hides it.
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                    tableLayoutPanel3.RowStyles[2].Height = 0;
                }
            }
        }

        //招标文件WebBrowser
        public WebBrowser WbZBWJ
        {
            set
            {
                // Target of all page script calls. While it is null, those calls are skipped.
                wbZBWJ = value;
            }
        }

        [Browsable(false)]
        //项目信息用户控件
        public ZBBidMethod_DZ_GL ZBBidMethod
        {
            set
            {
                zbBidMethod = value;
            }
        }

        //聚焦到技术标
        public void FocusToTechBidTabPage()
        {
            // Changing SelectedTab raises SelectedIndexChanged, which repoints the current-grid
            // fields.
            tabItem.SelectedTab = tpTechBid;
        }

        //聚焦到项目管理机构
        public void FocusToSynthesisTabPage()
        {
            tabItem.SelectedTab = tpPMBid;
        }

        //显示得分
        public void ShowTechEvalItemScore()
        {
            // Shows the score columns and restores the 25-pixel total bar on both tabs.
            tgvTechEvalItem.Columns[colTech_Score.Name].Visible = true;
            tgvPMEvalItem.Columns[colProj_Score.Name].Visible = true;
            tableLayoutPanel1.RowStyles[1].Height = 25;
            tableLayoutPanel3.RowStyles[1].Height = 25;
            lblTechBidTotalScoreView.Visible = true;
            lblTechBidTotalScore.Visible = true;
            lblSynTotalScore.Visible = true;
            lblSynTotalScoreView.Visible = true;

            // Tab switches and BindXml2EvalItem read tableId later, so this choice persists across
            // tabs. Only trId for the visible tab is set here.
            tableId = GlobalConstVars.TrId_WordSimpleExcel;
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    trId = GlobalConstVars.TableId_DZ_GL_2;
                    break;
                case "tpPMBid":
                    trId = GlobalConstVars.TableId_DZ_GL_4;
                    break;
            }
        }

        //隐藏得分
        public void HideTechEvalItemScore()
        {
            // Reverse of ShowTechEvalItemScore: row 1 of each layout, the total bar, shrinks to 0.
            tgvTechEvalItem.Columns[colTech_Score.Name].Visible = false;
            tgvPMEvalItem.Columns[colProj_Score.Name].Visible = false;
            tableLayoutPanel1.RowStyles[1].Height = 0;
            tableLayoutPanel3.RowStyles[1].Height = 0;
            lblTechBidTotalScoreView.Visible = false;
            lblTechBidTotalScore.Visible = false;
            lblSynTotalScore.Visible = false;
            lblSynTotalScoreView.Visible = false;

            // With TrId_None, tab switches choose row ids 1 and 3, and the project-management tab
            // uses the one-score template.
            tableId = GlobalConstVars.TrId_None;
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    trId = GlobalConstVars.TableId_DZ_GL_1;
                    break;
                case "tpPMBid":
                    trId = GlobalConstVars.TableId_DZ_GL_3;
                    break;
            }
        }

        ///<summary>
        ///绑定Xml数据到UC
        /// </summary>
        /// <param name="isTemplate">是否模板</param>
        public void BindXml2EvalItem(bool isTemplate)
        {
            // With isTemplate, both grids are filled from per-tab template files. Otherwise they
            // are filled from the saved technical and project-management files, with totals summed
            // from the loaded rows.
            XmlFile xml = new XmlFile();
            if (isTemplate)
            {
                // treeGridView is repointed before each bind so cell events raised while filling
                // resolve to the grid being filled.
                foreach (TabPage tpTemp in tabItem.TabPages)
                {
                    switch (tpTemp.Name)
                    {
                        case "tpTechBid":
                            treeGridView = tgvTechEvalItem;
                            moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_TechBid;
                            break;
                        case "tpPMBid":
                            treeGridView = tgvPMEvalItem;
                            if (tableId == GlobalConstVars.TrId_None)
                            {
                                moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_PMTechOnlyOneScore;
                            }
                            else
                            {
                                moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_PMTechMultiScore;
                            }
                            break;
                    }
                    if (!string.IsNullOrEmpty(moduleFilePath))
                    {
                        xml.BindXml2TreeGridView(treeGridView, moduleFilePath, true);
                    }
                }

                // The loop leaves the fields on the last tab page, so they are pointed back at the
                // selected tab. lblTotalScore and trId are not touched here.
                switch (tabItem.SelectedTab.Name)
                {
                    case "tpTechBid":
                        treeGridView = tgvTechEvalItem;
                        moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_TechBid;
                        break;
                    case "tpPMBid":
                        treeGridView = tgvPMEvalItem;
                        if (tableId == GlobalConstVars.TrId_None)
                        {
                            moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_PMTechOnlyOneScore;
                        }
                        else
                        {
                            moduleFilePath = userTempFilePath + GlobalConstVars.DefaultValue_PMTechMultiScore;
                        }
                        break;
                }
            }
            else
            {
                treeGridView = tgvTechEvalItem;
                xml.BindXml2TreeGridView(tgvTechEvalItem, userTempFilePath + GlobalConstVars.tb_ZBTechBidTemplate, true);
                // Top-level rows carry their children's sums, so summing them gives the tab total.
                lblTechBidTotalScore.Text = GetScoreTotal(tgvTechEvalItem.Nodes); //技术标得分合计

                treeGridView = tgvPMEvalItem;
                xml.BindXml2TreeGridView(tgvPMEvalItem, userTempFilePath + GlobalConstVars.tb_ZBPMEvalItemTemplate, true);
                lblSynTotalScore.Text = GetScoreTotal(tgvPMEvalItem.Nodes); //项目管理机构得分合计

                // Restores the selected tab's grid as the current one.
                treeGridView = tabItem.SelectedTab == tpPMBid ? tgvPMEvalItem : tgvTechEvalItem;
            }
        }
        #endregion
    }
}
