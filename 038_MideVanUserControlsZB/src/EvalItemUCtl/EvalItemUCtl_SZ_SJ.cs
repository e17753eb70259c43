/*
 * Lets a user edit two tree-shaped scoring tables, one per tab, and keeps their score totals
 * current. The fields treeGridView, lblViewScore and moduleFilePath track the grid, total label
 * and template path of the selected tab. Both grids share one context menu, so its add, delete,
 * level-change and template commands act on whichever grid those fields point at. Editing a score
 * cell is validated, then the column-3 sums roll up into the parent row and the tab's total label;
 * the structural commands reuse that roll-up by calling the validated handlers directly. The host
 * sets UserTempFilePath and TemplateType before calling BindXml2EvalItem, which fills both grids
 * from XML files in that folder, and reads HasChanges to see whether anything was edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public class EvalItemUCtl_SZ_SJ : UserControl
    {
        /// <summary>
        /// The grid that the menu commands and the score roll-up work on. It starts as tgvPrecept
        /// and is switched in tabEvalItem_SelectedIndexChanged.
        /// </summary>
        private TreeGridView treeGridView;
        /// <summary>
        /// The total label paired with treeGridView. It must always belong to the same tab as the
        /// grid, or totals land on the wrong label.
        /// </summary>
        private Label lblViewScore;
        /// <summary>
        /// Template XML path for the active tab. It stays empty until a tab switch or the
        /// ModuleFilePath setter fills it, and the load and search commands then fall back to
        /// PreceptModule.xml.
        /// </summary>
        private string moduleFilePath;
        /// <summary>
        /// Folder that every XML path in this control is built from by appending a backslash and a
        /// file name. An empty value produces paths like "\\PreceptModule.xml".
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// Set to true by cell edits and by every structure command. Only the HasChanges setter
        /// clears it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Selects the binding mode in BindXml2EvalItem: "Q" or anything else.
        /// </summary>
        private string templateType;

        /// <summary>
        /// The string fields are reset before InitializeComponent builds the child controls. The
        /// active-grid fields are then pointed at the Precept tab, which is the tab selected at
        /// construction.
        /// </summary>
        public EvalItemUCtl_SZ_SJ()
        {
            //Init variable
            moduleFilePath = string.Empty;
            userTempFilePath = string.Empty;
            templateType = string.Empty;
            InitializeComponent();
            treeGridView = this.tgvPrecept;
            lblViewScore = this.lblPreceptScore;
        }

        /// <summary>
        /// Raised by the search-module menu item. The sender is the active grid, and its Tag holds
        /// the template path only while the handlers run.
        /// </summary>
        public event EventHandler SearchModuleEvent;

        /// <summary>
        /// Re-points the three active-tab fields when the user changes tabs. Any path set through
        /// ModuleFilePath is overwritten here, and a tab with another name leaves all three fields
        /// unchanged.
        /// </summary>
        private void tabEvalItem_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (tabEvalItem.SelectedTab.Name)
            {
                case "tpPrecept":
                    treeGridView = tgvPrecept;
                    moduleFilePath = userTempFilePath + "\\PreceptModule.xml";
                    lblViewScore = lblPreceptScore;
                    break;
                case "tpQualify":
                    treeGridView = tgvQualify;
                    moduleFilePath = userTempFilePath + "\\QualifyModule.xml";
                    lblViewScore = lblQualifyScore;
                    break;
            }
        }

        /// <summary>
        /// Setting Cancel keeps the cell in edit mode until TreeGridCellValidating accepts the
        /// text. Both grids use the same check against the active grid.
        /// </summary>
        private void tgvPrecept_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!this.TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after a value is accepted. The structure commands also call this with a synthetic
        /// column 3 to force a score roll-up.
        /// </summary>
        private void tgvPrecept_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
        }

        private void tgvQualify_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!this.TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }

        private void tgvQualify_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// On a right-click, the clicked cell is selected first, so the context menu commands read
        /// that row from SelectedCells.
        /// </summary>
        private void tgvPrecept_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CellMouseDown(e.RowIndex, e.ColumnIndex);
            }
        }

        private void tgvQualify_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CellMouseDown(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// Checks only the column whose header is "分值". The column is matched by header text, so
        /// renaming that header turns the check off. A score must be non-empty, must match the
        /// unsigned-integer pattern, and must not exceed SettingClass.FullMarks. This is a check on
        /// the single cell, not on the summed total.
        /// </summary>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            if (treeGridView.Columns[colIndex].HeaderText == "分值")
            {
                if (string.IsNullOrEmpty(cellValue))
                {
                    MideVanMessageBox.ShowError("分值不能为空！");
                    return false;
                }

                if (!Regex.Match(cellValue, CommonConsts.MideVan_UInt32_Regex).Success)
                {
                    MideVanMessageBox.ShowError("分值必须为正整数！");
                    return false;
                }

                // The regex has already passed at this point, so the conversion is expected to
                // succeed.
                if (Convert.ToDecimal(cellValue) > SettingClass.FullMarks)
                {
                    MideVanMessageBox.ShowError("总分不能大于" + SettingClass.FullMarks.ToString());
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Recomputes totals after a score edit. The row's siblings are summed. For a level-1 row,
        /// that sum is the tab total. For a deeper row, the sum is written into the parent's score
        /// cell, and the grandparent's child list is summed for the label.
        /// </summary>
        private void TreeGridCellValidated(int rowIndex, int colIndex)
        {
            // Guards the calls from the structure commands, where the row index can be stale after
            // rows move.
            if (treeGridView == null || treeGridView.Rows.Count == 0 || rowIndex >= treeGridView.Rows.Count)
            {
                return;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            string preceptScore = "";

            // Index > -1 excludes rows that are not attached to a node collection.
            if (treeGridView.Columns[colIndex].HeaderText == "分值" && tgn.Index > -1)
            {
                preceptScore = GetScoreTotal(tgn.Parent.Nodes);

                if (tgn.Level == 1)
                {
                    this.lblViewScore.Text = preceptScore;
                }
                else
                {
                    // Writing the parent's cell here is what keeps a parent's score equal to the
                    // sum of its children. Example: children 10 and 5 make the parent show "15".
                    tgn.Parent.Cells[colIndex].Value = preceptScore;
                    if (tgn.Parent.Parent != null)
                    {
                        this.lblViewScore.Text = GetScoreTotal(tgn.Parent.Parent.Nodes);
                    }
                }
            }

            // The flag is set even for edits outside the score column.
            hasChanges = true;
        }

        /// <summary>
        /// Sums column 3 of the direct children only, without recursing. EditedFormattedValue is
        /// read so that text still being edited is counted. Empty cells are skipped, and text that
        /// fails conversion is dropped by the empty catch. Example: "10", "", "abc", "5" gives
        /// "15". An empty collection gives "0".
        /// </summary>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            decimal scoreTotal = 0;
            foreach (TreeGridNode node in tgnCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(node.Cells[3].EditedFormattedValue.ToString()))
                    {
                        scoreTotal = scoreTotal + Convert.ToDecimal(node.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch
                { }
            }

            return scoreTotal.ToString();
        }

        /// <summary>
        /// 表格中（含子项）最大的Ord（第6列）；新增的评审项目取其加1，投标工具按Ord命名导入的文件
        /// </summary>
        private static int GetMaxOrd(TreeGridNodeCollection tgnCollection)
        {
            int maxOrd = 0;
            foreach (TreeGridNode node in tgnCollection)
            {
                int ord;
                if (int.TryParse(Convert.ToString(node.Cells[6].Value), out ord) && ord > maxOrd)
                {
                    maxOrd = ord;
                }
                // The recursion covers every descendant, so a new item gets an Ord above all
                // levels. Example: top-level Ords 3 and 4 with a child at 7 give 7, so the next
                // item is 8. Cells that are not numbers are ignored, and an empty grid gives 0, so
                // the first item gets 1.
                maxOrd = Math.Max(maxOrd, GetMaxOrd(node.Nodes));
            }
            return maxOrd;
        }

        private void CellMouseDown(int rowIndex, int colIndex)
        {
            // A click on a header has row index -1, and a click on the row header area has column
            // index -1; neither changes the selection.
            if (rowIndex >= 0 && colIndex > -1)
            {
                treeGridView.ClearSelection();
                treeGridView.Rows[rowIndex].Cells[colIndex].Selected = true;
            }
        }

        /// <summary>
        /// Makes a parent row's score cell read-only because its value is the computed sum of its
        /// children. This formatting pass never makes a cell editable again; the level-change
        /// commands do that explicitly.
        /// </summary>
        private void tgvPrecept_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (tgvPrecept.Columns[e.ColumnIndex].Name == "colScore")
            {
                TreeGridNode tgn = (TreeGridNode)this.tgvPrecept.Rows[e.RowIndex];
                if (tgn.HasChildren)
                {
                    tgvPrecept.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        private void tgvQualify_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (tgvQualify.Columns[e.ColumnIndex].Name == "colQua_Score")
            {
                TreeGridNode tgn = (TreeGridNode)this.tgvQualify.Rows[e.RowIndex];
                if (tgn.HasChildren)
                {
                    tgvQualify.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }

        private void menuItemAdd_Click(object sender, System.EventArgs e)
        {
            // With an empty grid or no selection, a new top-level item is appended. The eight
            // values fill the eight columns in order: Ord goes in column 6, and IsOpen in column 7
            // is "TRUE" only in the Precept grid.
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                treeGridView.Nodes.Add("", "", "", "", "", "", (GetMaxOrd(treeGridView.Nodes) + 1).ToString(), treeGridView.Name == "tgvPrecept" ? "TRUE" : "FALSE");
                return;
            }

            int rowIndex = 0;
            // A row selection wins over a cell selection. Either way, only the first selected
            // entry is used.
            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            TreeGridNodeCollection tgnCollection = tgn.Parent.Nodes;

            int intIndex = tgn.Index + 1;
            // The new item is inserted as the next sibling of the selected row, under the same
            // parent, so it sits at the same level.
            tgnCollection.Insert(intIndex, "", "", "", "", "", "", (GetMaxOrd(treeGridView.Nodes) + 1).ToString(), treeGridView.Name == "tgvPrecept" ? "TRUE" : "FALSE");

            // Collapsing and then expanding the row forces the tree to redraw its rows.
            tgn.Collapse();
            tgn.Expand();

            hasChanges = true;
        }

        /// <summary>
        /// Removes the selected row together with its children. The parent's score is then
        /// recomputed from the remaining siblings, and the tab total from the top-level rows.
        /// </summary>
        private void menuItemDelete_Click(object sender, System.EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex = 0;

            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];

            if (tgn.HasChildren)
            {
                foreach (TreeGridNode tgnRow in tgn.Nodes)
                {
                    tgn.Nodes.Remove(tgnRow);
                }
            }

            if (tgn.Parent != null)
            {
                TreeGridNode tgnParent = tgn.Parent;
                tgnParent.Nodes.Remove(tgn);

                tgnParent.Cells[3].Value = GetScoreTotal(tgnParent.Nodes);
            }
            else
            {
                // A row with no parent is removed from the grid's top-level collection directly.
                treeGridView.Nodes.Remove(tgn);
            }

            this.lblViewScore.Text = GetScoreTotal(treeGridView.Nodes);
            hasChanges = true;
        }

        /// <summary>
        /// Moves a non-top-level row out of its parent to the top level. It is placed in front of
        /// the first level-1 row that follows it. Example: with rows A, a1 (child), a2 (child), B,
        /// moving a1 gives A (with only a2), a1, B.
        /// </summary>
        private void menuItemASC_Click(object sender, System.EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex = 0;

            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            // A row that is already at level 1 has no level to leave, so nothing happens.
            if (tgn.Level == 1)
            {
                return;
            }

            DataGridViewRow gvr = tgn;
            TreeGridNode tgnParent = tgn.Parent;
            TreeGridNode tgnNext = null;

            // next
            for (int i = rowIndex + 1; i <= treeGridView.Rows.Count - 1; i++)
            {
                tgnNext = (TreeGridNode)treeGridView.Rows[i];

                if (tgnNext.Level == 1)
                {
                    break;
                }
            }

            tgnParent.Nodes.Remove(tgn);

            int tgnDefaultIndex = 0;
            // When no later level-1 row exists, a new node is built from the cell values and
            // appended at the end. Otherwise the original node object is reinserted before the
            // level-1 row it found.
            if (tgnNext == null || tgnNext.Level != 1)
            {
                object[] objValue = new object[gvr.Cells.Count];
                for (int i = 0; i < gvr.Cells.Count; i++)
                {
                    objValue[i] = gvr.Cells[i].Value;
                }

                treeGridView.Nodes.Add(objValue);
            }
            else
            {
                tgnDefaultIndex = tgnNext.Index;
                treeGridView.Nodes.Insert(tgnDefaultIndex, tgn);
            }

            tgnParent.Collapse();
            tgnParent.Expand();

            // If the old parent still has children, a synthetic edit on its first child re-sums
            // it. If it now has none, the parent becomes a leaf, so its own score is rolled up and
            // its score cell is made editable again.
            if (tgnParent.HasChildren)
            {
                switch (treeGridView.Name)
                {
                    case "tgvPrecept":
                        tgvPrecept_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.Nodes[0].RowIndex));
                        break;
                    case "tgvQualify":
                        tgvQualify_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.Nodes[0].RowIndex));
                        break;
                }
            }
            else
            {
                switch (treeGridView.Name)
                {
                    case "tgvPrecept":
                        tgvPrecept_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.RowIndex));
                        break;
                    case "tgvQualify":
                        tgvQualify_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.RowIndex));
                        break;
                }

                treeGridView.Rows[tgnParent.RowIndex].Cells[3].ReadOnly = false;
            }

            hasChanges = true;
        }

        /// <summary>
        /// Makes a top-level row the last child of the nearest level-1 row above it. Example: with
        /// rows A, a1, B, choosing B gives A with children a1 and B.
        /// </summary>
        private void menuItemDESC_Click(object sender, System.EventArgs e)
        {
            if (treeGridView.Rows.Count == 0 || treeGridView.SelectedCells.Count == 0)
            {
                return;
            }

            int rowIndex = 0;

            if (treeGridView.SelectedRows.Count == 0)
            {
                rowIndex = treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode tgn = (TreeGridNode)treeGridView.Rows[rowIndex];
            // A first sibling has no level-1 row above it to move under, and a row with children
            // would lose them when it is rebuilt from its cell values, so both cases are skipped,
            // as is level 2.
            if (tgn.Level == 2 || tgn.IsFirstSibling || tgn.HasChildren)
            {
                return;
            }

            TreeGridNode tgnPre = null;

            // pre
            for (int i = rowIndex - 1; i >= 0; i--)
            {
                tgnPre = (TreeGridNode)treeGridView.Rows[i];

                if (tgnPre.Level == 1)
                {
                    break;
                }
            }

            DataGridViewRow gvr = tgn;
            object[] objValue = new object[gvr.Cells.Count];
            // Only the top-level collection is searched for the node. The guard above keeps the
            // selection to rows this removal can find.
            treeGridView.Nodes.Remove(tgn);

            for (int i = 0; i < gvr.Cells.Count; i++)
            {
                objValue[i] = gvr.Cells[i].Value;
            }

            // The row is rebuilt from the saved cell values, so the new node is a different object
            // from the one removed.
            TreeGridNode tgnNew = tgnPre.Nodes.Add(objValue);
            tgnPre.Expand();

            switch (treeGridView.Name)
            {
                case "tgvPrecept":
                    tgvPrecept_CellValidated(null, new DataGridViewCellEventArgs(3, tgnNew.RowIndex));
                    break;
                case "tgvQualify":
                    tgvQualify_CellValidated(null, new DataGridViewCellEventArgs(3, tgnNew.RowIndex));
                    break;
            }

            // The moved row is a leaf under its new parent, so its score cell is made editable
            // again.
            treeGridView.Rows[tgnNew.RowIndex].Cells[3].ReadOnly = false;
            hasChanges = true;
        }

        /// <summary>
        /// Replaces the active grid's contents with the template file, then shows
        /// SettingClass.FullMarks as the total instead of summing the loaded rows.
        /// </summary>
        private void menuItemLoadModule_Click(object sender, System.EventArgs e)
        {
            XmlFile fileXml = new XmlFile();
            string strPath = string.IsNullOrEmpty(moduleFilePath) ? userTempFilePath + "\\PreceptModule.xml" : moduleFilePath;

            fileXml.BindXml2TreeGridView(treeGridView, strPath, true);
            this.lblViewScore.Text = SettingClass.FullMarks.ToString();

            hasChanges = true;
        }

        private void menuItemSearchModule_Click(object sender, System.EventArgs e)
        {
            if (SearchModuleEvent != null)
            {
                // The path travels in the grid's Tag because the event arguments are null. The Tag
                // is cleared once every handler has returned.
                treeGridView.Tag = string.IsNullOrEmpty(moduleFilePath) ? userTempFilePath + "\\PreceptModule.xml" : moduleFilePath;
                SearchModuleEvent(treeGridView, null);
                treeGridView.Tag = null;
            }
        }

        [Browsable(false)]
        public string PreceptScore
        {
            get { return this.lblPreceptScore.Text; }
            set { this.lblPreceptScore.Text = value; }
        }

        [Browsable(false)]
        public string QualifyScore
        {
            get { return this.lblQualifyScore.Text; }
            set { this.lblQualifyScore.Text = value; }
        }

        /// <summary>
        /// A value set here lasts only until the next tab change, which overwrites it.
        /// </summary>
        public string ModuleFilePath
        {
            get { return moduleFilePath; }
            set { moduleFilePath = value; }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public TreeGridView TreeGridViewPrecept
        {
            get { return this.tgvPrecept; }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public TreeGridView TreeGridViewQualify
        {
            get { return this.tgvQualify; }
        }

        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// Only setting true detaches the context menu and the validation handlers and collapses
        /// the hint-label row of both tabs. Setting false only clears ReadOnly on the two grids.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.tgvPrecept.ReadOnly = value;
                this.tgvQualify.ReadOnly = value;

                if (value)
                {
                    this.tgvPrecept.ContextMenuStrip = null;
                    this.tgvPrecept.CellValidated -= new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvPrecept_CellValidated);
                    this.tgvPrecept.CellValidating -= new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tgvPrecept_CellValidating);

                    this.tgvQualify.ContextMenuStrip = null;
                    this.tgvQualify.CellValidated -= new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQualify_CellValidated);
                    this.tgvQualify.CellValidating -= new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.tgvQualify_CellValidating);

                    tlpPrecept.RowStyles[2].Height = 0;
                    tlpQualify.RowStyles[2].Height = 0;
                }
            }
        }

        public string TemplateType
        {
            set { templateType = value; }
        }

        /// <summary>
        /// Fills both grids from XML in UserTempFilePath. In the "Q" mode, the saved files are
        /// always used and isNewFile is ignored; the score columns are hidden, the headers are
        /// renamed, and the total row is collapsed.
        /// </summary>
        public void BindXml2EvalItem(bool isNewFile)
        {
            XmlFile fileXml = new XmlFile();

            switch (templateType)
            {
                case "Q":
                    fileXml.BindXml2TreeGridView(this.tgvPrecept, userTempFilePath + "\\EvalItem_SZ_SJ_Precept.xml", true);
                    this.colPre_Score.Visible = false;
                    this.colPre_Item.HeaderText = "评估目标内容";
                    this.colPre_Content.HeaderText = "考核要点";
                    tlpPrecept.RowStyles[1].Height = 0;

                    fileXml.BindXml2TreeGridView(this.tgvQualify, userTempFilePath + "\\EvalItem_SZ_SJ_Qualify.xml", true);
                    this.colQua_Score.Visible = false;
                    this.tpQualify.Text = "建议标准表";
                    this.colQua_Item.HeaderText = "评估目标内容";
                    this.colQua_Content.HeaderText = "考核要点";
                    tlpQualify.RowStyles[1].Height = 0;

                    break;
                default:
                    string strPath = string.Empty;
                    TreeGridView tgvSource = null;
                    Label lblScore = null;

                    // In the other mode, each tab is loaded from its module template for a new
                    // file or from its saved file otherwise. Its total is then computed.
                    foreach (TabPage tp in tabEvalItem.TabPages)
                    {
                        switch (tp.Name)
                        {
                            case "tpPrecept":
                                tgvSource = tgvPrecept;

                                if (isNewFile)
                                {
                                    strPath = userTempFilePath + "\\PreceptModule.xml";
                                }
                                else
                                {
                                    strPath = userTempFilePath + "\\EvalItem_SZ_SJ_Precept.xml";
                                }

                                lblScore = lblPreceptScore;

                                break;
                            case "tpQualify":
                                tgvSource = tgvQualify;
                                if (isNewFile)
                                {
                                    strPath = userTempFilePath + "\\QualifyModule.xml";
                                }
                                else
                                {
                                    strPath = userTempFilePath + "\\EvalItem_SZ_SJ_Qualify.xml";
                                }
                                lblScore = lblQualifyScore;

                                break;
                        }

                        fileXml.BindXml2TreeGridView(tgvSource, strPath, true);

                        lblScore.Text = GetScoreTotal(tgvSource.Nodes);
                        // A tab whose grid loaded no rows is taken out of the tab control by
                        // clearing its Parent.
                        if (tgvSource.Nodes.Count == 0)
                        {
                            tp.Parent = null;
                        }
                    }

                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs as matching three-row layouts: the grid at 100 percent, the score
        /// panel at 25 pixels (RowStyles[1]), and the hint label at 35 pixels (RowStyles[2]). Each
        /// grid's columns are sequence, item, content, score, vote, page count, Ord and IsOpen.
        /// That order is why the code uses index 3 for the score and 6 for Ord. Both grids use
        /// cmsEvalItem as their context menu.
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
            this.tabEvalItem = new MideVan.Common.TabControlEx();
            this.tpPrecept = new System.Windows.Forms.TabPage();
            this.tlpPrecept = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.tgvPrecept = new MideVan.Common.TreeGridView();
            this.colPre_Sequence = new MideVan.Common.TreeGridColumn();
            this.colPre_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_VoteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPre_IsOpen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.plScore = new System.Windows.Forms.Panel();
            this.lblPreceptScore = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpQualify = new System.Windows.Forms.TabPage();
            this.tlpQualify = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tgvQualify = new MideVan.Common.TreeGridView();
            this.colQua_Sequence = new MideVan.Common.TreeGridColumn();
            this.colQua_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_VoteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQua_IsOpen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.plQualify = new System.Windows.Forms.Panel();
            this.lblQualifyScore = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabEvalItem.SuspendLayout();
            this.tpPrecept.SuspendLayout();
            this.tlpPrecept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrecept)).BeginInit();
            this.cmsEvalItem.SuspendLayout();
            this.plScore.SuspendLayout();
            this.tpQualify.SuspendLayout();
            this.tlpQualify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQualify)).BeginInit();
            this.plQualify.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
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
            this.tpPrecept.Text = "评估细则";
            this.tpPrecept.UseVisualStyleBackColor = true;
            // 
            // tlpPrecept
            // 
            this.tlpPrecept.ColumnCount = 1;
            this.tlpPrecept.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrecept.Controls.Add(this.label4, 0, 2);
            this.tlpPrecept.Controls.Add(this.tgvPrecept, 0, 0);
            this.tlpPrecept.Controls.Add(this.plScore, 0, 1);
            this.tlpPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrecept.Location = new System.Drawing.Point(3, 3);
            this.tlpPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrecept.Name = "tlpPrecept";
            this.tlpPrecept.RowCount = 3;
            this.tlpPrecept.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrecept.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPrecept.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpPrecept.Size = new System.Drawing.Size(691, 458);
            this.tlpPrecept.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(3, 426);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(455, 28);
            this.label4.TabIndex = 13;
            this.label4.Text = "保存后会出现序号为“预”字开头的现有评估细则目录。\r\n请将对应序号填写在评估三级指标中。";
            // 
            // tgvPrecept
            // 
            this.tgvPrecept.AllowUserToAddRows = false;
            this.tgvPrecept.AllowUserToDeleteRows = false;
            this.tgvPrecept.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvPrecept.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvPrecept.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvPrecept.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvPrecept.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvPrecept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvPrecept.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPrecept.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvPrecept.ColumnHeadersHeight = 30;
            this.tgvPrecept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvPrecept.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPre_Sequence,
            this.colPre_Item,
            this.colPre_Content,
            this.colPre_Score,
            this.colPre_VoteValue,
            this.colPre_PageCount,
            this.colPre_Ord,
            this.colPre_IsOpen});
            this.tgvPrecept.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPrecept.DefaultCellStyle = dataGridViewCellStyle3;
            this.tgvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvPrecept.EnableHeadersVisualStyles = false;
            this.tgvPrecept.HeaderBackColor = System.Drawing.Color.White;
            this.tgvPrecept.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvPrecept.ImageList = null;
            this.tgvPrecept.IsFullRowSelect = false;
            this.tgvPrecept.Location = new System.Drawing.Point(0, 0);
            this.tgvPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tgvPrecept.Name = "tgvPrecept";
            this.tgvPrecept.RowHeadersVisible = false;
            this.tgvPrecept.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvPrecept.Size = new System.Drawing.Size(691, 398);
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
            this.colPre_Sequence.HeaderText = "编码";
            this.colPre_Sequence.Name = "colSequence";
            this.colPre_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_Sequence.Width = 110;
            // 
            // colPre_Item
            // 
            this.colPre_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPre_Item.FillWeight = 40F;
            this.colPre_Item.HeaderText = "细则描述";
            this.colPre_Item.Name = "colItem";
            this.colPre_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPre_Content
            // 
            this.colPre_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPre_Content.FillWeight = 60F;
            this.colPre_Content.HeaderText = "填写指引";
            this.colPre_Content.Name = "colContent";
            this.colPre_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPre_Score
            // 
            this.colPre_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPre_Score.HeaderText = "分值";
            this.colPre_Score.Name = "colScore";
            this.colPre_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_Score.Width = 80;
            // 
            // colPre_VoteValue
            // 
            this.colPre_VoteValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPre_VoteValue.HeaderText = "票数";
            this.colPre_VoteValue.Name = "colPre_VoteValue";
            this.colPre_VoteValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_VoteValue.Visible = false;
            this.colPre_VoteValue.Width = 90;
            // 
            // colPre_PageCount
            // 
            this.colPre_PageCount.HeaderText = "PageCount";
            this.colPre_PageCount.Name = "colPre_PageCount";
            this.colPre_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_PageCount.Visible = false;
            // 
            // colPre_Ord
            // 
            this.colPre_Ord.HeaderText = "Ord";
            this.colPre_Ord.Name = "colPre_Ord";
            this.colPre_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPre_Ord.Visible = false;
            // 
            // colPre_IsOpen
            // 
            this.colPre_IsOpen.HeaderText = "IsOpen";
            this.colPre_IsOpen.Name = "colPre_IsOpen";
            this.colPre_IsOpen.Visible = false;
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
            this.menuItemAdd.Text = "增加目录(&A)";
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
            this.menuItemDelete.Text = "删除目录(&D)";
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
            this.menuItemASC.Text = "降低级次(&L)";
            this.menuItemASC.Click += new System.EventHandler(this.menuItemASC_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem3.Text = "提高级次(&P)";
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
            this.menuItemLoadModule.Text = "加载目录模板(&R)";
            this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
            // 
            // menuItemSearchModule
            // 
            this.menuItemSearchModule.Name = "menuItemSearchModule";
            this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemSearchModule.Text = "查看评估细则(&C)";
            this.menuItemSearchModule.Click += new System.EventHandler(this.menuItemSearchModule_Click);
            // 
            // plScore
            // 
            this.plScore.Controls.Add(this.lblPreceptScore);
            this.plScore.Controls.Add(this.label1);
            this.plScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plScore.Location = new System.Drawing.Point(3, 401);
            this.plScore.Name = "plScore";
            this.plScore.Size = new System.Drawing.Size(685, 19);
            this.plScore.TabIndex = 3;
            // 
            // lblPreceptScore
            // 
            this.lblPreceptScore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPreceptScore.AutoSize = true;
            this.lblPreceptScore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPreceptScore.ForeColor = System.Drawing.Color.Red;
            this.lblPreceptScore.Location = new System.Drawing.Point(364, 2);
            this.lblPreceptScore.Name = "lblPreceptScore";
            this.lblPreceptScore.Size = new System.Drawing.Size(0, 14);
            this.lblPreceptScore.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(308, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "总分为：";
            // 
            // tpQualify
            // 
            this.tpQualify.Controls.Add(this.tlpQualify);
            this.tpQualify.Location = new System.Drawing.Point(4, 26);
            this.tpQualify.Name = "tpQualify";
            this.tpQualify.Padding = new System.Windows.Forms.Padding(3);
            this.tpQualify.Size = new System.Drawing.Size(697, 464);
            this.tpQualify.TabIndex = 1;
            this.tpQualify.Text = "评估模板";
            this.tpQualify.UseVisualStyleBackColor = true;
            // 
            // tlpQualify
            // 
            this.tlpQualify.ColumnCount = 1;
            this.tlpQualify.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQualify.Controls.Add(this.label3, 0, 2);
            this.tlpQualify.Controls.Add(this.tgvQualify, 0, 0);
            this.tlpQualify.Controls.Add(this.plQualify, 0, 1);
            this.tlpQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpQualify.Location = new System.Drawing.Point(3, 3);
            this.tlpQualify.Margin = new System.Windows.Forms.Padding(0);
            this.tlpQualify.Name = "tlpQualify";
            this.tlpQualify.RowCount = 3;
            this.tlpQualify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQualify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpQualify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpQualify.Size = new System.Drawing.Size(691, 458);
            this.tlpQualify.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(3, 426);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(455, 28);
            this.label3.TabIndex = 13;
            this.label3.Text = "保存后会出现序号为“预”字开头的现有评估细则目录。\r\n请将对应序号填写在评估三级指标中。";
            // 
            // tgvQualify
            // 
            this.tgvQualify.AllowUserToAddRows = false;
            this.tgvQualify.AllowUserToDeleteRows = false;
            this.tgvQualify.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvQualify.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tgvQualify.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQualify.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvQualify.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.tgvQualify.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvQualify.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQualify.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tgvQualify.ColumnHeadersHeight = 30;
            this.tgvQualify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvQualify.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQua_Sequence,
            this.colQua_Item,
            this.colQua_Content,
            this.colQua_Score,
            this.colQua_VoteValue,
            this.colQua_PageCount,
            this.colQua_Ord,
            this.colQua_IsOpen});
            this.tgvQualify.ContextMenuStrip = this.cmsEvalItem;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQualify.DefaultCellStyle = dataGridViewCellStyle6;
            this.tgvQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvQualify.EnableHeadersVisualStyles = false;
            this.tgvQualify.HeaderBackColor = System.Drawing.Color.White;
            this.tgvQualify.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvQualify.ImageList = null;
            this.tgvQualify.IsFullRowSelect = false;
            this.tgvQualify.Location = new System.Drawing.Point(0, 0);
            this.tgvQualify.Margin = new System.Windows.Forms.Padding(0);
            this.tgvQualify.Name = "tgvQualify";
            this.tgvQualify.RowHeadersVisible = false;
            this.tgvQualify.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvQualify.Size = new System.Drawing.Size(691, 398);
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
            this.colQua_Sequence.HeaderText = "编码";
            this.colQua_Sequence.Name = "colQua_Sequence";
            this.colQua_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_Sequence.Width = 110;
            // 
            // colQua_Item
            // 
            this.colQua_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colQua_Item.FillWeight = 40F;
            this.colQua_Item.HeaderText = "细则描述";
            this.colQua_Item.Name = "colQua_Item";
            this.colQua_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colQua_Content
            // 
            this.colQua_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colQua_Content.FillWeight = 60F;
            this.colQua_Content.HeaderText = "填写指引";
            this.colQua_Content.Name = "colQua_Content";
            this.colQua_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colQua_Score
            // 
            this.colQua_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colQua_Score.HeaderText = "分值";
            this.colQua_Score.Name = "colQua_Score";
            this.colQua_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_Score.Width = 80;
            // 
            // colQua_VoteValue
            // 
            this.colQua_VoteValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colQua_VoteValue.HeaderText = "票数";
            this.colQua_VoteValue.Name = "colQua_VoteValue";
            this.colQua_VoteValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_VoteValue.Visible = false;
            this.colQua_VoteValue.Width = 90;
            // 
            // colQua_PageCount
            // 
            this.colQua_PageCount.HeaderText = "PageCount";
            this.colQua_PageCount.Name = "colQua_PageCount";
            this.colQua_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_PageCount.Visible = false;
            // 
            // colQua_Ord
            // 
            this.colQua_Ord.HeaderText = "Ord";
            this.colQua_Ord.Name = "colQua_Ord";
            this.colQua_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQua_Ord.Visible = false;
            // 
            // colQua_IsOpen
            // 
            this.colQua_IsOpen.HeaderText = "IsOpen";
            this.colQua_IsOpen.Name = "colQua_IsOpen";
            this.colQua_IsOpen.Visible = false;
            // 
            // plQualify
            // 
            this.plQualify.Controls.Add(this.lblQualifyScore);
            this.plQualify.Controls.Add(this.label2);
            this.plQualify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plQualify.Location = new System.Drawing.Point(3, 401);
            this.plQualify.Name = "plQualify";
            this.plQualify.Size = new System.Drawing.Size(685, 19);
            this.plQualify.TabIndex = 4;
            // 
            // lblQualifyScore
            // 
            this.lblQualifyScore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblQualifyScore.AutoSize = true;
            this.lblQualifyScore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQualifyScore.ForeColor = System.Drawing.Color.Red;
            this.lblQualifyScore.Location = new System.Drawing.Point(364, 2);
            this.lblQualifyScore.Name = "lblQualifyScore";
            this.lblQualifyScore.Size = new System.Drawing.Size(0, 14);
            this.lblQualifyScore.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(308, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "总分为：";
            // 
            // EvalItemUCtl_SZ_SJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_SZ_SJ";
            this.Size = new System.Drawing.Size(705, 494);
            this.tabEvalItem.ResumeLayout(false);
            this.tpPrecept.ResumeLayout(false);
            this.tlpPrecept.ResumeLayout(false);
            this.tlpPrecept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrecept)).EndInit();
            this.cmsEvalItem.ResumeLayout(false);
            this.plScore.ResumeLayout(false);
            this.plScore.PerformLayout();
            this.tpQualify.ResumeLayout(false);
            this.tlpQualify.ResumeLayout(false);
            this.tlpQualify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQualify)).EndInit();
            this.plQualify.ResumeLayout(false);
            this.plQualify.PerformLayout();
            this.ResumeLayout(false);

        }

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
        /// <summary>
        /// The single context menu shared by both grids. Its handlers act on the treeGridView
        /// field, not on the grid that raised the menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsEvalItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemASC;
        /// <summary>
        /// Wired to menuItemDESC_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadModule;
        private System.Windows.Forms.ToolStripMenuItem menuItemSearchModule;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private MideVan.Common.TreeGridColumn colQua_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Content;
        /// <summary>
        /// Column index 3 of the Qualify grid; its CellFormatting match relies on the Name
        /// "colQua_Score".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_VoteValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQua_Ord;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colQua_IsOpen;
        private MideVan.Common.TreeGridColumn colPre_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Content;
        /// <summary>
        /// Column index 3 of the Precept grid; its Name is "colScore", which is the string
        /// tgvPrecept_CellFormatting compares against.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_VoteValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPre_Ord;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPre_IsOpen;
    }
}
