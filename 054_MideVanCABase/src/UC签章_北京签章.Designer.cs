namespace MideVan.CA检查.Base
{
    partial class UC签章_北京签章
    {
        private System.ComponentModel.IContainer components = null;
        private AxNorvaRix.AxBJCAPdfSeal axBJCAPdfSeal1;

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
            this.axBJCAPdfSeal1 = new AxNorvaRix.AxBJCAPdfSeal();
            ((System.ComponentModel.ISupportInitialize)(this.axBJCAPdfSeal1)).BeginInit();
            this.SuspendLayout();
            // 
            // axBJCAPdfSeal1
            // 
            this.axBJCAPdfSeal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axBJCAPdfSeal1.Location = new System.Drawing.Point(0, 0);
            this.axBJCAPdfSeal1.Name = "axBJCAPdfSeal1";
            this.axBJCAPdfSeal1.Size = new System.Drawing.Size(521, 567);
            this.axBJCAPdfSeal1.TabIndex = 0;
            // 
            // UC签章_北京签章
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axBJCAPdfSeal1);
            this.Name = "UC签章_北京签章";
            this.Size = new System.Drawing.Size(521, 567);
            this.Load += new System.EventHandler(this.UC签章_北京签章_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axBJCAPdfSeal1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
