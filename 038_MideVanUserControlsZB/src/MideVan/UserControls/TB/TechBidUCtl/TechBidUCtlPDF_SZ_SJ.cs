/*
 * Hosts a split view with a tree of technical-bid entries on the left and a PDF viewer on the
 * right, and turns imported images into pages of one combined PDF. The tree is bound from an XML
 * file whose node elements carry a 1-based nodeIndex, and selecting a leaf opens the combined PDF
 * at that page. Importing either one image (appended) or a folder of JPG files (replacing all
 * pages) goes through ExportDataIntoPDF. That method tiles and scales each image into a PDF page,
 * rewrites the XML node list, rebinds the tree and reports progress through OnProcessValueChanged.
 * UserTempPathFullName must be set before any import or view, because every file path is that
 * prefix joined directly with the tab page name.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using iTextSharp.text;
using iTextSharp.text.pdf;

using MideVan.UserControls.Common;
using MideVan.PDF;
using MideVan.Common;


namespace MideVan.UserControls.TB.TechBidUCtl
{
    public class TechBidUCtlPDF_SZ_SJ : UserControl
    {
        #region 事件声明

        public delegate void ProcessValueChangedEventHandler(object sender, ProcessValueChangedEventArgs e);
        /// <summary>
        /// Raised only by ExportDataIntoPDF: 5 at the start, then up to 90 as files finish, then
        /// 100 at the end, or once with an error message when a file fails.
        /// </summary>
        public event ProcessValueChangedEventHandler OnProcessValueChanged;

        /// <summary>
        /// Carries either a progress value or an error message; the constructor not used leaves the
        /// other field at 0 or string.Empty, so handlers can tell the two apart by checking
        /// ErrorMessage.
        /// </summary>
        public class ProcessValueChangedEventArgs : EventArgs
        {
            private int processValue;
            private string errorMessage = string.Empty;

            public ProcessValueChangedEventArgs(int processValue)
            {
                this.processValue = processValue;
            }

            public ProcessValueChangedEventArgs(string errorMessage)
            {
                this.errorMessage = errorMessage;
            }

            public int ProcessValue
            {
                get { return this.processValue; }
            }

            public string ErrorMessage
            {
                get { return errorMessage; }
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Scale from image pixels to PDF units and tile sizes, for example a 1000×800 image gives
        /// a 600×480 page.
        /// </summary>
        private readonly decimal zoomRete;
        /// <summary>
        /// DPI ceiling; images reporting a higher horizontal resolution are relabelled to 96 in
        /// both axes, which changes metadata only, not pixel width or height.
        /// </summary>
        private readonly int resolution;
        /// <summary>
        /// Edge length in source pixels of the square tiles an image is cut into before scaling, so
        /// a very large bitmap is never drawn in one piece.
        /// </summary>
        private readonly int partSize;
        /// <summary>
        /// Joined to file names with plain string concatenation, so it must already end with a
        /// directory separator; while empty, paths resolve against the current directory.
        /// </summary>
        private string userTempPathFullName;
        private bool isNeedSave;
        private PDFXCviewer pdfCviewer;

        #endregion

        #region Constructor

        public TechBidUCtlPDF_SZ_SJ()
        {
            zoomRete = 0.6M;
            resolution = 96;
            partSize = 5000;

            userTempPathFullName = string.Empty;
            pdfCviewer = new PDFXCviewer();

            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 在技术标是否导入信息之前的赋值操作，该赋值操作是为了监控技术标是否进行了导入操作
        /// </summary>
        public bool IsNeedSave
        {
            set { this.isNeedSave = value; }
            get { return this.isNeedSave; }
        }

        /// <summary>
        /// Write-only; the combined PDF is this prefix + the tab page name + ".pdf", and the XML
        /// uses the same stem with ".xml".
        /// </summary>
        public string UserTempPathFullName
        {
            set { this.userTempPathFullName = value; }
        }

        /// <summary>
        /// 设置监控明显是否需要右键菜单
        /// </summary>
        public bool IsNeedAssociatedContextMenuStrip
        {
            // Passing true drops the item at index 0, the hidden single-image import entry, and
            // attaches the menu; passing false detaches it. Right-clicks still set the tree's
            // ContextMenuStrip separately in SetContextMenuScript.
            set
            {
                if (value == true)
                {
                    this.cmsPrecept.Items.RemoveAt(0);
                    this.tvPrecept.AssociatedContextMenuStrip = this.cmsPrecept;
                }
                else
                {
                    this.tvPrecept.AssociatedContextMenuStrip = null;
                }
            }
        }

        public bool IsShowTreeViewControl
        {
            set { this.scPrecept.Panel1Collapsed = !value; }
        }

        public string XmlFileFullName
        {
            // Binds the XML into the tree and expands it, then hands the same path and a map of
            // attribute name to value to the tree control; both attribute casings are listed so
            // either spelling in the file matches. ExportDataIntoPDF calls this setter to refresh
            // the tree after rewriting the XML.
            set
            {
                XmlFile xmlFile = new XmlFile();
                Dictionary<string, string> showNodes;

                //绑定明细节点
                xmlFile.BindXml2TreeView(this.tvPrecept.TreeViewControl, value, 1);
                this.tvPrecept.TreeViewControl.ExpandAll();

                tvPrecept.XmlFileFullName = value;
                showNodes = new Dictionary<string, string>();
                showNodes.Add("exeResult", "是");
                showNodes.Add("exeresult", "是");
                tvPrecept.ShowNodes = showNodes;
            }
        }
        #endregion

        #region method

        /// <summary>
        /// Walks the tree depth-first and collects the text of leaf nodes whose per-node PDF (built
        /// by GetFileName) is missing; parent nodes are never added, only descended into, and
        /// results accumulate in the caller's list.
        /// </summary>
        private void GetNotExistsPDFFile(TreeNodeCollection treeNodeCollection, string prefix,
            ref ArrayList lstFileName)
        {
            string pdfFileFullName;
            foreach (TreeNode tn in treeNodeCollection)
            {
                pdfFileFullName = GetFileName(tn, prefix, ".pdf");
                if (!File.Exists(pdfFileFullName))
                {
                    if (tn.Nodes.Count == 0)
                    {
                        lstFileName.Add(tn.Text);
                    }
                }

                if (tn.Nodes.Count > 0)
                {
                    GetNotExistsPDFFile(tn.Nodes, prefix, ref lstFileName);
                }
            }
        }

        /// <summary>
        /// Returns false only when the combined PDF is missing and the user declines to continue;
        /// an existing file returns true without asking.
        /// </summary>
        public bool CheckTechBidIsImported()
        {
            string showxml = this.userTempPathFullName + this.tpPrecept.Name + ".pdf";
            if (!File.Exists(showxml))
            {
                if (!MideVanMessageBox.ShowBooleanConfirm("该技术标未被导入资料，是否继续？"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Example: with an empty prefix and nodeIndex 3 this yields the temp prefix +
        /// "tpPrecept_3" + postfix. The node's Tag must be an XmlNode with a nodeIndex attribute,
        /// otherwise the cast or the attribute access throws.
        /// </summary>
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            XmlNode xn = (XmlNode)treeNode.Tag;
            return this.userTempPathFullName + (string.IsNullOrEmpty(prefix) ? this.tpPrecept.Name : prefix) + "_"
                + xn.Attributes["nodeIndex"].Value + postfix;
        }

        private void ViewPDF(TreeNode treeNode)
        {
            ViewPDF(treeNode, 0);
        }

        /// <summary>
        /// Every node maps to the same combined PDF; only the page index differs. The tab caption
        /// follows the node text even when the file is missing, in which case the viewer's document
        /// is closed instead.
        /// </summary>
        private void ViewPDF(TreeNode treeNode, int currentPageIndex)
        {
            this.tpPrecept.Text = treeNode.Text;
            string PDFFullName = this.userTempPathFullName + this.tpPrecept.Name + ".pdf";
            if (File.Exists(PDFFullName))
            {
                this.pvPrecept.Visible = true;
                this.pdfCviewer.OpenPDF(this.pvPrecept, PDFFullName, 1);

                int hdoc;
                this.pvPrecept.GetActiveDocument(out hdoc);
                //注意当PDF比较小的时候，第三个参数0无法定位
                this.pvPrecept.SetDocumentProperty(hdoc, "CurrentPage", currentPageIndex, 0);
            }
            else
            {
                this.AxPdfDispose();
            }
        }

        private void AxPdfDispose()
        {
            pdfCviewer.CloseDocument(this.pvPrecept);
        }

        /// <summary>
        /// The context menu is offered only on leaf nodes; right-clicking a parent node or empty
        /// space clears it so no menu appears.
        /// </summary>
        private void SetContextMenuScript(TreeView tv, int x, int y)
        {
            TreeNode tn = CommonFunction.MouseRightButtonSelectedNode(tv, x, y);
            if (tn != null)
            {
                if (tn.Nodes.Count > 0)
                {
                    tv.ContextMenuStrip = null;
                }
                else
                {
                    tv.ContextMenuStrip = this.cmsPrecept;
                }
            }
            else
            {
                tv.ContextMenuStrip = null;
            }
        }

        #endregion

        #region event

        private void tvPrecept_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // nodeIndex is 1-based while the viewer's CurrentPage is 0-based, so nodeIndex 3 opens
            // page index 2.
            ViewPDF(e.Node, Convert.ToInt32(((XmlNode)e.Node.Tag).Attributes["nodeIndex"].Value) - 1);
        }

        private void tvPrecept_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.SetContextMenuScript((TreeView)sender, e.X, e.Y);
            }
            else
            {
                // A left click on the already selected node does not raise AfterSelect, so when
                // the viewer holds no document (for example after an import closed it) the PDF is
                // reopened here.
                int docCount = 0;
                this.pvPrecept.GetDocumentsCount(out docCount);
                if (this.tvPrecept.TreeViewControl.SelectedNode != null && docCount == 0)
                {
                    this.ViewPDF(this.tvPrecept.TreeViewControl.SelectedNode);
                }
            }
        }
        #endregion

        #region PDF处理
        /// <summary>
        /// Returns a warning text to show, or string.Empty when a leaf node is selected and an
        /// import may proceed.
        /// </summary>
        private string CheckSelectedNode()
        {
            TreeNode tn = this.tvPrecept.TreeViewControl.SelectedNode;
            if (tn == null)
            {
                return "未选择任何节点，请选择末级节点";
            }
            else
            {
                if (tn.Nodes.Count > 0)
                {
                    return "请选择末级节点";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 将图片分块缩放后写入PDF文件，并生成对应的节点XML
        /// </summary>
        private void ExportDataIntoPDF(string pdfFileFullName, string xmlFileFullName, List<string> files)
        {
            // Two paths: if the combined PDF exists, new pages go to a separate file that is later
            // merged after the old pages; otherwise a fresh PDF is written directly. In both cases
            // the XML is rebuilt as a string and saved over xmlFileFullName.
            Bitmap catImage = null;
            Bitmap catImageTem = null;
            Bitmap catImageTem1 = null;
            Graphics catPanel = null;
            FileStream fsNew = null;
            iTextSharp.text.Image image = null;
            iTextSharp.text.Rectangle rectPdfSetup = null;
            Document doc = null;
            PdfWriter writer = null;
            PdfContentByte cb = null;

            int w = 0;
            int h = 0;
            int xRow = 0;
            int yRow = 0;
            int offSetX = 0;
            int offSetY = 0;
            int partW = 0;
            int partH = 0;

            int i = 0;

            int pdfPageCount = 0;

            StringBuilder sbXml = new StringBuilder();
            XmlDocument xmlDoc = new XmlDocument();

            if (this.OnProcessValueChanged != null)
            {
                this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(5));
            }

            if (File.Exists(pdfFileFullName))
            {
                // Page size for appended pages comes from page 1 of the existing PDF, so every new
                // page matches it. The new and sort files are named from the file name without its
                // directory and so land in the current working directory.
                PdfReader pdfReader = new PdfReader(pdfFileFullName);

                pdfPageCount = pdfReader.NumberOfPages;

                rectPdfSetup = pdfReader.GetPageSize(1);
                //此处一定要四舍五入，不然会发生0.003这样的误差，导致在计算
                //分页的时候分页总数发生变化
                h = Convert.ToInt32(rectPdfSetup.Height);
                w = Convert.ToInt32(rectPdfSetup.Width);
                doc = new Document(rectPdfSetup, 0, 0, 0, 0);
                fsNew = new FileStream(System.IO.Path.GetFileNameWithoutExtension(pdfFileFullName)
                    + "_new.pdf", FileMode.Create);

                xmlDoc.Load(xmlFileFullName);
                // Forcing a non-empty root makes OuterXml end with an explicit closing tag even
                // when there are no children. Without it a childless root serializes as a
                // self-closing tag and trimming the closing tag's length would cut real content.
                xmlDoc.DocumentElement.IsEmpty = false;
                // The existing nodes are kept and the root's closing tag is cut so that new node
                // elements can be appended, and line 488 then closes the document with "</nodes>".
                sbXml.Append(xmlDoc.OuterXml.Remove(xmlDoc.OuterXml.Length
                    - ("</" + xmlDoc.DocumentElement.Name + ">").Length));

            }
            else
            {
                // Only the first image fixes the page size; for example 1000×800 pixels gives a
                // 600×480 page, and every later image is placed on a page of that size.
                catImage = new Bitmap(files[0]);

                h = Convert.ToInt32(catImage.Height * this.zoomRete);
                w = Convert.ToInt32(catImage.Width * this.zoomRete);

                catImage.Dispose();
                rectPdfSetup = new iTextSharp.text.Rectangle(w, h);
                doc = new Document(rectPdfSetup, 0, 0, 0, 0);
                fsNew = new FileStream(pdfFileFullName, FileMode.Create);

                sbXml.Append("<nodes exeResult=\"false\">");
            }

            // The writer must be bound to the document before Open, and DirectContent is only
            // available once the writer exists.
            writer = PdfWriter.GetInstance(doc, fsNew);
            doc.Open();
            cb = writer.DirectContent;

            for (i = 0; i < files.Count; i++)
            {
                // nodeIndex is pdfPageCount + i + 1, so it follows the existing pages. The "底引_"
                // and "底价_" prefixes have their underscore removed in the displayed node value.
                sbXml.AppendFormat("<node nodeValue=\"{0}\" nodeImport=\"有数据\" nodeIndex=\"{1}\" exeResult=\"false\"/>",
                    System.IO.Path.GetFileNameWithoutExtension(files[i]).Replace("底引_", "底录")
                    .Replace("底价_", "底价"), pdfPageCount + i + 1);

                catImage = new Bitmap(files[i]);
                // Relabelling does not resample, so the tile arithmetic below still works in the
                // bitmap's real pixel dimensions.
                if (catImage.HorizontalResolution > this.resolution)
                {
                    catImage.SetResolution(this.resolution, this.resolution);
                }

                try
                {
                    // Tile counts per axis, rounded up: a 12000×7000 image gives xRow 3 and yRow
                    // 2. Here row steps along the width and col along the height.
                    xRow = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(catImage.Width) / this.partSize));
                    yRow = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(catImage.Height) / this.partSize));
                    for (int row = 0; row < xRow; row++)
                    {
                        for (int col = 0; col < yRow; col++)
                        {
                            // Tiles in the last position on an axis take the remainder: for width
                            // 12000 the offsets are 0, 5000, 10000 and the widths 5000, 5000,
                            // 2000. All other tiles are a full partSize.
                            if (row == xRow - 1)
                            {
                                if (col == yRow - 1)
                                {
                                    offSetX = row * this.partSize;
                                    offSetY = col * this.partSize;
                                    partW = catImage.Width - this.partSize * row;
                                    partH = catImage.Height - this.partSize * col;
                                }
                                else
                                {
                                    offSetX = row * this.partSize;
                                    offSetY = col * this.partSize;
                                    partW = catImage.Width - this.partSize * row;
                                    partH = this.partSize;
                                }
                            }
                            else
                            {
                                if (col == yRow - 1)
                                {
                                    offSetX = row * this.partSize;
                                    offSetY = col * this.partSize;
                                    partW = this.partSize;
                                    partH = catImage.Height - this.partSize * col;
                                }
                                else
                                {

                                    offSetX = row * this.partSize;
                                    offSetY = col * this.partSize;
                                    partW = this.partSize;
                                    partH = this.partSize;
                                }
                            }
                            catImageTem = catImage.Clone(new System.Drawing.Rectangle(offSetX, offSetY, partW, partH),
                                catImage.PixelFormat);

                            // Each tile is scaled separately, e.g. 5000 → 3000 and 2000 → 1200
                            // pixels, then re-encoded as JPEG bytes for iTextSharp.
                            catImageTem1 = new Bitmap(Convert.ToInt32(partW * this.zoomRete),
                                Convert.ToInt32(partH * this.zoomRete));
                            catPanel = Graphics.FromImage(catImageTem1);

                            catPanel.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

                            catPanel.DrawImage(catImageTem, 0, 0, catImageTem1.Width, catImageTem1.Height);
                            MemoryStream jpegStream = new MemoryStream();
                            catImageTem1.Save(jpegStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            image = iTextSharp.text.Image.GetInstance(jpegStream.ToArray());
                            // PDF coordinates start at the bottom-left, so y is flipped: with h
                            // 4200 (7000×0.6), a tile at offSetY 5000 scaled to height 1200 gets y
                            // = 4200 − 3000 − 1200 = 0.
                            image.SetAbsolutePosition(Convert.ToInt32(offSetX * this.zoomRete),
                                h - Convert.ToInt32(offSetY * this.zoomRete) - catImageTem1.Height);
                            cb.AddImage(image);
                            catImageTem1.Dispose();
                            catImageTem.Dispose();
                            catPanel.Dispose();
                            image = null;
                        }
                    }

                    catImage.Dispose();

                    if (this.OnProcessValueChanged != null)
                    {
                        // Progress spreads over 0–90 by files done: with three files it reports
                        // 30, 60 and 90, leaving room for the final 100.
                        this.OnProcessValueChanged(this,
                                new ProcessValueChangedEventArgs(Convert.ToInt32(Convert.ToDecimal(i + 1) / files.Count * 90)));
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the user sees the message, handlers get it as ErrorMessage,
                    // and the method returns before the XML is rewritten or any merge happens.
                    MessageBox.Show(ex.Message);

                    if (this.OnProcessValueChanged != null)
                    {
                        this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(ex.Message));
                    }
                    return;
                }

                // A new page is started only between files, so the last image does not leave a
                // trailing blank page.
                if (i < files.Count - 1)
                {
                    doc.NewPage();
                }

            }
            doc.Close();

            fsNew.Close();
            fsNew.Dispose();


            if (pdfPageCount > 0)
            {

                // Order matters: the old PDF is read into the merger first, then deleted, then the
                // new pages are added, and the temporary file is moved to the original path. The
                // move would fail if the original still existed.
                PdfSplitterMerger pdfHandle = new PdfSplitterMerger(System.IO.Path.GetFileNameWithoutExtension(pdfFileFullName) + "_sort.pdf");
                pdfHandle.MergePDF(pdfFileFullName);

                File.Delete(pdfFileFullName);
                pdfHandle.MergePDF(System.IO.Path.GetFileNameWithoutExtension(pdfFileFullName) + "_new.pdf");

                File.Delete(System.IO.Path.GetFileNameWithoutExtension(pdfFileFullName) + "_new.pdf");

                pdfHandle.Finish();

                //移动此文件到目标文件位置
                File.Move(System.IO.Path.GetFileNameWithoutExtension(pdfFileFullName)
                    + "_sort.pdf", pdfFileFullName);
            }

            // Parsing the assembled string throws if it is not well-formed XML, in which case
            // nothing is saved.
            sbXml.Append("</nodes>");
            xmlDoc.LoadXml(sbXml.ToString());
            if (File.Exists(xmlFileFullName))
            {
                // Attributes are reset to Normal so a read-only XML file can still be overwritten
                // by Save.
                FileInfo fi = new FileInfo(xmlFileFullName);
                fi.Attributes = FileAttributes.Normal;
            }
            xmlDoc.Save(xmlFileFullName);
            this.XmlFileFullName = xmlFileFullName;
            // pdfPageCount is the 0-based index of the first page just added: 0 for a new PDF, or
            // for example 4 after appending to a four-page file.
            this.ViewPDF(this.tvPrecept.TreeViewControl.Nodes[0], pdfPageCount);

            if (this.OnProcessValueChanged != null)
            {
                this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(100));
            }
        }

        #endregion

        private void tsmiImportImageFile_Click(object sender, EventArgs e)
        {
            // Single-image import appends to the current combined PDF and XML instead of replacing
            // them, and needs a leaf node to be selected.
            string msg = this.CheckSelectedNode();
            if (!string.IsNullOrEmpty(msg))
            {
                MideVanMessageBox.ShowWarning(msg);
                return;
            }

            ofdImageFile.Title = "导入图片";
            ofdImageFile.Filter = "|*.bmp;*.gif;*.jpg;*.png;";
            ofdImageFile.FileName = string.Empty;
            DialogResult isOk = ofdImageFile.ShowDialog(this);
            if (isOk == DialogResult.OK)
            {
                // The viewer's document is closed before the combined PDF is rewritten or merged.
                AxPdfDispose();
                string PDFFullName = this.userTempPathFullName + this.tpPrecept.Name + ".pdf";
                string XMLFullName = this.userTempPathFullName + this.tpPrecept.Name + ".xml";

                List<string> files = new List<string>();
                files.Add(ofdImageFile.FileName);

                this.ExportDataIntoPDF(PDFFullName, XMLFullName, files);

                this.isNeedSave = true;
            }
        }

        private void tsmiImportImageFolder_Click(object sender, EventArgs e)
        {
            this.fbdImageFilePath.Description = "选择图片文件夹";
            DialogResult isOk = this.fbdImageFilePath.ShowDialog(this);
            if (isOk != DialogResult.OK)
            {
                return;
            }
            if (!MideVanMessageBox.ShowBooleanConfirm("是否导入选择目录中的所有图片？"))
            {
                return;
            }

            // Only files whose extension is .jpg in any letter case are used, and pages follow the
            // order Directory.GetFiles returns, which is not guaranteed to be sorted.
            string[] fileNames = Directory.GetFiles(this.fbdImageFilePath.SelectedPath);
            List<string> files = new List<string>();

            foreach (string fileName in fileNames)
            {
                if (Path.GetExtension(fileName).ToUpper() == ".JPG")
                {
                    files.Add(fileName);
                    // Set as soon as one JPG is found, before the export runs, so it stays true
                    // even if the export later fails.
                    this.isNeedSave = true;
                }
            }

            if (files.Count > 0)
            {
                AxPdfDispose();

                string PDFFullName = this.userTempPathFullName + this.tpPrecept.Name + ".pdf";
                string XMLFullName = this.userTempPathFullName + this.tpPrecept.Name + ".xml";

                // Both files are removed so ExportDataIntoPDF takes its fresh-file branch and the
                // folder replaces all earlier pages. Attributes are cleared first because
                // File.Delete throws on read-only files.
                if (File.Exists(PDFFullName))
                {
                    File.SetAttributes(PDFFullName, FileAttributes.Normal);
                    File.Delete(PDFFullName);
                }
                if (File.Exists(XMLFullName))
                {
                    File.SetAttributes(XMLFullName, FileAttributes.Normal);
                    File.Delete(XMLFullName);
                }

                this.ExportDataIntoPDF(PDFFullName, XMLFullName, files);
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree in the left panel, the ActiveX PDF viewer in the single tab
        /// page on the right, and a context menu whose single-image item starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechBidUCtlPDF_SZ_SJ));
            this.scPrecept = new System.Windows.Forms.SplitContainer();
            this.tvPrecept = new MideVan.UserControls.Common.TreeViewUCtl();
            this.tabPrecept = new MideVan.Common.TabControlEx();
            this.tpPrecept = new System.Windows.Forms.TabPage();
            this.pvPrecept = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.cmsPrecept = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiImportImageFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportImageFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdImageFile = new System.Windows.Forms.OpenFileDialog();
            this.fbdImageFilePath = new System.Windows.Forms.FolderBrowserDialog();
            this.scPrecept.Panel1.SuspendLayout();
            this.scPrecept.Panel2.SuspendLayout();
            this.scPrecept.SuspendLayout();
            this.tabPrecept.SuspendLayout();
            this.tpPrecept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvPrecept)).BeginInit();
            this.cmsPrecept.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPrecept
            // 
            this.scPrecept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPrecept.Location = new System.Drawing.Point(0, 0);
            this.scPrecept.Name = "scPrecept";
            // 
            // scPrecept.Panel1
            // 
            this.scPrecept.Panel1.Controls.Add(this.tvPrecept);
            // 
            // scPrecept.Panel2
            // 
            this.scPrecept.Panel2.Controls.Add(this.tabPrecept);
            this.scPrecept.Size = new System.Drawing.Size(711, 456);
            this.scPrecept.SplitterDistance = 134;
            this.scPrecept.SplitterWidth = 1;
            this.scPrecept.TabIndex = 1;
            // 
            // tvPrecept
            // 
            this.tvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPrecept.ListBoxDetails = null;
            this.tvPrecept.Location = new System.Drawing.Point(0, 0);
            this.tvPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tvPrecept.Name = "tvPrecept";
            this.tvPrecept.Size = new System.Drawing.Size(132, 454);
            this.tvPrecept.TabIndex = 4;
            this.tvPrecept.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPrecept_TreeViewAfterSelect);
            this.tvPrecept.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(this.tvPrecept_TreeViewMouseDown);
            // 
            // tabPrecept
            // 
            this.tabPrecept.Controls.Add(this.tpPrecept);
            this.tabPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrecept.Location = new System.Drawing.Point(0, 0);
            this.tabPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tabPrecept.Name = "tabPrecept";
            this.tabPrecept.SelectedIndex = 0;
            this.tabPrecept.Size = new System.Drawing.Size(574, 454);
            this.tabPrecept.TabIndex = 0;
            // 
            // tpPrecept
            // 
            this.tpPrecept.Controls.Add(this.pvPrecept);
            this.tpPrecept.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpPrecept.Location = new System.Drawing.Point(4, 22);
            this.tpPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.tpPrecept.Name = "tpPrecept";
            this.tpPrecept.Size = new System.Drawing.Size(566, 428);
            this.tpPrecept.TabIndex = 0;
            this.tpPrecept.Text = "技术标文件";
            this.tpPrecept.UseVisualStyleBackColor = true;
            // 
            // pvPrecept
            // 
            this.pvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pvPrecept.Enabled = true;
            this.pvPrecept.Location = new System.Drawing.Point(0, 0);
            this.pvPrecept.Margin = new System.Windows.Forms.Padding(0);
            this.pvPrecept.Name = "pvPrecept";
            this.pvPrecept.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pvPrecept.OcxState")));
            this.pvPrecept.Size = new System.Drawing.Size(566, 428);
            this.pvPrecept.TabIndex = 0;
            // 
            // cmsPrecept
            // 
            this.cmsPrecept.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiImportImageFile,
            this.tsmiImportImageFolder});
            this.cmsPrecept.Name = "cmsPrecept";
            this.cmsPrecept.Size = new System.Drawing.Size(153, 70);
            // 
            // tsmiImportImageFile
            // 
            this.tsmiImportImageFile.Image = MideVan.UserControls.Properties.Resources.单个导入;
            this.tsmiImportImageFile.Name = "tsmiImportImageFile";
            this.tsmiImportImageFile.Size = new System.Drawing.Size(152, 22);
            this.tsmiImportImageFile.Text = "单个导入";
            this.tsmiImportImageFile.Visible = false;
            this.tsmiImportImageFile.Click += new System.EventHandler(this.tsmiImportImageFile_Click);
            // 
            // tsmiImportImageFolder
            // 
            this.tsmiImportImageFolder.Image = MideVan.UserControls.Properties.Resources.目录导入;
            this.tsmiImportImageFolder.Name = "tsmiImportImageFolder";
            this.tsmiImportImageFolder.Size = new System.Drawing.Size(152, 22);
            this.tsmiImportImageFolder.Text = "目录导入";
            this.tsmiImportImageFolder.Click += new System.EventHandler(this.tsmiImportImageFolder_Click);
            // 
            // TechBidUCtlPDF_SZ_SJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scPrecept);
            this.Name = "TechBidUCtlPDF_SZ_SJ";
            this.Size = new System.Drawing.Size(711, 456);
            this.scPrecept.Panel1.ResumeLayout(false);
            this.scPrecept.Panel2.ResumeLayout(false);
            this.scPrecept.ResumeLayout(false);
            this.tabPrecept.ResumeLayout(false);
            this.tpPrecept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvPrecept)).EndInit();
            this.cmsPrecept.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer scPrecept;
        private MideVan.UserControls.Common.TreeViewUCtl tvPrecept;
        private MideVan.Common.TabControlEx tabPrecept;
        private System.Windows.Forms.TabPage tpPrecept;
        private System.Windows.Forms.ContextMenuStrip cmsPrecept;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportImageFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportImageFolder;
        private System.Windows.Forms.OpenFileDialog ofdImageFile;
        private System.Windows.Forms.FolderBrowserDialog fbdImageFilePath;
        /// <summary>
        /// ActiveX viewer driven through PDFXCviewer for opening and closing, and queried directly
        /// for the active document and the document count.
        /// </summary>
        private AxPDFXCviewAxLib.AxCoPDFXCview pvPrecept;

        #endregion
    }
}
