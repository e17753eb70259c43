/*
 * Edits two trees of scoring items, one per tab (technical and comprehensive), and mirrors each
 * edit into a scoring table inside a hosted web page through script calls. The active tab sets the
 * shared state that every handler reads: the target grid, the label holding the grand total, the
 * template file path and the page row id trId. tableId is "0" or "1", set by hiding or showing the
 * score column, and picks the row ids and the comprehensive template. Rows have two levels. A
 * top-level row with children has its score locked to the sum of its detail rows, and a typed
 * score must pass a pattern and be no more than 100. Context-menu commands add, delete and move
 * rows between levels, recompute the parent and grand totals, and send InsertMoreTableRow,
 * DeleteMoreTableRow or SaveTablePropertyInfo to the page, which in most calls addresses a row as
 * its grid row index plus one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public partial class EvalItemUCtl_GA_SG : UserControl
    {
        #region 成员变量

        /// <summary>
        /// 评标办法控件
        /// </summary>
        ZBBidMethod_GA_SG zbBidMethod = new ZBBidMethod_GA_SG();

        /// <summary>
        /// 当前操作的网格
        /// </summary>
        TreeGridView treeGridView;

        /// <summary>
        /// 当前网格关联的得分标签
        /// </summary>
        Label lblTotalScore;

        /// <summary>
        /// 评标网页控件
        /// </summary>
        WebBrowser wbZBWJ;

        /// <summary>
        /// 模板文档路径
        /// </summary>
        string moduleFilePath = string.Empty;

        /// <summary>
        /// 存储用户评标会话中的临时文件的路径
        /// </summary>
        string userTempFilePath = string.Empty;

        /// <summary>
        /// 存储是否是验证评标项的事件
        /// </summary>
        bool isAddEvent = false;

        /// <summary>
        /// 是否需要保存修订后的数据
        /// </summary>
        bool hasChanges = false;

        /// <summary>
        /// 招标文件中获取数据所用的参数之一
        /// 数据源类型（技术、综合等）
        /// </summary>
        string trId = string.Empty;

        /// <summary>
        /// 招标文件中获取数据所用的参数之一
        /// 数据表类型（评标、押标等）
        /// </summary>
        string tableId = string.Empty;

        #endregion

        #region 构造函数及其它系统事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public EvalItemUCtl_GA_SG()
        {
            // InitializeComponent wires both grids, the shared context menu and the tab control to
            // the handlers below; the shared fields stay unset until Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体装载事件
        /// </summary>
        private void EvalItemUCtl_GA_SG_Load(object sender, EventArgs e)
        {
            //默认选中技术评分TabPage
            this.treeGridView = tgvTechEvalItem;
            // If UserTempFilePath has not been set yet, the path becomes just
            // "\zbpinfen_jishu.xml", so the host must set it before the control loads.
            this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_jishu.xml";
            this.lblTotalScore = lblTechBidTotalScore;
            // tableId is still empty unless ShowTechEvalItemScore or HideTechEvalItemScore ran
            // earlier, and an empty value takes the else branch, giving tr_7.
            if (this.tableId == "0")
            {
                this.trId = "tr_11";
            }
            else
            {
                this.trId = "tr_7";
            }
        }

        /// <summary>
        /// 标签切换事件
        /// </summary>
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both grids send their events to the same handlers, and those handlers use
            // treeGridView rather than sender, so this retargeting must run on every switch. On
            // the comprehensive tab tableId "0" picks the qyzzgale template and any other value
            // picks the gale template.
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.treeGridView = tgvTechEvalItem;
                    this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_jishu.xml";
                    this.lblTotalScore = lblTechBidTotalScore;
                    if (this.tableId == "0")
                    {
                        this.trId = "tr_11";
                    }
                    else
                    {
                        this.trId = "tr_7";
                    }
                    break;
                case "tpPMBid":
                    this.treeGridView = tgvPMEvalItem;
                    this.lblTotalScore = lblSynTotalScore;
                    if (this.tableId == "0")
                    {
                        this.trId = "tr_12";
                        this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_qyzzgale.xml";
                    }
                    else
                    {
                        this.trId = "tr_8";
                        this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_gale.xml";
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 网格系统事件

        /// <summary>
        /// 技术部分 - 给第3列赋值时处理 - 如果第3列为第4列的合计行值不允许更改
        /// </summary>
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs whenever a score cell is painted. A row with children gets its score locked
            // because TreeGridCellValidated writes the sum of its children there. This handler
            // never unlocks a cell; the delete and move commands reset ReadOnly when a row loses
            // its last child.
            if (this.tgvTechEvalItem.Columns[e.ColumnIndex].Name != "colTech_Score")
                return;
            TreeGridNode tgn = (TreeGridNode)this.tgvTechEvalItem.Rows[e.RowIndex];
            if (tgn.HasChildren)
            {
                this.tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// 推荐标部分 - 给第3列赋值时处理 - 如果第3列为第4列的合计行值不允许更改
        /// </summary>
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same locking rule for the comprehensive grid, matched on its own column name
            // colProj_Score.
            if (this.tgvPMEvalItem.Columns[e.ColumnIndex].Name != "colProj_Score")
                return;
            TreeGridNode tgn = (TreeGridNode)this.tgvPMEvalItem.Rows[e.RowIndex];
            if (tgn.HasChildren)
            {
                this.tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// 网格 - 鼠标按下
        /// </summary>
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A  single  right  click  on  a  row  causes
            // that  row  to  become  selected.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
            {
                // Selects in the shared treeGridView, not in sender, so the menu command that
                // follows acts on the clicked cell of the active tab's grid; header clicks have
                // index -1 and are ignored.
                this.treeGridView.ClearSelection();
                this.treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

		/// <summary>
		/// 网格 - 值修改
		/// </summary>
		private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// isAddEvent is true only while a blank row is being added. That add already reaches
			// the page through InsertMoreTableRow, so the first value change it raises skips the
			// page write and clears the flag.
			if (!isAddEvent)
			{
				this.SetWebTableValue();
			}
			else
			{
				isAddEvent = false;
			}
		}

		/// <summary>
		/// 网格 - 完成验证单元格
		/// </summary>
		private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// Recomputes totals using the label of the active tab.
			this.TreeGridCellValidated(e.RowIndex, e.ColumnIndex, this.lblTotalScore);
		}

		/// <summary>
		/// 网格 - 开始验证单元格
		/// </summary>
		private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Cancelling keeps the focus in the cell until a valid score is entered, so
			// CellValidated and its total update run only on accepted values.
			if (!this.TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
			{
				e.Cancel = true;
				return;
			}
		}

		#endregion

		#region 其他事件

		/// <summary>
		/// 修改第3列得分时发生
		/// </summary>
		/// <param name="rowIndex">当前行索引</param>
		/// <param name="colIndex">当前列索引</param>
		/// <param name="lblText">网格关联的得分标签控件</param>
		private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
		{
			if (this.treeGridView == null || this.treeGridView.Rows.Count == 0 || rowIndex >= this.treeGridView.Rows.Count)
				return;
			TreeGridNode tgn = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            string score = "";
            // Only the score column triggers totals, and the column is matched by header text
            // rather than name. tgn.Parent.Nodes holds the edited row and all its siblings.
            if (this.treeGridView.Columns[colIndex].HeaderText == "得分" && tgn.Index > -1)
            {
                score = GetScoreTotal(tgn.Parent.Nodes);
			    // A top-level row's siblings are all the top-level rows, so their sum is the grand
			    // total for the label.
			    if (tgn.Level == 1)
			    {
				    lblTotalScore.Text = score;
			    }
			    else
			    {
				    // For a detail row, the sum becomes the parent's score and is sent to the page
				    // at the parent's row plus one, column 3. Example: details of 10 and 15.5 give
				    // the parent 25.5, and with one other top row of 30 the label reads 55.5.
				    tgn.Parent.Cells[colIndex].Value = score;
                    if (tgn.Parent.Parent != null)
                    {
                        lblTotalScore.Text = GetScoreTotal(tgn.Parent.Parent.Nodes);
                    }
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("SaveTablePropertyInfo", new object[] { tableId, trId, tgn.Parent.RowIndex + 1, 3, score });
                    }
			    }
            }
		}

		/// <summary>
		/// 开始验证当前网格单元格
		/// </summary>
		/// <param name="colIndex">列索引</param>
		/// <param name="cellValue">单元格值</param>
		private bool TreeGridCellValidating(int colIndex, string cellValue)
		{
			// Only the score column, matched by header text, is checked. An empty value, a value
			// failing the shared float pattern, or a value above 100 shows the same error and is
			// rejected. Any exception raised inside the checks is swallowed, and the value is then
			// accepted.
			bool result = true;
			try
			{
				if (this.treeGridView.Columns[colIndex].HeaderText == "得分")
				{
					if (string.IsNullOrEmpty(cellValue))
					{
						MideVanMessageBox.ShowError("请输入得分，取值范围：0-100.00！");
						return false;
					}
					else if (!Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
					{
						MideVanMessageBox.ShowError("请输入得分，取值范围：0-100.00！");
						return false;
					}
					else if (Convert.ToDecimal(cellValue) > 100)
					{
						MideVanMessageBox.ShowError("请输入得分，取值范围：0-100.00！");
						return false;
					}
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// 修改等级或者明细的得分的时候，如果等级有任一明细修改了得分，则等级重新计算累计明细得分
		/// </summary>
		/// <param name="tgnCollection">明细集合</param>
		private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
		{
			// Adds column 3 of each node in the collection without descending into children. It
			// reads EditedFormattedValue, so a value still being typed counts. Blank cells are
			// skipped, and a value that Convert.ToDecimal cannot parse is dropped by the empty
			// catch. Example: "10", "", "x", "2.5" give "12.5"; an empty collection gives "0".
			decimal total = 0;
			foreach (TreeGridNode subTgn in tgnCollection)
			{
                try
                {
                    if (!string.IsNullOrEmpty(subTgn.Cells[3].EditedFormattedValue.ToString()))
                    {
                        total += Convert.ToDecimal(subTgn.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch { }
			}
            return total.ToString();
		}

		/// <summary>
		/// 评分项修改时，同步修改页面表格评分值
		/// </summary>
		private void SetWebTableValue()
		{
            // Needs a loaded page and exactly one selected cell, which is taken as the edited
            // cell; both grids are single-select.
            if (wbZBWJ == null || wbZBWJ.IsDisposed || wbZBWJ.Document == null || this.treeGridView == null || this.treeGridView.SelectedCells.Count != 1)
			{
				return;
			}

			// The change flag is set before the script call, whenever the guard above passes.
			this.hasChanges = true;
            DataGridViewCell cell = null;
            cell = this.treeGridView.SelectedCells[0];
            string cellValue = cell.EditedFormattedValue.ToString();
			if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // The page row is the grid row plus one, and the column index goes unchanged,
                // which matches the column 3 used for scores elsewhere.
                wbZBWJ.Document.InvokeScript("SaveTablePropertyInfo", new object[] { tableId, trId, cell.RowIndex + 1, cell.ColumnIndex, cellValue });
            }
        }

		/// <summary>
		/// 添加评分项
		/// </summary>
		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			int curRowIndex;
			// Otherwise a blank sibling is inserted right after the selected row, inside that
			// row's parent.
			if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
			{
				isAddEvent = true;
				// An empty grid or no selection appends a blank root row, and the page inserts its
				// row after its last row.
				this.treeGridView.Nodes.Add(new object[] { "", "", "", "", "", "" });
				isAddEvent = false;
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("InsertMoreTableRow", new object[] { tableId, trId, this.treeGridView.Rows.Count - 1 });
                }
				return;
			}
			// With a full-row selection the first selected row is used; otherwise the row of the
			// first selected cell is used. The other menu commands pick their row the same way.
			if (this.treeGridView.SelectedRows.Count == 0)
			{
				curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
			}
			else
			{
				curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
			}
			TreeGridNode tgn = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
			// Suppresses the page write for the change raised by inserting the blank row, as in
			// the empty-grid case.
			isAddEvent = true;
			//当前行之后添加同级行
			tgn.Parent.Nodes.Insert(tgn.Index + 1, new object[] { "", "", "", "", "", "" });
			isAddEvent = false;
			// Collapsing and expanding redraws the selected row's children, so they stay visible
			// above the new sibling.
			tgn.Collapse();
			tgn.Expand();
			if (tgn.Level == 1)
			{
				//当级别是1的时候，折叠以当前行为父节点的子节点，然后展开，会导致行索引下移
				curRowIndex = curRowIndex + tgn.Nodes.Count;
			}
            if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
            {
                // Example: a top row at index 2 with 3 children puts the new sibling at grid index
                // 6; curRowIndex becomes 5, and the page is told 6.
                wbZBWJ.Document.InvokeScript("InsertMoreTableRow", new object[] { tableId, trId, curRowIndex + 1 });
            }
		}

		/// <summary>
		/// 删除评分项
		/// </summary>
		private void menuItemDelete_Click(object sender, EventArgs e)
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
			TreeGridNode tgn = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
			TreeGridNode pTgn;
			string pScore;
			// A row with children loses them first, and each removal sends DeleteMoreTableRow with
			// the same number, curRowIndex + 1.
			if (tgn.HasChildren)
			{
				foreach (TreeGridNode subTgn in tgn.Nodes)
				{
					tgn.Nodes.Remove(subTgn);
                    if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null && wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DeleteMoreTableRow", new object[] { tableId, trId, curRowIndex + 1 });
                    }
				}
			}
			if (tgn.Level == 1)
			{
				// Removing a top-level row changes only the grand total, which is summed again
				// from the remaining top-level rows.
				this.treeGridView.Nodes.Remove(tgn);
				this.lblTotalScore.Text = GetScoreTotal(this.treeGridView.Nodes);
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("DeleteMoreTableRow", new object[] { tableId, trId, curRowIndex + 1 });
                }
			}
			else
			{
				// Removing a detail row sums its remaining siblings into the parent. Example:
				// removing 5 from details 5 and 7 sets the parent to 7. A parent left with no
				// details gets "0" and an editable score cell.
				pTgn = tgn.Parent;
				pTgn.Nodes.Remove(tgn);

				pScore = GetScoreTotal(pTgn.Nodes);
				pTgn.Cells[3].Value = pScore;
				if (!pTgn.HasChildren)
				{
					pTgn.Cells[3].ReadOnly = false;
				}
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("SaveTablePropertyInfo", new object[] { tableId, trId, pTgn.RowIndex + 1, 3, pScore });
                }
                lblTotalScore.Text = GetScoreTotal(treeGridView.Nodes);
                if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.InvokeScript("DeleteMoreTableRow", new object[] { tableId, trId, curRowIndex + 1 });
                }
			}
			// Marked as changed even when the page was not loaded.
			this.hasChanges = true;
		}

		/// <summary>
		/// 降级
		/// </summary>
		private void menuItemASC_Click(object sender, EventArgs e)
		{
			if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
				return;
			int curRowIndex;
			if (this.treeGridView.SelectedRows.Count == 0)
			{
				curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
			}
			else
			{
				curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
			}
			TreeGridNode tgn = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
			// Only a detail row can be moved, and it moves up to top level.
			if (tgn.Level == 1)
				return;//明细行不允许降级
			DataGridViewRow row = tgn;
			TreeGridNode pTgn = tgn.Parent;
			TreeGridNode nextTgn = null;
			//先查找下一个评分项等级
			for (int i = curRowIndex + 1; i <= this.treeGridView.Rows.Count - 1; i++)
			{
				// Scans down for the next top-level row. If there is none, nextTgn ends as the
				// last detail row scanned, or stays null when the row was last, and both cases
				// append at the end.
				nextTgn = (TreeGridNode)this.treeGridView.Rows[i];
				//在这里只需要查找一条数据即可
				if (nextTgn.Level == 1)
				{
					break;
				}
			}
			pTgn.Nodes.Remove(tgn);
			int insIndex = 0;
			// Appending adds a new node built from copied cell values, while inserting reuses the
			// removed node itself, placing it just before the next top-level row.
			if (nextTgn == null || nextTgn.Level != 1)
			{
				//没有下一个评分项等级，则添加到树末尾
				object[] row2 = new object[row.Cells.Count];
				for (int i = 0; i < row.Cells.Count; i++)
				{
					row2[i] = row.Cells[i].Value;
				}
				this.treeGridView.Nodes.Add(row2);
			}
			else
			{
				//将当前行添加到下一个评分项行之前
				insIndex = nextTgn.Index;
				this.treeGridView.Nodes.Insert(insIndex, tgn);
			}
			// Collapsing and expanding the old parent redraws it without the moved row.
			pTgn.Collapse();
			pTgn.Expand();
			if (wbZBWJ != null && !wbZBWJ.IsDisposed && wbZBWJ.Document != null)
			{
				// The page is told only when the row's grid position changed. The old row is
				// deleted, a row is inserted at newRowIndex, and each cell value is written at
				// newRowIndex + 1. newRowIndex is the row just above the next top-level row, where
				// the moved row now sits, or the last row when the row was appended.
				int newRowIndex = (nextTgn != null && nextTgn.Level == 1) ? nextTgn.RowIndex - 1 : treeGridView.Rows.Count - 1;
				if (newRowIndex != curRowIndex)
				{
					wbZBWJ.Document.InvokeScript("DeleteMoreTableRow", new object[] { tableId, trId, curRowIndex + 1 });
					wbZBWJ.Document.InvokeScript("InsertMoreTableRow", new object[] { tableId, trId, newRowIndex });
					for (int i = 0; i < row.Cells.Count; i++)
					{
						wbZBWJ.Document.InvokeScript("SaveTablePropertyInfo", new object[] { tableId, trId, newRowIndex + 1, i, Convert.ToString(row.Cells[i].Value) });
					}
				}
			}
			// Totals are refreshed through CellValidated on column 3. If the parent still has
			// details, validating its first child rewrites the parent's sum and the grand total.
			// Otherwise the parent itself is validated, which refreshes the grand total, and its
			// score cell is unlocked for typing.
			if (pTgn.HasChildren)
			{
				TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, pTgn.Nodes[0].RowIndex));
			}
			else
			{
				TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, pTgn.RowIndex));
				this.treeGridView.Rows[pTgn.RowIndex].Cells[3].ReadOnly = false;
			}
			this.hasChanges = true;
		}

		/// <summary>
		/// 升级
		/// </summary>
		private void menuItemDESC_Click(object sender, EventArgs e)
		{
			if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
				return;
			int curRowIndex;
			if (this.treeGridView.SelectedRows.Count == 0)
			{
				curRowIndex = this.treeGridView.SelectedCells[0].RowIndex;
			}
			else
			{
				curRowIndex = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
			}
			TreeGridNode tgn = (TreeGridNode)this.treeGridView.Rows[curRowIndex];
			// Only a top-level row with no children that is not the first of its siblings can
			// become a detail; a detail row returns at once.
			if (tgn.Level == 2 || tgn.IsFirstSibling || tgn.HasChildren)//只能升级同级行中的非首行且不包括明细行
				return;
			//先查找上一个评分项等级
			TreeGridNode preTgn = null;
			// The row is not the first sibling, so scanning up always reaches the previous
			// top-level row, passing over that row's details; preTgn is not null afterwards.
			for (int i = curRowIndex - 1; i >= 0; i--)
			{
				preTgn = (TreeGridNode)this.treeGridView.Rows[i];
				//在这里只需要查找一条数据即可
				if (preTgn.Level == 1)
				{
					break;
				}
			}
			DataGridViewRow row = tgn;
			object[] row2 = new object[row.Cells.Count];
			// Cell values are copied into row2 and added as a new last child of preTgn.
			this.treeGridView.Nodes.Remove(tgn);

			for (int i = 0; i < row.Cells.Count; i++)
			{
				row2[i] = row.Cells[i].Value;
			}
			//将当前行添加到上一个评分项行的子项
			tgn = preTgn.Nodes.Add(row2);
			preTgn.Expand();

			// Validating the new child's score sums preTgn's details, now including it, into
			// preTgn's score, then updates the grand total and the page; the moved row's cell is
			// unlocked because a detail score is typed by hand.
			TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgn.RowIndex));
			this.treeGridView.Rows[tgn.RowIndex].Cells[3].ReadOnly = false;
			this.hasChanges = true;
		}

		/// <summary>
		/// 从模板加载数据
        /// 注意：数据不从系统中第一次加载
		/// </summary>
		private void menuItemLoadModule_Click(object sender, EventArgs e)
		{
            // Uses the template path of the active tab, as set by Load or the tab switch.
            string filePath = this.moduleFilePath;
			if (!File.Exists(filePath))
			{
				MideVanMessageBox.ShowMessage("未找到模板文档，请联系系统管理员！");
				return;
			}
			XmlFile xf = new XmlFile();
            //获得模板XML文档数据
			xf.BindXml2TreeGridView(this.treeGridView, filePath, true);
            // The label total comes from the template file through GetTotalScore, not from the
            // grid cells.
            this.lblTotalScore.Text = xf.GetTotalScore(this.moduleFilePath).ToString();
            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                //将模板文件地址传给XML，使其同步模板内容
                wbZBWJ.Document.InvokeScript("SaveExcelInfoToXml", new object[] { tableId, trId, System.IO.Path.GetFileName(moduleFilePath) });
            }
            this.treeGridView.CellValueChanged += new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
            // A template load counts as a change even before any cell is edited.
            this.hasChanges = true;
		}

		/// <summary>
		/// 搜索模板
		/// </summary>
		private void menuItemSearchModule_Click(object sender, EventArgs e)
		{
		}

		#endregion

		#region 参数传递

        /// <summary>
        /// 设置评标网页控件
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 设置或获取评推荐标书总分
        /// </summary>
        public string PMTotalScore
        {
            get
            {
                // An empty label reads as "0", so callers never get an empty string.
                return string.IsNullOrEmpty(lblSynTotalScore.Text) ? "0" : lblSynTotalScore.Text;
            }
            set
            {
                lblSynTotalScore.Text = value;
            }
        }

		/// <summary>
		/// 获取技术部分网格
		/// </summary>
		public TreeGridView TechTreeGridView
		{
			get
			{
				return this.tgvTechEvalItem;
			}
		}

		/// <summary>
		/// 获取综合评分部分网格
		/// </summary>
		public TreeGridView PMTreeGridView
		{
			get
			{
				return this.tgvPMEvalItem;
			}
		}

		/// <summary>
		/// 设置用户会话存储临时文件的路径
		/// </summary>
		public string UserTempFilePath
		{
			set
			{
				// Must be set before Load and before BindXml2EvalItem, since both join it with the
				// XML file names.
				this.userTempFilePath = value;
			}
		}

        /// <summary>
        /// 设置或获取评分项技术标书总分
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TechBidScore
        {
            get
            {
                // Same empty-to-"0" rule as PMTotalScore, for the technical total label.
                return string.IsNullOrEmpty(lblTechBidTotalScore.Text) ? "0" : lblTechBidTotalScore.Text;
            }
            set
            {
                lblTechBidTotalScore.Text = value;
            }
        }

		/// <summary>
		/// 系统数据读取完成后再标记为无改动
		/// 从专家清单信息带入是否有数据改动
		/// </summary>
		public bool HasChanges
		{
			get
			{
				// This control only ever sets the flag to true; the setter lets the host reset it.
				return this.hasChanges;
			}
			set
			{
				this.hasChanges = value;
			}
		}

		/// <summary>
		/// 只读
		/// </summary>
		public bool IsReadOnly
		{
			set
			{
				// Only true detaches the edit handlers and the context menu and hides the hint row.
				this.tgvTechEvalItem.ReadOnly = value;
				this.tgvPMEvalItem.ReadOnly = value;
				if (value)
				{
					this.tgvTechEvalItem.ContextMenuStrip = null;
					this.tgvTechEvalItem.CellValidated -= TreeGridView_CellValidated;
					this.tgvTechEvalItem.CellValidating -= TreeGridView_CellValidating;
					this.tgvTechEvalItem.CellValueChanged -= TreeGridView_CellValueChanged;
					this.tgvPMEvalItem.ContextMenuStrip = null;
					this.tgvPMEvalItem.CellValidated -= TreeGridView_CellValidated;
					this.tgvPMEvalItem.CellValidating -= TreeGridView_CellValidating;
					this.tgvPMEvalItem.CellValueChanged -= TreeGridView_CellValueChanged;
					// A zero height collapses the third layout row, which holds the right-click
					// hint label.
					this.tableLayoutPanel1.RowStyles[2].Height = 0;
                    this.tableLayoutPanel3.RowStyles[2].Height = 0;
				}
			}
		}

		/// <summary>
		/// 评分项子标题
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ZBBidMethod_GA_SG ZBBidMethod
		{
			set
			{
				this.zbBidMethod = value;
			}
		}

		#endregion

		#region 页面单元格显示隐藏等相关

		/// <summary>
		/// 专家评标页面定位到技术部分
		/// </summary>
		public void FocusToTechBidTabPage()
		{
			// Setting SelectedTab raises SelectedIndexChanged when the tab actually changes, and
			// that handler retargets the shared grid, label, template path and trId.
			tabItem.SelectedTab = this.tpTechBid;
		}

		/// <summary>
		/// 专家评标页面定位到综合评分部分
		/// </summary>
		public void FocusToSynthesisTabPage()
		{
			tabItem.SelectedTab = this.tpPMBid;
		}

		/// <summary>
		/// 显示评分部分评分分数及合计列相关控件
		/// </summary>
		public void ShowTechEvalItemScore()
		{
			// Shows the score columns and the total row and switches to tableId "1", whose row ids
			// are tr_7 and tr_8. Only trId is reset here; the comprehensive template path follows
			// tableId on the next tab switch or BindXml2EvalItem.
			this.tgvTechEvalItem.Columns["colTech_Score"].Visible = true;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = true;
			this.tableLayoutPanel1.RowStyles[1].Height = 25;
            this.tableLayoutPanel3.RowStyles[1].Height = 25;
			this.lblTechBidTotalScoreView.Visible = true;
			this.lblTechBidTotalScore.Visible = true;
			this.lblSynTotalScore.Visible = true;
			this.lblSynTotalScoreView.Visible = true;
            this.tableId = "1";
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "tr_7";
                    break;
                case "tpPMBid":
                    this.trId = "tr_8";
                    break;
                default:
                    break;
            }
		}

		/// <summary>
		/// 隐藏评分部分评分分数及合计列相关控件
		/// </summary>
		public void HideTechEvalItemScore()
		{
			// Mirror of ShowTechEvalItemScore: the score columns and the total row get zero height
			// and tableId becomes "0", whose row ids are tr_11 and tr_12.
			this.tgvTechEvalItem.Columns["colTech_Score"].Visible = false;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = false;
			this.tableLayoutPanel1.RowStyles[1].Height = 0;
            this.tableLayoutPanel3.RowStyles[1].Height = 0;
			this.lblTechBidTotalScoreView.Visible = false;
			this.lblTechBidTotalScore.Visible = false;
			this.lblSynTotalScore.Visible = false;
			this.lblSynTotalScoreView.Visible = false;
            this.tableId = "0";
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "tr_11";
                    break;
                case "tpPMBid":
                    this.trId = "tr_12";
                    break;
                default:
                    break;
            }
		}
		#endregion

		#region 绑定XML与网格

		/// <summary>
		/// 绑定XML数据到网格TreeGridView
		/// </summary>
		public void BindXml2EvalItem(bool isTemplate)
		{
			// true fills both grids from the template files; false fills them from the saved data
			// files and recomputes both totals.
			if (isTemplate)
			{
				XmlFile xf = new XmlFile();
				//第一次从模板加载，以后从叫数据文档加载
				foreach (TabPage tabPage in tabItem.TabPages)
				{
					switch (tabPage.Name)
					{
						case "tpTechBid":
							// treeGridView is pointed at each grid before that grid is bound, so
							// any grid event raised during binding acts on the grid being filled.
							this.treeGridView = tgvTechEvalItem;
                            this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_jishu.xml";
							break;
                        case "tpPMBid":
                            this.treeGridView = tgvPMEvalItem;
                            if (this.tableId == "0")
                            {
                                this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_qyzzgale.xml";
                            }
                            else
                            {
                                this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_gale.xml";
                            }
							break;
						default:
							break;
					}
					if (!string.IsNullOrEmpty(this.moduleFilePath))
					{
						xf.BindXml2TreeGridView(this.treeGridView, this.moduleFilePath, true);
					}
				}
                // Restores the grid and template path for the selected tab; the label and trId
                // keep the values they had before.
                switch (tabItem.SelectedTab.Name)
                {
                    case "tpTechBid":
                        this.treeGridView = tgvTechEvalItem;
                        this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_jishu.xml";
                        break;
                    case "tpPMBid":
                        this.treeGridView = tgvPMEvalItem;
                        if (this.tableId == "0")
                        {
                            this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_qyzzgale.xml";
                        }
                        else
                        {
                            this.moduleFilePath = this.userTempFilePath + @"\zbpinfen_gale.xml";
                        }
                        break;
                    default:
                        break;
                }
			}
			else
			{
				//评标结果绘制和编辑
				XmlFile xf = new XmlFile();
				// Each grid becomes the shared target while it is bound, and each label is set to
				// the sum of that grid's top-level rows.
				this.treeGridView = tgvTechEvalItem;
                xf.BindXml2TreeGridView(tgvTechEvalItem, userTempFilePath + @"\zbpinfen_jisu.xml", true);
                this.lblTechBidTotalScore.Text = GetScoreTotal(tgvTechEvalItem.Nodes);
                this.treeGridView = tgvPMEvalItem;
                xf.BindXml2TreeGridView(tgvPMEvalItem, userTempFilePath + @"\zbpinfen_zh.xml", true);
                this.lblSynTotalScore.Text = GetScoreTotal(tgvPMEvalItem.Nodes);
                // Calling the tab handler directly restores all four shared fields for whichever
                // tab is selected, because the loads above left them on the comprehensive grid.
                tabItem_SelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		#endregion
	}
}
