/*
 * This form lets the user put together a response package and then produce it. On load it copies
 * the folder the MDI parent extracted into a private GUID work folder (or works in the extracted
 * folder directly). It then reads 接口数据.xml to build one tree tab per catalogue node and shows
 * ZBWJ.pdf. Each leaf node maps through GetFileName to a prefix_Ord.doc/.pdf pair in the work
 * folder; import, edit and quick import write those files, set isNeedSave and delete the section's
 * merged PDF. Interface保存投标文件 rewrites the config XML files and compresses a staged copy of the
 * work folder with Rar.exe. Interface生成技术标文件 validates, saves, merges each section into one PDF,
 * packs a second archive and then signs it or copies it out.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using System.Windows.Forms;
using System.Threading;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.ZTB.Common;
using System.Xml;
using MideVan.TBTool.TBUI;
using MideVan.PDF;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.Windows.Forms;
using MideVan.标书签名.深圳;
using TabControlEx = MideVan.Common.TabControlEx;
using Form编辑Word = MideVan.TBTool.UI.SJ.OfficeForm;

namespace MideVan.TBTool.UI.YS
{
    /// <summary>
    /// Every handler casts MdiParent to IMainForm, so this form only works as an MDI child of a
    /// form that implements that interface. The parent in turn drives saving, generation and close
    /// decisions through the ITBMainForm members.
    /// </summary>
    public class TBMainForm : BaseForm, ITBMainForm
    {
        /// <summary>
        /// This event is static, so all instances of the form share one signal. ConvertToPDF waits
        /// on it and doc2PDF_OnFileSaved sets it; as an AutoResetEvent it releases a single waiter
        /// and then resets.
        /// </summary>
        static AutoResetEvent autoEvent = new AutoResetEvent(false);
        /// <summary>
        /// Init replaces this with the parent's configuration object. Each save increments its
        /// ProjectSavedSerialNumber and writes it to SysConfig.xml in the work folder.
        /// </summary>
        private SysConfigInfo sysConfig = new SysConfigInfo();
        /// <summary>
        /// This is the folder the parent extracted the package into. Template_Init copies from it,
        /// and Init adopts it as the work folder when the parent reports no new or opened project.
        /// </summary>
        private string zbTempPathFullName;
        /// <summary>
        /// This is the work folder. Every file name in the form is appended straight to it, so it
        /// must end with a backslash: the constructor's GUID path does, and the value taken from
        /// the parent is used as is.
        /// </summary>
        private string userTempPathFullName;

        string applicationPath = CommonConsts.MideVan_ApplicationPath;

        /// <summary>
        /// This is the executable handed to CommonFunction.CompressRAR for both the save archive
        /// and the generated archive.
        /// </summary>
        string rarRunPath = CommonConsts.MideVan_ApplicationPath + @"\Rar.exe";
        private string templatePath;
        /// <summary>
        /// One helper opens and closes documents in every PDF viewer on the form: the ZBWJ viewer,
        /// the 报价部分 viewer and the viewer inside each tree tab.
        /// </summary>
        private PDFXCviewer pdfCviewer = new PDFXCviewer();
        /// <summary>
        /// These four paths are rebuilt on every save and generation. For a save to "bid.ext",
        /// guidName is Temp\&lt;guid&gt;\, fromRarPath is Temp\&lt;guid&gt;\bid\, and the archive
        /// is written as Temp\&lt;guid&gt;\bid.rar.
        /// </summary>
        private string rarFileNameWithoutExtension;
        private string guidName;
        private string fromRarPath;
        private string toRarPath;
        /// <summary>
        /// Imports, edits, quick imports and successful Word conversions set this flag. A completed
        /// save clears it, and TBMainForm_FormClosing prompts only while it is true.
        /// </summary>
        private bool isNeedSave;
        /// <summary>
        /// This flag is true only while Interface生成技术标文件 runs a save. During that time the save
        /// skips its own progress updates and success message, and 保存接口数据 appends hardware details.
        /// </summary>
        private bool isCreateBidFile;
        /// <summary>
        /// This is the tree control of the tab currently selected in tab投标文件. Viewing, importing,
        /// printing and file naming all read its Tag, which holds the tab's catalogue XmlNode.
        /// </summary>
        private TreeViewUCtl treeViewUCtl;
        private string bidFileInterfaceFileName = "BidFileInterface.xml";
        /// <summary>
        /// Generation fills this table with one row per section that is not marked 暗标: section
        /// name, merged PDF path and a count of 0. The table is cleared at the start of each run.
        /// </summary>
        private DataTable dt签章文件 = new DataTable();
        /// <summary>
        /// This is the Temp folder under the application path, with a trailing backslash. It holds
        /// both the per-form work folder and the GUID staging folders used for compression.
        /// </summary>
        private string str默认临时工作文件夹 = string.Empty;

        private IContainer components;
        private OpenFileDialog ofdTB;
        private SaveFileDialog sfdTB;
        private TabPage tpViewZBWJ;
        private TabControlEx tabTB;
        private TabPage tpModifyTBWJ;
        private ContextMenuStrip cmsTB;
        private ToolStripMenuItem tsmiAssignImport;
        private ToolStripMenuItem tsmiQuickImport;
        private ToolStripMenuItem tsmiPrint;
        private ImageList imageList1;
        private AxPDFXCviewAxLib.AxCoPDFXCview zbwjPDFView;
        private TabControlEx tab投标文件;
        private TabPage tp报价部分;
        private ToolStrip toolMain;
        private ToolStripButton tool导入;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv报价部分;
        private Panel panel1;
        private Label label1;
        private TextBox txt投标报价;
        private Label label2;
        private Label label5;
        private Panel pnl投标报价;
        private TabPage tp投标文件要求;
        private WebBrowser wb投标文件要求;

        public TBMainForm()
        {
            InitializeComponent();
            // The Temp folder is created if it is missing, and each form instance then takes its
            // own GUID subfolder. Two open forms therefore never share working files.
            str默认临时工作文件夹 = CommonConsts.MideVan_ApplicationPath + @"\Temp\";
            if (!Directory.Exists(str默认临时工作文件夹)) { Directory.CreateDirectory(str默认临时工作文件夹); }
            userTempPathFullName = str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            // These are the column names and types the generation code relies on when it adds rows
            // to dt签章文件.
            dt签章文件.Columns.Add("NodeText", typeof(string));
            dt签章文件.Columns.Add("FileName", typeof(string));
            dt签章文件.Columns.Add("SignatureCount", typeof(int));
            // Clearing Parent removes the requirements page from tabTB, so the tab is not shown.
            // The page object and its browser still exist.
            tp投标文件要求.Parent = null;
        }

        private void TBMainForm_Activated(object sender, EventArgs e)
        {
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface设置状态栏标书类型("资格预审响应文件");
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, DTDs and external entities referenced by the XML are not
            // fetched.
            xmlDoc.XmlResolver = null;
            // A missing ProjectInfo.xml or a missing TechBid/项目名称 node throws, and the empty catch
            // then leaves the project name in the status bar untouched.
            try
            {
                xmlDoc.Load(userTempPathFullName + "ProjectInfo.xml");
                mainForm.Interface设置状态栏工程信息(xmlDoc.SelectSingleNode("TechBid/项目名称").InnerText);
            }
            catch { }
        }
        private void TBMainForm_Load(object sender, EventArgs e)
        {
            TBMainForm_Init();
        }

        /// <summary>
        /// When the form closes, it blanks both status bar fields it set on activation.
        /// </summary>
        private void ZBMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            IMainForm MainForm = (IMainForm)MdiParent;
            MainForm.Interface设置状态栏工程信息("");
            MainForm.Interface设置状态栏标书类型("");
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TBMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When nothing is unsaved the form closes without a prompt, and isCloseForm keeps its
            // current value. Yes closes only if the save succeeds, because a cancelled or failed
            // save returns false and cancels the close. No closes without saving, and Cancel keeps
            // the form open.
            if (isNeedSave)
            {
                switch (MideVanMessageBox.ShowConfirm("资格预审响应文件还未保存，是否要保存资格预审响应文件？"))
                {
                    case DialogResult.Yes:
                        isCloseForm = Interface保存投标文件(false);
                        e.Cancel = !isCloseForm;
                        break;
                    case DialogResult.No:
                        isCloseForm = true;
                        break;
                    case DialogResult.Cancel:
                        isCloseForm = false;
                        e.Cancel = true;
                        break;
                }
            }
        }
        /// <summary>
        /// The parent reads this through Interface获取是否关闭窗口. It is only ever changed in the branches
        /// of the closing prompt.
        /// </summary>
        bool isCloseForm = true;

        /// <summary>
        /// 是否要关闭窗口
        /// </summary>
        /// <returns></returns>
        public bool Interface获取是否关闭窗口()
        {
            return isCloseForm;
        }
        private void TBMainForm_Init()
        {
            IMainForm iMainForm = (IMainForm)MdiParent;
            iMainForm.Interface显示或隐藏进度条(true);
            // A new or opened project gets the extracted folder copied into this form's own GUID
            // folder, so all later writes go to the copy. Otherwise the extracted folder itself
            // becomes the work folder.
            bool isNewOrOpenBidFile = iMainForm.Interface是否新建或打开工程();
            sysConfig = (SysConfigInfo)iMainForm.Interface获取标书配置文件();
            zbTempPathFullName = iMainForm.Interface获取标书解压路径();
            templatePath = TechBidCommon.GetTemplatePath(sysConfig.BidType);
            // The 报价部分 page is detached before BindTreeView runs, so the catalogue tabs inserted
            // from index 0 are the only pages in tab投标文件.
            this.tp报价部分.Parent = null;
            if (isNewOrOpenBidFile)
            {
                Template_Init();
                iMainForm.Interface设置进度条的当前值(20);
            }
            else
            {
                userTempPathFullName = zbTempPathFullName;
            }
            // xml接口数据 must point into the final work folder before BindTreeView loads it, which is
            // why it is set after the folder choice.
            xml接口数据 = userTempPathFullName + "接口数据.xml";
            BindTreeView();
            iMainForm.Interface设置进度条的当前值(50);
            iMainForm.Interface设置进度条的当前值(70);
            iMainForm.Interface设置进度条的当前值(80);

            // Both branches place ZBWJ.pdf in the work folder, the first by copying it there, so
            // the first tab always looks for it there.
            pdfCviewer.OpenPDF(zbwjPDFView, userTempPathFullName + "ZBWJ.pdf", 2);
            iMainForm.Interface设置进度条的当前值(100);
            iMainForm.Interface显示或隐藏进度条(false);
        }

        /// <summary>
        /// Exactly one of the two page sections is shown, according to the Is是否筑龙版本 setting. If the
        /// loaded page lacks an element with either id, GetElementById returns null and setting
        /// Style throws.
        /// </summary>
        private void wb投标文件要求_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            wb投标文件要求.Document.GetElementById("div1").Style = SettingClass.Entity地区系统设置.Is是否筑龙版本 ? "display : " : "display : none";
            wb投标文件要求.Document.GetElementById("div2").Style = SettingClass.Entity地区系统设置.Is是否筑龙版本 ? "display : none" : "display : ";
        }
        private void Template_Init()
        {
            // The whole extracted folder is copied, including ZBWJ.pdf, 接口数据.xml and any existing
            // section files.
            CommonFunction.CopyFolder(zbTempPathFullName, userTempPathFullName);
        }
        string xml接口数据 = string.Empty;
        /// <summary>
        /// Only tabs whose first control is a TreeViewUCtl update treeViewUCtl. Selecting any other
        /// page leaves the previous tree as the target of menus and imports.
        /// </summary>
        private void tab投标文件_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab投标文件.SelectedTab == null) { return; }
            if (tab投标文件.SelectedTab.Controls[0].GetType() == typeof(TreeViewUCtl))
            {
                treeViewUCtl = (TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
            }
        }

        private void tp投标报价_Enter(object sender, EventArgs e)
        {
        }

        #region BindTreeView
        /// <summary>
        /// 加载文件树
        /// </summary>
        private void BindTreeView()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // The file must contain a 投标文件目录 element, and each child needs name and 是否暗标部分
            // attributes. A missing one makes the indexer return null, which throws.
            xmlDoc.Load(xml接口数据);
            XmlNode dirNode = xmlDoc.DocumentElement["投标文件目录"];
            TabPage tp = null;
            TreeViewUCtl tv = null;
            string tabTitle = string.Empty;
            XmlFile xmlFile = new XmlFile();
            int ord = 0;
            foreach (XmlNode childNode in dirNode.ChildNodes)
            {
                tabTitle = childNode.Attributes["name"].Value;
                tp = new TabPage();
                // The comparison ignores case, so "True" and "TRUE" also add the （暗标） marker to
                // the tab text. The tab Name keeps the plain title.
                tp.Text = childNode.Attributes["是否暗标部分"].Value.ToLower() == "true" ? tabTitle + "（暗标）" : tabTitle;
                // Quick import recovers the section title from this name with Substring(2).
                // GetFileName falls back to the full name when it gets an empty prefix.
                tp.Name = "tp" + tabTitle;
                tv = new TreeViewUCtl();
                tv.Dock = DockStyle.Fill;
                tv.TreeViewCtlXmlNode = childNode;
                tv.TreeViewAfterSelect += treeViewCtl_TreeViewAfterSelect;
                tv.TreeViewAfterCollapse += treeViewCtl_TreeViewAfterCollapse;
                tv.TreeViewAfterExpand += treeViewCtl_TreeViewAfterExpand;
                tv.TreeViewMouseDown += treeViewCtl_TreeViewMouseDown;
                tv.TreeViewNodeMouseDoubleClick += treeViewCtl_TreeViewNodeMouseDoubleClick;
                tv.AssociatedContextMenuStrip = cmsTB;
                // The catalogue node stored here supplies the name attribute that prefixes every
                // leaf file of this tab. For example, name "A" gives files such as A_3.pdf.
                tv.Tag = childNode;
                tp.Controls.Add(tv);
                // Inserting at ord keeps the tabs in catalogue order, from index 0 upward.
                this.tab投标文件.TabPages.Insert(ord, tp);
                // Tree nodes are built from the catalogue node's children. GetFileName later casts
                // each tree node's Tag to XmlNode and reads its Ord attribute, so every node bound
                // here needs one.
                xmlFile.BindXml2TreeView(tv.TreeViewControl, childNode.ChildNodes, imageList1);
                tv.TreeViewControl.ExpandAll();
                ord++;
            }
            // With an empty catalogue there is no page 0, and this line throws.
            this.tab投标文件.SelectedTab = tab投标文件.TabPages[0];
            // treeViewUCtl is assigned directly because SelectedIndexChanged is not raised when
            // index 0 was already selected.
            treeViewUCtl = this.tab投标文件.SelectedTab.Controls[0] as TreeViewUCtl;
        }

        private void treeViewCtl_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tree's toolbar is enabled only for leaves, since only leaves have their own
            // .doc/.pdf files.
            bool leaf = true;
            if (e.Node.Nodes.Count > 0)
            {
                leaf = false;
            }
            treeViewUCtl.ToolStripEnable = leaf;

            ViewPDF(e.Node);
            // Image indices refer to imageList1: 2 for an expanded node, 0 for a collapsed parent
            // and 1 for a leaf. The collapse and expand handlers below use the same mapping.
            if (e.Node.IsExpanded)
            {
                e.Node.SelectedImageIndex = 2;
                e.Node.ImageIndex = 2;
            }
            else if (e.Node.Nodes.Count > 0)
            {
                e.Node.SelectedImageIndex = 0;
                e.Node.ImageIndex = 0;
            }
            else
            {
                e.Node.SelectedImageIndex = 1;
                e.Node.ImageIndex = 1;
            }

        }

        /// <summary>
        /// The image is reset when a node collapses, matching the mapping in the select handler: 1
        /// for a leaf, 0 for a parent.
        /// </summary>
        private void treeViewCtl_TreeViewAfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
            {
                e.Node.SelectedImageIndex = 1;
                e.Node.ImageIndex = 1;
            }
            else
            {
                e.Node.SelectedImageIndex = 0;
                e.Node.ImageIndex = 0;
            }
        }

        /// <summary>
        /// The image is reset when a node expands: 2 for a parent, and still 1 for a node with no
        /// children.
        /// </summary>
        private void treeViewCtl_TreeViewAfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
            {
                e.Node.SelectedImageIndex = 1;
                e.Node.ImageIndex = 1;
            }
            else
            {
                e.Node.SelectedImageIndex = 2;
                e.Node.ImageIndex = 2;
            }
        }

        private void treeViewCtl_TreeViewNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A left double-click opens the Word editor, and only on leaves; double-clicking a
            // parent just toggles it as usual.
            if (e.Button == MouseButtons.Left && e.Node.Nodes.Count == 0)
            {
                OpenDocFile(e.Node);
            }
        }

        private void treeViewCtl_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // On right click the menu is chosen for the node under the cursor. Any other
                // button previews the PDF of the current tab's selected node, which is not
                // necessarily the node clicked.
                SetContextMenuScript((TreeView)sender, e.X, e.Y);
            }
            else
            {
                if (treeViewUCtl.TreeViewControl.SelectedNode == null) { return; }
                if (treeViewUCtl.TreeViewControl.SelectedNode != null)
                {
                    ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
                }
            }
        }

        private void SetContextMenuScript(TreeView tv, int x, int y)
        {
            // The menu is assigned on mouse down, so the menu shown for this right click matches
            // the node under the pointer. A parent node or empty space gets no menu at all.
            TreeNode curNode = CommonFunction.MouseRightButtonSelectedNode(tv, x, y);
            if (curNode != null)
            {
                if (curNode.Nodes.Count > 0)
                {
                    tv.ContextMenuStrip = null;
                }
                else
                {
                    tv.ContextMenuStrip = cmsTB;
                }
            }
            else
            {
                tv.ContextMenuStrip = null;
            }
        }
        #endregion
        #region 显示报价部分
        private void tool导入_Click(object sender, EventArgs e)
        {
            // The viewer is closed before the file it may be showing is overwritten.
            pdfCviewer.CloseDocument(this.pv报价部分);
            this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult result = this.ofdTB.ShowDialog();
            if (result != DialogResult.OK) { return; }
            // The target name comes from the page text, so with the text 报价部分 the file is <work
            // folder>报价部分.pdf.
            string pvPDFFullName = userTempPathFullName + this.tp报价部分.Text + ".pdf";

            // A PDF must pass MergePDF's validity check before it is copied over the target.
            if (Path.GetExtension(ofdTB.FileName).ToLower() == ".pdf")
            {
                MergePDF mergePDF = new MergePDF();
                if (!mergePDF.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                mergePDF = null;
                File.Copy(ofdTB.FileName, pvPDFFullName, true);
            }
            else
            {
                // A Word file is copied under a .doc name even if it was .docx, then converted
                // into the target PDF. If conversion fails, the viewer stays closed.
                string wordFullName = Path.ChangeExtension(pvPDFFullName, ".doc");
                File.Copy(ofdTB.FileName, wordFullName, true);
                if (!ConvertToPDF(wordFullName, pvPDFFullName, false))
                {
                    return;
                }
            }
            pdfCviewer.OpenPDF(this.pv报价部分, pvPDFFullName, 1);
        }
        #endregion
        #region 菜单事件

        /// <summary>
        /// 菜单编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiModify_Click(object sender, EventArgs e)
        {
            // The method does nothing without a selection. After the editor closes, the section's
            // merged PDF is deleted.
            if (this.treeViewUCtl.TreeViewControl.SelectedNode == null) { return; }
            OpenDocFile(this.treeViewUCtl.TreeViewControl.SelectedNode);
            删除已生成的签章文件();
        }

        private void tsmiAssignImport_Click(object sender, EventArgs e)
        {
            // This handler needs a selected node, and it only ever targets the tab held in
            // treeViewUCtl.
            TreeNode curTreeNode = treeViewUCtl.TreeViewControl.SelectedNode;
            if (curTreeNode == null)
            {
                MideVanMessageBox.ShowMessage("请先选择节点！");
                return;
            }
            XmlNode curXmlNode = treeViewUCtl.Tag as XmlNode;
            AxPdfDispose();
            this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult result = this.ofdTB.ShowDialog();
            if (result != DialogResult.OK) { return; }
            // With catalogue name "A" and node Ord "3", the import writes <work folder>A_3.pdf. A
            // Word source is first copied to A_3.doc.
            string pvPDFFullName = GetFileName(curTreeNode, curXmlNode.Attributes["name"].Value, ".pdf");
            if (Path.GetExtension(ofdTB.FileName).ToLower() == ".pdf")
            {
                MergePDF mergePDF = new MergePDF();
                if (!mergePDF.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                mergePDF = null;
                File.Copy(ofdTB.FileName, pvPDFFullName, true);
            }
            else
            {
                string wordFullName = GetFileName(curTreeNode, curXmlNode.Attributes["name"].Value, ".doc");
                File.Copy(ofdTB.FileName, wordFullName, true);
                if (!ConvertToPDF(wordFullName, pvPDFFullName, false))
                {
                    return;
                }
            }
            // After the import the node is re-previewed, the form is marked unsaved and the merged
            // section PDF is removed.
            ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
            isNeedSave = true;
            删除已生成的签章文件();
        }
        private void tsmiQuickImport_Click(object sender, EventArgs e)
        {
            AxPdfDispose();
            XmlNode curXmlNode = treeViewUCtl.Tag as XmlNode;
            // The dialog gets the current tree, the work folder and the section title, which is
            // the tab Name without its leading "tp".
            Form快速导入 f = new Form快速导入(treeViewUCtl,
                                                       this.userTempPathFullName,
                                                       this.tab投标文件.SelectedTab.Name.Substring(2), null);
            f.Owner = MdiParent;
            f.ShowDialog();
            // After the dialog closes, the form is marked unsaved and the merged section PDF is
            // dropped.
            isNeedSave = true;
            f.Dispose();
            删除已生成的签章文件();
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // The temporary print file gets a GUID name, so it never collides with the section or
            // leaf PDFs.
            string PDFFileFullName = userTempPathFullName + string.Format("PrintTemp_{0}.pdf", Guid.NewGuid().ToString());
            MergePDF mergePDF = null;
            System.Collections.Generic.List<string> importedFileFullName = new System.Collections.Generic.List<string>();
            // Only leaves whose PDF exists are collected, in tree order. A single file is printed
            // as is without merging; two or more are merged first using the tab's catalogue node.
            if (treeViewUCtl.TreeViewControl.Nodes.Count > 0)
            {
                GetImportedFileFullName(treeViewUCtl.TreeViewControl.Nodes, ref importedFileFullName);
                if (importedFileFullName.Count == 0)
                {
                    MideVanMessageBox.ShowInformation("没有任何内容可以打印！");
                    return;
                }
                else if (importedFileFullName.Count == 1)
                {
                    PDFFileFullName = importedFileFullName[0];
                }
                else
                {
                    mergePDF = new MergePDF(userTempPathFullName);
                    if (!mergePDF.合并PDF文件(PDFFileFullName, (System.Xml.XmlNode)treeViewUCtl.Tag, false, false))
                    {
                        MideVanMessageBox.ShowMessage("打印出错！");
                        return;
                    }
                }
            }
            FormPDF打印 fPDF打印;
            // Exceptions raised while the print form is constructed are shown to the user. None of
            // them propagate out of this handler.
            try
            {
                fPDF打印 = new FormPDF打印(PDFFileFullName);
                fPDF打印.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("打印出错！\n" + ex.Message);
            }
        }

        /// <summary>
        /// Recursion descends into parent nodes and tests only leaves. Paths use the current tab's
        /// catalogue name as prefix, so this method is only correct for the tree in treeViewUCtl.
        /// </summary>
        private void GetImportedFileFullName(TreeNodeCollection treeViewNodes, ref System.Collections.Generic.List<string> importedFileFullName)
        {
            string f = string.Empty;
            foreach (TreeNode childNode in treeViewNodes)
            {
                if (childNode.Nodes.Count > 0)
                {
                    GetImportedFileFullName(childNode.Nodes, ref importedFileFullName);
                }
                else
                {
                    f = GetFileName(childNode, ((XmlNode)treeViewUCtl.Tag).Attributes["name"].Value, ".pdf");
                    if (File.Exists(f))
                    {
                        importedFileFullName.Add(f);
                    }
                }
            }
        }
        #endregion

        #region 转PDF
        bool ConvertToPDF(string sourceFileName, string destFileName, bool bol是否暗标评审)
        {
            // A missing source file shows a message and returns false before any progress bar is
            // shown.
            if (!(File.Exists(sourceFileName)))
            {
                MideVanMessageBox.ShowMessage("源文件 " + Path.GetFileName(sourceFileName) + " 文件不存在！");
                return false;
            }
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            Doc2PDF doc2PDF = null;
            try
            {
                mainForm.Interface设置进度条的当前值(10);
                doc2PDF = new Doc2PDF();
                mainForm.Interface设置进度条的当前值(50);
                // The handler is attached before PrintOutWordToPdf so that the saved event cannot
                // be missed.
                doc2PDF.OnFileSaved += new Doc2PDF.FileSavedEventHandler(doc2PDF_OnFileSaved);
                doc2PDF.PrintOutWordToPdf(sourceFileName, destFileName);
                mainForm.Interface设置进度条的当前值(70);
                // For any Word version other than "2007", the UI thread blocks here until
                // doc2PDF_OnFileSaved sets autoEvent. For "2007", the conversion counts as
                // finished once PrintOutWordToPdf returns.
                if (!CommonFunction.WordVersion.Equals("2007"))
                {
                    autoEvent.WaitOne();
                }
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                if (doc2PDF != null)
                    doc2PDF.Dispose();
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage(ex.Message);
                // Clears the event on failure so the next conversion does not pass its wait before
                // its PDF is saved.
                autoEvent.Reset();
                return false;
            }
            // Only a conversion that completes without an exception marks the package unsaved and
            // returns true.
            isNeedSave = true;
            return true;
        }

        private void doc2PDF_OnFileSaved(object sender, EventArgs e)
        {
            Doc2PDF doc = (Doc2PDF)sender;
            // The handler disposes the converter itself, so ConvertToPDF does not dispose it on
            // the success path.
            doc.Dispose();
            // Cross-thread checks are switched off only around the progress update, because this
            // event may arrive on a thread other than the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface设置进度条的当前值(80);
            Control.CheckForIllegalCrossThreadCalls = true;
            // Setting the event releases the single wait in ConvertToPDF.
            autoEvent.Set();
        }
        #endregion
        #region View
        private void ViewPDF(TreeNode treeNode)
        {
            // The viewer title is the node text, and the file is looked up with the tab's
            // catalogue prefix. Parent nodes go through the same lookup.
            treeViewUCtl.PDFViewTitle = treeNode.Text;
            string pdfFullName = GetFileName(treeNode,
                                             ((XmlNode)treeViewUCtl.Tag).Attributes["name"].Value, ".pdf");
            try
            {
                // When no PDF exists the viewer is closed, so a previous node's document is not
                // left on screen.
                if (File.Exists(pdfFullName))
                {
                    pdfCviewer.OpenPDF(treeViewUCtl.AxCoPDFXCviewControl, pdfFullName, 1);
                }
                else
                {
                    AxPdfDispose();
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("查看PDF失败！" + Environment.NewLine + ex.Message);
            }
        }

        private void AxPdfDispose()
        {
            // treeViewUCtl is null until BindTreeView runs, and calls made before then do nothing.
            if (treeViewUCtl != null)
            {
                pdfCviewer.CloseDocument(treeViewUCtl.AxCoPDFXCviewControl);
            }
        }
        #endregion
        #region FileName Management
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            // The result has the form work folder + prefix + "_" + Ord + postfix. For example,
            // prefix "A", Ord "3" and ".pdf" give <work folder>A_3.pdf. An empty prefix uses the
            // selected tab's Name, including its "tp".
            XmlNode curNode = (XmlNode)treeNode.Tag;
            return userTempPathFullName + (string.IsNullOrEmpty(prefix) ?
                this.tab投标文件.SelectedTab.Name : prefix) + "_" + curNode.Attributes["Ord"].Value + postfix;
        }
        #endregion
        #region 编辑Word

        private void OpenDocFile(TreeNode treeNode)
        {
            // The editor opens on the leaf's .doc path, built the same way as its PDF.
            if (treeNode == null) { MideVanMessageBox.ShowMessage("请先选择节点！"); return; }
            string doc = GetFileName(treeNode,
                                         ((XmlNode)treeViewUCtl.Tag).Attributes["name"].Value, ".doc");

            try
            {
                AxPdfDispose();
                XmlNode curNode = treeViewUCtl.Tag as XmlNode;
                Form编辑Word f = new Form编辑Word(doc);
                // The editor is modal and owned by the MDI parent. The parent is reactivated
                // afterwards, and only an OK result marks the package unsaved.
                DialogResult dr = f.ShowDialog(MdiParent);
                MdiParent.Activate();
                if (dr == DialogResult.OK)
                {
                    MideVanMessageBox.ShowMessage("导入完成！");
                    isNeedSave = true;
                }
                // The preview is refreshed for the tree's selected node whatever the editor
                // returned.
                ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
                f.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage(Path.GetFileName(doc) + " 文件编辑失败！" + Environment.NewLine + ex.Message);
            }
        }
        #endregion

        #region 保存投标文件
        /// <summary>
        /// Once a plain save has chosen a path, later plain saves reuse saveFileName without a
        /// dialog. The parent can also set this flag and the path through the two setters below.
        /// </summary>
        bool isSave = false;
        string saveFileName = string.Empty;
        /// <summary>
        /// 本地保存，isSaveAs为true表示为另存为
        /// </summary>
        /// <param name="isSaveAs"></param>
        public bool Interface保存投标文件(bool isSaveAs)
        {
            string title = "保存";
            if (isSaveAs)
            {
                title = "另存为";
            }
            // The dialog appears on the first plain save and on every Save As.
            if (!isSave || isSaveAs)
            {
                this.sfdTB.Title = title;
                // The leading character of the suffix is dropped for DefaultExt, so a suffix of
                // ".xyz" gives "xyz".
                this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.QTB后缀.Substring(1, SettingClass.Entity地区系统设置.QTB后缀.Length - 1);
                this.sfdTB.Filter = "资格预审响应文件(*" + SettingClass.Entity地区系统设置.QTB后缀 + ")|*" + SettingClass.Entity地区系统设置.QTB后缀;
                DialogResult result = this.sfdTB.ShowDialog(this);
                if (result != DialogResult.OK)
                {
                    return false;
                }
                else
                {
                    // A true result from CheckFileName rejects the chosen name.
                    if (CommonFunction.CheckFileName(sfdTB.FileName))
                    {
                        MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                        return false;
                    }
                    saveFileName = sfdTB.FileName;
                    //文件已经保存过一次
                    if (!isSaveAs)
                    {
                        isSave = true;
                    }
                }
            }
            IMainForm mainForm = (IMainForm)MdiParent;
            if (!isCreateBidFile)
            {
                mainForm.Interface显示或隐藏进度条(true);
            }
            XmlFile xmlFile = new XmlFile();
            try
            {
                // The serial number goes up before the file is written; "4" becomes "5", and a
                // null value converts to 0 and becomes "1". A value that is not a number throws
                // and is reported as a config save failure. The increment stays in memory even if
                // a later step fails.
                sysConfig.ProjectSavedSerialNumber = (Convert.ToInt32(sysConfig.ProjectSavedSerialNumber) + 1).ToString();
                xmlFile.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
                if (!isCreateBidFile)
                    mainForm.Interface设置进度条的当前值(40);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("配置文件" + title + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            // Each file step has its own try, so the message names the file that failed. On a
            // failure the method returns false, and isNeedSave keeps its value.
            try
            {
                保存接口数据();
                if (!isCreateBidFile)
                    mainForm.Interface设置进度条的当前值(55);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("接口数据文件" + title + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            try
            {
                SaveMidevanBidFileInterface(userTempPathFullName + bidFileInterfaceFileName);
                if (!isCreateBidFile)
                    mainForm.Interface设置进度条的当前值(60);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("标书接口信息文件" + title + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            rarFileNameWithoutExtension = Path.GetFileNameWithoutExtension(saveFileName);
            // Every save stages into a fresh GUID folder, and the work folder is copied into a
            // subfolder named after the chosen file.
            guidName = str默认临时工作文件夹 + Guid.NewGuid().ToString() + @"\";
            fromRarPath = guidName + rarFileNameWithoutExtension + @"\";
            toRarPath = guidName;
            try
            {
                // A non-empty result from the copy is an error message. The message is shown, and
                // no archive is made.
                string result = CommonFunction.复制文件夹(userTempPathFullName, fromRarPath);
                if (!string.IsNullOrEmpty(result))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(result + "，请重新保存！");
                    return false;
                }
                if (!isCreateBidFile)
                    mainForm.Interface设置进度条的当前值(80);
                // The archive is written as toRarPath + name + ".rar" and then copied over the
                // chosen path, whatever its extension.
                CommonFunction.CompressRAR(rarRunPath, fromRarPath, toRarPath, rarFileNameWithoutExtension);
                if (!isCreateBidFile)
                    mainForm.Interface设置进度条的当前值(90);
                File.Copy(toRarPath + rarFileNameWithoutExtension + ".rar", saveFileName, true);
                if (!isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(100);
                    mainForm.Interface显示或隐藏进度条(false);
                }
                if (!isCreateBidFile)
                    MideVanMessageBox.ShowMessage("资格预审响应文件" + title + "成功！");
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("资格预审响应文件" + title + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            isNeedSave = false;
            return true;
        }
        #region 保存接口数据
        private void 保存接口数据()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xml接口数据);
            // The hardware element is created before the loop, so the loop always meets a 投标人硬件信息
            // node.
            XmlNode node = xmlDoc.DocumentElement["投标人硬件信息"];
            if (node == null)
            {
                node = xmlDoc.CreateElement("投标人硬件信息");
                xmlDoc.DocumentElement.AppendChild(node);
            }
            XmlFile xmlFile = new XmlFile();
            XmlElement firstChild;
            foreach (XmlNode childNode in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (childNode.Name)
                {
                    case "用户信息":
                        // A 用户信息 element must already carry these three attributes; if one is
                        // missing, the indexer returns null and setting Value throws.
                        childNode.Attributes["企业代码"].Value = sysConfig.AgenciesCode;
                        childNode.Attributes["企业名称"].Value = sysConfig.AgenciesName;
                        childNode.Attributes["法人名称"].Value = sysConfig.LegalName;
                        break;
                    case "投标人硬件信息":
                        // Each save made while isCreateBidFile is set appends another 硬件信息 element
                        // with CPU, disk, MAC and a timestamp. Earlier elements are kept.
                        if (isCreateBidFile)
                        {
                            firstChild = xmlDoc.CreateElement("硬件信息");
                            firstChild.SetAttribute("CPU序列号", CommonFunction.GetCPUSN().Trim());
                            firstChild.SetAttribute("硬盘序列号", CommonFunction.GetIDESN().Trim());
                            firstChild.SetAttribute("MAC地址", CommonFunction.GetMacSN().Trim());
                            firstChild.SetAttribute("信息获取时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            childNode.AppendChild(firstChild);
                        }
                        break;
                    default:
                        break;
                }
            }
            xmlDoc.Save(xml接口数据);
        }
        #endregion

        /// <summary>
        /// 只读文件无法对其上传，所以要转换为Normal类型
        /// </summary>
        /// <param name="sourceFilePath"></param>
        void SaveMidevanBidFileInterface(string sourceFilePath)
        {
            //文件只读时，无法修改
            FileInfo fileInfo;
            // The read-only case is covered above. A missing interface file is skipped without
            // error, and the save then carries on.
            if (File.Exists(sourceFilePath))
            {
                fileInfo = new FileInfo(sourceFilePath);
                if (fileInfo.Attributes != FileAttributes.Normal)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
            }
            else
            {
                //如果文件不存在，则文件数据结构不完整
                return;
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(sourceFilePath);
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (node.Name)
                {
                    case "fileType":
                        // The fixed type and catalogue texts are written on every save.
                        node.InnerText = "资格预审响应文件";
                        break;
                    case "fileCatalog":
                        node.InnerText = "货物";
                        break;
                    case "projectInfo":
                        // Both maker fields are blanked. If projectInfo lacks either child,
                        // SelectSingleNode returns null and setting the text throws.
                        node.SelectSingleNode("fileMakerCode").InnerText = string.Empty; //企业统一编码
                        node.SelectSingleNode("fileMakerName").InnerText = string.Empty;
                        break;
                    case "subProjects":
                        // RemoveAll drops the old children and attributes. The node is then
                        // refilled with one subProject per child of 标段信息.xml, taking its code and
                        // name from the 标段编号 and 标段名称 attributes; without that file the node stays
                        // empty.
                        node.RemoveAll();
                        string fileMidevan = userTempPathFullName + "标段信息.xml";
                        if (File.Exists(fileMidevan))
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;
                            doc.Load(fileMidevan);
                            XmlElement subProject = null;
                            foreach (XmlNode child in doc.DocumentElement.ChildNodes)
                            {
                                subProject = xmlDoc.CreateElement("subProject");
                                subProject.SetAttribute("code", child.Attributes["标段编号"].Value);
                                subProject.SetAttribute("name", child.Attributes["标段名称"].Value);
                                node.AppendChild(subProject);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            xmlDoc.Save(sourceFilePath);
        }
        #endregion
        #region 生成电子标书
        public void Interface设置是否为保存(bool isSave)
        {
            this.isSave = isSave;
        }

        public void Interface设置保存文件名(string saveFileName)
        {
            this.saveFileName = saveFileName;
        }
        /// <summary>
        /// 生成资格预审响应文件
        /// </summary>
        /// <returns>生成的文件路径</returns>
        public string Interface生成技术标文件()
        {
            // Validation runs with the TBJ suffix, which differs from TBZ, so every tree tab is
            // checked for missing leaf PDFs.
            if (!ValidateData(SettingClass.Entity地区系统设置.TBJ后缀))
            {
                return string.Empty;
            }
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            // The first save makes sure the work folder is saved to a package path, which is
            // prompted for if none was chosen. It runs quietly, without its own progress steps or
            // message.
            isCreateBidFile = true;
            if (!Interface保存投标文件(false))
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            mainForm.Interface显示或隐藏进度条(false);
            isCreateBidFile = false;
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBJ后缀.Substring(1);
            this.sfdTB.Title = "生成资格预审响应文件";
            // The dialog suggests the saved package's file name, with the TBJ suffix as the
            // default extension.
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            this.sfdTB.Filter = "资格预审响应文件(*" + SettingClass.Entity地区系统设置.TBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBJ后缀;
            DialogResult result = this.sfdTB.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(30);
            // The archive gets a fresh GUID as its name (destFile), while the folder inside it is
            // named after the chosen file.
            rarFileNameWithoutExtension = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            guidName = str默认临时工作文件夹 + @"\" + Guid.NewGuid().ToString() + @"\";
            fromRarPath = guidName + rarFileNameWithoutExtension + @"\";
            toRarPath = guidName;
            string tbjWithoutExtension = toRarPath + Guid.NewGuid().ToString();
            string destFile = tbjWithoutExtension + ".rar";
            try
            {
                mainForm.Interface设置进度条的当前值(50);
                if (!Directory.Exists(fromRarPath)) { Directory.CreateDirectory(fromRarPath); }
                MergePDF mergePDF = new MergePDF(userTempPathFullName);
                dt签章文件.Clear();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xml接口数据);
                string childNodeName = string.Empty;
                string mergedFileFullName = string.Empty;
                XmlNodeList fileCatalogNodes = xmlDoc.DocumentElement["投标文件目录"].ChildNodes;
                // Each catalogue section is merged into <work folder><name>.pdf. The merge gets
                // the XmlNode from xmlDoc, and xmlDoc is saved afterwards, so any change the merge
                // makes to that node is kept in 接口数据.xml.
                foreach (XmlNode childNode in fileCatalogNodes)
                {
                    childNodeName = childNode.Attributes["name"].Value;
                    mergedFileFullName = userTempPathFullName + childNodeName + ".pdf";
                    if (!mergePDF.合并PDF文件(mergedFileFullName, childNode, childNode.Attributes["name"].Value, true, true))
                    {
                        mainForm.Interface显示或隐藏进度条(false);
                        return string.Empty;
                    }
                    // Only sections whose 是否暗标部分 is "false", compared without case, are added to
                    // the signature table.
                    if (childNode.Attributes["是否暗标部分"].Value.ToLower() == "false")
                        dt签章文件.Rows.Add(new object[] { childNodeName, mergedFileFullName, 0 });
                }
                xmlDoc.Save(xml接口数据);
                mainForm.Interface设置进度条的当前值(70);
                mainForm.Interface显示或隐藏进度条(false);

                //以下操作拷贝文件
                mainForm.Interface显示或隐藏进度条(true);
                mainForm.Interface设置进度条的当前值(80);
                string destFileFullName = string.Empty;
                // Only these named top-level files go into the package; individual leaf .doc and
                // .pdf files do not. Each copy is checked, and a missing copy aborts with a
                // message.
                string[] fileNames = Directory.GetFiles(userTempPathFullName);
                //复制XML文件及ZBWJ.pdf文件
                foreach (string fileName in fileNames)
                {
                    if (System.IO.Path.GetFileName(fileName).Equals("SysConfig.xml") ||
                        System.IO.Path.GetFileName(fileName).Equals("接口数据.xml") ||
                        System.IO.Path.GetFileName(fileName).Equals("BidFileInterface.xml") ||
                        System.IO.Path.GetFileName(fileName).Equals("标段信息.xml") ||
                        System.IO.Path.GetFileName(fileName).Equals("电子投标文件编制及报送要求.html") ||
                        System.IO.Path.GetFileName(fileName).Equals("ZBWJ.pdf"))
                    {
                        destFileFullName = fromRarPath + System.IO.Path.GetFileName(fileName);
                        File.Copy(fileName, destFileFullName, true);
                        if (!File.Exists(destFileFullName))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(destFileFullName) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                //复制PDF文件
                foreach (XmlNode childNode in fileCatalogNodes)
                {
                    childNodeName = childNode.Attributes["name"].Value;
                    mergedFileFullName = userTempPathFullName + childNodeName + ".pdf";
                    destFileFullName = fromRarPath + System.IO.Path.GetFileName(mergedFileFullName);
                    File.Copy(mergedFileFullName, destFileFullName, true);
                    if (!File.Exists(destFileFullName))
                    {
                        mainForm.Interface显示或隐藏进度条(false);
                        MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(destFileFullName) + "文件复制失败，请重新生成！");
                        return string.Empty;
                    }
                }
                //打包
                CommonFunction.CompressRAR(rarRunPath, fromRarPath, toRarPath,
                    Path.GetFileNameWithoutExtension(destFile));
                // BidFileInterface.xml is also placed beside the archive in the staging folder,
                // outside the archive itself.
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, toRarPath
                    + bidFileInterfaceFileName, true);
                // A second quiet save archives the work folder again, now including the merged
                // PDFs and the updated 接口数据.xml.
                isCreateBidFile = true;
                if (!Interface保存投标文件(false))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    isCreateBidFile = false;
                    return string.Empty;
                }
                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("电子标书生成失败！" + Environment.NewLine + ex.Message);
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // An archive larger than the configured limit is discarded, and the method returns an
            // empty string.
            if (!TechBidCommon.CheckBidFileSize(destFile, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
            {
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // This rebuilds the chosen path from its folder and file name. Without signing the
            // archive is copied there.
            string sourceTabaoFileFullName = System.IO.Path.GetDirectoryName(sfdTB.FileName) + "\\" + System.IO.Path.GetFileName(sfdTB.FileName);
            // When signing is enabled, the signing dialog receives the staged archive and the
            // chosen path. The method returns the chosen path in both branches.
            if (SettingClass.Entity地区系统设置.Is电子签名)
            {
                UICommon fCommon = new UICommon();
                Form投标文件签名 fDigitalSigatureTbj = new 标书签名.深圳.Form投标文件签名(destFile, sfdTB.FileName,
                    "资格预审响应", sysConfig.AgenciesCode, false, fCommon.PublicFunc查看投标文件, false, 2);
                fDigitalSigatureTbj.ShowDialog(MdiParent);
            }
            else
            {
                File.Copy(destFile, sourceTabaoFileFullName, true);
            }
            return sourceTabaoFileFullName;
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateData(string bidType)
        {
            // Validate() commits the focused control's pending edit before the files are checked.
            Validate();
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(10);
            System.Collections.ArrayList lstNotExistsPDFFile = new System.Collections.ArrayList();
            // Only a bid type equal to the TBZ suffix skips the PDF check.
            if (bidType != SettingClass.Entity地区系统设置.TBZ后缀)
            {
                TreeViewUCtl t;
                foreach (TabPage tp in tab投标文件.TabPages)
                {
                    // Only tree tabs are checked. Each leaf's expected PDF is looked up with the
                    // catalogue name of the tree's XmlNode as prefix.
                    if (tp.Controls[0].GetType() == typeof(TreeViewUCtl))
                    {
                        t = (TreeViewUCtl)(tp.Controls[0]);
                        GetNotExistsPDFFile(t.TreeViewControl.Nodes, ((XmlNode)t.Tag).Attributes["name"].Value, ref lstNotExistsPDFFile);
                    }
                }
            }
            mainForm.Interface设置进度条的当前值(20);
            // Missing leaves are listed in a warning dialog. A false ReturnValue aborts; otherwise
            // generation continues with the PDFs still missing.
            if (lstNotExistsPDFFile.Count > 0)
            {
                mainForm.Interface显示或隐藏进度条(false);
                Form警示信息 fWarning = new Form警示信息(lstNotExistsPDFFile);
                fWarning.ShowDialog();
                lstNotExistsPDFFile.Clear();
                if (!fWarning.ReturnValue) { return false; }
            }
            // On success the progress bar is left showing at 30 for the caller to continue.
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(30);
            return true;
        }

        private void GetNotExistsPDFFile(TreeNodeCollection treeNodeCollection, string prefix, ref System.Collections.ArrayList lstFileName)
        {
            // Recursion collects the display text of every leaf whose prefix_Ord.pdf file does not
            // exist.
            foreach (TreeNode childNode in treeNodeCollection)
            {
                if (childNode.Nodes.Count > 0)
                {
                    GetNotExistsPDFFile(childNode.Nodes, prefix, ref lstFileName);
                }
                else
                {
                    if (!File.Exists(GetFileName(childNode, prefix, ".pdf")))
                    {
                        lstFileName.Add(childNode.Text);
                    }
                }
            }
        }

        public string Interface生成资格审查文件()
        {
            return string.Empty;
        }
        public string Interface生成商务标文件()
        {
            return string.Empty;
        }
        private void 删除已生成的签章文件()
        {
            // The target is <work folder><catalogue name>.pdf, the merged section file that
            // generation writes. Errors while deleting it are ignored.
            XmlNode curXmlNode = treeViewUCtl.Tag as XmlNode;
            if (curXmlNode == null) { return; }
            try
            {
                string fileName = userTempPathFullName + curXmlNode.Attributes["name"].Value + ".pdf";
                if (File.Exists(fileName)) { File.Delete(fileName); }
            }
            catch { }
        }
        private void 释放PDF控件()
        {
            // Both the current tree's viewer and the 报价部分 viewer are closed.
            AxPdfDispose();
            pdfCviewer.CloseDocument(this.pv报价部分);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tabTB holds three pages: the ZBWJ viewer, the requirements page (which the constructor
        /// detaches) and the edit page. The edit page's tab control starts with only 报价部分, which
        /// Init detaches before BindTreeView inserts the catalogue tabs. The images are added in a
        /// fixed order, so indices 0 to 2 match what the tree handlers set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TBMainForm));
            this.ofdTB = new OpenFileDialog();
            this.sfdTB = new SaveFileDialog();
            this.cmsTB = new ContextMenuStrip(this.components);
            this.tsmiAssignImport = new ToolStripMenuItem();
            this.tsmiQuickImport = new ToolStripMenuItem();
            this.tsmiPrint = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.tabTB = new TabControlEx();
            this.tpViewZBWJ = new TabPage();
            this.zbwjPDFView = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tp投标文件要求 = new TabPage();
            this.wb投标文件要求 = new WebBrowser();
            this.tpModifyTBWJ = new TabPage();
            this.tab投标文件 = new TabControlEx();
            this.tp报价部分 = new TabPage();
            this.pv报价部分 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.toolMain = new ToolStrip();
            this.tool导入 = new ToolStripButton();
            this.panel1 = new Panel();
            this.pnl投标报价 = new Panel();
            this.label5 = new Label();
            this.txt投标报价 = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cmsTB.SuspendLayout();
            this.tabTB.SuspendLayout();
            this.tpViewZBWJ.SuspendLayout();
            ((ISupportInitialize)(this.zbwjPDFView)).BeginInit();
            this.tp投标文件要求.SuspendLayout();
            this.tpModifyTBWJ.SuspendLayout();
            this.tab投标文件.SuspendLayout();
            this.tp报价部分.SuspendLayout();
            ((ISupportInitialize)(this.pv报价部分)).BeginInit();
            this.toolMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl投标报价.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdTB
            // 
            this.ofdTB.Filter = "word文件|*.doc;*docx";
            // 
            // cmsTB
            // 
            this.cmsTB.BackColor = Color.White;
            this.cmsTB.BackgroundImageLayout = ImageLayout.None;
            this.cmsTB.Items.AddRange(new ToolStripItem[] {
            this.tsmiAssignImport,
            this.tsmiQuickImport,
            this.tsmiPrint});
            this.cmsTB.Name = "cmsTB";
            this.cmsTB.Size = new Size(153, 92);
            // 
            // tsmiAssignImport
            // 
            this.tsmiAssignImport.Image = Properties.Resources.导入_1;
            this.tsmiAssignImport.Name = "tsmiAssignImport";
            this.tsmiAssignImport.Size = new Size(152, 22);
            this.tsmiAssignImport.Tag = "导入";
            this.tsmiAssignImport.Text = "导入外部文件";
            this.tsmiAssignImport.ToolTipText = "将外部文件导入到选中节点";
            this.tsmiAssignImport.Click += new EventHandler(this.tsmiAssignImport_Click);
            // 
            // tsmiQuickImport
            // 
            this.tsmiQuickImport.Image = Properties.Resources.快速导入_1;
            this.tsmiQuickImport.Name = "tsmiQuickImport";
            this.tsmiQuickImport.Size = new Size(152, 22);
            this.tsmiQuickImport.Tag = "快速导入";
            this.tsmiQuickImport.Text = "快速导入";
            this.tsmiQuickImport.ToolTipText = "批量快速导入";
            this.tsmiQuickImport.Click += new EventHandler(this.tsmiQuickImport_Click);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Image = Properties.Resources.打印_1;
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new Size(152, 22);
            this.tsmiPrint.Tag = "打印";
            this.tsmiPrint.Text = "打印";
            this.tsmiPrint.ToolTipText = "打印所有节点";
            this.tsmiPrint.Click += new EventHandler(this.tsmiPrint_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "treeview-1 .png");
            this.imageList1.Images.SetKeyName(1, "treeview-2.png");
            this.imageList1.Images.SetKeyName(2, "treeview-3.gif");
            // 
            // tabTB
            // 
            this.tabTB.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tabTB.Controls.Add(this.tpViewZBWJ);
            this.tabTB.Controls.Add(this.tp投标文件要求);
            this.tabTB.Controls.Add(this.tpModifyTBWJ);
            this.tabTB.Dock = DockStyle.Fill;
            this.tabTB.Location = new Point(0, 0);
            this.tabTB.Name = "tabTB";
            this.tabTB.SelectedIndex = 0;
            this.tabTB.Size = new Size(792, 566);
            this.tabTB.TabIndex = 0;
            // 
            // tpViewZBWJ
            // 
            this.tpViewZBWJ.Controls.Add(this.zbwjPDFView);
            this.tpViewZBWJ.Location = new Point(4, 26);
            this.tpViewZBWJ.Name = "tpViewZBWJ";
            this.tpViewZBWJ.Size = new Size(784, 536);
            this.tpViewZBWJ.TabIndex = 2;
            this.tpViewZBWJ.Text = "查看资格预审文件";
            this.tpViewZBWJ.UseVisualStyleBackColor = true;
            // 
            // zbwjPDFView
            // 
            this.zbwjPDFView.Dock = DockStyle.Fill;
            this.zbwjPDFView.Enabled = true;
            this.zbwjPDFView.Location = new Point(0, 0);
            this.zbwjPDFView.Name = "zbwjPDFView";
            this.zbwjPDFView.OcxState = ((AxHost.State)(resources.GetObject("zbwjPDFView.OcxState")));
            this.zbwjPDFView.Size = new Size(784, 536);
            this.zbwjPDFView.TabIndex = 0;
            // 
            // tp投标文件要求
            // 
            this.tp投标文件要求.Controls.Add(this.wb投标文件要求);
            this.tp投标文件要求.Location = new Point(4, 26);
            this.tp投标文件要求.Name = "tp投标文件要求";
            this.tp投标文件要求.Size = new Size(784, 536);
            this.tp投标文件要求.TabIndex = 4;
            this.tp投标文件要求.Text = "资格预审响应文件要求";
            this.tp投标文件要求.UseVisualStyleBackColor = true;
            // 
            // wb投标文件要求
            // 
            this.wb投标文件要求.Dock = DockStyle.Fill;
            this.wb投标文件要求.Location = new Point(0, 0);
            this.wb投标文件要求.MinimumSize = new Size(20, 20);
            this.wb投标文件要求.Name = "wb投标文件要求";
            this.wb投标文件要求.Size = new Size(784, 536);
            this.wb投标文件要求.TabIndex = 0;
            this.wb投标文件要求.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb投标文件要求_DocumentCompleted);
            // 
            // tpModifyTBWJ
            // 
            this.tpModifyTBWJ.Controls.Add(this.tab投标文件);
            this.tpModifyTBWJ.Location = new Point(4, 26);
            this.tpModifyTBWJ.Margin = new Padding(0);
            this.tpModifyTBWJ.Name = "tpModifyTBWJ";
            this.tpModifyTBWJ.Size = new Size(784, 536);
            this.tpModifyTBWJ.TabIndex = 3;
            this.tpModifyTBWJ.Text = "编辑资格预审响应文件";
            this.tpModifyTBWJ.UseVisualStyleBackColor = true;
            // 
            // tab投标文件
            // 
            this.tab投标文件.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tab投标文件.Controls.Add(this.tp报价部分);
            this.tab投标文件.Dock = DockStyle.Fill;
            this.tab投标文件.Location = new Point(0, 0);
            this.tab投标文件.Name = "tab投标文件";
            this.tab投标文件.SelectedIndex = 0;
            this.tab投标文件.Size = new Size(784, 536);
            this.tab投标文件.TabIndex = 0;
            this.tab投标文件.SelectedIndexChanged += new EventHandler(this.tab投标文件_SelectedIndexChanged);
            // 
            // tp报价部分
            // 
            this.tp报价部分.Controls.Add(this.pv报价部分);
            this.tp报价部分.Controls.Add(this.toolMain);
            this.tp报价部分.Controls.Add(this.panel1);
            this.tp报价部分.Location = new Point(4, 26);
            this.tp报价部分.Name = "tp报价部分";
            this.tp报价部分.Size = new Size(776, 506);
            this.tp报价部分.TabIndex = 0;
            this.tp报价部分.Text = "报价部分";
            this.tp报价部分.UseVisualStyleBackColor = true;
            this.tp报价部分.Enter += new EventHandler(this.tp投标报价_Enter);
            // 
            // pv报价部分
            // 
            this.pv报价部分.Dock = DockStyle.Fill;
            this.pv报价部分.Enabled = true;
            this.pv报价部分.Location = new Point(0, 114);
            this.pv报价部分.Name = "pv报价部分";
            this.pv报价部分.OcxState = ((AxHost.State)(resources.GetObject("pv报价部分.OcxState")));
            this.pv报价部分.Size = new Size(776, 392);
            this.pv报价部分.TabIndex = 17;
            // 
            // toolMain
            // 
            this.toolMain.BackColor = Color.FromArgb(217, 233, 255);
            this.toolMain.Items.AddRange(new ToolStripItem[] {
            this.tool导入});
            this.toolMain.Location = new Point(0, 81);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new Size(776, 33);
            this.toolMain.TabIndex = 16;
            this.toolMain.Text = "toolStrip1";
            // 
            // tool导入
            // 
            this.tool导入.Font = new Font("微软雅黑", 11F);
            this.tool导入.Image = Properties.Resources.导入_1;
            this.tool导入.ImageScaling = ToolStripItemImageScaling.None;
            this.tool导入.ImageTransparentColor = Color.Magenta;
            this.tool导入.Name = "tool导入";
            this.tool导入.Padding = new Padding(3, 3, 0, 3);
            this.tool导入.Size = new Size(62, 30);
            this.tool导入.Text = "导入";
            this.tool导入.Click += new EventHandler(this.tool导入_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl投标报价);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(776, 81);
            this.panel1.TabIndex = 18;
            // 
            // pnl投标报价
            // 
            this.pnl投标报价.Controls.Add(this.label5);
            this.pnl投标报价.Controls.Add(this.txt投标报价);
            this.pnl投标报价.Controls.Add(this.label1);
            this.pnl投标报价.Controls.Add(this.label2);
            this.pnl投标报价.Dock = DockStyle.Fill;
            this.pnl投标报价.Location = new Point(0, 0);
            this.pnl投标报价.Name = "pnl投标报价";
            this.pnl投标报价.Size = new Size(776, 81);
            this.pnl投标报价.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(99, 50);
            this.label5.Name = "label5";
            this.label5.Size = new Size(586, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "温馨提示：投标总报价保留两位小数，此处信息为评标的重要参数，请填写正确！";
            // 
            // txt投标报价
            // 
            this.txt投标报价.Anchor = AnchorStyles.None;
            this.txt投标报价.BorderStyle = BorderStyle.FixedSingle;
            this.txt投标报价.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt投标报价.Location = new Point(316, 10);
            this.txt投标报价.Name = "txt投标报价";
            this.txt投标报价.Size = new Size(186, 29);
            this.txt投标报价.TabIndex = 1;
            this.txt投标报价.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(211, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(106, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "投标总报价：";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(497, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "（元）";
            // 
            // TBMainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 566);
            this.Controls.Add(this.tabTB);
            this.Name = "TBMainForm";
            this.Text = "资格预审响应文件";
            this.Activated += new EventHandler(this.TBMainForm_Activated);
            this.FormClosing += new FormClosingEventHandler(this.TBMainForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.ZBMainForm_FormClosed);
            this.Load += new EventHandler(this.TBMainForm_Load);
            this.cmsTB.ResumeLayout(false);
            this.tabTB.ResumeLayout(false);
            this.tpViewZBWJ.ResumeLayout(false);
            ((ISupportInitialize)(this.zbwjPDFView)).EndInit();
            this.tp投标文件要求.ResumeLayout(false);
            this.tpModifyTBWJ.ResumeLayout(false);
            this.tab投标文件.ResumeLayout(false);
            this.tp报价部分.ResumeLayout(false);
            this.tp报价部分.PerformLayout();
            ((ISupportInitialize)(this.pv报价部分)).EndInit();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnl投标报价.ResumeLayout(false);
            this.pnl投标报价.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
