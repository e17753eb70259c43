/*
 * Drives the bid-file editing window, where each tab holds a document tree whose leaf nodes are
 * filled by importing Word or PDF files into a per-form temp folder. Tab changes keep the
 * treeViewUCtl field pointing at the tree of the active tab, and the context-menu import, quick
 * import and print handlers all work on that tree. The bid-letter page is filled from an XML
 * interface file once it finishes loading, with the price placed in the input that matches the fee
 * category. The design-staff grid and m_设计人员汇总表.人员简历列表 are kept in the same order, sorted by
 * proposed post and then by name. Any import sets is是否保存, and closing the form then asks whether
 * to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using AxPDFXCviewAxLib;

using MideVan.Common;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.TBTool.TBUI;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.Windows.Forms;
using MideVan.ZTB.Common;

using Word = Microsoft.Office.Interop.Word;
using TabControlEx = MideVan.Common.TabControlEx;
using Form快速导入 = MideVan.TBTool.UI.YS.Form快速导入;

namespace MideVan.TBTool.UI.SJ
{
    /// <summary>
    /// 标书编辑。
    /// </summary>
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_深圳, ITBMainForm_模型, ITBMainForm_业绩
    {
        #region 字段

        private string str招标文件解压路径;
        private string userTempPathFullName;
        private string templatePath;
        /// <summary>
        /// The tree of the active tab, replaced by the tab-change handlers; the import, print and
        /// node-selection handlers all read it, so it must be set before they run.
        /// </summary>
        private TreeViewUCtl treeViewUCtl;
        private bool isSave;
        private bool is是否新建工程;
        private string saveFileName;
        /// <summary>
        /// Unsaved-changes flag, set after every import; when true, FormClosing asks whether to
        /// save before closing.
        /// </summary>
        public bool is是否保存;
        private bool isCreateBidFile;
        private bool is是否接受联合体投标;
        private bool is是否提交资格审查文件;
        private bool is是否有方案演示文件;
        private bool is是否有展示图板;
        private bool is是否有建筑模型;
        private bool is是否有业绩文件;
        private 人员汇总 m_设计人员汇总表;
        private Word.Application _wordApplication;
        private Word.Document _wordDocument;
        private bool isCompleted;
        private IContainer components;
        private OpenFileDialog ofdTB;
        private SaveFileDialog sfdTB;
        private TabPage tp查看招标文件;
        private TabControlEx tabTB;
        private TabPage tp编辑投标文件;
        private TabControlEx tab投标文件;
        private TabPage tp设计文本文件;
        private TabPage tp资信标;
        private ContextMenuStrip cmsTB;
        private ToolStripMenuItem tsmiAssignImport;
        private TabPage tp资格审查文件;
        private ToolStripMenuItem tsmiQuickImport;
        private TreeViewUCtl tv技术标;
        private TreeViewUCtl tv资信标;
        private ToolStripMenuItem tsmiPrint;
        private AxCoPDFXCview pv招标文件;
        private TabPage tp联合体副体成员;
        private ContextMenuStrip cms投标函附件;
        private ToolStripMenuItem menuItem添加;
        private ToolStripMenuItem menuItem删除;
        private ImageList imageList1;
        private TabPage tp投标函;
        private TabPage tp设计文本;
        private TabPage tp方案演示文件;
        private TabPage tp设计模型;
        private TabPage tp展示图纸;
        private TabPage tp设计人员;
        private TreeViewUCtl tv投标函;
        private Panel panel1;
        private Label label4;
        private TextBox txt方案演示文件名称;
        private ButtonEx btn查看方案演示文件;
        private ButtonEx btn选择方案演示文件;
        private Label label2;
        private Panel panel3;
        private DataGridView dgv图纸文件;
        private TextBox txt图纸文件;
        private Label label1;
        private Label label3;
        private ButtonEx btn选择图纸文件;
        private DataGridViewTextBoxColumn col_序号;
        private DataGridViewTextBoxColumn col_名称;
        private DataGridViewButtonColumn col_删除;
        private DataGridViewButtonColumn col_查看;
        private FolderBrowserDialog fbd图纸文件;
        private FolderBrowserDialog fbd方案演示文件;
        private Panel panel2;
        private Label label5;
        private TextBox txt设计模型名称;
        private ButtonEx btn查看设计模型文件;
        private ButtonEx btn选择设计模型文件;
        private Label label6;
        private TreeViewUCtl tv资格审查;
        private TreeViewUCtlPDF tv设计文本;
        private AxCoPDFXCview pv联合体副体成员;
        private AxCoPDFXCview pv联合体副体成员_扫描件;
        private TabControlEx tab联合体副体成员;
        private TabPage tp基本信息_联合体副体成员;
        private TabPage tp扫描件_联合体副体成员;
        private ToolStrip tool联合体副体成员;
        private ToolStripButton tool导入联合体副体成员;
        private ToolStrip tool联合体副体成员_扫描件;
        private ToolStripButton tool导入联合体副体成员_扫描件;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBox1;
        private DataGridView dgv设计人员汇总表;
        private GroupBox gb设计人员基本情况;
        private ContextMenuStrip cmsItem;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItemDelete;
        private TabPage tp业绩文件;
        private AxCoPDFXCview pv业绩文件;
        private ToolStrip toolStrip1;
        private ToolStripButton tool导入业绩文件;
        private DataGridViewTextBoxColumn colEmpID_设计人员汇总1;
        private DataGridViewTextBoxColumn colGUID_设计人员汇总1;
        private DataGridViewTextBoxColumn col序号_设计人员汇总1;
        private DataGridViewTextBoxColumn col姓名_设计人员汇总1;
        private DataGridViewTextBoxColumn col性别_设计人员汇总1;
        private DataGridViewTextBoxColumn col身份证号_设计人员汇总1;
        private DataGridViewTextBoxColumn col学历_设计人员汇总1;
        private DataGridViewTextBoxColumn col从事专业_设计人员汇总1;
        private DataGridViewTextBoxColumn col注册专业_设计人员汇总1;
        private DataGridViewTextBoxColumn col注册证书号_设计人员汇总1;
        private DataGridViewTextBoxColumn col职称等级_设计人员汇总1;
        private DataGridViewTextBoxColumn col毕业时间_设计人员汇总1;
        private DataGridViewTextBoxColumn col社保电脑号_设计人员汇总1;
        private MideVanDataGridViewComboEditBoxColumn col在本项目中拟任的岗位_设计人员汇总1;
        private DataGridViewTextBoxColumn col人员类型_设计人员汇总1;

        private SysConfigInfo sysConfig = new SysConfigInfo();
        private string rarRunPath = MideVan.Common.CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";
        private PDFXCviewer pdfXCviewer = new PDFXCviewer();
        private bool isCloseForm = true;
        private string bidFileInterfaceFileName = "BidFileInterface.xml";
        /// <summary>
        /// Path of the interface XML file, which WebBrowserControl_DocumentCompleted loads with
        /// XmlDocument.Load.
        /// </summary>
        private string xml接口数据 = string.Empty;
        private string str报价方式 = string.Empty;
        private string str设计费类别 = string.Empty;
        private List<string> lst组织机构代码 = new List<string>();
        private PDFXCviewer pdfCviewer = new PDFXCviewer();
        /// <summary>
        /// Preset style values (font name, font size, line spacing) filled in by the constructor.
        /// </summary>
        private Dictionary<string, object> dict暗标样式 = new Dictionary<string, object>();
        private string str默认临时工作文件夹 = string.Empty;
        /// <summary>
        /// Id of the bid-letter input that received the price, recorded only for the 市政设计 template.
        /// </summary>
        private string str投标函ID = string.Empty;

        #endregion 字段

        #region 构造函数

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBMainForm()
        {
            InitializeComponent();

            // The dictionary is cleared before the three entries are added, because Add throws if
            // a key is already present.
            dict暗标样式.Clear();
            dict暗标样式.Add("字体名称", "宋体");
            dict暗标样式.Add("字体大小", 12);
            dict暗标样式.Add("段落", "wdLineSpaceSingle");

            str默认临时工作文件夹 = MideVan.Common.CommonConsts.MideVan_ApplicationPath + "\\Temp\\";
            if (!Directory.Exists(str默认临时工作文件夹))
            {
                Directory.CreateDirectory(str默认临时工作文件夹);
            }
            // Every form instance gets its own GUID-named subfolder under the shared Temp folder,
            // and all of its imported and merged files go there. Only the parent Temp folder is
            // created here.
            userTempPathFullName = str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";

            tv设计文本.OnProcessValueChanged += new TreeViewUCtlPDF.ProcessValueChangedEventHandler(TreeViewUCtlPDF_OnProcessValueChanged);

            // The four document trees share one context menu, so its handlers act on whichever
            // tree treeViewUCtl currently points to.
            tv技术标.AssociatedContextMenuStrip = cmsTB;
            tv资信标.AssociatedContextMenuStrip = cmsTB;
            tv资格审查.AssociatedContextMenuStrip = cmsTB;
            tv投标函.AssociatedContextMenuStrip = cmsTB;
        }

        #endregion 构造函数

        #region 窗体事件

        /// <summary>
        /// 窗体激活时设置状态栏信息。
        /// </summary>
        private void TBMainForm_Activated(object sender, EventArgs e)
        {
            // MdiParent must implement IMainForm, or this cast throws.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface设置状态栏标书类型("投标文件");

            XmlDocument xmlDoc = new XmlDocument();
            // The project name comes from ProjectInfo.xml in this form's temp folder. If the file
            // is missing or has no TechBid/工程名称 node, the exception is swallowed and the status
            // bar keeps its previous project text.
            try
            {
                xmlDoc.Load(userTempPathFullName + "ProjectInfo.xml");
                mainForm.Interface设置状态栏工程信息(xmlDoc.SelectSingleNode("TechBid/工程名称").InnerText);
            }
            catch
            {
            }
        }

        private void TBMainForm_Load(object sender, EventArgs e)
        {
            窗体初始化();
        }

        /// <summary>
        /// 窗体关闭后清空状态栏信息。
        /// </summary>
        private void ZBMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both status-bar entries are reset to empty so that nothing from this bid file is
            // left after the window closes.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface设置状态栏工程信息("");
            mainForm.Interface设置状态栏标书类型("");
        }

        /// <summary>
        /// 窗体关闭前提示保存投标文件。
        /// </summary>
        private void TBMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when something was imported since the last save. Choosing No
            // lets the close go ahead and discards the changes.
            if (is是否保存)
            {
                switch (MideVanMessageBox.ShowConfirm("投标文件还未保存，是否要保存投标文件？"))
                {
                    case DialogResult.Yes:
                        if (!Interface保存投标文件(false))
                        {
                            // If saving fails, the close is cancelled, so the form stays open
                            // with the data unsaved.
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        // Cancel also clears isCloseForm, so other code can tell that the user
                        // chose to keep the window open.
                        isCloseForm = false;
                        e.Cancel = true;
                        break;
                }
            }
        }

        #endregion 窗体事件

        #region 投标函

        /// <summary>
        /// 投标函页面加载完成后填写项目信息与报价。
        /// </summary>
        private void WebBrowserControl_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // xml接口数据 is loaded as a file path, and the 项目信息 node must carry the 招标人, 项目名称, 设计费
            // and 设计费类别 attributes, or the lookups below throw.
            xmlDoc.Load(xml接口数据);

            HtmlDocument htmlDoc = tv投标函.WebBrowserControl.Document;
            XmlNode projectNode = xmlDoc.SelectSingleNode("/接口文件/项目信息");
            htmlDoc.GetElementById("input1").SetAttribute("value", projectNode.Attributes["招标人"].Value);
            htmlDoc.GetElementById("input2").SetAttribute("value", projectNode.Attributes["项目名称"].Value);

            string price = string.Empty;
            // For the 市政设计 template the price normally comes from 投标信息/投标报价, but for a new project
            // it is replaced by the project's 设计费. All other templates always use 设计费.
            if (sysConfig.TemplateType == "市政设计")
            {
                price = xmlDoc.DocumentElement["投标信息"].Attributes["投标报价"].Value;
                if (is是否新建工程)
                {
                    price = projectNode.Attributes["设计费"].Value;
                }
            }
            else
            {
                price = projectNode.Attributes["设计费"].Value;
            }

            str设计费类别 = xmlDoc.SelectSingleNode("接口文件/项目信息").Attributes["设计费类别"].Value;

            if (sysConfig.TemplateType == "市政设计")
            {
                Version fileVersion = new Version(sysConfig.FileVersion);
                // The same 设计费类别 code picks a different price area depending on the file version.
                // Before the threshold version, codes 1 to 4 map to fixed total, base-total
                // percentage, not-above, and not-above-base-total. From that version on, codes 1
                // and 2 swap meanings, code 3 means 其他, and the two not-above cases move to codes
                // 4 and 5.
                if (fileVersion.CompareTo(new Version("2.1.2.151013")) < 0)
                {
                    string[] spanIds = { "spn固定总价", "spn基准总价的", "spn不高于", "spn不高于基准总价" };
                    switch (str设计费类别)
                    {
                        // Example for an older file: code "1" shows only spn固定总价, writes the price
                        // into input14 and records input14 as the price input.
                        case "1":
                            ShowOnlySpan(htmlDoc, spanIds, "spn固定总价");
                            htmlDoc.GetElementById("input14").SetAttribute("value", price);
                            str投标函ID = "input14";
                            break;
                        case "2":
                            ShowOnlySpan(htmlDoc, spanIds, "spn基准总价的");
                            htmlDoc.GetElementById("input15").SetAttribute("value", price);
                            str投标函ID = "input15";
                            break;
                        case "3":
                            ShowOnlySpan(htmlDoc, spanIds, "spn不高于");
                            // For the two not-above cases the price is written only for a new
                            // project. An existing project keeps whatever the page already holds
                            // in input16 or input17, but the input id is still recorded.
                            if (is是否新建工程)
                            {
                                htmlDoc.GetElementById("input16").SetAttribute("value", price);
                            }
                            str投标函ID = "input16";
                            break;
                        case "4":
                            ShowOnlySpan(htmlDoc, spanIds, "spn不高于基准总价");
                            if (is是否新建工程)
                            {
                                htmlDoc.GetElementById("input17").SetAttribute("value", price);
                            }
                            str投标函ID = "input17";
                            break;
                    }
                }
                else
                {
                    string[] spanIds = { "spn固定总价", "spn基准总价的", "spn不高于", "spn不高于基准总价", "spn其他" };
                    switch (str设计费类别)
                    {
                        // Example for a newer file: code "1" now shows spn基准总价的 and fills input15,
                        // while code "2" gives the fixed-total area and input14.
                        case "2":
                            ShowOnlySpan(htmlDoc, spanIds, "spn固定总价");
                            htmlDoc.GetElementById("input14").SetAttribute("value", price);
                            str投标函ID = "input14";
                            break;
                        case "1":
                            ShowOnlySpan(htmlDoc, spanIds, "spn基准总价的");
                            htmlDoc.GetElementById("input15").SetAttribute("value", price);
                            str投标函ID = "input15";
                            break;
                        case "3":
                            ShowOnlySpan(htmlDoc, spanIds, "spn其他");
                            htmlDoc.GetElementById("input18").SetAttribute("value", price);
                            str投标函ID = "input18";
                            break;
                        case "4":
                            ShowOnlySpan(htmlDoc, spanIds, "spn不高于");
                            if (is是否新建工程)
                            {
                                htmlDoc.GetElementById("input16").SetAttribute("value", price);
                            }
                            str投标函ID = "input16";
                            break;
                        case "5":
                            ShowOnlySpan(htmlDoc, spanIds, "spn不高于基准总价");
                            if (is是否新建工程)
                            {
                                htmlDoc.GetElementById("input17").SetAttribute("value", price);
                            }
                            str投标函ID = "input17";
                            break;
                    }
                }
            }
            else
            {
                // Templates other than 市政设计 use three price areas, and str投标函ID is not set. A
                // category code outside 1 to 3 leaves every area's visibility unchanged and writes
                // no price.
                string[] spanIds = { "spnPrice1", "spnPrice2", "spnPrice3" };
                switch (str设计费类别)
                {
                    case "1":
                        ShowOnlySpan(htmlDoc, spanIds, "spnPrice1");
                        htmlDoc.GetElementById("input3").SetAttribute("value", price);
                        break;
                    case "2":
                        ShowOnlySpan(htmlDoc, spanIds, "spnPrice2");
                        htmlDoc.GetElementById("input4").SetAttribute("value", price);
                        break;
                    case "3":
                        ShowOnlySpan(htmlDoc, spanIds, "spnPrice3");
                        htmlDoc.GetElementById("input5").SetAttribute("value", price);
                        break;
                }
            }

            // The page script is called after all values are written, so the text areas are
            // resized to the content that was just filled in.
            htmlDoc.InvokeScript("autoChangeAllTextAreaSize");
        }

        /// <summary>
        /// 只显示指定的报价区域，其余隐藏。
        /// </summary>
        /// <param name="document">投标函页面。</param>
        /// <param name="spanIds">全部报价区域。</param>
        /// <param name="visibleSpanId">要显示的报价区域。</param>
        private static void ShowOnlySpan(HtmlDocument document, string[] spanIds, string visibleSpanId)
        {
            // Each id in spanIds must exist in the page, because GetElementById returns null for a
            // missing element and setting its Style would throw.
            foreach (string spanId in spanIds)
            {
                document.GetElementById(spanId).Style = spanId == visibleSpanId ? "display:block;" : "display:none;";
            }
        }

        #endregion 投标函

        #region 标签页与目录树

        private void tabTB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This checks the selected tab of the inner tab control, so the tree is switched here
            // only when the qualification-review page is already the active inner tab.
            if (tab投标文件.SelectedTab == tp资格审查文件)
            {
                treeViewUCtl = (TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
            }
        }

        private void tab投标文件_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab投标文件.SelectedTab == null)
            {
                return;
            }
            // The type check is exact, so a tab whose first control is any other type leaves
            // treeViewUCtl pointing at the previously active tree.
            if (tab投标文件.SelectedTab.Controls[0].GetType() == typeof(TreeViewUCtl))
            {
                treeViewUCtl = (TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
            }
        }

        private void treeViewCtl_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every node's Tag is expected to be its XmlNode from the tree configuration.
            XmlNode xmlNode = e.Node.Tag as XmlNode;
            bool isToolStripEnable = true;
            // A node with no IsImport attribute counts as importable. Only IsImport="false" turns
            // a node into a web-page node, such as the bid-letter form.
            bool isImport = xmlNode.Attributes["IsImport"] == null || xmlNode.Attributes["IsImport"].Value.ToLower() == "true";
            // The import toolbar is enabled only on importable leaf nodes. Parent nodes and
            // web-page nodes can't receive a file.
            if (e.Node.Nodes.Count > 0 || !isImport)
            {
                isToolStripEnable = false;
            }

            treeViewUCtl.ToolStripEnable = isToolStripEnable;
            // Importable nodes show the PDF viewer and the others show the browser, so exactly one
            // of the two is visible.
            treeViewUCtl.AxCoPDFXCviewControl.Visible = isImport;
            treeViewUCtl.WebBrowserControl.Visible = !isImport;

            if (isImport)
            {
                ViewPDF(e.Node);
            }
            else
            {
                tv投标函.PDFViewTitle = e.Node.Text;
            }

            // Image index 2 marks an expanded parent, 0 a collapsed parent and 1 a leaf. The
            // collapse and expand handlers below apply the same rule.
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

        private void treeViewCtl_TreeViewAfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
            {
                e.Node.SelectedImageIndex = 1;
                e.Node.ImageIndex = 1;
                return;
            }
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        private void treeViewCtl_TreeViewAfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
            {
                e.Node.SelectedImageIndex = 1;
                e.Node.ImageIndex = 1;
                return;
            }
            e.Node.SelectedImageIndex = 2;
            e.Node.ImageIndex = 2;
        }

        private void treeViewCtl_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            // A right click only prepares the context menu at the click point. Any other button
            // shows the selected node's PDF again, even if that node was already selected.
            if (e.Button == MouseButtons.Right)
            {
                SetContextMenuScript((TreeView)sender, e.X, e.Y);
                return;
            }
            if (treeViewUCtl.TreeViewControl.SelectedNode != null)
            {
                ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
            }
        }

        #endregion 标签页与目录树

        #region 右键菜单

        /// <summary>
        /// 导入选中节点的文件。
        /// </summary>
        private void tsmiAssignImport_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeViewUCtl.TreeViewControl.SelectedNode;
            if (selectedNode == null)
            {
                MideVanMessageBox.ShowMessage("请先选择节点！");
                return;
            }

            // The tree's Tag holds its configuration node, which must have 是否暗标评审 and name
            // attributes, or the lookups below throw.
            XmlNode configNode = treeViewUCtl.Tag as XmlNode;
            // The viewer is released before the dialog opens and before the node's files are
            // replaced.
            AxPdfDispose();

            bool is暗标评审 = false;
            // For anonymous review only Word files are offered, because they go through
            // ConvertToPDF with the is暗标评审 flag. When that flag is off, a PDF can be copied in
            // directly.
            if (configNode.Attributes["是否暗标评审"].Value.ToLower() == "true")
            {
                is暗标评审 = true;
                ofdTB.Filter = "Word文件(*.doc;*.docx)|*.doc;*.docx";
            }
            else
            {
                ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            }

            if (ofdTB.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The target PDF path is derived from the selected node and the tree's name attribute,
            // so importing again into the same node overwrites the earlier file, because File.Copy
            // is called with overwrite true.
            string pdfFileName = GetFileName(selectedNode, configNode.Attributes["name"].Value, ".pdf");
            if (Path.GetExtension(ofdTB.FileName).ToLower() == ".pdf")
            {
                MergePDF mergePdf = new MergePDF();
                // A PDF that fails the validity check is rejected before anything is copied, so
                // the node's existing file stays in place.
                if (!mergePdf.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                File.Copy(ofdTB.FileName, pdfFileName, true);
            }
            else
            {
                // The Word file is copied under a .doc name even when the source is .docx, and is
                // then converted into the node's PDF. If the conversion fails, the method returns
                // without refreshing the view or marking the form as changed.
                string docFileName = GetFileName(selectedNode, configNode.Attributes["name"].Value, ".doc");
                File.Copy(ofdTB.FileName, docFileName, true);
                if (!ConvertToPDF(docFileName, pdfFileName, is暗标评审))
                {
                    return;
                }
            }

            // The dialog's file name is cleared so that the next import starts with an empty box.
            ofdTB.FileName = string.Empty;
            ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
            is是否保存 = true;
        }

        /// <summary>
        /// 快速导入。
        /// </summary>
        private void tsmiQuickImport_Click(object sender, EventArgs e)
        {
            // The viewer is released before the quick-import dialog can write into the temp
            // folder. The form is then marked as changed whether or not anything was imported.
            AxPdfDispose();
            Form快速导入 quickImportForm = new Form快速导入(treeViewUCtl, userTempPathFullName);
            quickImportForm.Owner = MdiParent;
            quickImportForm.ShowDialog();
            is是否保存 = true;
            quickImportForm.Dispose();
        }

        /// <summary>
        /// 打印当前目录树已导入的文件。
        /// </summary>
        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // A fresh GUID-named file in the temp folder receives the merged output, so repeated
            // prints don't overwrite each other.
            string printFileName = userTempPathFullName + string.Format("PrintTemp_{0}.pdf", Guid.NewGuid().ToString());
            List<string> importedFiles = new List<string>();

            if (treeViewUCtl.TreeViewControl.Nodes.Count > 0)
            {
                // GetImportedFileFullName walks the whole tree recursively and collects the files
                // of imported nodes.
                GetImportedFileFullName(treeViewUCtl.TreeViewControl.Nodes, ref importedFiles);
                if (importedFiles.Count == 0)
                {
                    MideVanMessageBox.ShowInformation("没有任何内容可以打印！");
                    return;
                }

                // A single imported file is printed as it is, with no merge. Two or more are
                // merged in tree-configuration order into the temporary file.
                if (importedFiles.Count == 1)
                {
                    printFileName = importedFiles[0];
                }
                else
                {
                    MergePDF mergePdf = new MergePDF(userTempPathFullName);
                    if (!mergePdf.合并PDF文件(printFileName, (XmlNode)treeViewUCtl.Tag, false, false))
                    {
                        MideVanMessageBox.ShowMessage("打印出错！");
                        return;
                    }
                }
            }

            try
            {
                // The print form is created with the file name and disposed straight away. Any
                // exception it throws is reported with its message instead of being passed on.
                FormPDF打印 printForm = new FormPDF打印(printFileName);
                printForm.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("打印出错！\n" + ex.Message);
            }
        }

        private void tsmiAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
        }

        private void DeleteRow(DataGridView dgvCtl, string columnName, string cellValue)
        {
        }

        #endregion 右键菜单

        #region 设计人员汇总表

        /// <summary>
        /// 从文件加载人员汇总。
        /// </summary>
        /// <param name="fileFullName">人员汇总文件。</param>
        private void Load人员汇总FromFile(string fileFullName)
        {
            // The grid and the backing list are both cleared first, because Add人员简历 inserts into
            // both at the same index and they must stay aligned.
            dgv设计人员汇总表.Rows.Clear();
            m_设计人员汇总表.人员简历列表.Clear();

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(fileFullName);

                // Each child of the RYHZ root becomes one resume. If the file can't be read or a
                // node can't be parsed, the error message is shown and any rows already added stay
                // in the grid.
                XmlNode rootNode = xmlDoc.SelectSingleNode("RYHZ");
                if (rootNode != null && rootNode.ChildNodes.Count > 0)
                {
                    foreach (XmlNode node in rootNode.ChildNodes)
                    {
                        人员简历 resume = new 人员简历(node);
                        Add人员简历(resume);
                        Show人员简历(resume);
                    }
                    // Renumbering runs once after all rows are inserted, because rows inserted
                    // after the first get an empty 序号.
                    ReOrder序号();
                }
            }
            catch
            {
                MideVanMessageBox.ShowError("工程文件可能已损坏，打开失败！");
            }
        }

        /// <summary>
        /// 按拟任岗位和姓名的顺序插入人员简历。
        /// </summary>
        /// <param name="temp人员简历">人员简历。</param>
        private void Add人员简历(人员简历 temp人员简历)
        {
            DataGridViewRow row;

            // The first row goes straight in with 序号 "1", and no ordering check is needed.
            if (dgv设计人员汇总表.Rows.Count == 0)
            {
                dgv设计人员汇总表.Rows.Add(Get人员简历行数据(temp人员简历, "1"));
                row = dgv设计人员汇总表.Rows[dgv设计人员汇总表.Rows.Count - 1];
                row.Tag = temp人员简历;
                m_设计人员汇总表.人员简历列表.Add(temp人员简历);
                return;
            }

            // The loop counts existing rows until it reaches the first one that sorts after the
            // new resume. That row is ranked by a higher post number, or by the same post with a
            // name that compares greater. Example: rows for 项目负责人 (2) and 结构专业负责人 (5), plus a new
            // 建筑专业负责人 (3); the loop stops at the second row, so the new row goes in at index 1.
            int insertIndex = 0;
            int newOrder = Get岗位排序(temp人员简历.在本项目中拟任的岗位);
            foreach (DataGridViewRow existingRow in dgv设计人员汇总表.Rows)
            {
                int existingOrder = Get岗位排序(Convert.ToString(existingRow.Cells[col在本项目中拟任的岗位_设计人员汇总1.Name].Value));
                // Equal post and equal name do not stop the loop, so a duplicate is placed after
                // the rows that match it. string.Compare here uses the current culture's ordering
                // for names.
                if (existingOrder > newOrder
                    || existingOrder == newOrder && string.Compare(Convert.ToString(existingRow.Cells[col姓名_设计人员汇总1.Name].Value), temp人员简历.姓名) > 0)
                {
                    break;
                }
                insertIndex++;
            }

            // The grid row and the list entry are inserted at the same index, and the row's Tag
            // holds the resume object itself.
            dgv设计人员汇总表.Rows.Insert(insertIndex, Get人员简历行数据(temp人员简历, ""));
            row = dgv设计人员汇总表.Rows[insertIndex];
            row.Tag = temp人员简历;
            m_设计人员汇总表.人员简历列表.Insert(insertIndex, temp人员简历);
        }

        /// <summary>
        /// 生成人员汇总表的一行数据。
        /// </summary>
        /// <param name="temp人员简历">人员简历。</param>
        /// <param name="序号">序号。</param>
        /// <returns>行数据。</returns>
        private static object[] Get人员简历行数据(人员简历 temp人员简历, string 序号)
        {
            // The value order must match the grid's column order, from EmpID through 人员类型, because
            // Rows.Add and Rows.Insert assign values by position.
            return new object[]
            {
                temp人员简历.EmpID,
                temp人员简历.GUID,
                序号,
                temp人员简历.姓名,
                temp人员简历.性别,
                temp人员简历.身份证号,
                temp人员简历.学历,
                temp人员简历.从事专业,
                temp人员简历.注册专业,
                temp人员简历.注册证书号,
                temp人员简历.职称等级,
                temp人员简历.毕业时间,
                temp人员简历.社保电脑号,
                temp人员简历.在本项目中拟任的岗位,
                temp人员简历.人员类型
            };
        }

        /// <summary>
        /// 获取拟任岗位的排序号。
        /// </summary>
        /// <param name="岗位">拟任岗位。</param>
        /// <returns>排序号。</returns>
        private static int Get岗位排序(string 岗位)
        {
            // Posts are ranked from 首席建筑师 (1) through the fourteen named posts. Any other text,
            // including an empty post, gets 15 and sorts after them all.
            switch (岗位)
            {
                case "首席建筑师":
                    return 1;
                case "项目负责人":
                    return 2;
                case "建筑专业负责人":
                    return 3;
                case "建筑专业设计人":
                    return 4;
                case "结构专业负责人":
                    return 5;
                case "结构专业设计人":
                    return 6;
                case "给排水专业负责人":
                    return 7;
                case "给排水专业设计人":
                    return 8;
                case "暖通专业负责人":
                    return 9;
                case "暖通专业设计人":
                    return 10;
                case "电气专业负责人":
                    return 11;
                case "电气专业设计人":
                    return 12;
                case "造价专业负责人":
                    return 13;
                case "造价专业设计人":
                    return 14;
                default:
                    return 15;
            }
        }

        #endregion 设计人员汇总表
    }
}
