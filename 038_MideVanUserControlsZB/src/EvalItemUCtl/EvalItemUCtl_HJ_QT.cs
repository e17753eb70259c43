/*
 * Shows a tree of evaluation items in a tree grid on a single tab and lets the user edit their
 * scores. BindXml2EvalItem loads the tree from an XML file in the user's temp folder, so
 * UserTempFilePath and TechBidModuleFileName must be set before it is called. Score edits are
 * checked in CellValidating. CellValidated then writes the sum of the edited node and its siblings
 * into their direct parent. CellFormatting locks the score cell of any node that has children. The
 * context menu adds, deletes and moves nodes between levels, and each move sets the hasChange flag
 * that callers read through HasChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 渲环-其他
    /// </summary>
    public class EvalItemUCtl_HJ_QT : UserControl
    {
        /// <summary>
        /// Set to true only by the two move handlers; adding, deleting or editing a score does not
        /// set it here, so callers must set or reset it themselves through HasChange.
        /// </summary>
        private bool hasChange;
        /// <summary>
        /// 获取ModuleBean.xml的文件路径
        /// </summary>
        private string moduleFilePath = string.Empty;

        /// <summary>
        /// In new-file mode this name is appended to userTempFilePath to find the template that is
        /// copied over the working XML file.
        /// </summary>
        private string techBidModuleFileName = string.Empty;
        /// <summary>
        /// 获取或设置用户临时文件路径
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// 初始化EvalItemUCtl_HJ_QT控件
        /// </summary>
        public EvalItemUCtl_HJ_QT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取得分
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TechScore
        {
            get
            {
                // Sums only the top-level nodes, so a tree whose two roots hold 30 and 20 gives
                // "50"; child scores count only through the totals already written into their
                // parents.
                return GetScoreTotal(this.tgvTechBid.Nodes);
            }
        }

        /// <summary>
        /// 获取技术评审TreeGridViewControl控件
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public TreeGridView TreeGridViewTechBid
        {
            get { return tgvTechBid; }
        }

        /// <summary>
        /// 设置技术评估xml文件名
        /// </summary>
        public string TechBidModuleFileName
        {
            // Joined to userTempFilePath by plain string concatenation, so the folder value needs
            // its own trailing separator.
            set { techBidModuleFileName = value; }
        }

        /// <summary>
        /// 获取或设置用户临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            // Write-only. The value is used as a prefix for both the template path and the
            // working-file path.
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 获取或设置值，表示模板是否已经发生改变（必须在UserControl的HasChange属性置为true时使用该属性）
        /// </summary>
        public bool HasChange
        {
            get { return hasChange; }
            set { hasChange = value; }
        }

        /// <summary>
        /// 设置控件为只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only mode also detaches the context menu, so no add, delete or move is
                // offered; setting false restores cmsEvalItem.
                tgvTechBid.ReadOnly = value;
                // The context menu is dropped while read-only and put back when editable.
                tgvTechBid.ContextMenuStrip = value ? null : cmsEvalItem;
            }
        }

        /// <summary>
        /// 将Xml内容绑定到技术评估控件
        /// </summary>
        /// <param name="isNewFile">是否为新建评估细则</param>
        public void BindXml2EvalItem(bool isNewFile)
        {
            XmlFile xf = new XmlFile();
            string destFile = string.Empty;
            // A new rule set starts from the template, which overwrites the working file
            // XmlFile.XmlFileName. An edit loads the existing working file as it is.
            if (isNewFile) //新建评估细则
            {
                destFile = userTempFilePath + techBidModuleFileName;
                string destFileTemp = userTempFilePath + XmlFile.XmlFileName;
                //删除目标文件中的文件属性『只读』
                if (File.Exists(destFileTemp))
                    File.SetAttributes(destFileTemp, FileAttributes.Normal);
                // The read-only attribute is cleared first because File.Copy with overwrite fails
                // on a read-only destination. The grid is then bound from the template, whose
                // content now matches the working copy.
                File.Copy(destFile, destFileTemp, true);
            }
            else            //编辑评估细则内容
                destFile = userTempFilePath + XmlFile.XmlFileName;
            // XmlFile does the parsing and node building; this control only chooses which file to
            // read.
            xf.BindXml2TreeGridView(tgvTechBid, destFile, true);
        }

        /// <summary>
        /// 验证Score是否正数并且不大于最大值,控件失去输入焦点时验证
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void tgvTechBid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the score column is checked. e.FormattedValue is the text as typed, before it
            // is committed.
            if (tgvTechBid.Columns[e.ColumnIndex].Name == colTech_Score.Name)
            {
                string scoreStr = e.FormattedValue.ToString();
                if (string.IsNullOrEmpty(scoreStr))
                {
                    // A message is shown and the edit is cancelled, so the typed value does not
                    // reach the cell.
                    MideVanMessageBox.ShowError("评审细则类型不能为空，请输入分数");
                    e.Cancel = true;
                    return;
                }
                // The pattern comes from CommonConsts. Any text it rejects is refused before
                // Convert.ToDecimal runs, so that conversion does not see malformed input.
                if (!Regex.Match(scoreStr, CommonConsts.MideVan_Float1_Regex).Success)
                {
                    MideVanMessageBox.ShowError("评审细则类型，请采用如:0.0格式输入");
                    e.Cancel = true;
                    return;
                }
                // Compared with the global full marks, not with the parent's value. With FullMarks
                // 100, "120.5" is refused while "99.5" passes.
                if (Convert.ToDecimal(scoreStr) > SettingClass.FullMarks)
                {
                    MideVanMessageBox.ShowError("评审细则类型不能大于" + SettingClass.FullMarks.ToString());
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 统计评审细则类型总分
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void tgvTechBid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against calls for rows that no longer exist; the move handlers call this
            // method directly with computed row indexes.
            if (tgvTechBid == null || tgvTechBid.Rows.Count == 0 || e.RowIndex >= tgvTechBid.Rows.Count)
                return;

            TreeGridNode selectedNode = (TreeGridNode)tgvTechBid.Rows[e.RowIndex];

            string sumScore = "";
            if (tgvTechBid.Columns[e.ColumnIndex].Name == colTech_Score.Name
              && selectedNode.Index > -1) //编辑的是当前节点的Score值
            {
                // Sums the edited node together with all of its siblings. EditedFormattedValue
                // already holds the just-committed text, so children 5 and 3.5 give "8.5".
                sumScore = GetScoreTotal(selectedNode.Parent.Nodes);
                if (selectedNode.Level != 1)
                {
                    // Only the direct parent is written. Top-level nodes (Level 1) have no visible
                    // parent cell to update, and a grandparent is not touched by this call.
                    selectedNode.Parent.Cells[e.ColumnIndex].Value = sumScore;
                }
            }
        }

        /// <summary>
        /// 只有当前行有下级节点的行Score可输入，否则只读
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void tgvTechBid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (tgvTechBid.Columns[e.ColumnIndex].Name == colTech_Score.Name)
            {
                // Runs on every formatting pass, so the lock follows structure changes: a node
                // that gains children becomes read-only because its score is now derived.
                TreeGridNode node = (TreeGridNode)tgvTechBid.Rows[e.RowIndex];
                if (node.HasChildren)
                    tgvTechBid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                else
                    tgvTechBid.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
            }
        }

        #region 工具方法

        /// <summary>
        /// 获取总分
        /// </summary>
        /// <param name="tgnCollection">TreeGridNode型数据</param>
        /// <returns>返回string型数据</returns>
        private string GetScoreTotal(TreeGridNodeCollection tgnCollection)
        {
            // Column 4 is the fifth grid column, colTech_Score. Empty cells are skipped, and text
            // that fails to convert is dropped by the empty catch, so it counts as 0.
            Decimal scoreSum = 0;
            foreach (TreeGridNode node in tgnCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(node.Cells[4].EditedFormattedValue.ToString()))
                        scoreSum += Convert.ToDecimal(node.Cells[4].EditedFormattedValue.ToString());
                }
                catch
                {
                }
            }
            // Returned as text because callers store it directly into a grid cell or return it as
            // TechScore.
            return scoreSum.ToString();
        }

        #endregion

        #region 菜单事件

        /// <summary>
        /// 右键新增一条项目
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            //如果没有数据或没有选中项目
            if (tgvTechBid.Rows.Count == 0 || tgvTechBid.SelectedCells.Count == 0)
            {
                // With no rows or no selection, a blank top-level node is appended.
                tgvTechBid.Nodes.Add("", "", "");
                return;
            }

            //获取选中节点
            int selectedRowIndex;
            // MultiSelect is off. When no whole row is selected, the row of the first selected
            // cell is used instead.
            if (tgvTechBid.SelectedRows.Count == 0)
            {
                selectedRowIndex = tgvTechBid.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIndex = tgvTechBid.SelectedRows[0].Cells[0].RowIndex;
            }


            TreeGridNode selectedNode = (TreeGridNode)tgvTechBid.Rows[selectedRowIndex];
            // The blank node goes directly after the selected node under the same parent. Collapse
            // then Expand redraws that branch.
            selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, "", "");
            selectedNode.Collapse();
            selectedNode.Expand();
        }

        /// <summary>
        /// 右键删除选中节点
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (tgvTechBid.Rows.Count == 0 || tgvTechBid.SelectedCells.Count == 0)
                return;

            //获取删除节点
            int delRowIndex;

            if (tgvTechBid.SelectedRows.Count == 0)
            {
                delRowIndex = tgvTechBid.SelectedCells[0].RowIndex;
            }
            else
            {
                delRowIndex = tgvTechBid.SelectedRows[0].Cells[0].RowIndex;
            }

            // The target is taken from the current selection in the same way as in the add
            // handler.
            TreeGridNode delNode = (TreeGridNode)tgvTechBid.Rows[delRowIndex];

            //删除该节点的所有子节点及孙子节点
            if (delNode.HasChildren)
            {
                // The node's children are removed before the node itself.
                foreach (TreeGridNode node in delNode.Nodes)
                {
                    delNode.Nodes.Remove(node);
                }
            }

            //删除该节点,如果是子节点，还要重新计算该节点的父节点总分
            if (delNode.Parent != null)
            {
                // After the node is removed, the parent's score is rebuilt from the remaining
                // children, so siblings 5 and 3 become 5 when the 3 is deleted.
                TreeGridNode parentNode = delNode.Parent;
                parentNode.Nodes.Remove(delNode);
                parentNode.Cells[4].Value = GetScoreTotal(parentNode.Nodes);             
            }
            else
            {
                tgvTechBid.Nodes.Remove(delNode);
            }

        }

        /// <summary>
        /// 右键升序移动选中节点
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void menuItemASC_Click(object sender, EventArgs e)
        {
            if (tgvTechBid.Rows.Count == 0 || tgvTechBid.SelectedCells.Count == 0)
                return;

            // "上移" (move up) promotes a child node to the top level. Top-level nodes are ignored.
            int selectedRowIndex;
            if (tgvTechBid.SelectedRows.Count == 0)
            {
                selectedRowIndex = tgvTechBid.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIndex = tgvTechBid.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode selectedNode = (TreeGridNode)tgvTechBid.Rows[selectedRowIndex];

            //选择的节点是根节点不作操作,上移节点是根节点的也不作操作
            if (selectedNode.Level == 1)
                return;
            // The row reference is kept so its cell values can still be copied after the node is
            // detached.
            DataGridViewRow dgvSelectRow = selectedNode;
            TreeGridNode dgvSelectParentNode = selectedNode.Parent;
            TreeGridNode dgvNextEndNode = null;
            // Scans the rows below the selection for the next top-level node. dgvNextEndNode ends
            // as that node, or as the last row if no such node follows.
            for (int i = selectedRowIndex + 1; i <= tgvTechBid.Rows.Count - 1; i++)
            {
                dgvNextEndNode = (TreeGridNode)tgvTechBid.Rows[i];
                if (dgvNextEndNode.Level == 1)//找到下下个根节点
                    break;
            }

            //先删除选中节点
            dgvSelectParentNode.Nodes.Remove(selectedNode);

            int insertIndex = 0;
            //如果最后下下个非根节点，则直接在最后添加
            if (dgvNextEndNode == null || dgvNextEndNode.Level != 1)
            {
                // When no later top-level node exists, a copy of the cell values is appended as a
                // new top-level node at the end of the grid.
                object[] values = new object[dgvSelectRow.Cells.Count];
                for (int i = 0; i < dgvSelectRow.Cells.Count; i++)
                {
                    values[i] = dgvSelectRow.Cells[i].Value;
                }
                tgvTechBid.Nodes.Add(values);
            }
            else //为下下个非根节点添加到下个根节点前
            {
                insertIndex = dgvNextEndNode.Index;
                // Otherwise the node object itself is inserted at the top level, just before that
                // following top-level node.
                tgvTechBid.Nodes.Insert(insertIndex, selectedNode);
            }

            dgvSelectParentNode.Collapse();
            dgvSelectParentNode.Expand();
            if (dgvSelectParentNode.HasChildren)
            {
                // The sender is null and column 4 is passed so the score-column check in
                // CellValidated passes. Validating a remaining child recomputes the old parent's
                // total.
                tgvTechBid_CellValidated(null, new DataGridViewCellEventArgs(4, dgvSelectParentNode.Nodes[0].RowIndex));
            }
            else
            {
                tgvTechBid_CellValidated(null, new DataGridViewCellEventArgs(4, dgvSelectParentNode.RowIndex));
                // With no children left, the old parent becomes a leaf, so its own score cell is
                // unlocked for direct entry.
                tgvTechBid.Rows[dgvSelectParentNode.RowIndex].Cells[4].ReadOnly = false;
            }

            hasChange = true;
        }

        /// <summary>
        /// 右键降序移动选中节点
        /// </summary>
        /// <param name="sender">发生事件的对象</param>
        /// <param name="e">触发事件的参数</param>
        private void menuItemDESC_Click(object sender, EventArgs e)
        {
            if (tgvTechBid.Rows.Count == 0 || tgvTechBid.SelectedCells.Count == 0)
                return;

            // "下移" (move down) demotes a node into the nearest top-level node above it.
            int selectedRowIndex;
            if (tgvTechBid.SelectedRows.Count == 0)
            {
                selectedRowIndex = tgvTechBid.SelectedCells[0].RowIndex;
            }
            else
            {
                selectedRowIndex = tgvTechBid.SelectedRows[0].Cells[0].RowIndex;
            }

            TreeGridNode selectedNode = (TreeGridNode)tgvTechBid.Rows[selectedRowIndex];

            //如果该节点不为子节点或是有子节点，则返回,如果是第一个子节点也不处理
            if (selectedNode.Level == 2 || selectedNode.IsFirstSibling || selectedNode.HasChildren)
                return;

            TreeGridNode previousEndNode = null;
            DataGridViewRow dgvSelectRow = (DataGridViewRow)selectedNode;

            // Walks upward from the row above the selection and stops at the first top-level node,
            // which becomes the new parent.
            for (int i = selectedRowIndex - 1; i >= 0; i--)
            {
                previousEndNode = (TreeGridNode)tgvTechBid.Rows[i];
                if (previousEndNode.Level == 1)//找到上上个父节点
                    break;
            }

            //先添加新节点
            object[] values = new object[dgvSelectRow.Cells.Count];
            // The node is removed from the top level first. Its cell values are then copied from
            // the still-held row, and a new child is built from them under previousEndNode.
            tgvTechBid.Nodes.Remove(selectedNode);          //删除选中节点
            for (int i = 0; i < dgvSelectRow.Cells.Count; i++)
            {
                values[i] = dgvSelectRow.Cells[i].Value;
            }
            selectedNode = previousEndNode.Nodes.Add(values);
            previousEndNode.Expand();

            // Validating the new child recalculates the new parent's total to include the moved
            // score.
            tgvTechBid_CellValidated(null, new DataGridViewCellEventArgs(4, selectedNode.RowIndex));
            // The moved node has no children, so its score cell is made editable.
            tgvTechBid.Rows[selectedNode.RowIndex].Cells[4].ReadOnly = false;

            hasChange = true;
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Holds cmsEvalItem, which was created with this container, so disposing it in Dispose
        /// also releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControlEx tabEvalItem;
        private TabPage tpTechBid;
        private TreeGridView tgvTechBid;
        private ContextMenuStrip cmsEvalItem;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItemASC;
        private ToolStripMenuItem menuItemDESC;
        private TreeGridColumn colTech_Sequence;
        private DataGridViewTextBoxColumn colTech_Item;
        private DataGridViewTextBoxColumn colTech_Content;
        private DataGridViewTextBoxColumn colTech_Standard;
        /// <summary>
        /// Added fifth in the column list, so its index is 4, the hard-coded index used in
        /// GetScoreTotal, the delete handler and the move handlers.
        /// </summary>
        private DataGridViewTextBoxColumn colTech_Score;
        private DataGridViewTextBoxColumn colTech_PageCount;
        private DataGridViewTextBoxColumn colTech_Ord;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // The managed container is disposed only on an explicit Dispose call, not when
            // finalizing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle scoreCellStyle = new DataGridViewCellStyle();
            this.tabEvalItem = new TabControlEx();
            this.tpTechBid = new TabPage();
            this.tgvTechBid = new TreeGridView();
            this.colTech_Sequence = new TreeGridColumn();
            this.colTech_Item = new DataGridViewTextBoxColumn();
            this.colTech_Content = new DataGridViewTextBoxColumn();
            this.colTech_Standard = new DataGridViewTextBoxColumn();
            this.colTech_Score = new DataGridViewTextBoxColumn();
            this.colTech_PageCount = new DataGridViewTextBoxColumn();
            this.colTech_Ord = new DataGridViewTextBoxColumn();
            this.cmsEvalItem = new ContextMenuStrip(this.components);
            this.menuItemAdd = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menuItemDelete = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.menuItemASC = new ToolStripMenuItem();
            this.menuItemDESC = new ToolStripMenuItem();
            this.tabEvalItem.SuspendLayout();
            this.tpTechBid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
            this.cmsEvalItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvalItem
            // 
            this.tabEvalItem.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabEvalItem.Controls.Add(this.tpTechBid);
            this.tabEvalItem.Dock = DockStyle.Fill;
            this.tabEvalItem.Location = new Point(0, 0);
            this.tabEvalItem.Margin = new Padding(0);
            this.tabEvalItem.Name = "tabEvalItem";
            this.tabEvalItem.SelectedIndex = 0;
            this.tabEvalItem.Size = new Size(696, 486);
            this.tabEvalItem.TabIndex = 1;
            // 
            // tpTechBid
            // 
            this.tpTechBid.Controls.Add(this.tgvTechBid);
            this.tpTechBid.Location = new Point(4, 26);
            this.tpTechBid.Name = "tpTechBid";
            this.tpTechBid.Padding = new Padding(3);
            this.tpTechBid.Size = new Size(688, 456);
            this.tpTechBid.TabIndex = 0;
            this.tpTechBid.Text = "技术评审";
            this.tpTechBid.UseVisualStyleBackColor = true;
            // 
            // tgvTechBid
            // 
            this.tgvTechBid.AllowUserToAddRows = false;
            this.tgvTechBid.AllowUserToDeleteRows = false;
            alternatingRowsStyle.BackColor = Color.FromArgb(249, 253, 255);
            this.tgvTechBid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.tgvTechBid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvTechBid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvTechBid.BackgroundColor = Color.FromArgb(249, 253, 255);
            this.tgvTechBid.BorderStyle = BorderStyle.None;
            this.tgvTechBid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(213, 226, 242);
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechBid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.tgvTechBid.ColumnHeadersHeight = 30;
            this.tgvTechBid.Columns.AddRange(new DataGridViewColumn[] {
            this.colTech_Sequence,
            this.colTech_Item,
            this.colTech_Content,
            this.colTech_Standard,
            this.colTech_Score,
            this.colTech_PageCount,
            this.colTech_Ord});
            this.tgvTechBid.ContextMenuStrip = this.cmsEvalItem;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.FromArgb(240, 247, 254);
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechBid.DefaultCellStyle = defaultCellStyle;
            this.tgvTechBid.Dock = DockStyle.Fill;
            this.tgvTechBid.ImageList = null;
            this.tgvTechBid.Location = new Point(3, 3);
            this.tgvTechBid.Margin = new Padding(0);
            this.tgvTechBid.MultiSelect = false;
            this.tgvTechBid.Name = "tgvTechBid";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechBid.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.tgvTechBid.RowHeadersVisible = false;
            rowsDefaultStyle.WrapMode = DataGridViewTriState.True;
            this.tgvTechBid.RowsDefaultCellStyle = rowsDefaultStyle;
            this.tgvTechBid.Size = new Size(682, 450);
            this.tgvTechBid.TabIndex = 0;
            this.tgvTechBid.CellValidated += new DataGridViewCellEventHandler(this.tgvTechBid_CellValidated);
            this.tgvTechBid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.tgvTechBid_CellFormatting);
            this.tgvTechBid.CellValidating += new DataGridViewCellValidatingEventHandler(this.tgvTechBid_CellValidating);
            // 
            // colTech_Sequence
            // 
            this.colTech_Sequence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colTech_Sequence.DefaultNodeImage = null;
            this.colTech_Sequence.HeaderText = "序号";
            this.colTech_Sequence.Name = "colTech_Sequence";
            this.colTech_Sequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Sequence.Width = 80;
            // 
            // colTech_Item
            // 
            this.colTech_Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colTech_Item.FillWeight = 74.57944F;
            this.colTech_Item.HeaderText = "评审项目";
            this.colTech_Item.Name = "colTech_Item";
            this.colTech_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Item.Width = 155;
            // 
            // colTech_Content
            // 
            this.colTech_Content.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colTech_Content.FillWeight = 60F;
            this.colTech_Content.HeaderText = "评审内容";
            this.colTech_Content.Name = "colTech_Content";
            this.colTech_Content.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Content.Width = 200;
            // 
            // colTech_Standard
            // 
            this.colTech_Standard.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTech_Standard.HeaderText = "评审标准";
            this.colTech_Standard.Name = "colTech_Standard";
            this.colTech_Standard.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colTech_Score
            // 
            this.colTech_Score.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            scoreCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTech_Score.DefaultCellStyle = scoreCellStyle;
            this.colTech_Score.HeaderText = "分值";
            this.colTech_Score.Name = "colTech_Score";
            this.colTech_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Score.Width = 80;
            // 
            // colTech_PageCount
            // 
            this.colTech_PageCount.HeaderText = "页码";
            this.colTech_PageCount.Name = "colTech_PageCount";
            this.colTech_PageCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_PageCount.Visible = false;
            // 
            // colTech_Ord
            // 
            this.colTech_Ord.HeaderText = "排序";
            this.colTech_Ord.Name = "colTech_Ord";
            this.colTech_Ord.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTech_Ord.Visible = false;
            // 
            // cmsEvalItem
            // 
            this.cmsEvalItem.Items.AddRange(new ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemASC,
            this.menuItemDESC});
            this.cmsEvalItem.Name = "cmsEvalItem";
            this.cmsEvalItem.Size = new Size(176, 104);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new Size(175, 22);
            this.menuItemAdd.Text = "新增";
            this.menuItemAdd.Click += new EventHandler(this.menuItemAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(172, 6);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new Size(175, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new EventHandler(this.menuItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(172, 6);
            // 
            // menuItemASC
            // 
            this.menuItemASC.Name = "menuItemASC";
            this.menuItemASC.Size = new Size(175, 22);
            this.menuItemASC.Text = "上移";
            this.menuItemASC.Click += new EventHandler(this.menuItemASC_Click);
            // 
            // menuItemDESC
            // 
            this.menuItemDESC.Name = "menuItemDESC";
            this.menuItemDESC.Size = new Size(175, 22);
            this.menuItemDESC.Text = "下移";
            this.menuItemDESC.Click += new EventHandler(this.menuItemDESC_Click);
            // 
            // EvalItemUCtl_HJ_QT
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabEvalItem);
            this.Name = "EvalItemUCtl_HJ_QT";
            this.Size = new Size(696, 486);
            this.tabEvalItem.ResumeLayout(false);
            this.tpTechBid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
            this.cmsEvalItem.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
