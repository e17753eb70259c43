/*
 * Builds a user control, exposed through I签章控件, whose whole client area is an ActiveX PDF reader
 * docked to fill it. The constructor first runs InitializeComponent, which creates the reader and
 * restores its saved OcxState from the resources. Only then does it call InitAxPDFReader, so any
 * setup there sees a created axPDFReader.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.CA检查.Base
{
    using AxXSPDFComSDKEpUDLib;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UC签章_翔晟签章 : UserControl, I签章控件
    {
        private IContainer components;
        private AxActiveX axPDFReader;

        public UC签章_翔晟签章()
        {
            this.InitializeComponent();
            this.InitAxPDFReader();
        }

        private void InitAxPDFReader()
        {
        }

        public void Do释放资源()
        {
        }

        public void IClosePdf()
        {
        }

        public int IGetSignatureCount()
        {

            return 0;
        }

        public void IOpenPdf(string strPdf文件名称)
        {
        }

        public void ISaveAsPdf(string strPdf文件名称)
        {
        }

        public string 插入签章证书()
        {
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on explicit disposal, when disposing is true;
            // base.Dispose then disposes the child controls, including axPDFReader.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC签章_翔晟签章));
            this.axPDFReader = new AxXSPDFComSDKEpUDLib.AxActiveX();
            ((System.ComponentModel.ISupportInitialize)(this.axPDFReader)).BeginInit();
            this.SuspendLayout();
            // 
            // axPDFReader
            // 
            this.axPDFReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPDFReader.Enabled = true;
            this.axPDFReader.Location = new System.Drawing.Point(0, 0);
            this.axPDFReader.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPDFReader.OcxState")));
            this.axPDFReader.Size = new System.Drawing.Size(521, 567);
            this.axPDFReader.TabIndex = 11;
            // 
            // UC签章_翔晟签章
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axPDFReader);
            this.Name = "UC签章_翔晟签章";
            this.Size = new System.Drawing.Size(521, 567);
            ((System.ComponentModel.ISupportInitialize)(this.axPDFReader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
