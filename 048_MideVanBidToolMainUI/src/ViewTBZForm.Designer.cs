namespace MideVan.BidTool.MainUI
{
    partial class ViewTBZForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewTBZForm));
            this.axCoPDFXCview1 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.axSZCAPKIA1 = new AxCallaLix.AxSZCAPKIA();
            ((System.ComponentModel.ISupportInitialize)(this.axCoPDFXCview1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSZCAPKIA1)).BeginInit();
            this.SuspendLayout();
            // 
            // axCoPDFXCview1
            // 
            this.axCoPDFXCview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCoPDFXCview1.Enabled = true;
            this.axCoPDFXCview1.Location = new System.Drawing.Point(0, 0);
            this.axCoPDFXCview1.Name = "axCoPDFXCview1";
            this.axCoPDFXCview1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCoPDFXCview1.OcxState")));
            this.axCoPDFXCview1.Size = new System.Drawing.Size(792, 566);
            this.axCoPDFXCview1.TabIndex = 4;
            // 
            // axSZCAPKIA1
            // 
            this.axSZCAPKIA1.Enabled = true;
            this.axSZCAPKIA1.Location = new System.Drawing.Point(770, 0);
            this.axSZCAPKIA1.Name = "axSZCAPKIA1";
            this.axSZCAPKIA1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSZCAPKIA1.OcxState")));
            this.axSZCAPKIA1.Size = new System.Drawing.Size(10, 10);
            this.axSZCAPKIA1.TabIndex = 5;
            // 
            // ViewTBZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.axSZCAPKIA1);
            this.Controls.Add(this.axCoPDFXCview1);
            this.Name = "ViewTBZForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看资格审查文件";
            this.Load += new System.EventHandler(this.ViewTBZForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axCoPDFXCview1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSZCAPKIA1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxPDFXCviewAxLib.AxCoPDFXCview axCoPDFXCview1;
        private AxCallaLix.AxSZCAPKIA axSZCAPKIA1;
    }
}
