namespace MideVan.CA检查.Base
{
    partial class UC签章_千禧签章
    {
        private System.ComponentModel.IContainer components = null;
        private AxGXSignerLib.AxGXSigner axGXSigner;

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
            this.axGXSigner = new AxGXSignerLib.AxGXSigner();
            this.SuspendLayout();
            // 
            // axGXSigner
            // 
            this.axGXSigner.Location = new System.Drawing.Point(0, 0);
            this.axGXSigner.Name = "axGXSigner";
            this.axGXSigner.Size = new System.Drawing.Size(521, 567);
            this.axGXSigner.TabIndex = 0;
            // 
            // UC签章_千禧签章
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axGXSigner);
            this.Name = "UC签章_千禧签章";
            this.Size = new System.Drawing.Size(521, 567);
            this.SizeChanged += new System.EventHandler(this.UC签章_千禧签章_SizeChanged);
            this.ResumeLayout(false);
        }
    }
}
