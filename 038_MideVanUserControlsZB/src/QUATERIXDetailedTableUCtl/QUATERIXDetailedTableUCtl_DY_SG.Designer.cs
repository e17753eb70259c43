using System;
using System.Windows.Forms;
using MideVan.Common;
namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    partial class QUATERIXDetailedTableUCtl_DY_SG
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tgvQUATERIXDetailedTable = new MideVan.Common.TreeGridView();
            this.cmstableQUATERIXDetailedTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.colDT_ItemNumber = new MideVan.Common.TreeGridColumn();
            this.colDT_OldItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDT_AfterRefiningItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).BeginInit();
            this.cmstableQUATERIXDetailedTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tgvQUATERIXDetailedTable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tgvQUATERIXDetailedTable
            // 
            this.tgvQUATERIXDetailedTable.AllowUserToAddRows = false;
            this.tgvQUATERIXDetailedTable.AllowUserToDeleteRows = false;
            this.tgvQUATERIXDetailedTable.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvQUATERIXDetailedTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.tgvQUATERIXDetailedTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tgvQUATERIXDetailedTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tgvQUATERIXDetailedTable.BackgroundColor = System.Drawing.Color.FromArgb(249, 253, 255);
            this.tgvQUATERIXDetailedTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tgvQUATERIXDetailedTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.tgvQUATERIXDetailedTable.ColumnHeadersHeight = 30;
            this.tgvQUATERIXDetailedTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvQUATERIXDetailedTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDT_ItemNumber,
            this.colDT_OldItem,
            this.colDT_AfterRefiningItem,
            this.colModify});
            this.tgvQUATERIXDetailedTable.ContextMenuStrip = this.cmstableQUATERIXDetailedTable;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.DefaultCellStyle = dataGridViewCellStyle14;
            this.tgvQUATERIXDetailedTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvQUATERIXDetailedTable.EnableHeadersVisualStyles = false;
            this.tgvQUATERIXDetailedTable.HeaderBackColor = System.Drawing.Color.White;
            this.tgvQUATERIXDetailedTable.HeaderForeColor = System.Drawing.Color.Black;
            this.tgvQUATERIXDetailedTable.ImageList = null;
            this.tgvQUATERIXDetailedTable.IsFullRowSelect = false;
            this.tgvQUATERIXDetailedTable.Location = new System.Drawing.Point(0, 0);
            this.tgvQUATERIXDetailedTable.Margin = new System.Windows.Forms.Padding(0);
            this.tgvQUATERIXDetailedTable.MultiSelect = false;
            this.tgvQUATERIXDetailedTable.Name = "tgvQUATERIXDetailedTable";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvQUATERIXDetailedTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.tgvQUATERIXDetailedTable.RowHeadersVisible = false;
            this.tgvQUATERIXDetailedTable.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.tgvQUATERIXDetailedTable.Size = new System.Drawing.Size(578, 437);
            this.tgvQUATERIXDetailedTable.TabIndex = 2;
            this.tgvQUATERIXDetailedTable.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellValueChanged);
            this.tgvQUATERIXDetailedTable.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvQUATERIXDetailedTable_CellMouseDown);
            this.tgvQUATERIXDetailedTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvQUATERIXDetailedTable_CellContentClick);
            // 
            // cmstableQUATERIXDetailedTable
            // 
            this.cmstableQUATERIXDetailedTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.menuItemDelete});
            this.cmstableQUATERIXDetailedTable.Name = "cmstableZhengYong";
            this.cmstableQUATERIXDetailedTable.Size = new System.Drawing.Size(200, 48);
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Name = "menuItemAdd";
            this.menuItemAdd.Size = new System.Drawing.Size(199, 22);
            this.menuItemAdd.Text = "添加工作内容（Ctrl+I）";
            this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(199, 22);
            this.menuItemDelete.Text = "删除工作内容（Del）";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 437);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(251, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "鼠标右键：可以添加、删除施工内容";
            // 
            // colDT_ItemNumber
            // 
            this.colDT_ItemNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDT_ItemNumber.DefaultNodeImage = null;
            this.colDT_ItemNumber.HeaderText = "序号";
            this.colDT_ItemNumber.Name = "colDT_ItemNumber";
            this.colDT_ItemNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDT_ItemNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDT_ItemNumber.Width = 120;
            // 
            // colDT_OldItem
            // 
            this.colDT_OldItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDT_OldItem.FillWeight = 50F;
            this.colDT_OldItem.HeaderText = "施工项目内容";
            this.colDT_OldItem.Name = "colDT_OldItem";
            this.colDT_OldItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDT_AfterRefiningItem
            // 
            this.colDT_AfterRefiningItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDT_AfterRefiningItem.FillWeight = 50F;
            this.colDT_AfterRefiningItem.HeaderText = "具体施工内容";
            this.colDT_AfterRefiningItem.Name = "colDT_AfterRefiningItem";
            this.colDT_AfterRefiningItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModify
            // 
            this.colModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(213, 226, 242);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colModify.DefaultCellStyle = dataGridViewCellStyle15;
            this.colModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Text = "修改";
            this.colModify.UseColumnTextForButtonValue = true;
            this.colModify.Width = 60;
            // 
            // QUATERIXDetailedTableUCtl_DY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QUATERIXDetailedTableUCtl_DY_SG";
            this.Size = new System.Drawing.Size(578, 455);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvQUATERIXDetailedTable)).EndInit();
            this.cmstableQUATERIXDetailedTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TreeGridView tgvQUATERIXDetailedTable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmstableQUATERIXDetailedTable;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private TreeGridColumn colDT_ItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDT_OldItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDT_AfterRefiningItem;
        private System.Windows.Forms.DataGridViewButtonColumn colModify;
    }
}
