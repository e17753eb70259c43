namespace MideVan.UserControls.Common
{
    partial class TreeViewUCtl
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTips = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tvTreeView = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDetailInfo = new System.Windows.Forms.TextBox();
            this.lbDetails = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(196, 0);
            this.panel1.TabIndex = 12;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.Color.FromArgb(241, 248, 255);
            this.lblTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(3, 28);
            this.lblTips.Margin = new System.Windows.Forms.Padding(3);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(190, 24);
            this.lblTips.TabIndex = 13;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(241, 248, 255);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(5, 2, 2, 2);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(196, 25);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tvTreeView
            // 
            this.tvTreeView.BackColor = System.Drawing.Color.FromArgb(241, 248, 255);
            this.tvTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTreeView.Location = new System.Drawing.Point(3, 55);
            this.tvTreeView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tvTreeView.Name = "tvTreeView";
            this.tvTreeView.Size = new System.Drawing.Size(190, 290);
            this.tvTreeView.TabIndex = 13;
            this.tvTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTreeView_NodeMouseDoubleClick);
            this.tvTreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeView_AfterCollapse);
            this.tvTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeView_AfterSelect);
            this.tvTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvTreeView_MouseDown);
            this.tvTreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeView_AfterExpand);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(234, 247, 254);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTips, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tvTreeView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDetailInfo, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbDetails, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(196, 428);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // txtDetailInfo
            // 
            this.txtDetailInfo.BackColor = System.Drawing.Color.FromArgb(241, 248, 255);
            this.txtDetailInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetailInfo.Location = new System.Drawing.Point(3, 348);
            this.txtDetailInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtDetailInfo.Multiline = true;
            this.txtDetailInfo.Name = "txtDetailInfo";
            this.txtDetailInfo.ReadOnly = true;
            this.txtDetailInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetailInfo.Size = new System.Drawing.Size(190, 77);
            this.txtDetailInfo.TabIndex = 14;
            this.txtDetailInfo.Visible = false;
            // 
            // lbDetails
            // 
            this.lbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDetails.FormattingEnabled = true;
            this.lbDetails.ItemHeight = 12;
            this.lbDetails.Location = new System.Drawing.Point(3, 348);
            this.lbDetails.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lbDetails.Name = "lbDetails";
            this.lbDetails.Size = new System.Drawing.Size(190, 4);
            this.lbDetails.TabIndex = 15;
            this.lbDetails.Visible = false;
            this.lbDetails.SelectedIndexChanged += new System.EventHandler(this.lbDetails_SelectedIndexChanged);
            // 
            // TreeViewUCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "TreeViewUCtl";
            this.Size = new System.Drawing.Size(196, 428);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TreeView tvTreeView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtDetailInfo;
        private System.Windows.Forms.ListBox lbDetails;
    }
}
