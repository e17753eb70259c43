/*
 * Shows one combined PDF in an ActiveX viewer beside a tree bound from an XML index, and builds
 * that PDF from JPG images chosen through a context menu. Selecting a tree node opens the combined
 * PDF at the page given by the node's Ord attribute, minus one. The single-file and folder import
 * handlers both feed ExportDataIntoPDF, which draws each image onto its own page, appends to an
 * existing PDF through temp files and a merge, rewrites the XML index and rebinds the tree. Every
 * path is built by appending a name to userTempPathFullName, so that property must be set before
 * any viewing or importing. Progress goes out through OnProcessValueChanged: 5 at the start, up to
 * 90 across the images, then 100, or an error message.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;

using iTextSharp.text.pdf;

using MideVan.Common;
using MideVan.PDF;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class TreeViewUCtlPDF : UserControl
    {
        /// <summary>
        /// Raised several times during an import, with a percentage or with an error message (see
        /// ProcessValueChangedEventArgs).
        /// </summary>
        public event ProcessValueChangedEventHandler OnProcessValueChanged;

        /// <summary>
        /// Scale from image pixels to PDF units; for example, a 2480x3508 image gives a page of
        /// 1488x2105.
        /// </summary>
        readonly decimal zoomRete = 0.6m;
        /// <summary>
        /// Images with a higher horizontal DPI are set to this value before tiling. Only the DPI
        /// metadata changes, not the pixel size.
        /// </summary>
        readonly int resolution = 96;
        /// <summary>
        /// Largest tile edge in pixels; each image is cut into tiles no larger than this before
        /// scaling.
        /// </summary>
        readonly int partSize = 5000;

        private bool isNeedSave;
        private string userTempPathFullName = string.Empty;
        private PDFXCviewer pdfCviewer = new PDFXCviewer();

        public TreeViewUCtlPDF()
        {
            InitializeComponent();
        }

        public bool IsNeedSave
        {
            get { return isNeedSave; }
            set { isNeedSave = value; }
        }

        /// <summary>
        /// Folder prefix for every file this control reads or writes. It is joined by plain
        /// concatenation, so it needs its own trailing separator.
        /// </summary>
        public string UserTempPathFullName
        {
            set { userTempPathFullName = value; }
        }

        /// <summary>
        /// Setting this to true removes menu item 0, the single-file import entry, from the shared
        /// menu. Each further true removes the next item.
        /// </summary>
        public bool IsNeedAssociatedContextMenuStrip
        {
            set 
            {
                if (value)
                {
                    this.cmsPrecept.Items.RemoveAt(0);
                    tvPrecept.AssociatedContextMenuStrip = this.cmsPrecept;
                }
                else
                {
                    tvPrecept.AssociatedContextMenuStrip = null;
                }
            }
        }

        public bool IsShowTreeViewControl
        {
            set { this.scPrecept.Panel1Collapsed = !value; }
        }

        /// <summary>
        /// Rebuilds the tree from the given XML and expands it, then hands the path and a node-name
        /// mapping to the tree control. ExportDataIntoPDF calls this to refresh the tree after
        /// rewriting the index.
        /// </summary>
        public string XmlFileFullName
        {
            set
            {
                XmlFile objXmlFile = new XmlFile();
                Dictionary<string, string> showNodes = null;

                objXmlFile.BindXml2TreeView(tvPrecept.TreeViewControl, value, 1);
                tvPrecept.TreeViewControl.ExpandAll();
                tvPrecept.XmlFileFullName = value;

                showNodes = new Dictionary<string, string>();
                showNodes.Add("评审标准", "评审内容及标准");
                this.tvPrecept.ShowNodes = showNodes;
            }
        }

        /// <summary>
        /// Walks the tree depth first and collects the text of each leaf node whose per-node PDF,
        /// named by GetFileName, is missing. Branch nodes are never added; they are only searched.
        /// </summary>
        private void GetNotExistsPDFFile(TreeNodeCollection treeNodeCollection, string prefix, ref ArrayList lstFileName)
        {
            foreach (TreeNode treeNode in treeNodeCollection)
            {
                if (!File.Exists(GetFileName(treeNode, prefix, ".pdf")) && treeNode.Nodes.Count == 0)
                {
                    lstFileName.Add(treeNode.Text);
                }
                if (treeNode.Nodes.Count > 0)
                {
                    GetNotExistsPDFFile(treeNode.Nodes, prefix, ref lstFileName);
                }
            }
        }

        /// <summary>
        /// Returns true when the combined PDF exists. Otherwise it asks the user and returns true
        /// only if they choose to continue.
        /// </summary>
        public bool CheckTechBidIsImported()
        {
            string techBidFileName = this.userTempPathFullName + "设计文本文件.pdf";

            if (!File.Exists(techBidFileName) && !MideVanMessageBox.ShowBooleanConfirm("设计文本文件没有导入，是否继续？"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs the node's Tag to be an XmlNode with an Ord attribute. With an empty prefix and
        /// Ord 3, the result is the temp path plus "设计文本文件_3.pdf".
        /// </summary>
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            XmlNode xmlNode = (XmlNode)treeNode.Tag;
           
           return this.userTempPathFullName + (string.IsNullOrEmpty(prefix) ? "设计文本文件" : prefix )+ "_" + xmlNode.Attributes["Ord"].Value + postfix;
        }

        private void ViewPDF(TreeNode treeNode)
        {
            ViewPDF(treeNode, 0);
        }

        /// <summary>
        /// Always opens the same combined PDF; the node only sets the tab caption. currentPageIndex
        /// is zero based and passed to the viewer's "Pages.Current" property. If the file is
        /// missing, any open document is closed instead.
        /// </summary>
        private void ViewPDF(TreeNode treeNode, int currentPageIndex)
        {
            string techBidFileName = string.Empty;
            int docID = 0;

            this.tpPrecept.Text = treeNode.Text;
            techBidFileName = this.userTempPathFullName + "设计文本文件.pdf";

            if (File.Exists(techBidFileName))
            {
                this.pvPrecept.Visible = true;
                this.pdfCviewer.OpenPDF(this.pvPrecept, techBidFileName, 1);
                this.pvPrecept.GetActiveDocument(out docID);
                this.pvPrecept.SetDocumentProperty(docID, "Pages.Current", currentPageIndex, 0);
            }
            else
            {
                AxPdfDispose();
            }
        }

        private void AxPdfDispose()
        {
            this.pdfCviewer.CloseDocument(this.pvPrecept);
        }

        /// <summary>
        /// Shows the import menu only for a leaf node under the cursor; a branch node or empty
        /// space gets no menu.
        /// </summary>
        private void SetContextMenuScript(TreeView tv, int x, int y)
        {
            TreeNode treeNode = CommonFunction.MouseRightButtonSelectedNode(tv, x, y);

            if (treeNode != null)
            {
                if (treeNode.Nodes.Count > 0)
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

        private void tvPrecept_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ord is the node's 1-based page, so Ord 5 opens zero-based page 4.
            ViewPDF(e.Node, Convert.ToInt32(((XmlNode)(e.Node.Tag)).Attributes["Ord"].Value) - 1);
        }

        private void tvPrecept_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Right == e.Button)
            {
                SetContextMenuScript((TreeView)sender, e.X, e.Y);
                return;
            }

            // On any button other than right, an empty viewer is reopened at page 0 for the node
            // already selected. This recovers after an import or a missing file has closed the
            // document.
            int docCount = 0;
            this.pvPrecept.GetDocumentsCount(out docCount);
            if (this.tvPrecept.TreeViewControl.SelectedNode != null && docCount == 0)
            {
                ViewPDF(this.tvPrecept.TreeViewControl.SelectedNode);
            }
        }

        /// <summary>
        /// Returns an empty string when an import is allowed, or else the warning to show. Only a
        /// selected leaf node passes.
        /// </summary>
        private string CheckSelectedNode()
        {
            TreeNode currentSelectedNode = this.tvPrecept.TreeViewControl.SelectedNode;

            if (currentSelectedNode == null)
            {
                return "请先选择节点！";
            }

            if (currentSelectedNode.Nodes.Count > 0)
            {
                return "有子节点的节点，不允许导入图片文件！";
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds or extends the combined PDF from the image list and rewrites the XML index to
        /// match. If pdfFileFullName exists, page size and page count come from its first page and
        /// the new pages are merged after it. Otherwise the PDF is created directly, with its page
        /// size taken from the first image.
        /// </summary>
        private void ExportDataIntoPDF(string pdfFileFullName, string xmlFileFullName, List<string> files)
        {
            Bitmap bitmap = null, bitmapZoom = null, tmpBitmap = null;
            Graphics g = null;
            FileStream fileStream = null;
            iTextSharp.text.Image image = null;
            iTextSharp.text.Rectangle psize = null;
            iTextSharp.text.Document doc = null;
            PdfWriter writer = null;
            PdfContentByte cb = null;

            int techBidPageWidth = 0;
            int techBidPageHeight = 0;
            int clipSumWidth = 0;
            int clipSumHeight = 0;
            int clipBoxLeftBottomX = 0;
            int clipBoxLeftBottomY = 0;
            int clipBoxWidth = 0;
            int clipBoxHeight = 0;
            int techBidPageCount = 0;

            StringBuilder newStr = new StringBuilder();
            XmlDocument xmlDoc = new XmlDocument();
            // Stops the XML loader from resolving external resources.
            xmlDoc.XmlResolver = null;

            if (this.OnProcessValueChanged != null)
            {
                this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(5));
            }

            if (File.Exists(pdfFileFullName))
            {
                PdfReader pdfReader = new PdfReader(pdfFileFullName);
                techBidPageCount = pdfReader.NumberOfPages;

                psize = pdfReader.GetPageSize(1);
                techBidPageHeight = Convert.ToInt32(psize.Height);
                techBidPageWidth = Convert.ToInt32(psize.Width);

                doc = new iTextSharp.text.Document(psize, 0, 0, 0, 0);
                // This temp path is relative, built from the bare file name, so it resolves
                // against the process's current directory and not the user temp folder.
                fileStream = new FileStream(Path.GetFileNameWithoutExtension(pdfFileFullName) + "_Temp.PDF", FileMode.Create);

                xmlDoc.Load(xmlFileFullName);
                // Clears every child and attribute of the root. The last 10 characters, the length
                // of "</TechBid>", are then cut off so that new entries can be appended before the
                // closing tag added at the end.
                xmlDoc.DocumentElement.RemoveAll();
                newStr.Append(xmlDoc.OuterXml.Remove(xmlDoc.OuterXml.Length - 10));
            }
            else
            {
                // The first image is opened only to size the page; images of other sizes still get
                // this page size.
                bitmap = new Bitmap(files[0]);
                techBidPageHeight = Convert.ToInt32(bitmap.Height * zoomRete);
                techBidPageWidth = Convert.ToInt32(bitmap.Width * zoomRete);
                bitmap.Dispose();

                psize = new iTextSharp.text.Rectangle(techBidPageWidth, techBidPageHeight);
                doc = new iTextSharp.text.Document(psize, 0, 0, 0, 0);
                fileStream = new FileStream(pdfFileFullName, FileMode.Create);
                newStr.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><TechBid>");
            }

            // The writer must be attached before Open. Tiles are then placed by absolute position
            // through DirectContent.
            writer = PdfWriter.GetInstance(doc, fileStream);
            doc.Open();
            cb = writer.DirectContent;

            for (int index = 0; index < files.Count; index++)
            {
                // Windows file names cannot contain " or <, so escaping & is enough to keep the
                // double-quoted attribute well formed. Ord and PageCount are both the 1-based
                // page the file gets in the PDF, after the pages it already has.
                newStr.AppendFormat("<ZBItem 序号=\"\" 评审因素=\"{0}\" 评审标准=\"\"  Ord=\"{1}\" PageCount=\"{1}\" />", 
                    Path.GetFileNameWithoutExtension(files[index]).Replace("&", "&amp;").Replace("'", "&apos;"), 
                    techBidPageCount + index + 1); 
                
                try
                {
                    bitmap = new Bitmap(files[index]);

                    if (bitmap.HorizontalResolution > this.resolution)
                    {
                        bitmap.SetResolution(this.resolution, this.resolution);
                    }
                    // Example: a 12000x7000 image gives 3 columns and 2 rows of tiles.
                    clipSumWidth = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(bitmap.Width) / partSize));
                    clipSumHeight = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(bitmap.Height) / partSize));

                    for (int columnSum = 0; columnSum < clipSumWidth; columnSum++)
                    {
                        for (int rowSum = 0; rowSum < clipSumHeight; rowSum++)
                        {
                            // Only the last column and the last row get a remainder size. For
                            // 12000x7000, the last column is 2000 wide and the last row is 2000
                            // high; every other tile is 5000x5000.
                            if (columnSum == clipSumWidth - 1)
                            {
                                if (rowSum == clipSumHeight - 1)
                                {
                                    clipBoxLeftBottomX = columnSum * partSize;
                                    clipBoxLeftBottomY = rowSum * partSize;
                                    clipBoxWidth = bitmap.Width - partSize * columnSum;
                                    clipBoxHeight = bitmap.Height - partSize * rowSum;
                                }
                                else
                                {
                                    clipBoxLeftBottomX = columnSum * partSize;
                                    clipBoxLeftBottomY = rowSum * partSize;
                                    clipBoxWidth = bitmap.Width - partSize * columnSum;
                                    clipBoxHeight = partSize;
                                }
                            }
                            else if (rowSum == clipSumHeight - 1)
                            {
                                clipBoxLeftBottomX = columnSum * partSize;
                                clipBoxLeftBottomY = rowSum * partSize;
                                clipBoxWidth = partSize;
                                clipBoxHeight = bitmap.Height - partSize * rowSum;
                            }
                            else
                            {
                                clipBoxLeftBottomX = columnSum * partSize;
                                clipBoxLeftBottomY = rowSum * partSize;
                                clipBoxWidth = partSize;
                                clipBoxHeight = partSize;
                            }

                            // Tile coordinates are measured from the image's top-left corner.
                            tmpBitmap = bitmap.Clone(new Rectangle(clipBoxLeftBottomX, clipBoxLeftBottomY, clipBoxWidth, clipBoxHeight), bitmap.PixelFormat);

                            // A 5000x5000 tile becomes 3000x3000 at the 0.6 scale.
                            bitmapZoom = new Bitmap(Convert.ToInt32(clipBoxWidth * this.zoomRete), Convert.ToInt32(clipBoxHeight * this.zoomRete));
                            g = Graphics.FromImage(bitmapZoom);
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                            g.DrawImage(tmpBitmap, 0, 0, bitmapZoom.Width, bitmapZoom.Height);

                            // Each scaled tile is re-encoded as JPEG in memory, and those bytes
                            // become the PDF image.
                            using (MemoryStream jpegStream = new MemoryStream()) { bitmapZoom.Save(jpegStream, System.Drawing.Imaging.ImageFormat.Jpeg); image = iTextSharp.text.Image.GetInstance(jpegStream.ToArray()); }
                            // PDF coordinates start at the bottom left. The tile's scaled top
                            // offset and its own height are therefore subtracted from the page
                            // height, so the tile at image top 0 lands against the page's top
                            // edge.
                            image.SetAbsolutePosition(Convert.ToInt32(clipBoxLeftBottomX * this.zoomRete), techBidPageHeight - Convert.ToInt32(clipBoxLeftBottomY * this.zoomRete) - bitmapZoom.Height);
                            cb.AddImage(image);

                            bitmapZoom.Dispose();
                            tmpBitmap.Dispose();
                            g.Dispose();
                            image = null;
                        }
                    }

                    bitmap.Dispose();

                    if (this.OnProcessValueChanged != null)
                    {
                        // Progress runs from 0 to 90 across the images; with 3 files it reports
                        // 30, 60 and 90.
                        this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(Convert.ToInt32(Convert.ToDecimal(index + 1) / files.Count * 90)));
                    }
                }
                catch (Exception ex)
                {
                    // On any failure, the objects still held are released and the document and
                    // stream are closed. The method then returns before the merge and the XML
                    // save, so the index and the tree stay unchanged.
                    if (g != null) g.Dispose();
                    if (tmpBitmap != null) tmpBitmap.Dispose();
                    if (bitmapZoom != null) bitmapZoom.Dispose();
                    if (bitmap != null) bitmap.Dispose();
                    try
                    {
                        doc.Close();
                    }
                    catch (Exception)
                    {
                    }
                    fileStream.Close();
                    MessageBox.Show(ex.Message);
                    if (this.OnProcessValueChanged != null)
                    {
                        this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(ex.Message));
                    }
                    return;
                }

                // A new page is started only between images, so no blank page follows the last
                // one.
                if (index < files.Count - 1)
                {
                    doc.NewPage();
                }
            }
            doc.Close();
            fileStream.Close();
            fileStream.Dispose();

            // This runs only when a PDF already existed. The old file and then the new pages are
            // merged into _Temp2.PDF; both inputs are deleted, and the result takes the original
            // name.
            if (techBidPageCount > 0)
            {
                PdfSplitterMerger objPdfSplitterMerger = new PdfSplitterMerger(Path.GetFileNameWithoutExtension(pdfFileFullName) + "_Temp2.PDF");
                objPdfSplitterMerger.MergePDF(pdfFileFullName);
                File.Delete(pdfFileFullName);

                objPdfSplitterMerger.MergePDF(Path.GetFileNameWithoutExtension(pdfFileFullName) + "_Temp.PDF");
                File.Delete(Path.GetFileNameWithoutExtension(pdfFileFullName) + "_Temp.PDF");
                objPdfSplitterMerger.Finish();
                File.Move(Path.GetFileNameWithoutExtension(pdfFileFullName) + "_Temp2.PDF", pdfFileFullName);
            }

            newStr.Append("</TechBid>");
            // Parsing here throws if the assembled text is not well formed.
            xmlDoc.LoadXml(newStr.ToString());

            // Resets the attributes of an existing index file, such as read-only, so that Save can
            // overwrite it.
            if (File.Exists(xmlFileFullName))
            {
                FileInfo fileInfo = new FileInfo(xmlFileFullName);
                fileInfo.Attributes = FileAttributes.Normal;
            }

            xmlDoc.Save(xmlFileFullName);
            this.XmlFileFullName = xmlFileFullName;
            // The zero-based index equal to the old page count is the first new page; with 4
            // existing pages it opens page index 4, whose Ord is 5.
            ViewPDF(this.tvPrecept.TreeViewControl.Nodes[0], techBidPageCount);

            if (this.OnProcessValueChanged != null)
            {
                this.OnProcessValueChanged(this, new ProcessValueChangedEventArgs(100));
            }
        }

        private void tsmiImportImageFile_Click(object sender, EventArgs e)
        {
            string error = CheckSelectedNode();

            if (!string.IsNullOrEmpty(error))
            {
                MideVanMessageBox.ShowWarning(error);
                return;
            }

            List<string> selectedFiles = new List<string>();
            string techBidFileFullName = string.Empty;
            string xmlFileFullName = string.Empty;

            this.ofdImageFile.Title = "选择要导入的图片文件：";
            this.ofdImageFile.Filter = "图片文件(*.jpg)|*.jpg";
            this.ofdImageFile.FileName = string.Empty;
            DialogResult dr = this.ofdImageFile.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                // Closes the document in the viewer before the PDF on disk is read, merged and
                // replaced.
                AxPdfDispose();

                techBidFileFullName = this.userTempPathFullName + "设计文本文件.pdf";
                xmlFileFullName = this.userTempPathFullName + "设计文本文件_Temp.xml";
                selectedFiles.Add(this.ofdImageFile.FileName);
                // A single import goes through the append branch when the combined PDF already
                // exists.
                ExportDataIntoPDF(techBidFileFullName, xmlFileFullName, selectedFiles);
                this.isNeedSave = true;
            }
        }

        private void tsmiImportImageFolder_Click(object sender, EventArgs e)
        {
            this.fbdImageFilePath.Description = "选择要导入图片的目录：";
            DialogResult dr = this.fbdImageFilePath.ShowDialog(this);

            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // The folder import starts a fresh PDF whose page size comes from the first image, so
            // a larger image's tiles fall partly off the page.
            if (!MideVanMessageBox.ShowBooleanConfirm("请确保该目录下的所有图片的像素数（包括宽度像素数和高度像素数）是一致的，\n否则会造成图片导入后被截除或者缩小！\n确认该目录下的所有图片的像素数（包括宽度像素数和高度像素数）是一致的吗？"))
            {
                return;
            }

            List<string> fileslist = new List<string>();

            FindFile(this.fbdImageFilePath.SelectedPath + @"\", fileslist);

            if (fileslist.Count > 0)
            {
                AxPdfDispose();

                string techBidFileFullName = this.userTempPathFullName + "设计文本文件.pdf";
                string xmlFileFullName = this.userTempPathFullName + "设计文本文件_Temp.xml";

                // Deleting the old PDF and index makes ExportDataIntoPDF take the create branch,
                // so a folder import replaces earlier content rather than adding to it.
                if (File.Exists(techBidFileFullName))
                {
                    File.SetAttributes(techBidFileFullName, System.IO.FileAttributes.Normal);
                    File.Delete(techBidFileFullName);
                }

                if (File.Exists(xmlFileFullName))
                {
                    File.SetAttributes(xmlFileFullName, System.IO.FileAttributes.Normal);
                    File.Delete(xmlFileFullName);
                }

                ExportDataIntoPDF(techBidFileFullName, xmlFileFullName, fileslist);
            }
        }

        #region 获取目录下所有图片文件
        /// <summary>
        /// Collects .jpg files of any letter case, searching depth first. An exception in a folder
        /// ends the scan of that folder, and whatever was already found stays in the list.
        /// </summary>
        public void FindFile(String dirPath, List<String> fileslist)
        {
            DirectoryInfo theFolder = new DirectoryInfo(dirPath);

            try
            {
                foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                {
                    // Subfolders are scanned before this folder's files, so their images come
                    // first in page order.
                    FindFile(NextFolder.FullName, fileslist);
                }

                foreach (FileInfo NextFile in theFolder.GetFiles("*"))
                {

                    if (Path.GetExtension(NextFile.ToString()).ToUpper() == ".JPG")
                    {
                        fileslist.Add(NextFile.FullName);
                    }
                }
            }
            catch
            {
                return;
            }
        }
        #endregion

        /// <summary>
        /// The int constructor leaves ErrorMessage empty and the string constructor leaves
        /// ProcessValue at 0, so a non-empty ErrorMessage marks a failure report.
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
                get { return this.errorMessage; }
            }
        }

        public delegate void ProcessValueChangedEventHandler(object sender, ProcessValueChangedEventArgs e);
    }
}
