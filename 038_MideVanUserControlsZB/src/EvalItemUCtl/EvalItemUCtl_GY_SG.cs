/*
 * Hosts two editable tree grids of weighted scoring items, one per tab, and keeps their score
 * column totals and an optional web page table in step with every edit. The field treeGridView
 * always points at the tree of the selected tab, so the shared right-click menu, mouse selection
 * and validation handlers act on whichever tab is showing. Show/HideTechEvalItemScore pick the
 * tableId and trId values passed to page scripts. BindXml2EvalItem fills the trees from XML files
 * under userTempFilePath. Edits flow from cell validation into GetScoreTotal, then into parent
 * rows, the total label and, unless trId is "Tech_EvalItem", the page scripts "ModifytableStyle"
 * and "AddorDeleteNewRow".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// User control with a technical tab (tgvTechEvalItem) and a combined quotation tab
    /// (tgvPMEvalItem), each a two-level tree whose column 3 holds the item's weight score.
    /// </summary>
    public class EvalItemUCtl_GY_SG : UserControl
    {
        #region Constructor
        public EvalItemUCtl_GY_SG()
        {
            InitializeComponent();
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Only written through the ZBBidMethod setter; none of the methods shown read it.
        /// </summary>
        private ZBBidMethod_GY_SG zbBidMethod = new ZBBidMethod_GY_SG();
        /// <summary>
        /// Tree of the selected tab. Load, tab changes and BindXml2EvalItem reassign it, and every
        /// menu action and TreeGridCellValidated work through it.
        /// </summary>
        private TreeGridView treeGridView;
        /// <summary>
        /// Total label of the selected tab. It stays null until Load runs, and menu and validation
        /// code write the recalculated total into it.
        /// </summary>
        private Label lblTotalScore;
        /// <summary>
        /// Browser whose document receives the script calls. Every call site checks it for null and
        /// an existing Document first, and most also check IsDisposed.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbZBWJ;
        /// <summary>
        /// Module XML path for the selected tab, built by appending a relative "ExcelModule/..."
        /// name to userTempFilePath; "加载模板" loads from it.
        /// </summary>
        private string moduleFilePath = string.Empty;
        /// <summary>
        /// Base folder prefix. Template paths append "ExcelModule/..." with no separator, so the
        /// value needs its own trailing separator, while the user-table paths in BindXml2EvalItem
        /// add a leading "/".
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Set true around programmatic row inserts so that the CellValueChanged those inserts
        /// raise skips SetWebTableValue once and then clears the flag.
        /// </summary>
        private bool isAddEvent;
        /// <summary>
        /// Set by menu edits, template loads and SetWebTableValue; cleared only through the public
        /// setter.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Row group id passed to page scripts. The value "Tech_EvalItem" suppresses every script
        /// call in this class.
        /// </summary>
        private string trId = string.Empty;
        /// <summary>
        /// Page table id; Show/HideTechEvalItemScore set it to "tblcontent" or "EvalItemTable".
        /// Until one of them runs it is empty, and code that compares it to "EvalItemTable" then
        /// takes the other branch.
        /// </summary>
        private string tableId = string.Empty;
        #endregion


        #region Properties
        /// <summary>
        /// Write-only; the host supplies the browser whose document gets table updates.
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }
        /// <summary>
        /// Reads the combined tab's total label, returning "0" instead of an empty string.
        /// </summary>
        public string PMTotalScore
        {
            get {
                if(!string.IsNullOrEmpty(lblSynTotalScore.Text))
                    return lblSynTotalScore.Text;
                else
                    return "0";
            }
            set {
                lblSynTotalScore.Text = value;
            }
        }
        /// <summary>
        /// Exposes the technical tree so the host can read or save its rows.
        /// </summary>
        public TreeGridView TechTreeGridView
        {
            get { return this.tgvTechEvalItem; }
        }
        /// <summary>
        /// Exposes the combined quotation tree.
        /// </summary>
        public TreeGridView PMTreeGridView
        {
            get { return this.tgvPMEvalItem; }
        }
        /// <summary>
        /// Must be set before Load or BindXml2EvalItem, because both build file paths from it.
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }
        /// <summary>
        /// Hidden from the designer property grid. The getter returns "0" when the technical total
        /// label is empty.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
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
        /// Menu edits and SetWebTableValue set this flag; the host reads and resets it.
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }
        /// <summary>
        /// Write-only switch. True removes the context menu and detaches the edit handlers from
        /// both trees. False only clears ReadOnly and leaves the handlers and menu as they are.
        /// </summary>
        public bool IsReadOnly
        {
            set 
            {
                #region 技术标
                // Detaching these handlers stops score recalculation and page syncing for the
                // technical tree once it is read-only.
                this.tgvTechEvalItem.ReadOnly = value;
                if (value)
                {
                    this.tgvTechEvalItem.ContextMenuStrip = null;
                    this.tgvTechEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    this.tgvTechEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    this.tgvTechEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }
                #endregion

                #region 综合报价评分表
                // Same lock-down for the combined tree, which shares the same handlers.
                this.tgvPMEvalItem.ReadOnly = value;
                if (value)
                {
                    this.tgvPMEvalItem.ContextMenuStrip = null;
                    this.tgvPMEvalItem.CellValidated -= new DataGridViewCellEventHandler(TreeGridView_CellValidated);
                    this.tgvPMEvalItem.CellValidating -= new DataGridViewCellValidatingEventHandler(TreeGridView_CellValidating);
                    this.tgvPMEvalItem.CellValueChanged -= new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
                }
                #endregion
                #region 投标须知及综合评标评分细则
                // Row 2 of each layout holds the red note about the right-click menu. Height 0
                // collapses it, because the menu is gone in read-only mode.
                if (value)
                {
                    this.tableLayoutPanel1.RowStyles[2].Height = 0;
                    this.tableLayoutPanel3.RowStyles[2].Height = 0;
                }
                #endregion
            }
        }
        /// <summary>
        /// Hidden from the designer; replaces the default instance created at field initialisation.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ZBBidMethod_GY_SG ZBBidMethod
        {
            set { this.zbBidMethod = value; }
        }
        #endregion


        #region 公有方法
        /// <summary>
        /// Selects the technical tab, which raises SelectedIndexChanged and rebinds treeGridView
        /// and the total label.
        /// </summary>
        public void FocusToTechBidTabPage()
        {
            this.tabItem.SelectedTab = this.tpTechBid;
        }
        public void FocusToSynthesisTabPage()
        {
            this.tabItem.SelectedTab = this.tpPMBid;
        }
        /// <summary>
        /// Shows the score columns and the total rows (row 1 of each layout, 25 px) and selects the
        /// "tblcontent" page table. trId follows the tab that is selected when this runs.
        /// </summary>
        public void ShowTechEvalItemScore()
        {
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = true;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = true;
            this.tableLayoutPanel1.RowStyles[1].Height = 25;
            this.tableLayoutPanel3.RowStyles[1].Height = 25;
            this.lblTechBidTotalScoreView.Visible = true;
            this.lblTechBidTotalScore.Visible = true;
            this.lblSynTotalScore.Visible = true;
            this.lblSynTotalScoreView.Visible = true;

            this.tableId = "tblcontent";
            // Only two tab names exist; trId is left unchanged for any other name.
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "TechEvalItem";
                    break;
                case "tpPMBid":
                    this.trId = "SyntEvalItem";
                    break;
            }
        }
        /// <summary>
        /// Mirror of ShowTechEvalItemScore: hides the scores, collapses row 1 to 0 px, and switches
        /// to the "EvalItemTable" ids, where the technical id "Tech_EvalItem" turns off page
        /// scripts.
        /// </summary>
        public void HideTechEvalItemScore()
        {
            this.tgvTechEvalItem.Columns["colTech_Score"].Visible = false;
            this.tgvPMEvalItem.Columns["colProj_Score"].Visible = false;
            this.tableLayoutPanel1.RowStyles[1].Height = 0;
            this.tableLayoutPanel3.RowStyles[1].Height = 0;
            this.lblTechBidTotalScoreView.Visible = false;
            this.lblTechBidTotalScore.Visible = false;
            this.lblSynTotalScore.Visible = false;
            this.lblSynTotalScoreView.Visible = false;

            this.tableId = "EvalItemTable";
            switch (this.tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.trId = "Tech_EvalItem";
                    break;
                case "tpPMBid":
                    this.trId = "Synt_EvalItem";
                    break;
            }
        }
        /// <summary>
        /// 根据traderule.xml绑定评标细则
        /// </summary>
        /// <param name="isTemplate">是否为模版绑定。false为用户表绑定</param>
        public void BindXml2EvalItem(bool isTemplate)
        {
            // isTemplate true loads every tab from its ExcelModule template and tells the page
            // which file was used. isTemplate false loads the user tables and recomputes both
            // totals. Either way treeGridView ends up pointing at the selected tab's tree.
            XmlFile xmlModule = new XmlFile();
            string trid = string.Empty;
            // The combined tab uses template _1 for "EvalItemTable" and _2 otherwise, including
            // when tableId is still empty.
            if (isTemplate)
            {
                // Pages are visited in tab order, and moduleFilePath and treeGridView are
                // overwritten on each pass. The switch after the loop restores them for the
                // selected tab.
                foreach (TabPage page in this.tabItem.TabPages)
                {
                    switch (page.Name)
                    {
                        case "tpTechBid":
                            this.treeGridView = this.tgvTechEvalItem;
                            // For the technical tab, trid stays at its previous value when tableId
                            // is empty, which on the first page is string.Empty.
                            this.moduleFilePath = this.userTempFilePath + "ExcelModule/Module_TechEvalItem.xml";
                            switch (this.tableId)
                            {
                                //网格评标细则表
                                case "tblcontent":
                                    trid = "TechEvalItem";
                                    break;
                                //评标细则表
                                case "EvalItemTable":
                                    trid = "Tech_EvalItem";
                                    break;
                            }
                            break;
                        case "tpPMBid":
                            this.treeGridView = this.tgvPMEvalItem;
                            if (this.tableId == "EvalItemTable")
                            {
                                this.moduleFilePath = this.userTempFilePath + "ExcelModule/Module_SyntEvalItem_1.xml";
                                trid = "Synt_EvalItem";
                            }
                            else
                            {
                                this.moduleFilePath = this.userTempFilePath + "ExcelModule/Module_SyntEvalItem_2.xml";
                                trid = "SyntEvalItem";
                            }
                            break;
                    }
                    // moduleFilePath is non-empty after either case sets it, so this binds each
                    // tree; the third argument true is passed to XmlFile unchanged.
                    if (!string.IsNullOrEmpty(this.moduleFilePath))
                    {
                        xmlModule.BindXml2TreeGridView(this.treeGridView, this.moduleFilePath, true);
                        // The local trid, not the field trId, decides the script call here. The
                        // page gets the table id, the row group and only the file name of the
                        // template.
                        if (trid != "Tech_EvalItem" && this.wbZBWJ != null && this.wbZBWJ.Document != null)
                        {
                            this.wbZBWJ.Document.InvokeScript("ModifytableStyle", new object[] { this.tableId, trid, Path.GetFileName(this.moduleFilePath) });
                        }
                    }
                }
                // Restores the active-tab state the loop overwrote, so later menu actions target
                // the visible tree and its template.
                switch (this.tabItem.SelectedTab.Name)
                {
                    case "tpTechBid":
                        this.treeGridView = this.tgvTechEvalItem;
                        this.moduleFilePath = this.userTempFilePath + "ExcelModule/Module_TechEvalItem.xml";
                        break;
                    case "tpPMBid":
                        this.treeGridView = this.tgvPMEvalItem;
                        if (this.tableId == "EvalItemTable")
                            this.moduleFilePath = this.userTempFilePath + "ExcelModule/Module_SyntEvalItem_1.xml";
                        else
                            this.moduleFilePath = this.userTempFilePath + "ExcelModule/Module_SyntEvalItem_2.xml";
                        break;
                }
            }
            else
            {
                // treeGridView is pointed at each tree before it is bound, so any handlers that
                // fire during binding act on the tree being filled.
                this.treeGridView = this.tgvTechEvalItem;
                // User tables use fixed names: Tech_EvalItem.xml and Synt_EvalItem_2.xml. The
                // labels then show the top-level sums computed by GetScoreTotal.
                xmlModule.BindXml2TreeGridView(this.tgvTechEvalItem, this.userTempFilePath + "/ExcelModule/Tech_EvalItem.xml", true);
                this.lblTechBidTotalScore.Text = GetScoreTotal(this.tgvTechEvalItem.Nodes);
                this.treeGridView = this.tgvPMEvalItem;
                xmlModule.BindXml2TreeGridView(this.tgvPMEvalItem, this.userTempFilePath + "/ExcelModule/Synt_EvalItem_2.xml", true);
                this.lblSynTotalScore.Text = GetScoreTotal(this.tgvPMEvalItem.Nodes);
                // Leaves treeGridView on the selected tab's tree once both trees are bound.
                this.treeGridView = this.tabItem.SelectedTab == this.tpPMBid ? this.tgvPMEvalItem : this.tgvTechEvalItem;
            }
        }
        #endregion

        #region 事件函数
        /// <summary>
        /// Starts on the technical tab's state. The tableId check sees an empty value unless
        /// Show/Hide ran before Load.
        /// </summary>
        private void EvalItemUCtl_GY_SG_Load(object sender, EventArgs e)
        {
            this.treeGridView = this.tgvTechEvalItem;
            this.moduleFilePath = this.userTempFilePath + @"ExcelModule/Module_TechEvalItem.xml";
            this.lblTotalScore = this.lblTechBidTotalScore;
            if (this.tableId == "EvalItemTable")
            {
                this.trId = "Tech_EvalItem";
            }
            else
            {
                this.trId = "TechEvalItem";
            }
        }

        /// <summary>
        /// Rebinds all per-tab state (tree, template path, total label and trId) so shared handlers
        /// follow the visible tab. The template path is the same one BindXml2EvalItem picks for
        /// that tab.
        /// </summary>
        private void tabItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    this.treeGridView = this.tgvTechEvalItem;
                    this.moduleFilePath = this.userTempFilePath + @"ExcelModule/Module_TechEvalItem.xml";
                    lblTotalScore = lblTechBidTotalScore;
                    if (this.tableId == "EvalItemTable")
                    {
                        this.trId = "Tech_EvalItem";
                    }
                    else
                    {
                        this.trId = "TechEvalItem";
                    }
                    break;
                case "tpPMBid":
                    this.treeGridView = this.tgvPMEvalItem;
                    lblTotalScore = lblSynTotalScore;
                    if (this.tableId == "EvalItemTable")
                    {
                        this.trId = "Synt_EvalItem";
                        this.moduleFilePath = this.userTempFilePath + @"ExcelModule/Module_SyntEvalItem_1.xml";
                    }
                    else
                    {
                        this.trId = "SyntEvalItem";
                        this.moduleFilePath = this.userTempFilePath + @"ExcelModule/Module_SyntEvalItem_2.xml";
                    }
                    break;
            }
        }
        /// <summary>
        /// 需要屏蔽第三列合计可以手工填写的操作:)
        /// </summary>
        private void tgvTechEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The formatting handler uses its own tree, whichever tree is active. Rows with
            // children are locked because their weight is the sum of the children.
            if (this.tgvTechEvalItem.Columns[e.ColumnIndex].Name == "colTech_Score")
            {
                // Runs for every painted score cell. Once a row gains children its score cell is
                // made read-only, and only delete and promote code clears that again.
                TreeGridNode tgn = (TreeGridNode)this.tgvTechEvalItem.Rows[e.RowIndex];
                if (tgn.HasChildren)
                {
                    this.tgvTechEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// 需要屏蔽第三列合计可以手工填写的操作:)
        /// </summary>
        private void tgvPMEvalItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.tgvPMEvalItem.Columns[e.ColumnIndex].Name == "colProj_Score")
            {
                TreeGridNode tgn = (TreeGridNode)this.tgvPMEvalItem.Rows[e.RowIndex];
                if (tgn.HasChildren)
                {
                    this.tgvPMEvalItem.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// 使得可以为不为逐一选中
        /// </summary>
        private void TreeGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // On a right click on a real cell (not a header), selects only that cell, so the
            // context menu actions read it from SelectedCells[0]. The handler uses the active
            // tree, which is the one under the mouse because only the visible tab can be clicked.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex>-1)
            {
                this.treeGridView.ClearSelection();
                this.treeGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }
        }

        /// <summary>
        /// Forwards user edits to the page. A change raised while isAddEvent is true is skipped
        /// once, and the flag is cleared.
        /// </summary>
        private void TreeGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isAddEvent)
            {
                SetWebTableValue();
            }
            else
            {
                this.isAddEvent = false;
            }
        }

        /// <summary>
        /// After a cell is committed, cascades the new score to the parent row and the active tab's
        /// total label.
        /// </summary>
        private void TreeGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            TreeGridCellValidated(e.RowIndex, e.ColumnIndex, this.lblTotalScore);
        }

        /// <summary>
        /// Cancelling keeps the editor open on a rejected score, so the user must enter a valid
        /// value before leaving the cell.
        /// </summary>
        private void TreeGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!TreeGridCellValidating(e.ColumnIndex,e.FormattedValue.ToString()))
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 右键菜单
        /// <summary>
        /// Adds a blank item. With no rows or no selection it is appended at the top level;
        /// otherwise it is inserted right after the selected item as a sibling, then the page is
        /// told at which row to add.
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            int selectedRowIdx = -1;
            TreeGridNode tgnSelected = null;
            // The six empty values match the six columns of each tree.
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                this.isAddEvent = true;
                this.treeGridView.Nodes.Add(new object[] { "", "", "", "" ,"",""});
                this.isAddEvent = false;
                // The new row is last, so its zero-based index is Rows.Count - 1.
                if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    this.wbZBWJ.Document.InvokeScript("AddorDeleteNewRow", new object[] { this.tableId, this.trId, this.treeGridView.Rows.Count - 1 });
                }
                return;
            }
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                selectedRowIdx = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIdx = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            // Selection mode decides where the row index comes from; MultiSelect is off, so index
            // 0 is the only selection.
            tgnSelected = (TreeGridNode)this.treeGridView.Rows[selectedRowIdx];
            this.isAddEvent = true;
            // Inserting into the parent's collection at Index + 1 places the new item directly
            // after the selected one at the same level.
            tgnSelected.Parent.Nodes.Insert(tgnSelected.Index + 1, new object[] { "", "", "", "" ,"",""});
            this.isAddEvent = false;
            // Collapsing and then expanding refreshes the displayed rows so the children of the
            // selected node sit right below it.
            tgnSelected.Collapse();
            tgnSelected.Expand();
            // For a top-level item the new sibling appears after all its expanded children.
            // Example: the item at row 2 with 3 children gives page row 2 + 3 + 1 = 6.
            if (tgnSelected.Level == 1)
            {
                selectedRowIdx = selectedRowIdx + tgnSelected.Nodes.Count;
            }
            if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("AddorDeleteNewRow", new object[] { this.tableId, this.trId, selectedRowIdx + 1 });
            }
        }

        /// <summary>
        /// Deletes the selected item and its children, recomputes the parent and tab totals, and
        /// tells the page about each removed row, always at the selected row index + 1.
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            int selectedRowIdx = -1;
            TreeGridNode tgnSelected = null;
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                selectedRowIdx = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIdx = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            tgnSelected = (TreeGridNode)this.treeGridView.Rows[selectedRowIdx];
            // Each child removal sends the page its own delete call.
            if (tgnSelected.HasChildren)
            {
                foreach (TreeGridNode node in tgnSelected.Nodes)
                {
                    tgnSelected.Nodes.Remove(node);
                    if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                    {
                        this.wbZBWJ.Document.InvokeScript("AddorDeleteNewRow", new object[] { this.tableId, this.trId, selectedRowIdx + 1 });
                    }
                }
            }
            // For a child, the parent's score becomes the sum of the remaining siblings. When none
            // remain, the parent's score cell is unlocked so it can be typed in again.
            if (tgnSelected.Level != 1)
            {
                TreeGridNode tgnParent = tgnSelected.Parent;
                tgnParent.Nodes.Remove(tgnSelected);
                // Example: siblings 10 and 15 remain after deleting one, so the parent's column 3
                // becomes "25".
                string scoreTotal = GetScoreTotal(tgnParent.Nodes);
                tgnParent.Cells[3].Value = scoreTotal;
                if (!tgnParent.HasChildren)
                {
                    tgnParent.Cells[3].ReadOnly = false;
                }
                if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                {
                    // Arguments: table id, row group, one-based row of the parent, column 3 and
                    // the new value.
                    this.wbZBWJ.Document.InvokeScript("ModifytableStyle", new object[] { this.tableId, this.trId, tgnParent.RowIndex + 1, 3, scoreTotal });
                }
            }
            else
            {
                this.treeGridView.Nodes.Remove(tgnSelected);
            }
            // The tab total is the sum over top-level rows only; child scores count through their
            // parent's value.
            this.lblTotalScore.Text = GetScoreTotal(this.treeGridView.Nodes);
            if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("AddorDeleteNewRow", new object[] { this.tableId, this.trId, selectedRowIdx + 1 });
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// Promote ("升级"): moves a child to the top level, just before the next top-level item, or
        /// to the end if there is none. The old parent's score is then recomputed.
        /// </summary>
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            int selectedRowIdx = -1;
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                selectedRowIdx = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIdx = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgnSelected = (TreeGridNode)this.treeGridView.Rows[selectedRowIdx];
            // Top-level items cannot be promoted further.
            if (tgnSelected.Level == 1)
            {
                return;
            }
            DataGridViewRow selectedRow = tgnSelected;
            TreeGridNode tgnParent = tgnSelected.Parent;
            TreeGridNode tgnNext = null;
            // Scans down for the next top-level row. If none exists, tgnNext is left at the last
            // row scanned, whose Level is not 1, or stays null when the selection is the last row.
            for (int row = selectedRowIdx + 1; row <= treeGridView.Rows.Count - 1; row++)
            {
                tgnNext = (TreeGridNode)this.treeGridView.Rows[row];
                if (tgnNext.Level == 1)
                {
                    break;
                }
            }
            tgnParent.Nodes.Remove(tgnSelected);
            int index = 0;
            // Appending at the end uses a copy of the cell values, because the node has just been
            // removed from its parent.
            if (tgnNext == null || (tgnNext != null && tgnNext.Level != 1))
            {
                object[] objRow = new object[selectedRow.Cells.Count];
                for (int i = 0; i < selectedRow.Cells.Count; i++)
                {
                    objRow[i] = selectedRow.Cells[i].Value;
                }
                this.treeGridView.Nodes.Add(objRow);
            }
            else
            {
                index = tgnNext.Index;
                // Inserts the same node object before the next top-level item, so it takes that
                // item's index.
                this.treeGridView.Nodes.Insert(index, tgnSelected);
            }
            tgnParent.Collapse();
            tgnParent.Expand();
            // Validating the first remaining child's score recomputes the parent's sum. Example:
            // children 10 and 20, promote the 20, and the parent becomes 10. Without remaining
            // children the parent row itself is revalidated, which refreshes the tab total, and
            // its score cell is unlocked.
            if (tgnParent.HasChildren)
            {
                this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.Nodes[0].RowIndex));
            }
            else
            {
                this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgnParent.RowIndex));
                this.treeGridView.Rows[tgnParent.RowIndex].Cells[3].ReadOnly = false;
            }
            this.hasChanges = true;
        }

        /// <summary>
        /// Demote ("降级"): turns a top-level item into the last child of the top-level item above
        /// it.
        /// </summary>
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            int selectedRowIdx = -1;
            if (this.treeGridView.Rows.Count == 0 || this.treeGridView.SelectedCells.Count == 0)
            {
                return;
            }
            if (this.treeGridView.SelectedRows.Count == 0)
            {
                selectedRowIdx = this.treeGridView.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIdx = this.treeGridView.SelectedRows[0].Cells[0].RowIndex;
            }
            TreeGridNode tgnSelected = (TreeGridNode)this.treeGridView.Rows[selectedRowIdx];
            // Only top-level items without children that are not first in the list can move, so
            // the tree stays at most two levels deep and a previous top-level row always exists.
            if (tgnSelected.Level == 2 || tgnSelected.IsFirstSibling || tgnSelected.HasChildren)
            {
                return;
            }
            TreeGridNode tgnPrev = null;
            // Scans upward to the nearest top-level row, which becomes the new parent.
            for (int row = selectedRowIdx - 1; row >= 0; row--)
            {
                tgnPrev = (TreeGridNode)this.treeGridView.Rows[row];
                if (tgnPrev.Level == 1)
                {
                    break;
                }
            }
            DataGridViewRow selectedRow = tgnSelected;
            object[] objRow = new object[selectedRow.Cells.Count];
            // Values are copied from the detached row object after removal; the node is re-created
            // under the new parent rather than moved.
            this.treeGridView.Nodes.Remove(tgnSelected);
            for (int i = 0; i < selectedRow.Cells.Count; i++)
            {
                objRow[i] = selectedRow.Cells[i].Value;
            }
            // Nodes.Add returns the new node, which is needed for its row index below.
            tgnSelected = tgnPrev.Nodes.Add(objRow);
            tgnPrev.Expand();
            // Revalidating the moved score sets the new parent's column 3 to the sum of its
            // children and pushes it to the page. The moved row's own score cell is then left
            // editable.
            this.TreeGridView_CellValidated(null, new DataGridViewCellEventArgs(3, tgnSelected.RowIndex));
            this.treeGridView.Rows[tgnSelected.RowIndex].Cells[3].ReadOnly = false;
            this.hasChanges = true;
        }

        /// <summary>
        /// Replaces the active tree with its template file and sets the total from the file through
        /// XmlFile.GetTotalScore instead of summing the grid.
        /// </summary>
        private void menuItemLoadModule_Click(object sender, EventArgs e)
        {
            string targetXmlFilePath = this.moduleFilePath;
            // A missing template only shows a message; the tree is left unchanged.
            if (!File.Exists(targetXmlFilePath))
            {
                MideVanMessageBox.ShowMessage("投标函文件中不存在模块文件,请先下载投标函文件!");
                return;
            }
            XmlFile xmlModule = new XmlFile();
            xmlModule.BindXml2TreeGridView(this.treeGridView, targetXmlFilePath, true);
            // moduleFilePath and targetXmlFilePath hold the same path here.
            this.lblTotalScore.Text = xmlModule.GetTotalScore(moduleFilePath).ToString();
            if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("ModifytableStyle", new object[] { this.tableId, this.trId, Path.GetFileName(this.moduleFilePath) });
            }
            // Attaches TreeGridView_CellValueChanged to the active tree again, so page syncing
            // resumes on a tree where IsReadOnly(true) had removed it.
            this.treeGridView.CellValueChanged += new DataGridViewCellEventHandler(TreeGridView_CellValueChanged);
            this.hasChanges = true;
        }

        private void menuItemSearchModule_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// Runs only for the column headed "权重分数" (the score column). A top-level row sets the tab
        /// total to the top-level sum. A child sets its parent's score to the sum of its siblings,
        /// then recomputes the tab total from the parent's level and syncs the parent row to the
        /// page.
        /// </summary>
        private void TreeGridCellValidated(int rowIndex, int colIndex, Label lblText)
        {
            // Guards calls made with out-of-range rows, such as the synthetic calls from the
            // promote and demote handlers.
            if (this.treeGridView == null || this.treeGridView.Rows.Count == 0 || rowIndex >= this.treeGridView.Rows.Count)
            {
                return;
            }
            TreeGridNode node = (TreeGridNode)this.treeGridView.Rows[rowIndex];
            string total = "";
            if (this.treeGridView.Columns[colIndex].HeaderText == "权重分数")
            {
                // An Index of -1 means the node is not in a collection, so there are no siblings
                // to sum.
                if (node.Index > -1)
                {
                    // Example: siblings 30 and 20.5 give "50.5", which becomes the parent's score.
                    // If the top level holds 50.5 and 49.5, the label then shows 100.
                    total = GetScoreTotal(node.Parent.Nodes);
                    // For a top-level row the sibling collection is the whole top level, so the
                    // sum is already the tab total.
                    if (node.Level == 1)
                    {
                        this.lblTotalScore.Text = total;
                    }
                    else
                    {
                        node.Parent.Cells[colIndex].Value = total;
                        if (node.Parent.Parent != null)
                        {
                            // Sums the parent's own sibling collection, which is the top level in
                            // a two-level tree.
                            this.lblTotalScore.Text = GetScoreTotal(node.Parent.Parent.Nodes);
                        }
                        if (this.trId != "Tech_EvalItem" && this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
                        {
                            this.wbZBWJ.Document.InvokeScript("ModifytableStyle", new object[] { this.tableId, this.trId, node.Parent.RowIndex + 1, 3, total });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts or rejects an edited score. It returns false, after showing an error, for an
        /// empty value, a value that fails CommonConsts.MideVan_Float1_Regex, or a value above 100.
        /// Other columns always pass.
        /// </summary>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            try
            {
                // Columns are matched by header text, which is "权重分数" in both trees.
                if (this.treeGridView.Columns[colIndex].HeaderText == "权重分数")
                {
                    // Empty values are rejected before the regex and the decimal conversion run.
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        MideVanMessageBox.ShowError("权重分数不能为空.");
                        return false;
                    }
                    else if (!System.Text.RegularExpressions.Regex.Match(cellValue, CommonConsts.MideVan_Float1_Regex).Success)
                    {
                        // The message promises at most two integer and two decimal digits; the
                        // check itself is whatever the shared regex constant enforces.
                        MideVanMessageBox.ShowError("请填写正确的权重分数,整数最多2位,小数最多2位.");
                        return false;
                    }
                    else if (Convert.ToDecimal(cellValue)>100)
                    {
                        // Exactly 100 passes, because only values strictly greater than 100 are
                        // rejected.
                        MideVanMessageBox.ShowError("权重分数应小于100.");
                        return false;

                    }
                }
            }
            catch
            {
            }
            // Any exception in the checks, such as a failing decimal conversion, falls through to
            // this accepting return.
            return true;
        }
        /// <summary>
        /// 计算选中节点的权重分数子集合的合计
        /// </summary>
        /// <param name="tgnCollection"></param>
        /// <returns></returns>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Adds column 3 of each node in the given collection only, with no recursion, so
            // children count only through their parent's stored value. An empty collection gives
            // "0".
            decimal total = 0;
            foreach (TreeGridNode node in tgnCollection)
            {
                try
                {
                    // EditedFormattedValue includes an uncommitted edit. Empty or unparsable cells
                    // are skipped. Example: "12.5", "", "abc" and "7" sum to "19.5".
                    if (!string.IsNullOrEmpty(node.Cells[3].EditedFormattedValue.ToString()))
                    {
                        total = total + Convert.ToDecimal(node.Cells[3].EditedFormattedValue.ToString());
                    }
                }
                catch
                {
                }
            }
            // Both Convert.ToDecimal and ToString use the current culture.
            return total.ToString();
        }
        /// <summary>
        /// 改变webtable的值
        /// </summary>
        private void SetWebTableValue()
        {
            // Needs the browser document and exactly one selected cell; MultiSelect is off, so
            // this is the edited cell.
            if (this.wbZBWJ == null || this.wbZBWJ.IsDisposed || this.wbZBWJ.Document == null || this.treeGridView == null || this.treeGridView.SelectedCells.Count != 1)
            {
                return;
            }
            // The change flag is set even when trId blocks the page call below.
            this.hasChanges = true;
            DataGridViewCell dgvCell = null;
            dgvCell = this.treeGridView.SelectedCells[0];
            string strEditedValue = dgvCell.EditedFormattedValue.ToString();
            // Sends a one-based row with the grid's zero-based column index, and the text as it is
            // being edited.
            if (this.trId != "Tech_EvalItem")
            {
                this.wbZBWJ.Document.InvokeScript("ModifytableStyle", new object[] { this.tableId, this.trId, dgvCell.RowIndex + 1, dgvCell.ColumnIndex, strEditedValue });
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer container that Dispose releases; the context menu is created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabItem;
        private System.Windows.Forms.TabPage tpTechBid;
        /// <summary>
        /// Both trees use the same cmsEvalItem, so menu handlers cannot tell trees apart and rely
        /// on treeGridView.
        /// </summary>
        private TreeGridView tgvTechEvalItem;
        private System.Windows.Forms.TabPage tpPMBid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private TreeGridView tgvPMEvalItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSynTotalScore;
        private System.Windows.Forms.Label lblSynTotalScoreView;
        /// <summary>
        /// Shared menu: add, delete, promote, demote, load template, and a hidden search item whose
        /// handler is empty.
        /// </summary>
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
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTechBidTotalScore;
        private System.Windows.Forms.Label lblTechBidTotalScoreView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TreeGridView tgvOtherEvalItem;
        private TreeGridColumn colProj_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProj_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynt_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynt_Ord;
        private TreeGridColumn colTech_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTech_Ord;
        private TreeGridColumn colOther_Sequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_PageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther_Ord;

        /// <summary>
        /// Standard designer dispose: releases the component container only when disposing.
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
        /// Designer layout. Each tab has a three-row layout: the tree in row 0, the total panel in
        /// row 1 (25 px) and the red note in row 2 (35 px). Both trees wire the same value,
        /// validation and mouse handlers, with separate formatting handlers. The combined tab's
        /// total labels start hidden, and column index 3 is the score column in both trees.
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
            this.tabItem = new System.Windows.Forms.TabControl();
            this.tpTechBid = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTechBidTotalScore = new System.Windows.Forms.Label();
            this.lblTechBidTotalScoreView = new System.Windows.Forms.Label();
            this.tgvTechEvalItem = new TreeGridView();
            this.colTech_Sequence = new TreeGridColumn();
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
            this.tgvPMEvalItem = new TreeGridView();
            this.colProj_Sequence = new TreeGridColumn();
            this.colProj_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProj_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynt_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynt_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSynTotalScore = new System.Windows.Forms.Label();
            this.lblSynTotalScoreView = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tgvOtherEvalItem = new TreeGridView();
            this.colOther_Sequence = new TreeGridColumn();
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
            this.tpTechBid.Text = "技术标";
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
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 420);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(455, 28);
            this.label2.TabIndex = 12;
            this.label2.Text = "注：评分项目可通过右键菜单进行添加、删除、升降级操作。";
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
            this.lblTechBidTotalScore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblTechBidTotalScoreView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTechBidTotalScoreView.ForeColor = System.Drawing.Color.Red;
            this.lblTechBidTotalScoreView.Location = new System.Drawing.Point(261, 6);
            this.lblTechBidTotalScoreView.Name = "lblTechBidTotalScoreView";
            this.lblTechBidTotalScoreView.Size = new System.Drawing.Size(106, 14);
            this.lblTechBidTotalScoreView.TabIndex = 1;
            this.lblTechBidTotalScoreView.Text = "权重分数合计：";
            // 
            // tgvTechEvalItem
            // 
            this.tgvTechEvalItem.AllowUserToAddRows = false;
            this.tgvTechEvalItem.AllowUserToDeleteRows = false;
            this.tgvTechEvalItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechEvalItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.colTech_Sequence.HeaderText = "序号";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 80;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Item.FillWeight = 40F;
            this.colTech_Item.HeaderText = "评审项目";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "评审内容";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTech_Score.HeaderText = "权重分数";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Width = 60;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页数";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "排序";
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
            this.cmsEvalItem.Size = new System.Drawing.Size(176, 154);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
            this.menuItemAdd.Text = "添加";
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
            this.menuItemDelete.Text = "删除";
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
            this.menuItemASC.Text = "升级";
            this.menuItemASC.Click += new System.EventHandler(this.menuItemASC_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem3.Text = "降级";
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
            this.menuItemLoadModule.Text = "加载模板";
            this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
            // 
            // menuItemSearchModule
            // 
            this.menuItemSearchModule.Name = "menuItemSearchModule";
            this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
            this.menuItemSearchModule.Text = "查找模板";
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
            this.tpPMBid.Text = "综合报价评分表";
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.colProj_Sequence.HeaderText = "序号";
            this.colProj_Sequence.Name = "colProj_Sequence";
            this.colProj_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Sequence.Width = 80;
            // 
            // colProj_Item
            // 
            this.colProj_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Item.FillWeight = 40F;
            this.colProj_Item.HeaderText = "评审项目";
            this.colProj_Item.Name = "colProj_Item";
            this.colProj_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Content
            // 
            this.colProj_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProj_Content.FillWeight = 60F;
            this.colProj_Content.HeaderText = "评审内容";
            this.colProj_Content.Name = "colProj_Content";
            this.colProj_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProj_Score
            // 
            this.colProj_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colProj_Score.HeaderText = "权重分数";
            this.colProj_Score.Name = "colProj_Score";
            this.colProj_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProj_Score.Width = 60;
            // 
            // colSynt_PageCount
            // 
            this.colSynt_PageCount.HeaderText = "页数";
            this.colSynt_PageCount.Name = "colSynt_PageCount";
            this.colSynt_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSynt_PageCount.Visible = false;
            // 
            // colSynt_Ord
            // 
            this.colSynt_Ord.HeaderText = "排序";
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
            this.lblSynTotalScore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblSynTotalScoreView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSynTotalScoreView.ForeColor = System.Drawing.Color.Red;
            this.lblSynTotalScoreView.Location = new System.Drawing.Point(261, 6);
            this.lblSynTotalScoreView.Name = "lblSynTotalScoreView";
            this.lblSynTotalScoreView.Size = new System.Drawing.Size(106, 14);
            this.lblSynTotalScoreView.TabIndex = 1;
            this.lblSynTotalScoreView.Text = "权重分数合计：";
            this.lblSynTotalScoreView.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 420);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 28);
            this.label1.TabIndex = 13;
            this.label1.Text = "注：评分项目可通过右键菜单进行添加、删除、升降级操作。";
            // 
            // EvalItemUCtl_GY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabItem);
            this.Name = "EvalItemUCtl_GY_SG";
            this.Size = new System.Drawing.Size(690, 478);
            this.Load += new System.EventHandler(this.EvalItemUCtl_GY_SG_Load);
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
        #endregion

    }
}
