/*
 * Hosts an AxSPApplication ActiveX control docked to fill a 521×591 user control (0x209×0x24f),
 * restoring its state from the pdfApp.OcxState resource. The constructor runs InitializeComponent
 * before InitAxPDFReader, so pdfApp already exists when the second call runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DigitalSignatureAddinLib;
using MideVan.驱动检查.Common;


namespace MideVan.CA检查.Base
{
    using AxiStylePDF;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UC签章_金格V9 : UserControl, I签章控件
    {
        private SPDigitalSignature m_Sig;
        private IContainer components;
        private AxSPApplication pdfApp;

        public UC签章_金格V9()
        {
            this.InitializeComponent();
            this.InitAxPDFReader();
        }

        private void InitAxPDFReader()
        {
        }

        public void IOpenPdf(string strPdf文件名称)
        {

        }
        public void ISaveAsPdf(string strPdf文件名称)
        {

        }

        public int IGetSignatureCount()
        {
            return 0;
        }

        public string 插入签章证书()
        {
            

            return null;
        }

        public void IClosePdf()
        {
            
        }

        public void Do释放资源()
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            
        }

        /// <summary>
        /// BeginInit defers creating the ActiveX control until EndInit, so OcxState and the other
        /// properties set in between take effect when it is created.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UC签章_金格V9));
            this.pdfApp = new AxSPApplication();
            (this.pdfApp).BeginInit();
            base.SuspendLayout();
            this.pdfApp.Dock = DockStyle.Fill;
            Point point = new Point(0, 0);
            this.pdfApp.Location = point;
            this.pdfApp.Name = "pdfApp";
            this.pdfApp.OcxState = (AxHost.State)manager.GetObject("pdfApp.OcxState");
            Size size = new Size(0x209, 0x24f);
            this.pdfApp.Size = size;
            this.pdfApp.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pdfApp);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "UC签章_金格V9";
            size = new Size(0x209, 0x24f);
            base.Size = size;
            (this.pdfApp).EndInit();
            base.ResumeLayout(false);
        }
    }
}
