/*
 * Loads a scheme XML into a flat tree with one node per qualifying child element, and shows the
 * PDF for the chosen node in an embedded viewer. Each node keeps its XmlNode in Tag, and ViewPDF
 * reads the 文件名 attribute from it to build a path under the temp directory. Set
 * UserTempPathFullName before XmlFileFullName, because setting the XML opens the first node's PDF
 * at once.
 */
using System.Windows.Forms;
using System.Xml;
using System.IO;

using AxPDFXCviewAxLib;
using MideVan.PDF;

namespace MideVan.UserControls.TB.TechBidUCtl
{
    public partial class TechBidPDFUCtl_HJ_QT : UserControl
    {
        public TechBidPDFUCtl_HJ_QT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefixed directly onto the file name, so it must end with a directory separator.
        /// </summary>
        private string userTempPathFullName = string.Empty;

        private PDFXCviewer pdfCviewer = new PDFXCviewer();

        /// <summary>
        /// 用户临时目录
        /// </summary>
        public string UserTempPathFullName
        {
            set { userTempPathFullName = value; }
        }

        /// <summary>
        /// XML文件全名，配置方案文件
        /// </summary>
        public string XmlFileFullName
        {
            set
            {
                // If the file does not exist, nothing happens and the current tree stays.
                if (File.Exists(value))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // Leaving the resolver null stops external DTDs or entities from being fetched
                    // while loading.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(value);
                    XmlNodeList xmlNodes = xmlDoc.DocumentElement.ChildNodes;

                    this.tvTechBid.BeginUpdate();
                    this.tvTechBid.Nodes.Clear();

                    TreeNode treeNode;

                    string treeNodeText;

                    foreach (XmlNode node in xmlNodes)
                    {
                        // Child nodes that are not elements carrying both attributes are skipped.
                        if (node.Attributes == null || node.Attributes["技术标代号"] == null || node.Attributes["技术标名称"] == null)
                        {
                            continue;
                        }
                        treeNode = new TreeNode();
                        // For example, code "T1" and name "Plan" give "T1-Plan".
                        treeNodeText = node.Attributes["技术标代号"].Value + "-" + node.Attributes["技术标名称"].Value;

                        treeNode.Text = treeNodeText; 
                        // Stored so ViewPDF can read the 文件名 attribute later.
                        treeNode.Tag = node;
                        treeNode.ImageIndex=1;
                        treeNode.SelectedImageIndex = 1;
                        this.tvTechBid.Nodes.Add(treeNode);
                    }

                    this.tvTechBid.EndUpdate();
                    this.tvTechBid.ExpandAll();

                    if (this.tvTechBid.Nodes.Count > 0)
                    {
                        // Calls the handler directly, so the tree's SelectedNode is not changed.
                        this.tvTechBid_AfterSelect(null, new TreeViewEventArgs(this.tvTechBid.Nodes[0]));//默认显示第一个技术标
                    }
                }
            }
        }

        #region PDF API
        /// <summary>
        /// 打开显示PDF
        /// </summary>
        /// <param name="treeNode"></param>
        private void ViewPDF(TreeNode treeNode)
        {
            this.tpPrecept.Text = treeNode.Text;//设置当前控件名称

            // Each element must also carry 文件名; for example, "C:\tmp\" + "A01" + ".pdf" gives
            // "C:\tmp\A01.pdf".
            string filePathFullName = userTempPathFullName + ((XmlNode)treeNode.Tag).Attributes["文件名"].Value + ".pdf";
            if (File.Exists(filePathFullName))
            {
                pdfCviewer.OpenPDF(this.pvPJXM, filePathFullName,1);
            }
            else
            {
                // Closes the open document so a missing file does not leave the previous bid's PDF
                // on screen.
                AxPdfDispose();
            }
        }
        /// <summary>
        /// 将AxPdfCview释放
        /// </summary>
        private void AxPdfDispose()
        {
            pdfCviewer.CloseDocument(this.pvPJXM);
        }
        #endregion

        private void tvTechBid_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ViewPDF(e.Node);
        }
    }
}
