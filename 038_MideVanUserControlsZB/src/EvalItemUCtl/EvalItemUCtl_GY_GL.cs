/*
 * Keeps two tree-shaped grids of evaluation items, one for the technical-bid tab and one for the
 * combined tab, in step with a table inside a hosted WebBrowser page. Which grid, total label and
 * web table id (trId) the shared handlers act on is held in fields that the tab-change handler and
 * the show/hide-score methods switch. Cell edits, the context-menu commands for adding, deleting,
 * promoting and demoting rows, and score validation each update the grid, recompute parent and
 * top-level score sums, and then call script functions in the browser page. Callers hand in the
 * browser, temp folder path and score mode before calling BindXml2EvalItem, which loads both grids
 * from XML files and rebuilds the web tables.
 */
using System;
using System.Windows.Forms;
using System.IO;
using MideVan.Common;
using MideVan.ConstSetting;
using System.Text.RegularExpressions;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public partial class EvalItemUCtl_GY_GL : UserControl
    {
        #region 字段
        /// <summary>
        /// Grid of the selected tab; every shared cell and menu handler reads this field rather
        /// than its sender, so it must be switched whenever the tab changes.
        /// </summary>
        private TreeGridView treeGridView;
        /// <summary>
        /// Total-score label paired with treeGridView, written by the score recomputation paths.
        /// </summary>
        private Label lblTotalScore;
        /// <summary>
        /// Browser whose document hosts the web table; every script call first checks that it is
        /// set, not disposed and has a document.
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// Folder prefix joined directly with the XML file-name constants in BindXml2EvalItem, so
        /// it needs its own trailing separator.
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Set around programmatic node inserts so the CellValueChanged they raise skips the web
        /// update and clears the flag.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Raised by cell edits and menu commands; only reset by callers through HasChanges.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Id of the web table row set for the active tab; when it equals ConstData.GY_TR_Item, no
        /// web table script is called.
        /// </summary>
        private string trId = string.Empty;
        /// <summary>
        /// Score mode set by ShowTechEvalItemScore or HideTechEvalItemScore and passed as the first
        /// argument of every script call.
        /// </summary>
        private string tableId = string.Empty;
        #endregion

        #region EvalItemUCtl_GY_GL
        /// <summary>
        /// 评审项目控件构造函数
        /// </summary>
        public EvalItemUCtl_GY_GL()
        {
            // The helper control is created before InitializeComponent; the ZBBidMethod setter can
            // replace it later.
            this.zbBidMethod = new ProjectInfoUCtl.ZBBidMethod_GY_GL();
            InitializeComponent();
        }
        #endregion

        #region EvalItemUCtl_GY_GL_Load
        /// <summary>
        /// 评审项目控件加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EvalItemUCtl_GY_GL_Load(object sender, EventArgs e)
        {
            // The technical tab is selected by default, so its grid and label become the active
            // pair on load.
            this.treeGridView = this.tgvTechEvalItem;
            this.lblTotalScore = this.lblTechBidTotalScore;

            // The trId chosen here matches what the tab-change handler picks for the technical
            // tab.
            if (this.tableId == ConstData.TRUNOTHAVESCORE)
                this.trId = ConstData.GY_TR_Item;
            else
                this.trId = ConstData.GY_TR_Item_Score;
        }
        #endregion

        #region tabItem_SelectedIndexChanged
        /// <summary>
        /// 评审项目控件选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab pages are told apart by their designer Name, so renaming a page in the designer
            // silently breaks this switch.
            switch (tabItem.SelectedTab.Name)
            {
                // Technical tab: web rows use GY_TR_Item, or GY_TR_Item_Score when the score mode
                // is not TRUNOTHAVESCORE.
                case "tpTechBid":
                    this.treeGridView = this.tgvTechEvalItem;
                    this.lblTotalScore = this.lblTechBidTotalScore;

                    if (this.tableId == ConstData.TRUNOTHAVESCORE)
                        this.trId = ConstData.GY_TR_Item;
                    else
                        this.trId = ConstData.GY_TR_Item_Score;

                    break;
                // Combined tab: same choice between the PMProp row ids, and the active label
                // becomes the combined total label.
                case "tpPMBid":
                    this.treeGridView = this.tgvPMEvalItem;
                    this.lblTotalScore = this.lblSynTotalScore;

                    if (this.tableId == ConstData.TRUNOTHAVESCORE)
                        this.trId = ConstData.GY_TR_PMProp;
                    else
                        this.trId = ConstData.GY_TR_PMProp_Score;
                    
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region tgvTechEvalItem_CellFormatting
        /// <summary>
        /// 技术标评审项目控件某个单元格格式化事件，对列得分，有子节点的不可编辑；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Parent rows get a read-only score cell so their score can only come from the sum of
            // their children; the flag is never set back here, which is why the delete, promote
            // and demote commands clear it themselves.
            if (this.tgvTechEvalItem.Columns[e.ColumnIndex].Name == "colTech_Score")
            {
                TreeGridNode tgn = (TreeGridNode)(this.tgvTechEvalItem.Rows[e.RowIndex]);
                if (tgn.HasChildren)
                {
                    this.tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }
        #endregion

        #region tgvPMEvalItem_CellFormatting
        /// <summary>
        /// 综合标评审项目控件某个单元格格式化事件，对列得分，有子节点的不可编辑；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same rule as the technical grid, applied to the combined grid's score column.
            if (this.tgvPMEvalItem.Columns[e.ColumnIndex].Name == "colProj_Score")
            {
                TreeGridNode tgn = (TreeGridNode)(this.tgvPMEvalItem.Rows[e.RowIndex]);
                if (tgn.HasChildren)
                {
                    this.tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }
        #endregion

        #region TreeGridView_CellMouseDown
        /// <summary>
        /// 项目内容控件of鼠标按下事件，选中右键单击的所在行的单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a real cell (not a header) selects that cell, so the context-menu
            // commands, which read SelectedCells, act on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                //选中右击的单元格
                this.treeGridView.ClearSelection();
                this.treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }
        #endregion

        #region TreeGridView_CellValueChanged
        /// <summary>
        /// 项目内容控件of单元格内容改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // User edits are pushed to the web table; an edit raised by a node insert only clears
            // the flag.
            if (!this.isAddEvent)
            {
                this.SetWebTableValue();
            }
            else
            {
                //如果是新增行或调级，则执行此事件，但是直接跳过
                this.isAddEvent = false;
            }
        }
        #endregion

        #region TreeGridView_CellValidated
        /// <summary>
        /// 项目内容控件of单元格数据验证完运行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the active tab's label; the recomputation itself writes lblTotalScore.
            this.TreeGridCellValidated(e.RowIndex, e.ColumnIndex, this.lblTotalScore);
        }
        #endregion

        #region TreeGridView_CellValidating
        /// <summary>
        /// 项目内容控件ot单元格数据验证运行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Rejecting the value cancels the edit and keeps focus in the cell until a valid score
            // is typed.
            if (!this.TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #region TreeGridCellValidated
        /// <summary>
        /// 替换Xml的节点值
        /// </summary>
        /// <param name="rowIndex">行索引</param>
        /// <param name="colIndex">列索引</param>
        /// <param name="lblText">跟随列更改的标签(如统计技术标分数)</param>
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            // Guards against calls with a row index past the end, such as those made after rows
            // are removed by the promote and demote commands.
            if (this.treeGridView == null || this.treeGridView.Rows.Count == 0 || rowIndex >= this.treeGridView.Rows.Count)
                return;

            TreeGridNode node = (TreeGridNode)this.treeGridView.Rows[rowIndex];

            string score = "";
            // Only the score column triggers sums; the column is matched by header text, so the
            // same code serves both grids.
            if (this.treeGridView.Columns[colIndex].HeaderText == "百分制分数" && node.Index > -1)
            {
                // Sums the edited node and its siblings, e.g. siblings scored 10 and 20.5 give
                // "30.5".
                score = this.GetScoreTotal(node.Parent.Nodes);

                // A top-level edit only refreshes the tab total, because top-level rows have no
                // parent cell to fill.
                if (node.Level == 1)
                {
                    this.lblTotalScore.Text = score;
                    return;
                }

                // For a child row, the sum becomes the parent's score, which CellFormatting keeps
                // read-only.
                node.Parent.Cells[colIndex].Value = score;

                if (node.Parent.Parent != null)
                {
                    // The tab total is rebuilt from the parent's own level, so it always reflects
                    // the current parent sums.
                    this.lblTotalScore.Text = this.GetScoreTotal(node.Parent.Parent.Nodes);
                }

                if (this.trId != ConstData.GY_TR_Item)
                {
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        // The parent's new score goes to web row parent row index plus one, column
                        // 3, matching the grid's score column position.
                        this.wbZBWJ.Document.InvokeScript("SetTableValue_Score", new object[] { this.tableId, this.trId, node.Parent.RowIndex + 1, 3, score });
                    }
                }
            }
        }
        #endregion

        #region TreeGridCellValidating
        /// <summary>
        /// 验证数的有效性
        /// </summary>
        /// <param name="colIndex">列索引</param>
        /// <param name="cellValue">单元格的值</param>
        /// <returns></returns>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            try
            {
                // Only the score column is validated; other columns accept any text.
                if (this.treeGridView.Columns[colIndex].HeaderText == "百分制分数")
                {
                    // An empty score is refused, so a score cell can never be cleared once edited.
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError("百分制分数不能为空");
                        return false;
                    }
                    // The value must match CommonConsts.MideVan_Float1_Regex before it is
                    // converted.
                    if (!Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        MideVanMessageBox.ShowError("百分制分数不符合规定(正整数或小数[小数有且只有一位])");
                        return false;
                    }
                    // Values above 100 are refused, e.g. "100.5" fails while "100" passes.
                    if (Convert.ToDecimal(cellValue) > 100)
                    {
                        MideVanMessageBox.ShowError("百分制分数不能超过100分");
                        return false;
                    }
                }
            }
            catch
            {

            }
            // Any exception thrown by the checks above is swallowed and the value counts as valid.
            return true;
        }
        #endregion

        #region GetScoreTotal
        /// <summary>
        /// 统计得分总计
        /// </summary>
        /// <param name="tgnCollection"></param>
        /// <returns></returns>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Sums only the direct members of the collection, not their descendants; an empty
            // collection gives "0".
            decimal totalScore = 0;
            foreach (TreeGridNode node in tgnCollection)
            {
                try
                {
                    // Column 3 is the score column in both grids; the edited text is read so that
                    // a value still being typed is counted.
                    if (!string.IsNullOrEmpty(node.Cells[3].EditedFormattedValue.ToString()))
                    {
                        // Values that fail to convert are skipped by the catch below, e.g. "12.5",
                        // "", "abc" and "30" total "42.5".
                        totalScore += Convert.ToDecimal(node.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch
                {

                }
            }
            return totalScore.ToString();
        }
        #endregion

        #region SetWebTableValue
        /// <summary>
        /// 更新Web控件表格的单元格的值
        /// </summary>
        private void SetWebTableValue()
        {
            // Web updates need a live browser document and exactly one selected cell, since the
            // cell to send is taken from the selection.
            if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null || this.treeGridView == null || this.treeGridView.SelectedCells.Count != 1)
                return;

            // Marks changes only after the guard passes, so edits made without a browser document
            // are not flagged here.
            this.hasChanges = true;
            DataGridViewCell cell = null;
            cell = this.treeGridView.SelectedCells[0];
            string cellValue = cell.EditedFormattedValue.ToString();

            // The web table is addressed by grid row index plus one and by grid column index.
            if (this.trId != ConstData.GY_TR_Item)
            {
                this.wbZBWJ.Document.InvokeScript("SetTableValue_Score", new object[] { this.tableId, this.trId, cell.RowIndex + 1, cell.ColumnIndex, cellValue });
            }
        }
        #endregion

        #region menuItemAdd_Click
        /// <summary>
        /// 项目内容控件ot菜单增加项目内容条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // With an empty grid or no selection, a blank top-level row is appended instead of
            // inserting next to a selection.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                // With no rows or no selection, a blank six-column row is added at the top level,
                // and the web table receives a new row after its last row.
                this.isAddEvent = true;
                //如果项目内容控件中没有数据，则直接插入新条目
                this.treeGridView.Nodes.Add(new object[] { "", "", "", "", "", "" });
                // Cleared again in case no CellValueChanged was raised to clear it.
                this.isAddEvent = false;

                if (this.trId != ConstData.GY_TR_Item)
                {
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        // AddTableNewRow receives the new row's grid index, here the last row.
                        this.wbZBWJ.Document.InvokeScript("AddTableNewRow", new object[] { this.tableId, this.trId, this.treeGridView.Rows.Count - 1 });
                    }
                }

                return;
            }

            // The target row comes from the first selected cell, or from the first selected full
            // row when whole rows are selected.
            int rowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgnSelectedNode = (TreeGridNode)(this.treeGridView.Rows[rowIndex]);

            this.isAddEvent = true;
            // The blank row is inserted as the next sibling of the selected node, so it stays at
            // the selected node's level.
            tgnSelectedNode.Parent.Nodes.Insert(tgnSelectedNode.Index + 1, new object[] { "", "", "", "", "", "" });
            this.isAddEvent = false;

            //新增加的子节点，无法输入。调用方法折扣操作，重新加载节点
            tgnSelectedNode.Collapse();
            tgnSelectedNode.Expand();

            // A top-level node's expanded children sit between it and its new sibling, e.g. a top
            // row 0 with two children puts the new row at 3, so rowIndex becomes 2.
            if (tgnSelectedNode.Level == 1)
            {
                rowIndex += tgnSelectedNode.Nodes.Count;
            }

            if (this.trId != ConstData.GY_TR_Item)
            {
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    // As in the empty case, AddTableNewRow receives the grid index of the new row.
                    this.wbZBWJ.Document.InvokeScript("AddTableNewRow", new object[] { this.tableId, this.trId, rowIndex + 1 });
                }
            }
        }
        #endregion

        #region menuItemDelete_Click
        /// <summary>
        /// 项目内容控件ot菜单删除项目内容条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a selected row; otherwise nothing happens.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
                return;

            // Same selection rule as the add command.
            int rowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgnSelectedItem = (TreeGridNode)(this.treeGridView.Rows[rowIndex]);

            //如果当前选中节点有子节点，则先删除子节点
            if (tgnSelectedItem.HasChildren)
            {
                // Children are removed from the selected item, and each one sends a web
                // delete at the selected row's index plus one. The web table thus drops the row
                // after the parent once per child.
                foreach (TreeGridNode node in tgnSelectedItem.Nodes)
                {
                    tgnSelectedItem.Nodes.Remove(node);

                    if (this.trId != ConstData.GY_TR_Item)
                    {
                        if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                        {
                            this.wbZBWJ.Document.InvokeScript("DeleteTableRow", new object[] { this.tableId, this.trId, rowIndex + 1 });
                        }
                    }
                }
            }

            // A child row is removed from its parent, whose score is then rebuilt from the
            // remaining children, e.g. removing a 5 from children 5 and 10 leaves the parent at
            // "10".
            TreeGridNode parentNode = null;
            if (tgnSelectedItem.Level != 1)
            {
                parentNode = tgnSelectedItem.Parent;
                parentNode.Nodes.Remove(tgnSelectedItem);

                string score = this.GetScoreTotal(parentNode.Nodes);
                parentNode.Cells[3].Value = score;

                // A parent left without children becomes an ordinary row whose score can be typed
                // again.
                if (!parentNode.HasChildren)
                {
                    parentNode.Cells[3].ReadOnly = false;
                }

                if (this.trId != ConstData.GY_TR_Item)
                {
                    if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        // The parent's rebuilt score is sent to web row parent row index plus one,
                        // column 3.
                        this.wbZBWJ.Document.InvokeScript("SetTableValue_Score", new object[] { this.tableId, this.trId, parentNode.RowIndex + 1, 3, score });
                    }
                }
            }
            else
            {
                // A top-level row is removed directly from the grid's root collection.
                this.treeGridView.Nodes.Remove(tgnSelectedItem);
            }

            // The tab total is rebuilt from top-level rows after either kind of removal.
            this.lblTotalScore.Text = this.GetScoreTotal(this.treeGridView.Nodes);

            if (this.trId != ConstData.GY_TR_Item)
            {
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    // The selected row itself is then removed from the web table at its grid index
                    // plus one.
                    this.wbZBWJ.Document.InvokeScript("DeleteTableRow", new object[] { this.tableId, this.trId, rowIndex + 1 });
                }
            }

            this.hasChanges = true;
        }
        #endregion

        #region menuItemASC_Click
        /// <summary>
        /// 项目内容控件ot菜单上移条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            // Promotes a child row to top level; top-level rows are left alone.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
                return;

            int rowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgnSelectedNode = (TreeGridNode)(this.treeGridView.Rows[rowIndex]);
            if (tgnSelectedNode.Level == 1)
                return;

            // The removed row is kept to read its cell values when it has to be re-created.
            DataGridViewRow dgvrOld = tgnSelectedNode;

            TreeGridNode tgnParentNode = tgnSelectedNode.Parent;
            TreeGridNode tgnNextParentNode = null;

            // Scans downward for the next top-level row, which marks where the selected child's
            // group ends.
            for (int nextRowIndex = rowIndex + 1; nextRowIndex <= this.treeGridView.Rows.Count - 1; nextRowIndex++)
            {
                tgnNextParentNode = (TreeGridNode)(this.treeGridView.Rows[nextRowIndex]);
                if (tgnNextParentNode.Level == 1)
                    break;
            }

            // Removing the child shifts the rows below it up by one before the new position is
            // worked out.
            tgnParentNode.Nodes.Remove(tgnSelectedNode);

            int indexOfTopNode = 0;
            // The node is placed just before the next top-level row, i.e. straight after its
            // former parent's group.
            if (tgnNextParentNode != null && tgnNextParentNode.Level == 1)
            {
                indexOfTopNode = tgnNextParentNode.Index;

                this.treeGridView.Nodes.Insert(indexOfTopNode, tgnSelectedNode);
            }
            else
            {
                // With no top-level row below, a new top-level node built from copied cell values
                // is appended at the end.
                object[] oArr = new object[dgvrOld.Cells.Count];
                for (int i = 0; i < dgvrOld.Cells.Count; i++)
                {
                    oArr[i] = dgvrOld.Cells[i].Value;
                }

                treeGridView.Nodes.Add(oArr);
            }

            //折扣操作，进行父节点计算
            tgnParentNode.Collapse();
            tgnParentNode.Expand();

            if (this.trId != ConstData.GY_TR_Item)
            {
                if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    // New grid row of the moved node: one above the next top-level row, or the
                    // last row. With parent A at row 0, children at rows 1 and 2 and the next top
                    // row at 3, promoting row 1 gives 2, while promoting row 2 gives 2 again and
                    // needs no web change.
                    int newRowIndex = (tgnNextParentNode != null && tgnNextParentNode.Level == 1) ? tgnNextParentNode.RowIndex - 1 : this.treeGridView.Rows.Count - 1;
                    if (newRowIndex != rowIndex)
                    {
                        // The web row is deleted and re-added at its new place, then each cell
                        // value is rewritten at new index plus one.
                        this.wbZBWJ.Document.InvokeScript("DeleteTableRow", new object[] { this.tableId, this.trId, rowIndex + 1 });
                        this.wbZBWJ.Document.InvokeScript("AddTableNewRow", new object[] { this.tableId, this.trId, newRowIndex });
                        for (int i = 0; i < dgvrOld.Cells.Count; i++)
                        {
                            this.wbZBWJ.Document.InvokeScript("SetTableValue_Score", new object[] { this.tableId, this.trId, newRowIndex + 1, i, Convert.ToString(dgvrOld.Cells[i].Value) });
                        }
                    }
                }
            }

            //计算得分总计
            if (tgnParentNode.HasChildren)
            {
                // With children left, re-running validation on the first child rebuilds the
                // parent's score and the tab total.
                this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParentNode.Nodes[0].RowIndex));
            }
            else
            {
                // A parent left childless is validated as a top-level row, which refreshes the tab
                // total, and its score cell is made editable again.
                this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParentNode.RowIndex));
                //更新得分单元格的只读状态
                this.treeGridView.Rows[tgnParentNode.RowIndex].Cells[3].ReadOnly = false;
            }
            this.hasChanges = true;
        }
        #endregion

        #region menuItemDESC_Click
        /// <summary>
        /// 项目内容控件ot菜单下移条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            // Demotes a top-level row under the top-level row above it; the web table is not
            // called by this command.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
                return;

            int rowIndex;
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode treeGridNode = (TreeGridNode)(this.treeGridView.Rows[rowIndex]);

            //判断当前项目是否获取第一个子节点(从1开始) 或 已经存在子节点了
            if (treeGridNode.Level == 2 || treeGridNode.IsFirstSibling || treeGridNode.HasChildren)
                return;

            TreeGridNode _treeGridNode = null;
            // Scans upward past the previous group's children to the nearest top-level row, which
            // becomes the new parent.
            for (int _rowIndex = rowIndex - 1; _rowIndex >= 0; _rowIndex--)
            {
                _treeGridNode = (TreeGridNode)(this.treeGridView.Rows[_rowIndex]);
                if (_treeGridNode.Level == 1)
                    break;
            }

            DataGridViewRow dgvrOld = treeGridNode;

            object[] itemArr = new object[dgvrOld.Cells.Count];

            this.treeGridView.Nodes.Remove(treeGridNode);

            for (int i = 0; i < dgvrOld.Cells.Count; i++)
            {
                itemArr[i] = dgvrOld.Cells[i].Value;
            }
            // The row is re-created from its copied values as the last child of the new parent.
            treeGridNode = _treeGridNode.Nodes.Add(itemArr);
            _treeGridNode.Expand();
            // Validating the new child's score column rebuilds the new parent's score and the tab
            // total.
            this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, treeGridNode.RowIndex));

            //更新得分单元格的只读状态
            this.treeGridView.Rows[treeGridNode.RowIndex].Cells[3].ReadOnly = false;

            this.hasChanges = true;
        }
        #endregion

        #region menuItemLoadModule_Click
        /// <summary>
        /// 项目内容控件ot菜单加载历史记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region menuItemSearchModule_Click
        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region WbZBWJ
        /// <summary>
        /// 工艺规程评审完整办法页面
        /// </summary>
        public WebBrowser WbZBWJ
        {
            // Must be set before edits for the web table to be kept in step; without it the grids
            // still work on their own.
            set { this.wbZBWJ = value; }
        }
        #endregion

        #region PMTotalScore
        /// <summary>
        /// 总计得分
        /// </summary>
        public string PMTotalScore
        {
            // An empty combined-total label is reported as "0".
            get
            {
                string score = this.lblSynTotalScore.Text;

                if (!string.IsNullOrEmpty(score))
                    return score;
                return "0";
            }
            // Writes the label directly without recomputing any sums.
            set { this.lblSynTotalScore.Text = value; }
        }
        #endregion

        #region TechTreeGridView
        /// <summary>
        /// 技术标评审项目控件
        /// </summary>
        public TreeGridView TechTreeGridView
        {
            get { return this.tgvTechEvalItem; }
        }
        #endregion

        #region PMTreeGridView
        /// <summary>
        /// 综合标评审项目控件
        /// </summary>
        public TreeGridView PMTreeGridView
        {
            get { return tgvPMEvalItem; }
        }
        #endregion

        #region UserTempFilePath
        /// <summary>
        /// 用户临时txt文件存储路径
        /// </summary>
        public string UserTempFilePath
        {
            // Must be set before BindXml2EvalItem, which joins it with the XML file names.
            set { this.userTempFilePath = value; }
        }
        #endregion

        #region TechBidScore
        /// <summary>
        /// 评审得分总计
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TechBidScore
        {
            // An empty technical-total label is reported as "0".
            get
            {
                string score = this.lblTechBidTotalScore.Text;

                if (!string.IsNullOrEmpty(score))
                    return score;
                return "0";
            }
            set { this.lblTechBidTotalScore.Text = value; }
        }
        #endregion

        #region HasChanges
        /// <summary>
        /// 评审项目是否有更改 ?
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            // Callers reset it, for example after saving.
            set { this.hasChanges = value; }
        }
        #endregion

        #region IsReadOnly
        /// <summary>
        /// 报告页面只读
        /// </summary>
        public bool IsReadOnly
        {
            // Setting false only clears the grids' ReadOnly flag; the handlers, menus and note
            // rows removed by a true value stay removed.
            set
            {
                this.tgvTechEvalItem.ReadOnly = value;
                this.tgvPMEvalItem.ReadOnly = value;

                // Only true unhooks the handlers, clears the menu and hides the warning row.
                if (value)
                {
                    this.tgvTechEvalItem.ContextMenuStrip = null;
                    this.tgvTechEvalItem.CellValidated -= this.TreeGridView_CellValidated;
                    this.tgvTechEvalItem.CellValidating -= this.TreeGridView_CellValidating;
                    this.tgvTechEvalItem.CellValueChanged -= this.TreeGridView_CellValueChanged;

                    this.tgvPMEvalItem.ContextMenuStrip = null;
                    this.tgvPMEvalItem.CellValidated -= this.TreeGridView_CellValidated;
                    this.tgvPMEvalItem.CellValidating -= this.TreeGridView_CellValidating;
                    this.tgvPMEvalItem.CellValueChanged -= this.TreeGridView_CellValueChanged;

                    // Row 2 of each layout holds the red note label, so zero height hides it.
                    this.tableLayoutPanel1.RowStyles[2].Height = 0;
                    this.tableLayoutPanel3.RowStyles[2].Height = 0;
                }
            }
        }
        #endregion

        #region ZBBidMethod
        /// <summary>
        /// 辅助评标控件(报表打印编辑)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ProjectInfoUCtl.ZBBidMethod_GY_GL ZBBidMethod
        {
            set { this.zbBidMethod = value; }
        }
        #endregion

        #region FocusToTechBidTabPage
        /// <summary>
        /// 打开技术标评标选项卡
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            // Changing the tab raises SelectedIndexChanged, which switches the active grid, label
            // and trId.
            this.tabItem.SelectedTab = this.tpTechBid;
        }
        #endregion

        #region FocusToSynthesisTabPage
        /// <summary>
        /// 打开综合标评标选项卡
        /// </summary>
        public void FocusToSynthesisTabPage()
        {
            this.tabItem.SelectedTab = this.tpPMBid;
        }
        #endregion

        #region ShowTechEvalItemScore
        /// <summary>
        /// 显示技术标评审项目得分列
        /// </summary>
        public void ShowTechEvalItemScore()
        {
            // Both score columns and both total rows are shown together, whichever tab is
            // selected.
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = true;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = true;

            // Row 1 of each layout holds the total-score panel; 25 restores its designer height.
            this.tableLayoutPanel1.RowStyles[1].Height = 25;
            this.tableLayoutPanel3.RowStyles[1].Height = 25;
            lblTechBidTotalScoreView.Visible = true;
            lblTechBidTotalScore.Visible = true;
            lblSynTotalScore.Visible = true;
            lblSynTotalScoreView.Visible = true;

            // Only the current tab's trId is updated here; the other tab's id is picked when the
            // tab changes.
            this.tableId = ConstData.TRUHAVESCORE;
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = ConstData.GY_TR_Item_Score;
                    break;
                case "tpPMBid":
                    this.trId = ConstData.GY_TR_PMProp_Score;
                    break;
            }
        }
        #endregion

        #region HideTechEvalItemScore
        /// <summary>
        /// 隐藏技术标评审项目得分列
        /// </summary>
        public void HideTechEvalItemScore()
        {
            // Hides the score columns and total rows on both tabs at once.
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = false;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = false;

            this.tableLayoutPanel1.RowStyles[1].Height = 0;
            this.tableLayoutPanel3.RowStyles[1].Height = 0;
            lblTechBidTotalScoreView.Visible = false;
            lblTechBidTotalScore.Visible = false;
            lblSynTotalScore.Visible = false;
            lblSynTotalScoreView.Visible = false;

            // Switches to the no-score row ids, under which technical-tab edits no longer call the
            // web table.
            this.tableId = ConstData.TRUNOTHAVESCORE;
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = ConstData.GY_TR_Item;
                    break;
                case "tpPMBid":
                    this.trId = ConstData.GY_TR_PMProp;
                    break;
            }
        }
        #endregion

        #region BindXml2EvalItem
        /// <summary>
        /// 将对应Xml绑定对应树控件TreeGridView
        /// </summary>
        /// <param name="isTemplate">按照：规程分组模板/系统模板 加载</param>
        public void BindXml2EvalItem(bool isTemplate)
        {
            // Each tab page is loaded in turn, temporarily making its grid the active one.
            XmlFile xf = new XmlFile();
            string treeXmlPath = string.Empty;
            Label label = null;
            string webTableId = string.Empty;
            // The designer adds only the technical and combined tabs, so both branches set the
            // path and label before use.
            foreach (TabPage tp in this.tabItem.TabPages)
            {
                switch (tp.Name)
                {
                    case "tpTechBid"://技术标标评标办法
                        this.treeGridView = this.tgvTechEvalItem;
                        treeXmlPath = this.userTempFilePath + ConstData.ZB_EVALUATE_TECH;
                        label = this.lblTechBidTotalScore;

                        // The web table id follows the score mode; with any other tableId the
                        // previous value is kept.
                        switch (this.tableId)
                        {
                            case ConstData.TRUHAVESCORE:
                                webTableId = ConstData.GY_TR_Item_Score; break;
                            case ConstData.TRUNOTHAVESCORE:
                                webTableId = ConstData.GY_TR_Item; break;
                        }
                        break;
                    case "tpPMBid"://综合标评标办法
                        this.treeGridView = this.tgvPMEvalItem;
                        treeXmlPath = this.userTempFilePath + ConstData.ZB_EVALUATE_SYNT;
                        label = this.lblSynTotalScore;

                        switch (this.tableId)
                        {
                            case ConstData.TRUHAVESCORE:
                                webTableId = ConstData.GY_TR_PMProp_Score; break;
                            case ConstData.TRUNOTHAVESCORE:
                                webTableId = ConstData.GY_TR_PMProp; break;
                        }
                        break;
                }

                // A missing XML file leaves that tab's grid empty instead of failing.
                if (File.Exists(treeXmlPath))
                {
                    // The grid is filled from the XML file, and the total label is then recomputed
                    // from its top-level rows.
                    xf.BindXml2TreeGridView(this.treeGridView, treeXmlPath, true);

                    label.Text = this.GetScoreTotal(this.treeGridView.Nodes);

                    if (this.trId != ConstData.GY_TR_Item)
                    {
                        if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                        {
                            // The web page builds its table from the file name alone, without the
                            // folder path.
                            this.wbZBWJ.Document.InvokeScript("CreateModelTable", new object[] { this.tableId, webTableId, Path.GetFileName(treeXmlPath) });
                        }
                    }
                }
                else
                {
                    this.treeGridView.Nodes.Clear();
                }
            }

            // Restores the active grid to the selected tab's grid after the loop left it on the
            // last tab loaded.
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
