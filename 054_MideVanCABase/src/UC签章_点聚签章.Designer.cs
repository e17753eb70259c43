namespace MideVan.CA检查.Base
{
    partial class UC签章_点聚签章
    {
        private System.ComponentModel.IContainer components = null;
        private AxHWPOSTILLib.AxHWPostil axHWPostil1;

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
            this.axHWPostil1 = new AxHWPOSTILLib.AxHWPostil();
            ((System.ComponentModel.ISupportInitialize)(this.axHWPostil1)).BeginInit();
            this.SuspendLayout();
            // 
            // axHWPostil1
            // 
            this.axHWPostil1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axHWPostil1.Location = new System.Drawing.Point(0, 0);
            this.axHWPostil1.Name = "axHWPostil1";
            this.axHWPostil1.Size = new System.Drawing.Size(521, 567);
            this.axHWPostil1.TabIndex = 0;
            // 
            // UC签章_点聚签章
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axHWPostil1);
            this.Name = "UC签章_点聚签章";
            this.Size = new System.Drawing.Size(521, 567);
            ((System.ComponentModel.ISupportInitialize)(this.axHWPostil1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
