/*
 * Runs a two-tab editor for evaluation items, where each tab holds a tree grid of scored items.
 * The fields treeGridView, lblTotalScore, moduleFilePath and trId are pointed at the selected
 * tab's grid, total label, template file and page row id, and they are reassigned on Load, on each
 * tab change and while binding. Edits, adds, deletes and level moves change the grid first and
 * then recompute the parent and top-level score sums. Edit, add, delete and menuItemASC moves also
 * call setTableValue, addTableRow or delTableRow on the attached WebBrowser page, passing tableId
 * and trId. tableId is set by ShowTechEvalItemScore and HideTechEvalItemScore, and it decides
 * which row ids and manager-tab template are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public partial class EvalItemUCtl_DZ_SG : UserControl
    {
        /// <summary>
        /// Only assigned through the ZBBidMethod setter; no method in this class reads it.
        /// </summary>
        ZB.ProjectInfoUCtl.ZBBidMethod_DZ_SG zbBidMethod = new ZB.ProjectInfoUCtl.ZBBidMethod_DZ_SG();
        /// <summary>
        /// The grid the handlers and menu actions work on. It starts as the tech grid on Load and
        /// follows the selected tab afterwards.
        /// </summary>
        TreeGridView treeGridView = null;
        /// <summary>
        /// The total label for the current grid. Validation and delete write the top-level sum
        /// here.
        /// </summary>
        Label lblTotalScore = null;
        /// <summary>
        /// The page that grid changes are mirrored to. Each script call first checks that it is
        /// set, not disposed and has a Document.
        /// </summary>
        WebBrowser wbZBWJ = null;
        /// <summary>
        /// Built by plain concatenation with userTempFilePath, so UserTempFilePath must end with a
        /// path separator and must be set before Load.
        /// </summary>
        string moduleFilePath = string.Empty;
        string userTempFilePath = string.Empty;

        /// <summary>
        /// While true, CellValueChanged does not push the cell to the page. It is raised around
        /// node inserts, so that filling a blank row does not trigger a setTableValue call.
        /// </summary>
        bool isAddEvent = false;
        /// <summary>
        /// Dirty flag. Synced edits, deletes, moves and template loads set it; only the HasChanges
        /// setter clears it.
        /// </summary>
        bool hasChanges = false;
        /// <summary>
        /// Both ids are passed to every page script. tableId is "template_tech_evalitem" in
        /// template mode and "code_tech_evalitem" in scored mode, and trId follows from tableId
        /// together with the selected tab.
        /// </summary>
        string trId = string.Empty, tableId = string.Empty;

        public EvalItemUCtl_DZ_SG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the tech tab's grid, label and template. tableId is still empty here unless
        /// Show/HideTechEvalItemScore ran first, and in that case the scored-mode row id is chosen.
        /// </summary>
        private void EvalItemUCtl_DZ_SG_Load(object sender, EventArgs e)
        {
            treeGridView = tgvTechEvalItem;
            moduleFilePath = this.userTempFilePath + "EvalModule_tj.xml";
            lblTotalScore = this.lblTechBidTotalScore;
            if (tableId == "template_tech_evalitem")
                trId = "tr_1_1";
            else
                trId = "code_tech_evalitem";
        }

        /// <summary>
        /// Repoints the shared fields at the newly selected tab. Setting SelectedTab through the
        /// Focus methods also lands here when the tab actually changes.
        /// </summary>
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    treeGridView = tgvTechEvalItem;
                    moduleFilePath = this.userTempFilePath + "EvalModule_tj.xml";
                    lblTotalScore = this.lblTechBidTotalScore;
                    if (tableId == "template_tech_evalitem")
                        trId = "tr_1_1";
                    else
                        trId = "code_tech_evalitem";
                    break;
                case "tpPMBid":
                    treeGridView = tgvPMEvalItem;
                    lblTotalScore = this.lblSynTotalScore;
                    // Only the manager tab picks its template by mode. The tech tab always uses
                    // EvalModule_tj.xml.
                    if (tableId == "template_tech_evalitem")
                    {
                        trId = "tr_2_1";
                        moduleFilePath = this.userTempFilePath + "EvalModule_mgr.xml";
                    }
                    else
                    {
                        trId = "code_tech_engineer_sort";
                        moduleFilePath = this.userTempFilePath + "EvalModule_jishu.xml";
                    }
                    break;
            }
        }

        #region 事件处理

        /// <summary>
        /// CellFormatting 非末级节点的分值设为只读
        /// </summary>
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This grid is read, whichever tab's grid is the current one.
            if (tgvTechEvalItem.Columns[e.ColumnIndex].Name == "colTech_Score")
            {
                // Each grid row is a TreeGridNode, so the cast gives access to its children.
                TreeGridNode tgn = (TreeGridNode)tgvTechEvalItem.Rows[e.RowIndex];

                // Only ever sets ReadOnly to true; it is never cleared here. This is why
                // menuItemASC and menuItemDESC reset ReadOnly themselves after a node loses its
                // children.
                if (tgn.HasChildren)  //如果有子集，则不允许修改！
                {
                    tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// CellFormatting 非末级节点的分值设为只读
        /// </summary>
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same rule as the tech grid, for the manager grid's score column.
            if (tgvPMEvalItem.Columns[e.ColumnIndex].Name == "colProj_Score")
            {
                TreeGridNode tgn = (TreeGridNode)tgvPMEvalItem.Rows[e.RowIndex];

                if (tgn.HasChildren)  //如果有子集，则不允许修改！
                {
                    tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 右键菜单打开时选定当前单元格
        /// </summary>
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selects the right-clicked cell before the context menu opens, so that the add,
            // delete and move actions act on that row.
            if (e.Button == MouseButtons.Right)
            {
                // Rules out header clicks, where RowIndex is -1, and the row header column.
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    treeGridView.ClearSelection();
                    treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// CellValueChanged 加载修改页面内容
        /// </summary>
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Each edited value is mirrored to the page, except the change raised while a blank
            // row is being inserted.
            if (!this.isAddEvent)
            {
                this.SetWebTableValue();
            }
            else
            {
                // Clears the flag on the first change raised by an insert, so later edits sync
                // again.
                this.isAddEvent = false;
            }
        }

        /// <summary>
        /// 分值验证
        /// </summary>
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the current tab's label, so sums land on the label of the tab being edited.
            this.TreeGridCellValidated(e.RowIndex, e.ColumnIndex, lblTotalScore);
        }

        /// <summary>
        /// 分值验证
        /// </summary>
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps focus in the cell until a valid score is entered.
            if (!this.TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 分值验证之后输入框配置(计算总分)
        /// </summary>
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            // Guards against calls from menuItemASC and menuItemDESC that pass row indexes after
            // rows have been removed.
            if (treeGridView == null || treeGridView.Rows.Count == 0 || rowIndex >= treeGridView.Rows.Count)
                return;

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            string parent_score = "";   //父集求和分数
            // Acts only on the column headed "分值". Cell 3 is assumed to be that column in both
            // grids, because GetScoreTotal reads Cells[3].
            if (treeGridView.Columns[colIndex].HeaderText == "分值" && tgn.Index > -1)
            {
                // Sums the edited node and all its siblings. For a top-level node this is the
                // grand total.
                parent_score = this.GetScoreTotal(tgn.Parent.Nodes);
                // For example, top-level scores of 12.5 and 20 give "32.5" on the label.
                if (tgn.Level == 1)
                {
                    lblTotalScore.Text = parent_score;
                }
                else
                {
                    // A parent's score is the sum of its children. For example, children 5 and 7.5
                    // make the parent 12.5, and CellFormatting keeps that parent's score cell
                    // read-only.
                    tgn.Parent.Cells[colIndex].Value = parent_score;
                    // When the parent has its own parent, the label is recomputed from the
                    // parent's level.
                    if (tgn.Parent.Parent != null)
                    {
                        lblTotalScore.Text = this.GetScoreTotal(tgn.Parent.Parent.Nodes);
                    }

                    // Only the parent's recalculated score is sent here, as column 3.
                    // setTableValue and delTableRow take the grid row index plus one throughout
                    // this class.
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("setTableValue",
                            new object[] { tableId, trId, tgn.Parent.RowIndex + 1, 3, parent_score }); //更新到网页
                    }
                }
            }
        }

        /// <summary>
        /// 分值验证
        /// </summary>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // Exceptions in these checks fall into the empty catch, and the value is then
            // accepted.
            try
            {
                // Other columns are accepted without checks.
                if (treeGridView.Columns[colIndex].HeaderText == "分值")
                {
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError("分值不能为空！");
                        return false;
                    }
                    else if (!Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        MideVanMessageBox.ShowError("分值不符合数值规范！");
                        return false;
                    }
                    else
                    {
                        // 100 itself passes, while 100.5 fails. The earlier regex check must
                        // succeed before this conversion runs.
                        if (Convert.ToDecimal(cellValue) > 100)
                        {
                            MideVanMessageBox.ShowError("分值不能大于100！");
                            return false;
                        }
                    }
                }
            }
            catch { }
            return true;
        }

        /// <summary>
        /// 分值求和方法
        /// </summary>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Cells that are blank or fail to convert are skipped. For example, "5", "", "abc" and
            // "2.5" give "7.5".
            decimal total = 0;
            foreach (TreeGridNode tgn in tgnCollection)
            {
                try
                {
                    // Reads EditedFormattedValue rather than Value, so a cell still being edited
                    // is counted with its typed text.
                    if (!string.IsNullOrEmpty(tgn.Cells[3].EditedFormattedValue.ToString()))
                        total = total + Convert.ToDecimal(tgn.Cells[3].EditedFormattedValue.ToString());
                }
                catch { }
            }
            return total.ToString();
        }

        /// <summary>
        /// 更新当前选中节点到网页ID
        /// </summary>
        private void SetWebTableValue()
        {
            // Syncs only when a page is attached and exactly one cell is selected. In every other
            // case hasChanges is left untouched.
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null
                || treeGridView == null || treeGridView.SelectedCells.Count != 1) return;
            this.hasChanges = true;

            DataGridViewCell selectedCells = null;
            selectedCells = treeGridView.SelectedCells[0];

            // Uses the edited text, which may not yet be committed to the cell's Value.
            string cellValue = selectedCells.EditedFormattedValue.ToString();

            // Sends the grid column index unchanged, alongside the row index plus one.
            wbZBWJ.Document.InvokeScript("setTableValue",
                    new object[] { tableId, trId, selectedCells.RowIndex + 1, selectedCells.ColumnIndex, cellValue }); //更新到网页
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                // With an empty grid or no selection, a top-level row is appended and the page
                // inserts after its last row.
                treeGridView.Nodes.Add(new object[] { "", "", "", "", "", "" }); //新增空行
                this.isAddEvent = false;
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("addTableRow",
                        new object[] { tableId, trId, treeGridView.Rows.Count - 1 }); //更新到网页
                }
                return;
            }

            // A full-row selection takes priority; otherwise the row of the first selected cell is
            // used.
            int rowIndex = 0;
            if (treeGridView.SelectedRows.Count == 0)
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            else
                rowIndex = (int)treeGridView.SelectedRows[0].Cells[0].RowIndex;
            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            this.isAddEvent = true;
            // The blank row has six values, one per grid column, and is placed directly after the
            // selected node among its siblings.
            tgn.Parent.Nodes.Insert(tgn.Index + 1, new object[] { "", "", "", "", "", "" });
            this.isAddEvent = false;
            // Collapsing and then expanding redraws the subtree, so the row indexes below account
            // for the new sibling.
            tgn.Collapse();
            tgn.Expand();
            // A top-level node's children are shown below it, so the new sibling's row comes after
            // them. For example, a node at row 2 with 3 children makes rowIndex 5, and the page is
            // told 6.
            if (tgn.Level == 1)
                rowIndex += tgn.Nodes.Count;

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // addTableRow takes the new row's grid index. In the empty-grid branch this is
                // Rows.Count - 1.
                wbZBWJ.Document.InvokeScript("addTableRow",
                    new object[] { tableId, trId, rowIndex + 1 }); //更新到网页
            }
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Returns without doing anything when the grid is empty or nothing is selected.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
                return;

            int rowIndex = 0;
            if (treeGridView.SelectedRows.Count == 0)
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            else
                rowIndex = (int)treeGridView.SelectedRows[0].Cells[0].RowIndex;
            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];

            //删除
            if (tgn.HasChildren) //大类先删除子集
            {
                // Removes the node's children first and calls delTableRow with the same row number
                // once for each child.
                foreach (TreeGridNode child in tgn.Nodes)
                {
                    tgn.Nodes.Remove(child);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("delTableRow",
                            new object[] { tableId, trId, rowIndex + 1 }); //更新到网页
                    }
                }
            }
            // A child node is removed from its parent, and the parent's score is rebuilt from the
            // siblings that remain.
            if (tgn.Level != 1)  //只有子集，移除删除后重新计算总分
            {
                TreeGridNode tgnPar = tgn.Parent;
                tgnPar.Nodes.Remove(tgn);

                // For example, removing a child worth 5 from children worth 5 and 7.5 leaves the
                // parent at "7.5".
                string scoreTotal = this.GetScoreTotal(tgnPar.Nodes);
                tgnPar.Cells[3].Value = scoreTotal;

                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("setTableValue",
                        new object[] { tableId, trId, tgnPar.RowIndex + 1, 3, scoreTotal }); //更新到网页
                }
            }
            else
            {
                // A top-level node is removed directly from the grid's root collection.
                treeGridView.Nodes.Remove(tgn);
            }

            // The label is always rebuilt from the top-level scores, whatever level was deleted.
            lblTotalScore.Text = this.GetScoreTotal(treeGridView.Nodes);

            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // Finally removes the selected row itself from the page.
                wbZBWJ.Document.InvokeScript("delTableRow",
                new object[] { tableId, trId, rowIndex + 1 }); //更新到网页
            }
            // Set whether or not a page is attached.
            this.hasChanges = true;
        }

        private void menuItemASC_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
                return;
            int rowIndex = 0;
            if (treeGridView.SelectedRows.Count == 0)
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            else
                rowIndex = (int)treeGridView.SelectedRows[0].Cells[0].RowIndex;
            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            // Top-level nodes cannot move up, so the action stops.
            if (tgn.Level == 1)
            {
                return;
            }

            DataGridViewRow row = tgn;
            TreeGridNode topNode = tgn.Parent;
            TreeGridNode topNodeNext = null;
            // Finds the next top-level row below. If none exists, topNodeNext ends as the last row
            // scanned, which is not level 1.
            for (int i = rowIndex + 1; i <= treeGridView.Rows.Count - 1; i++)
            {
                topNodeNext = (TreeGridNode)treeGridView.Rows[i];
                if (topNodeNext.Level == 1)
                    break;
            }
            // The node is detached from its parent before it is placed at the top level.
            topNode.Nodes.Remove(tgn);

            int index = 0;
            // When a later top-level node exists, the node is inserted just before it; otherwise
            // its cell values are copied into a new node appended at the end.
            if (topNodeNext != null && topNodeNext.Level == 1)
            {
                index = topNodeNext.Index;
                treeGridView.Nodes.Insert(index, tgn);
            }
            else
            {
                object[] cells = new object[row.Cells.Count];
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    cells[i] = row.Cells[i].Value;
                }
                treeGridView.Nodes.Add(cells);
            }
            // Collapsing and then expanding refreshes the old parent's rows after the child has
            // left.
            topNode.Collapse();
            topNode.Expand();
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // The moved row sits just before topNodeNext, or is the last row. For example,
                // with a parent at 0, children at 1 and 2 and the next top node at 3, moving row 2
                // gives newRowIndex 2 and the page is left unchanged.
                int newRowIndex = (topNodeNext != null && topNodeNext.Level == 1) ? topNodeNext.RowIndex - 1 : treeGridView.Rows.Count - 1;
                // Moving row 1 instead gives newRowIndex 2. The page then drops row 2, adds a row
                // at 2 and fills page row 3 cell by cell.
                if (newRowIndex != rowIndex)
                {
                    wbZBWJ.Document.InvokeScript("delTableRow", new object[] { tableId, trId, rowIndex + 1 });
                    wbZBWJ.Document.InvokeScript("addTableRow", new object[] { tableId, trId, newRowIndex });
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        wbZBWJ.Document.InvokeScript("setTableValue", new object[] { tableId, trId, newRowIndex + 1, i, Convert.ToString(row.Cells[i].Value) });
                    }
                }
            }
            // If the old parent still has children, validating its first child recomputes the
            // parent's sum and the label. Otherwise the parent is validated as a node of its own.
            if (topNode.HasChildren)
                this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, topNode.Nodes[0].RowIndex));
            else
            {
                this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, topNode.RowIndex));
                // The former parent has become a leaf, so its score cell is made editable again.
                treeGridView.Rows[topNode.RowIndex].Cells[3].ReadOnly = false;
            }
            this.hasChanges = true;
        }

        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
                return;
            int rowIndex = 0;
            if (treeGridView.SelectedRows.Count == 0)
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            else
                rowIndex = (int)treeGridView.SelectedRows[0].Cells[0].RowIndex;
            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            // Only a leaf node that is not the first of its siblings can move down; level-2 nodes
            // are also refused.
            if (tgn.Level == 2 || tgn.IsFirstSibling || tgn.HasChildren) return;

            TreeGridNode topNodePrev = null;
            // Walks back to the nearest top-level row above, which becomes the new parent.
            for (int i = rowIndex - 1; i >= 0; i--)
            {
                topNodePrev = (TreeGridNode)treeGridView.Rows[i];
                if (topNodePrev.Level == 1)
                    break;
            }
            DataGridViewRow row = tgn;
            // Values are read through row after removal, then added as a new last child.
            object[] cells = new object[row.Cells.Count];
            treeGridView.Nodes.Remove(tgn);
            for (int i = 0; i < row.Cells.Count; i++)
            {
                cells[i] = row.Cells[i].Value;
            }
            // Adds the new child under topNodePrev. This action makes no page script calls.
            tgn = topNodePrev.Nodes.Add(cells);
            topNodePrev.Expand();
            // Recomputes the new parent's score and the label from its children.
            this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgn.RowIndex));
            // The node is a leaf in its new position, so its score cell stays editable.
            treeGridView.Rows[tgn.RowIndex].Cells[3].ReadOnly = false;
            this.hasChanges = true;
        }

        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
            string filePath = this.moduleFilePath;
            // The path comes from the selected tab and the mode, so it depends on UserTempFilePath
            // having been set before Load or before the last tab change.
            if (!File.Exists(filePath))
            {
                MideVanMessageBox.ShowMessage("抱歉，未找到模板文件！");
                return;
            }

            XmlFile xml = new XmlFile();
            // Fills the current tab's grid. The label is then taken from the file's own total
            // rather than from summing the grid.
            xml.BindXml2TreeGridView(treeGridView, filePath, true);
            lblTotalScore.Text = xml.GetTotalScore(moduleFilePath).ToString();
            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // Only the file name is passed to the page, not the full path.
                wbZBWJ.Document.InvokeScript("loadModule", new object[] { tableId, trId, Path.GetFileName(moduleFilePath) });  //调用JScpript，加载模板
            }
            // Subscribes the current grid to page syncing again, which restores it after
            // IsReadOnly has unsubscribed it.
            treeGridView.CellValueChanged += new DataGridViewCellEventHandler(this.TreeGridView_CellValueChanged);
            this.hasChanges = true;
        }

        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Write-only. Until it is set, every page script call is skipped.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// Returns "0" rather than an empty string when no total has been shown.
        /// </summary>
        public string PMTotalScore
        {
            get
            {
                if (!string.IsNullOrEmpty(lblSynTotalScore.Text))
                    return lblSynTotalScore.Text;
                else
                    return "0";
            }
            set { lblSynTotalScore.Text = value; }
        }

        public TreeGridView TechTreeGridView
        {
            get { return tgvTechEvalItem; }
        }

        public TreeGridView PMTreeGridView
        {
            get { return tgvPMEvalItem; }
        }

        /// <summary>
        /// Prefix for every template and result file name. Paths are built on Load, on tab change
        /// and in BindXml2EvalItem, so set this first.
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        [Browsable(false)]
        public string TechBidScore
        {
            get
            {
                if (!string.IsNullOrEmpty(lblTechBidTotalScore.Text))
                    return lblTechBidTotalScore.Text;
                else
                    return "0";
            }
            set
            {
                lblTechBidTotalScore.Text = value;
            }
        }

        /// <summary>
        /// The host reads this flag and may reset it after saving.
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// Setting true also removes the context menu and unsubscribes the validation and page-sync
        /// handlers. Setting false only clears ReadOnly and does not restore them.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                tgvTechEvalItem.ReadOnly = value;
                if (value)
                {
                    tgvTechEvalItem.ContextMenuStrip = null;
                    tgvTechEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    tgvTechEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    tgvTechEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }

                tgvPMEvalItem.ReadOnly = value;
                if (value)
                {
                    tgvPMEvalItem.ContextMenuStrip = null;
                    tgvPMEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    tgvPMEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    tgvPMEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }
                // Collapses the note row (row 2) of both layouts.
                if (value)
                {
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                    tableLayoutPanel3.RowStyles[2].Height = 0;
                }
            }
        }

        [Browsable(false)]
        public ZB.ProjectInfoUCtl.ZBBidMethod_DZ_SG ZBBidMethod
        {
            set { zbBidMethod = value; }
        }

        /// <summary>
        /// 切换焦点到技术评审页
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            // Setting the tab raises SelectedIndexChanged when it changes, which repoints the
            // shared fields.
            this.tabItem.SelectedTab = this.tpTechBid;
        }

        /// <summary>
        /// 切换焦点到项目经理评审页
        /// </summary>
        public void FocusToSynthesisTabPage()
        {
            this.tabItem.SelectedTab = this.tpPMBid;
        }

        /// <summary>
        /// 显示技术评审评分项分数
        /// </summary>
        public void ShowTechEvalItemScore()
        {
            tgvTechEvalItem.Columns["colTech_Score"].Visible = true;
            tgvPMEvalItem.Columns["colProj_Score"].Visible = true;
            tableLayoutPanel1.RowStyles[1].Height = 25;
            tableLayoutPanel3.RowStyles[1].Height = 25;
            lblTechBidTotalScoreView.Visible = true;
            lblTechBidTotalScore.Visible = true;
            lblSynTotalScore.Visible = true;
            lblSynTotalScoreView.Visible = true;

            // Switches to scored mode, so the page's row ids come from the code_ ids.
            // moduleFilePath for the manager tab is only refreshed on the next tab change or bind.
            this.tableId = "code_tech_evalitem";
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "code_tech_evalitem";
                    break;
                case "tpPMBid":
                    this.trId = "code_tech_engineer_sort";
                    break;
            }
        }

        /// <summary>
        /// 隐藏技术评审评分项分数
        /// </summary>
        public void HideTechEvalItemScore()
        {
            tgvTechEvalItem.Columns["colTech_Score"].Visible = false;
            tgvPMEvalItem.Columns["colProj_Score"].Visible = false;
            tableLayoutPanel1.RowStyles[1].Height = 0;
            tableLayoutPanel3.RowStyles[1].Height = 0;
            lblTechBidTotalScoreView.Visible = false;
            lblTechBidTotalScore.Visible = false;
            lblSynTotalScore.Visible = false;
            lblSynTotalScoreView.Visible = false;

            // Switches to template mode with the tr_ row ids and hides all score displays.
            this.tableId = "template_tech_evalitem";
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "tr_1_1";
                    break;
                case "tpPMBid":
                    this.trId = "tr_2_1";
                    break;
            }
        }

        /// <summary>
        /// 绑定评分项到表格
        /// </summary>
        /// <param name="isTemplate"></param>
        public void BindXml2EvalItem(bool isTemplate)
        {
            XmlFile xml = new XmlFile();
            if (isTemplate)
            {
                // Each tab's grid is bound from its own template, with treeGridView temporarily
                // pointed at that grid.
                foreach (TabPage tp in tabItem.TabPages)
                {
                    switch (tp.Name)
                    {
                        case "tpTechBid":
                            treeGridView = tgvTechEvalItem;
                            moduleFilePath = this.userTempFilePath + "EvalModule_tj.xml";
                            break;
                        case "tpPMBid":
                            treeGridView = tgvPMEvalItem;
                            if (tableId == "template_tech_evalitem")
                            {
                                moduleFilePath = this.userTempFilePath + "EvalModule_mgr.xml";
                            }
                            else
                            {
                                moduleFilePath = this.userTempFilePath + "EvalModule_jishu.xml";
                            }
                            break;
                    }

                    if (!string.IsNullOrEmpty(moduleFilePath))
                    {
                        xml.BindXml2TreeGridView(treeGridView, moduleFilePath, true);
                    }
                }

                // Restores the shared fields to the selected tab after the loop.
                switch (tabItem.SelectedTab.Name)
                {
                    case "tpTechBid":
                        treeGridView = tgvTechEvalItem;
                        moduleFilePath = this.userTempFilePath + "EvalModule_tj.xml";
                        break;
                    case "tpPMBid":
                        treeGridView = tgvPMEvalItem;
                        if (tableId == "template_tech_evalitem")
                        {
                            moduleFilePath = this.userTempFilePath + "EvalModule_mgr.xml";
                        }
                        else
                        {
                            moduleFilePath = this.userTempFilePath + "EvalModule_jishu.xml";
                        }
                        break;
                }
            }
            else
            {
                // treeGridView is pointed at each grid before binding, and then back at the grid
                // of the selected tab.
                treeGridView = tgvTechEvalItem;
                xml.BindXml2TreeGridView(tgvTechEvalItem, this.userTempFilePath + "ProcTenderTechEvalItemResult.xml", true);
                lblTechBidTotalScore.Text = this.GetScoreTotal(tgvTechEvalItem.Nodes);
                treeGridView = tgvPMEvalItem;
                xml.BindXml2TreeGridView(tgvPMEvalItem, this.userTempFilePath + "ProcZBSynthesisEvalItem.xml", true);
                lblSynTotalScore.Text = this.GetScoreTotal(tgvPMEvalItem.Nodes);
                treeGridView = tabItem.SelectedTab == tpPMBid ? tgvPMEvalItem : tgvTechEvalItem;
            }
        }

        #endregion
    }
}
