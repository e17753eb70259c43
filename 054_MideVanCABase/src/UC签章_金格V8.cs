/*
 * Lays out a bordered panel that fills the user control. The panel holds an ActiveX PDF reader,
 * docked to fill it and restored from the axPDFReader.OcxState resource, plus a label that starts
 * hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.驱动检查.Common;


namespace MideVan.CA检查.Base
{
    using AxiWebPDF;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UC签章_金格V8 : UserControl, I签章控件
    {
        private IContainer components;
        private Panel panel1;
        private AxPDFReader axPDFReader;
        private Label label1;

        public UC签章_金格V8()
        {
            this.InitializeComponent();
        }

        public void IOpenPdf(string strPdf文件名称)
        {

        }
        public void Do释放资源()
        {
        }
        public string 插入签章证书()
        {
            return null;
        }
        public void ISaveAsPdf(string strPdf文件名称)
        {
        }
        public int IGetSignatureCount()
        {
            return 0;
        }
        public void IClosePdf()
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The hex sizes are 0x209×0x24f = 521×591 for the panel and the control, and 0x203×0x249 =
        /// 515×585 for the reader; Fill docking sizes the reader to the panel's client area at
        /// layout anyway.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UC签章_金格V8));
            this.panel1 = new Panel();
            this.axPDFReader = new AxPDFReader();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.axPDFReader.BeginInit();
            base.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.axPDFReader);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            Point point = new Point(0, 0);
            this.panel1.Location = point;
            this.panel1.Name = "panel1";
            Size size = new Size(0x209, 0x24f);
            this.panel1.Size = size;
            this.panel1.TabIndex = 1;
            this.axPDFReader.Dock = DockStyle.Fill;
            point = new Point(0, 0);
            this.axPDFReader.Location = point;
            this.axPDFReader.Name = "axPDFReader";
            this.axPDFReader.OcxState = (AxHost.State)manager.GetObject("axPDFReader.OcxState");
            size = new Size(0x203, 0x249);
            this.axPDFReader.Size = size;
            this.axPDFReader.TabIndex = 1;
            point = new Point(60, 0x8e);
            this.label1.Location = point;
            this.label1.Name = "label1";
            size = new Size(0x1a2, 0xa9);
            this.label1.Size = size;
            this.label1.TabIndex = 1;
            this.label1.Text = "正在加载签章信息，请稍等...";
            this.label1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panel1);
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "UC签章_金格V8";
            size = new Size(0x209, 0x24f);
            base.Size = size;
            this.panel1.ResumeLayout(false);
            this.axPDFReader.EndInit();
            base.ResumeLayout(false);
        }
    }
}
