using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using AxPDFXCviewAxLib;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 树形目录控件（MideVan.UserControls.Common.TreeViewUCtl），右侧为查看所选节点的PDF文件或网页的区域
    /// </summary>
    public class TreeViewUCtl : MideVan.UserControls.Common.TreeViewUCtl
    {
        private SplitContainer scView;
        private Label lblPDFViewTitle;
        private WebBrowser wbView;
        private AxCoPDFXCview pvView;

        public TreeViewUCtl()
        {
            scView = new SplitContainer();
            lblPDFViewTitle = new Label();
            wbView = new WebBrowser();
            pvView = new AxCoPDFXCview();
            SuspendLayout();

            // 目录树（基类的控件）放在左侧
            Control[] treeControls = new Control[Controls.Count];
            Controls.CopyTo(treeControls, 0);
            Controls.Clear();
            scView.Panel1.Controls.AddRange(treeControls);

            lblPDFViewTitle.Dock = DockStyle.Top;
            lblPDFViewTitle.Height = 24;
            lblPDFViewTitle.BackColor = Color.FromArgb(241, 248, 255);
            lblPDFViewTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblPDFViewTitle.Name = "lblPDFViewTitle";

            wbView.Dock = DockStyle.Fill;
            wbView.Name = "wbView";
            wbView.Visible = false;

            pvView.Dock = DockStyle.Fill;
            pvView.Name = "pvView";

            scView.Panel2.Controls.Add(pvView);
            scView.Panel2.Controls.Add(wbView);
            scView.Panel2.Controls.Add(lblPDFViewTitle);
            scView.Dock = DockStyle.Fill;
            scView.FixedPanel = FixedPanel.Panel1;
            scView.Name = "scView";
            Controls.Add(scView);
            scView.SplitterDistance = 260;
            ResumeLayout(false);
        }

        public WebBrowser WebBrowserControl
        {
            get { return wbView; }
        }

        public AxCoPDFXCview AxCoPDFXCviewControl
        {
            get { return pvView; }
        }

        /// <summary>
        /// 显示节点详细信息所用的Xml节点（作为 XmlFileFullName 的根节点载入）
        /// </summary>
        public XmlNode TreeViewCtlXmlNode
        {
            set
            {
                string xmlFileName = Path.GetTempFileName();
                File.WriteAllText(xmlFileName, value.OuterXml);
                XmlFileFullName = xmlFileName;
                File.Delete(xmlFileName);
            }
        }

        public string PDFViewTitle
        {
            set { lblPDFViewTitle.Text = value; }
        }
    }
}
