namespace MideVan.TBTool.View.深圳.建设工程
{
    partial class Form查看业绩文件
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form查看业绩文件));
            this.pv业绩文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl签名信息 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pv业绩文件
            // 
            this.pv业绩文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv业绩文件.Enabled = true;
            this.pv业绩文件.Location = new System.Drawing.Point(0, 99);
            this.pv业绩文件.Name = "pv业绩文件";
            this.pv业绩文件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv业绩文件.OcxState")));
            this.pv业绩文件.Size = new System.Drawing.Size(884, 563);
            this.pv业绩文件.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl签名信息);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 99);
            this.panel2.TabIndex = 2;
            // 
            // lbl签名信息
            // 
            this.lbl签名信息.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl签名信息.AutoSize = true;
            this.lbl签名信息.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl签名信息.Location = new System.Drawing.Point(23, 18);
            this.lbl签名信息.Name = "lbl签名信息";
            this.lbl签名信息.Size = new System.Drawing.Size(53, 20);
            this.lbl签名信息.TabIndex = 0;
            this.lbl签名信息.Text = "label3";
            // 
            // Form查看业绩文件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 662);
            this.Controls.Add(this.pv业绩文件);
            this.Controls.Add(this.panel2);
            this.Name = "Form查看业绩文件";
            this.Text = "查看业绩文件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form查看业绩文件_FormClosed);
            this.Load += new System.EventHandler(this.Form查看业绩文件_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pv业绩文件)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private AxPDFXCviewAxLib.AxCoPDFXCview pv业绩文件;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl签名信息;
    }
}
