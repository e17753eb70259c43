namespace MideVan.mivadex.ZLUserControl
{
    partial class UC软件操作Button_软件管家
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn下载 = new MideVan.Windows.Forms.ButtonEx2();
            this.pnlBtn下拉框 = new MideVan.Windows.Forms.PanelExBorder();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btn下载, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlBtn下拉框, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(122, 32);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn下载
            // 
            this.btn下载.ActiveBackColor = System.Drawing.Color.White;
            this.btn下载.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn下载.ActiveForeColor = System.Drawing.Color.Black;
            this.btn下载.BackColor = System.Drawing.Color.Transparent;
            this.btn下载.ClickBackColor = System.Drawing.Color.White;
            this.btn下载.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn下载.ClickForeColor = System.Drawing.Color.Black;
            this.btn下载.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn下载.DefaultBackColor = System.Drawing.Color.White;
            this.btn下载.DefaultBorder = System.Drawing.Color.FromArgb(162, 162, 162);
            this.btn下载.DefaultForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btn下载.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn下载.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn下载.Location = new System.Drawing.Point(0, 0);
            this.btn下载.Margin = new System.Windows.Forms.Padding(0);
            this.btn下载.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn下载.Name = "btn下载";
            this.btn下载.Radius = 5;
            this.btn下载.RoundStyle = MideVan.Windows.Forms.RoundStyle.None;
            this.btn下载.Size = new System.Drawing.Size(102, 32);
            this.btn下载.TabIndex = 0;
            this.btn下载.Text = "下载";
            this.btn下载.UnderLineWhenMouseEnter = false;
            this.btn下载.UseVisualStyleBackColor = false;
            this.btn下载.Click += new System.EventHandler(this.btn下载_Click);
            this.btn下载.MouseLeave += new System.EventHandler(this.btn下载_MouseLeave);
            this.btn下载.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn下载_MouseMove);
            // 
            // pnlBtn下拉框
            // 
            this.pnlBtn下拉框.BackColor = System.Drawing.Color.White;
            this.pnlBtn下拉框.BackgroundImage = global::MideVan.mivadex.Properties.Resources.下拉1;
            this.pnlBtn下拉框.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlBtn下拉框.BorderColor = System.Drawing.Color.FromArgb(162, 162, 162);
            this.pnlBtn下拉框.BorderRadius = 0;
            this.pnlBtn下拉框.BorderWidths = new MideVan.Windows.Forms.BorderWidths(0, 1, 1, 1);
            this.pnlBtn下拉框.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBtn下拉框.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBtn下拉框.Location = new System.Drawing.Point(102, 0);
            this.pnlBtn下拉框.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBtn下拉框.Name = "pnlBtn下拉框";
            this.pnlBtn下拉框.Size = new System.Drawing.Size(20, 32);
            this.pnlBtn下拉框.TabIndex = 1;
            this.pnlBtn下拉框.Click += new System.EventHandler(this.pnlBtn下拉框_Click);
            this.pnlBtn下拉框.MouseEnter += new System.EventHandler(this.pnlBtn下拉框_MouseEnter);
            this.pnlBtn下拉框.MouseLeave += new System.EventHandler(this.pnlBtn下拉框_MouseLeave);
            this.pnlBtn下拉框.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBtn下拉框_MouseMove);
            // 
            // UC软件操作Button_软件管家
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC软件操作Button_软件管家";
            this.Size = new System.Drawing.Size(122, 32);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MideVan.Windows.Forms.ButtonEx2 btn下载;
        private MideVan.Windows.Forms.PanelExBorder pnlBtn下拉框;
    }
}
