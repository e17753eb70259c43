namespace MideVan.TBTool.View.深圳.建设工程
{
    partial class Form查看投标文件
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form查看投标文件));
            this.tabTB = new MideVan.Common.TabControlEx();
            this.tp招标文件 = new System.Windows.Forms.TabPage();
            this.tp评审项目 = new System.Windows.Forms.TabPage();
            this.wb评审项目 = new System.Windows.Forms.WebBrowser();
            this.tp报价部分 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl投标报价 = new System.Windows.Forms.Panel();
            this.txt投标报价 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl签名信息 = new System.Windows.Forms.Label();
            this.pv招标文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.pv报价部分 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tabTB.SuspendLayout();
            this.tp招标文件.SuspendLayout();
            this.tp评审项目.SuspendLayout();
            this.tp报价部分.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl投标报价.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv报价部分)).BeginInit();
            this.SuspendLayout();
            // 
            // tabTB
            // 
            this.tabTB.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabTB.Controls.Add(this.tp招标文件);
            this.tabTB.Controls.Add(this.tp评审项目);
            this.tabTB.Controls.Add(this.tp报价部分);
            this.tabTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTB.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabTB.Location = new System.Drawing.Point(0, 125);
            this.tabTB.Name = "tabTB";
            this.tabTB.SelectedIndex = 0;
            this.tabTB.Size = new System.Drawing.Size(856, 489);
            this.tabTB.TabIndex = 0;
            this.tabTB.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabTB_Selecting);
            // 
            // tp招标文件
            // 
            this.tp招标文件.Controls.Add(this.pv招标文件);
            this.tp招标文件.Location = new System.Drawing.Point(4, 26);
            this.tp招标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp招标文件.Name = "tp招标文件";
            this.tp招标文件.Size = new System.Drawing.Size(848, 459);
            this.tp招标文件.TabIndex = 0;
            this.tp招标文件.Text = "招标文件";
            this.tp招标文件.UseVisualStyleBackColor = true;
            // 
            // tp评审项目
            // 
            this.tp评审项目.Controls.Add(this.wb评审项目);
            this.tp评审项目.Location = new System.Drawing.Point(4, 26);
            this.tp评审项目.Name = "tp评审项目";
            this.tp评审项目.Size = new System.Drawing.Size(848, 459);
            this.tp评审项目.TabIndex = 1;
            this.tp评审项目.Text = "评审项目";
            this.tp评审项目.UseVisualStyleBackColor = true;
            // 
            // wb评审项目
            // 
            this.wb评审项目.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb评审项目.Location = new System.Drawing.Point(0, 0);
            this.wb评审项目.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb评审项目.Name = "wb评审项目";
            this.wb评审项目.Size = new System.Drawing.Size(848, 459);
            this.wb评审项目.TabIndex = 0;
            // 
            // tp报价部分
            // 
            this.tp报价部分.Controls.Add(this.pv报价部分);
            this.tp报价部分.Controls.Add(this.panel1);
            this.tp报价部分.Location = new System.Drawing.Point(4, 26);
            this.tp报价部分.Name = "tp报价部分";
            this.tp报价部分.Size = new System.Drawing.Size(848, 459);
            this.tp报价部分.TabIndex = 2;
            this.tp报价部分.Text = "报价部分";
            this.tp报价部分.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl投标报价);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(848, 75);
            this.panel1.TabIndex = 20;
            // 
            // pnl投标报价
            // 
            this.pnl投标报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnl投标报价.Controls.Add(this.txt投标报价);
            this.pnl投标报价.Controls.Add(this.label1);
            this.pnl投标报价.Controls.Add(this.label2);
            this.pnl投标报价.Location = new System.Drawing.Point(252, 7);
            this.pnl投标报价.Name = "pnl投标报价";
            this.pnl投标报价.Size = new System.Drawing.Size(370, 50);
            this.pnl投标报价.TabIndex = 21;
            // 
            // txt投标报价
            // 
            this.txt投标报价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt投标报价.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt投标报价.Location = new System.Drawing.Point(114, 15);
            this.txt投标报价.Name = "txt投标报价";
            this.txt投标报价.ReadOnly = true;
            this.txt投标报价.Size = new System.Drawing.Size(186, 29);
            this.txt投标报价.TabIndex = 5;
            this.txt投标报价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "投标总报价：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(295, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "（元）";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl签名信息);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(856, 125);
            this.panel2.TabIndex = 1;
            // 
            // lbl签名信息
            // 
            this.lbl签名信息.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl签名信息.AutoSize = true;
            this.lbl签名信息.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl签名信息.Location = new System.Drawing.Point(22, 27);
            this.lbl签名信息.Name = "lbl签名信息";
            this.lbl签名信息.Size = new System.Drawing.Size(53, 20);
            this.lbl签名信息.TabIndex = 0;
            this.lbl签名信息.Text = "label3";
            // 
            // pv招标文件
            // 
            this.pv招标文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv招标文件.Enabled = true;
            this.pv招标文件.Location = new System.Drawing.Point(0, 0);
            this.pv招标文件.Name = "pv招标文件";
            this.pv招标文件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv招标文件.OcxState")));
            this.pv招标文件.Size = new System.Drawing.Size(848, 459);
            this.pv招标文件.TabIndex = 0;
            // 
            // pv报价部分
            // 
            this.pv报价部分.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv报价部分.Enabled = true;
            this.pv报价部分.Location = new System.Drawing.Point(0, 75);
            this.pv报价部分.Name = "pv报价部分";
            this.pv报价部分.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv报价部分.OcxState")));
            this.pv报价部分.Size = new System.Drawing.Size(848, 384);
            this.pv报价部分.TabIndex = 21;
            // 
            // Form查看投标文件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 614);
            this.Controls.Add(this.tabTB);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form查看投标文件";
            this.Text = "查看投标文件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form查看投标文件_FormClosed);
            this.Load += new System.EventHandler(this.Form查看投标文件_Load);
            this.tabTB.ResumeLayout(false);
            this.tp招标文件.ResumeLayout(false);
            this.tp评审项目.ResumeLayout(false);
            this.tp报价部分.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnl投标报价.ResumeLayout(false);
            this.pnl投标报价.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv报价部分)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Common.TabControlEx tabTB;
        private System.Windows.Forms.TabPage tp招标文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv招标文件;
        private System.Windows.Forms.TabPage tp评审项目;
        private System.Windows.Forms.TabPage tp报价部分;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv报价部分;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl投标报价;
        private System.Windows.Forms.TextBox txt投标报价;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.WebBrowser wb评审项目;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl签名信息;
    }
}
