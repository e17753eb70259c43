/*
 * Builds a user control with a top toolbar of two buttons, 扫码签章 and UKey签章, above an
 * AxSPApplication ActiveX control that fills the rest. The constructor makes the toolbar visible
 * only after InitializeComponent has created pnl工具栏. Two static address strings are shared by all
 * instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.驱动检查.Common;
using MideVan.Windows.Forms;
using DigitalSignatureAddinLib;
using AxiStylePDF;
using System.Xml.XPath;

namespace MideVan.CA检查.Base
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UC签章_金格扫码V9 : UserControl, I签章控件
    {
        // Methods
        static UC签章_金格扫码V9()
        {
            UC签章_金格扫码V9.Str扫码签章服务地址 = "";
            UC签章_金格扫码V9.Str扫码通信接口地址 = "";
        }
        public UC签章_金格扫码V9()
        {
            this.InitializeComponent();
            this.InitAxPDFReader();
            this.pnl工具栏.Visible = true;
        }
        private void btn扫码签章_Click(object sender, EventArgs e)
        {
        }
        private void btnUKey签章_Click(object sender, EventArgs e)
        {
        }
        public void Do释放资源()
        {
        }
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitAxPDFReader()
        {
        }
        /// <summary>
        /// WinForms docks children from the last added to the first. pnl工具栏, added after
        /// axSPApplication1, takes the top strip first, and the Fill control gets what remains.
        /// Likewise btn扫码签章 docks left before btnUKey签章, so it sits leftmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.axSPApplication1 = new AxSPApplication();
            this.pnl工具栏 = new Panel();
            this.btnUKey签章 = new Button左图右文字();
            this.btn扫码签章 = new Button左图右文字();
            (this.axSPApplication1).BeginInit();
            this.pnl工具栏.SuspendLayout();
            base.SuspendLayout();
            this.axSPApplication1.Dock = DockStyle.Fill;
            this.axSPApplication1.Name = "axSPApplication1";
            this.axSPApplication1.TabIndex = 0;
            this.pnl工具栏.Controls.Add(this.btnUKey签章);
            this.pnl工具栏.Controls.Add(this.btn扫码签章);
            this.pnl工具栏.Dock = DockStyle.Top;
            this.pnl工具栏.Name = "pnl工具栏";
            this.pnl工具栏.TabIndex = 1;
            this.btn扫码签章.Dock = DockStyle.Left;
            this.btn扫码签章.Name = "btn扫码签章";
            this.btn扫码签章.TabIndex = 0;
            this.btn扫码签章.Text = "扫码签章";
            this.btn扫码签章.Click += new EventHandler(this.btn扫码签章_Click);
            this.btnUKey签章.Dock = DockStyle.Left;
            this.btnUKey签章.Name = "btnUKey签章";
            this.btnUKey签章.TabIndex = 1;
            this.btnUKey签章.Text = "UKey签章";
            this.btnUKey签章.Click += new EventHandler(this.btnUKey签章_Click);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.axSPApplication1);
            base.Controls.Add(this.pnl工具栏);
            base.Name = "UC签章_金格扫码V9";
            (this.axSPApplication1).EndInit();
            this.pnl工具栏.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        public void IClosePdf()
        {
        }
        public Int32 IGetSignatureCount()
        {
            return 0;
        }
        public void IOpenPdf(String strPdf文件名称)
        {
        }
        public void ISaveAsPdf(String strPdf文件名称)
        {
        }
        public String 插入签章证书()
        {
            return null;
        }

        // Fields
        public static String Str扫码签章服务地址;
        public static String Str扫码通信接口地址;
        private ISPDigitalSignature iSPDigitalSignature;
        private IContainer components;
        private AxSPApplication axSPApplication1;
        private Panel pnl工具栏;
        private Button左图右文字 btnUKey签章;
        private Button左图右文字 btn扫码签章;
    }
}
