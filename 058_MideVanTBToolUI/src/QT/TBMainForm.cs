/*
 * Runs one bid-compilation session as an MDI child: on load it fills a working folder (a new GUID
 * folder under the application Temp folder, or the extraction folder for an opened project), reads
 * flags from 接口数据.xml to keep only the needed tabs and host toolbar buttons, and builds the
 * review-item trees. Each tree leaf maps through GetFileName to <prefix>_<Ord>.pdf or .doc in that
 * folder for import, viewing, printing and validation. Saving writes the XML and page files there
 * and packs a copy as a RAR archive. Each generate method saves first with is是否生成标书 set, then
 * merges selected files, packs, size-checks and signs or copies them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AxPDFXCviewAxLib;
using MideVan.ConstSetting2;
using MideVan.Common;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.TBTool.UI.Properties;
using MideVan.ZTB.Common;
using MideVan.标书签名.深圳;
using Form快速导入 = MideVan.TBTool.UI.YS.Form快速导入;

namespace MideVan.TBTool.UI.QT
{
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_业绩
    {
        /// <summary>
        /// 系统配置信息
        /// </summary>
        private SysConfigInfo sysConfig = new SysConfigInfo();
        /// <summary>
        /// 招标文件解压路径
        /// </summary>
        private string str招标文件解压路径;
        /// <summary>
        /// 用户临时目录全称
        /// </summary>
        private string userTempPathFullName;
        /// <summary>
        /// rar执行文件路径
        /// </summary>
        private string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";
        /// <summary>
        /// pdf操作类
        /// </summary>
        private MideVan.PDF.PDFXCviewer pdfXCviewer = new MideVan.PDF.PDFXCviewer();
        /// <summary>
        /// 模板路径
        /// </summary>
        private string templatePath;
        /// <summary>
        /// 树形结构
        /// </summary>
        private UserControls标书编制工具.深圳.建设工程.TreeViewUCtl treeViewUCtl;
        /// <summary>
        /// 是否关闭窗口
        /// </summary>
        private bool is是否关闭窗体 = true;
        /// <summary>
        /// 是否保存
        /// </summary>
        bool isSave = false;
        /// <summary>
        /// 保存的系统文件名称
        /// </summary>
        string saveFileName;
        /// <summary>
        /// 评标办法名称
        /// </summary>
        private string str评标办法名称 = string.Empty;
        /// <summary>
        /// Dirty flag. Assigned import, quick import and a confirmed Word edit set it to true, and
        /// only a fully successful Interface保存投标文件 clears it. TBMainForm_FormClosing asks about
        /// saving only while it is true. The two PDF imports on the 资格审查 and 业绩 tabs do not set it.
        /// </summary>
        bool is是否保存 = false;
        /// <summary>
        /// Stays true while a generate method runs its internal save. During that save,
        /// progress-bar updates and the success message are skipped, and 保存接口数据 appends a hardware
        /// record. Every exit path of a generate method is meant to put it back to false.
        /// </summary>
        bool is是否生成标书 = false;
        /// <summary>
        /// These four flags come from attributes of the 项目信息 element in 窗体初始化, where the value "1"
        /// means true. They decide which tab pages stay, which trees BindTreeView fills, and which
        /// parts are saved, validated and generated.
        /// </summary>
        bool is是否编制商务标 = false;
        bool is是否编制技术标 = false;
        bool is是否编制资信标 = false;
        bool is是否有业绩文件 = false;
        /// <summary>
        /// This is a bare file name, resolved against the working folder.
        /// SaveMidevanBidFileInterface rewrites that file on every save, and each generate method
        /// copies it next to the archive it builds.
        /// </summary>
        string bidFileInterfaceFileName = "BidFileInterface.xml";
        /// <summary>
        /// Full path of 接口数据.xml inside the working folder, set in 窗体初始化. It stays empty until Load
        /// has run, so BindTreeView, 保存接口数据 and wb_DocumentCompleted all depend on that order.
        /// </summary>
        string xml接口数据 = string.Empty;
        /// <summary>
        /// 投标总报价
        /// </summary>
        string str投标总报价 = string.Empty;
        /// <summary>
        /// 默认临时工作文件夹
        /// </summary>
        private string str默认临时工作文件夹 = string.Empty;
        #region 主窗体初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBMainForm()
        {
            // The designer setup has to run first, because the lines below attach the context menu
            // to the four tree controls it creates.
            InitializeComponent();
            // The shared Temp folder under the application path holds every working and staging
            // folder this form creates. It is created once when missing.
            str默认临时工作文件夹 = CommonConsts.MideVan_ApplicationPath + "\\Temp\\";
            if (!System.IO.Directory.Exists(str默认临时工作文件夹))
            {
                System.IO.Directory.CreateDirectory(str默认临时工作文件夹);
            }
            // Each form instance gets its own GUID subfolder, so two open projects never share
            // files. The folder is not created here. When an existing project is opened, 窗体初始化
            // replaces this path with the extraction folder.
            this.userTempPathFullName = str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            // All four trees share one ContextMenuStrip. SetContextMenuScript later decides per
            // right-clicked node whether the inner TreeView shows it at all.
            this.tv技术标.AssociatedContextMenuStrip = cmsTB;
            this.tv资信标.AssociatedContextMenuStrip = cmsTB;
            this.tv商务标.AssociatedContextMenuStrip = cmsTB;
            this.tv投标函.AssociatedContextMenuStrip = cmsTB;
        }
        /// <summary>
        /// 窗体激活
        /// </summary>
        private void TBMainForm_Activated(object sender, EventArgs e)
        {
            // The cast assumes the form is hosted as an MDI child of an IMainForm. If there is no
            // MDI parent, the cast yields null and the next call throws.
            IMainForm iTBToolMain = (IMainForm)this.MdiParent;
            iTBToolMain.Interface设置状态栏标书类型("投标文件");
            //设置工程信息
            XmlDocument xmlDocument = new XmlDocument();
            // Clearing XmlResolver stops the loader from fetching external DTDs or entities that
            // the XML might reference.
            xmlDocument.XmlResolver = null;
            // A missing ProjectInfo.xml, a missing TechBid/工程名称 node or any load error is
            // swallowed, so activation never fails. The status bar then simply keeps its previous
            // project text.
            try
            {
                xmlDocument.Load(userTempPathFullName + "ProjectInfo.xml");
                iTBToolMain.Interface设置状态栏工程信息(xmlDocument.SelectSingleNode("TechBid/工程名称").InnerText);
            }
            catch { }
        }
        /// <summary>
        /// 窗体装载
        /// </summary>
        private void TBMainForm_Load(object sender, EventArgs e)
        {
            // All real setup is done in 窗体初始化, because it needs MdiParent, which is only assigned
            // by the time Load fires.
            窗体初始化();
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void ZBMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing both status-bar fields on close stops the host from showing this project's
            // details after the window is gone.
            IMainForm iTBToolMain = (IMainForm)this.MdiParent;
            iTBToolMain.Interface设置状态栏工程信息("");
            iTBToolMain.Interface设置状态栏标书类型("");
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void TBMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes runs a normal save, which may show the save dialog. If that save fails or is
            // cancelled, the close is cancelled too. No marks the window as closable. Cancel
            // records that the window must stay open and cancels the close. Interface获取是否关闭窗口
            // reports that flag to the host.
            if (is是否保存)
            {
                DialogResult result = MideVanMessageBox.ShowConfirm(@"投标文件还未保存，是否要保存投标文件？");
                switch (result)
                {
                    case DialogResult.Yes:
                        if (!Interface保存投标文件(false))
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        this.is是否关闭窗体 = true;
                        break;
                    case DialogResult.Cancel:
                        this.is是否关闭窗体 = false;
                        e.Cancel = true;
                        break;
                }
            } 
        }

        #endregion
        #region 投标函填充
        /// <summary>
        /// PDF请求完毕
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This handler is attached to the 商务标 browser in BindTreeView. It runs after every
            // page load there, including each navigation done in treeViewCtl_TreeViewAfterSelect.
            WebBrowser wb = this.tv商务标.WebBrowserControl;
            XmlDocument xmlDoc接口数据 = new XmlDocument();
            xmlDoc接口数据.XmlResolver = null;
            xmlDoc接口数据.Load(xml接口数据);
            // The loaded page must contain an element with id input1 and a script function
            // autoChangeAllTextAreaSize. Otherwise this handler throws. The agency name from the
            // configuration is written into that element on every load.
            wb.Document.GetElementById("input1").SetAttribute("value", sysConfig.AgenciesName);
            wb.Document.InvokeScript("autoChangeAllTextAreaSize");
            /*把网页中的Html元素绑定，触发后将弹出数据集表格,并把表格中的数据计算出总额大写*/
            HtmlElement heButton;
            heButton = wb.Document.GetElementById("btn投标报价一览表");
            if (heButton != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, even
                // though this runs again every time the page finishes loading.
                heButton.Click -= new HtmlElementEventHandler(heButton_Click);
                heButton.Click += new HtmlElementEventHandler(heButton_Click);
            }
        }
        private void heButton_Click(Object sender, HtmlElementEventArgs e)
        {
            HtmlElement he = sender as HtmlElement;
            // The dialog works on 投标报价一览表.xml in the working folder and on the live page document.
            // After the modal dialog closes, its total becomes str投标总报价. That value is validated
            // in ValidateData, written by 保存接口数据 and placed into the generated price table.
            Form投标报价一览表 form投标报价一览表 = new Form投标报价一览表(userTempPathFullName + "\\投标报价一览表.xml", he.Document);
            form投标报价一览表.ShowDialog();
            str投标总报价 = form投标报价一览表.Str投标总报价;
            // Calling setHasChange with 1 tells the page script that its content changed.
            he.Document.InvokeScript("setHasChange", new object[1] { 1 });
        }
        #endregion
        #region 封装方法

        /// <summary>
        /// Only tab pages whose first control is exactly a TreeViewUCtl update treeViewUCtl.
        /// Selecting the 资格审查 or 业绩 PDF pages leaves the previous tree active. The menu, viewing
        /// and printing handlers always act on treeViewUCtl, not on the control that raised the
        /// event.
        /// </summary>
        private void tab投标文件_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab投标文件.SelectedTab == null) return;
            if (tab投标文件.SelectedTab.Controls[0].GetType() ==
                typeof(UserControls标书编制工具.深圳.建设工程.TreeViewUCtl))
            {
                treeViewUCtl =
                    (UserControls标书编制工具.深圳.建设工程.TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
            }
        }
        /// <summary>
        /// 绑定树形控件
        /// </summary>
        private void BindTreeView()
        {
            // Two layouts exist. With 定性评审法, the tag nodes already in 接口数据.xml are bound, each
            // extended by one importable ZBItem. Otherwise 资信标 and 技术标 get a generated tag holding
            // that single item, and 商务标 is read from 商务标评审.xml. Changes made to the loaded
            // document are never saved from here, so they live only in the bound nodes.
            XmlDocument xmlDoc接口数据 = new XmlDocument();
            xmlDoc接口数据.XmlResolver = null;
            xmlDoc接口数据.Load(xml接口数据);
            XmlFile xmlFile = new XmlFile();
            Dictionary<string, string> showNodes = null;
            if (str评标办法名称 == "定性评审法")
            {
                //绑定树
                //资信标树
                if (is是否编制资信标)
                {
                    // The XPath needs 接口文件 as the root element name. A missing tag simply leaves
                    // that tree empty, because of the null check below.
                    XmlNode xn评审项目 = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目/tag[@name='资信标评审']");
                    if (xn评审项目 != null)
                    {
                        this.BindNewItem2Xml(xn评审项目, "资信标其它文件");
                        // imageList1 supplies the three icons whose indices 0, 1 and 2 the select,
                        // expand and collapse handlers switch between.
                        xmlFile.BindXml2TreeView(this.tv资信标.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                        this.tv资信标.TreeViewControl.ExpandAll();
                        // Tag and TreeViewCtlXmlNode both hold the same tag node. Generation and
                        // printing cast Tag back to XmlNode, and assigned import uses its name
                        // attribute as the file prefix.
                        this.tv资信标.Tag = xn评审项目;
                        this.tv资信标.TreeViewCtlXmlNode = xn评审项目;
                        showNodes = new Dictionary<string, string>();
                        showNodes.Add("评审标准", "评审子项与评审标准");
                        this.tv资信标.ShowNodes = showNodes;
                    }
                }
                //技术标树
                if (is是否编制技术标)
                {
                    XmlNode xn评审项目 = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目/tag[@name='技术标评审']");
                    if (xn评审项目 != null)
                    {
                        this.BindNewItem2Xml(xn评审项目, "技术标其它文件");
                        xmlFile.BindXml2TreeView(this.tv技术标.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                        this.tv技术标.TreeViewControl.ExpandAll();
                        this.tv技术标.Tag = xn评审项目;
                        this.tv技术标.TreeViewCtlXmlNode = xn评审项目;
                        showNodes = new Dictionary<string, string>();
                        showNodes.Add("评审标准", "评审子项与评审标准");
                        this.tv技术标.ShowNodes = showNodes;
                    }
                }
                //商务标树
                if (is是否编制商务标)
                {
                    XmlNode xn评审项目 = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目/tag[@name='商务标评审']");
                    if (xn评审项目 != null)
                    {
                        this.BindNewItem2Xml(xn评审项目, "商务标其它文件");
                        xmlFile.BindXml2TreeView(this.tv商务标.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                        this.tv商务标.TreeViewControl.ExpandAll();
                        this.tv商务标.Tag = xn评审项目;
                        this.tv商务标.TreeViewCtlXmlNode = xn评审项目;
                        showNodes = new Dictionary<string, string>();
                        showNodes.Add("评审标准", "评审子项与评审标准");
                        this.tv商务标.ShowNodes = showNodes;
                        // The handler is added with += each time this code runs. BindTreeView is
                        // only called once, from 窗体初始化. The page 投标报价一览表.html comes from the
                        // working folder.
                        this.tv商务标.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
                        HTMLFile htmlFile = new HTMLFile();
                        htmlFile.WebBrowserNavigate(this.tv商务标.WebBrowserControl, userTempPathFullName + "投标报价一览表.html");
                    }
                }
            }
            else
            {
                //资信标树 
                if (is是否编制资信标)
                {
                    // CreateItemXml returns an element that is not attached to the document. Only
                    // its ChildNodes are bound to the tree.
                    XmlNode xn评审项目 = CreateItemXml(xmlDoc接口数据, "资信标评审", "资信标文件");
                    xmlFile.BindXml2TreeView(this.tv资信标.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                    this.tv资信标.TreeViewControl.ExpandAll();
                    this.tv资信标.Tag = xn评审项目;
                    this.tv资信标.TreeViewCtlXmlNode = xn评审项目;
                    showNodes = new Dictionary<string, string>();
                    showNodes.Add("评审标准", "评审子项与评审标准");
                    this.tv资信标.ShowNodes = showNodes;
                }
                //技术标树
                if (is是否编制技术标)
                {
                    XmlNode xn评审项目 = CreateItemXml(xmlDoc接口数据, "技术标评审", "技术标文件");
                    xmlFile.BindXml2TreeView(this.tv技术标.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                    this.tv技术标.TreeViewControl.ExpandAll();
                    this.tv技术标.Tag = xn评审项目;
                    this.tv技术标.TreeViewCtlXmlNode = xn评审项目;
                    showNodes = new Dictionary<string, string>();
                    showNodes.Add("评审标准", "评审子项与评审标准");
                    this.tv技术标.ShowNodes = showNodes;
                }

                //商务标树
                if (is是否编制商务标 && File.Exists(userTempPathFullName + "商务标评审.xml"))
                {
                    File.Copy(userTempPathFullName + "商务标评审.xml", userTempPathFullName + "商务标评审temp.xml", true);
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(userTempPathFullName + "商务标评审temp.xml");
                    xmlDoc.DocumentElement.RemoveAll();
                    // The "temp" in the copy's name is stripped again, so the name attribute
                    // becomes 商务标评审. That matches the tab Tag used when building PDF file names.
                    // The Ord of the tag is "1".
                    XmlNode xn评审项目 = 添加评审项目节点(userTempPathFullName + "商务标评审temp.xml", xmlDoc, "1");
                    if (xn评审项目 != null)
                    {
                        this.BindNewItem2Xml(xn评审项目, "商务标其它文件");
                        xmlFile.BindXml2TreeView(this.tv商务标.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                        this.tv商务标.TreeViewControl.ExpandAll();
                        this.tv商务标.Tag = xn评审项目;
                        this.tv商务标.TreeViewCtlXmlNode = xn评审项目;
                        showNodes = new Dictionary<string, string>();
                        showNodes.Add("评审标准", "评审子项与评审标准");
                        this.tv商务标.ShowNodes = showNodes;
                        this.tv商务标.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
                        HTMLFile htmlFile = new HTMLFile();
                        htmlFile.WebBrowserNavigate(this.tv商务标.WebBrowserControl, userTempPathFullName + "投标报价一览表.html");
                    }
                }
            }
            //投标函树
            if (is是否编制资信标 && File.Exists(userTempPathFullName + "投标函.xml"))
            {
                File.Copy(userTempPathFullName + "投标函.xml", userTempPathFullName + "投标函temp.xml", true);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(userTempPathFullName + "投标函temp.xml");
                xmlDoc.DocumentElement.RemoveAll();
                XmlNode xn评审项目 = 添加评审项目节点(userTempPathFullName + "投标函temp.xml", xmlDoc, "1");
                xmlFile.BindXml2TreeView(this.tv投标函.TreeViewControl, xn评审项目.ChildNodes, this.imageList1);
                this.tv投标函.TreeViewControl.ExpandAll();
                this.tv投标函.Tag = xn评审项目;
                this.tv投标函.TreeViewCtlXmlNode = xn评审项目;
                showNodes = new Dictionary<string, string>();
                showNodes.Add("评审标准", "提示");
                this.tv投标函.ShowNodes = showNodes;
            }
            // The first remaining tab is selected and its first control is cast to TreeViewUCtl.
            // This assumes the first tab left after 窗体初始化 detaches pages is a tree tab, because a
            // PDF tab would make the cast throw.
            this.tab投标文件.SelectedTab = this.tab投标文件.TabPages[0];
            treeViewUCtl = (UserControls标书编制工具.深圳.建设工程.TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
        }
        /// <summary>
        /// 创建树形节点XML
        /// </summary>
        /// <param name="xmlDoc接口数据"></param>
        /// <param name="strName">节点名称</param>
        /// <param name="itemContent">附加节点内容</param>
        /// <returns></returns>
        private XmlNode CreateItemXml(XmlDocument xmlDoc接口数据, string strName, string itemContent)
        {
            // The new tag describes a qualitative review item that is part of the bid-file
            // catalogue, with no qualification check and no blind review. Its Ord is empty, so
            // only its child's Ord affects file names.
            XmlElement nodeTag资信标 = xmlDoc接口数据.CreateElement("tag");
            nodeTag资信标.SetAttribute("name", strName);
            nodeTag资信标.SetAttribute("评审方式", "定性");
            nodeTag资信标.SetAttribute("满分值列名", "");
            nodeTag资信标.SetAttribute("是否投标文件目录", "true");
            nodeTag资信标.SetAttribute("是否资格审查", "false");
            nodeTag资信标.SetAttribute("是否暗标评审", "false");
            nodeTag资信标.SetAttribute("Ord", "");
            // BindNewItem2Xml builds the child through this element's OwnerDocument. That works
            // even though the element is never appended to the document.
            BindNewItem2Xml(nodeTag资信标, itemContent);
            return nodeTag资信标;
        }
        /// <summary>
        /// 绑定新的节点
        /// </summary>
        /// <param name="xn评审项目">评审项目节点</param>
        private void BindNewItem2Xml(XmlNode xn评审项目, string itemContent)
        {
            // The new ZBItem always has IsImport "true" and Ord "1000". Through GetFileName, a tag
            // named 技术标评审 therefore maps this item to <working folder>\技术标评审_1000.pdf and .doc.
            // The tag must have a name attribute, or the comparison below throws.
            XmlDocument xmlDoc = xn评审项目.OwnerDocument;
            XmlElement xeItem = xmlDoc.CreateElement("ZBItem");
            xeItem.SetAttribute("序号", "");
            xeItem.SetAttribute("评审因素", itemContent);
            xeItem.SetAttribute("评审标准", "");
            xeItem.SetAttribute("PageCount", "");
            xeItem.SetAttribute("IsImport", "true");
            xeItem.SetAttribute("Ord", "1000");
            if (xn评审项目.Attributes["name"].Value =="商务标评审")
            {
                xeItem.SetAttribute("IsImport", "true");
            }
            xn评审项目.AppendChild(xeItem);
        }

        /// <summary>
        /// 添加评审项目节点
        /// </summary>
        /// <param name="xml评审项目文件">评审项目xml文件</param>
        /// <param name="xmlDoc">xmlDoc</param>
        /// <param name="str顺序号">顺序号</param>
        /// <returns></returns>
        private XmlNode 添加评审项目节点(string xml评审项目文件, XmlDocument xmlDoc, string str顺序号)
        {
            // Builds a detached tag whose name is the file name without extension and with every
            // "temp" removed. For example, ...\投标函temp.xml gives 投标函. Ord is the given sequence
            // number.
            XmlNode xnNode = xmlDoc.CreateElement("tag");
            XmlAttribute xaName = xmlDoc.CreateAttribute("name");
            xaName.Value = Path.GetFileNameWithoutExtension(xml评审项目文件).Replace("temp", "");
            xnNode.Attributes.Append(xaName);
            xaName = xmlDoc.CreateAttribute("Ord");
            xaName.Value = str顺序号;
            xnNode.Attributes.Append(xaName);
            if (File.Exists(xml评审项目文件))
            {
                XmlDocument xmlDoc评审项目 = new XmlDocument();
                xmlDoc评审项目.XmlResolver = null;
                xmlDoc评审项目.Load(xml评审项目文件);
                // Copying the root's InnerXml moves all of the file's items under the new tag. If
                // the file is missing, the tag comes back with no children and the tree stays
                // empty.
                xnNode.InnerXml = xmlDoc评审项目.DocumentElement.InnerXml;
            }
            return xnNode;
        }
        #endregion
        #region 树形控件的事件
        //树形控件的选择事件
        private void treeViewCtl_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // visible is true when the node has no XmlNode tag, when it has no IsImport attribute,
            // or when IsImport equals "true" in any letter case. Such nodes show the PDF viewer. A
            // node with, for example, IsImport="False" shows the web browser instead.
            XmlNode xndY = e.Node.Tag as XmlNode;
            bool isPDF = true;
            bool visible = xndY == null ||
                                               (xndY != null && (xndY.Attributes["IsImport"] == null ||
                                                                 (xndY.Attributes["IsImport"] != null &&
                                                                  xndY.Attributes["IsImport"].Value.ToLower() ==
                                                                  "true")));
            // The viewer toolbar is enabled only for leaves that show a PDF, so folder nodes and
            // page-backed items cannot import or edit.
            if (e.Node.Nodes.Count > 0 || !visible)
            {
                isPDF = false;
            }
            treeViewUCtl.ToolStripEnable = isPDF;
            treeViewUCtl.AxCoPDFXCviewControl.Visible = visible;
            treeViewUCtl.WebBrowserControl.Visible = !visible;
            if (visible)
            {
                this.ViewPDF(e.Node);
            }
            else
            {
                // Non-PDF items always show 投标报价一览表.html from the working folder, whatever item
                // was clicked. The node text only sets the title.
                treeViewUCtl.PDFViewTitle = e.Node.Text;
                string strPage = string.Empty;
                strPage = "投标报价一览表";
                string fileName = userTempPathFullName + strPage + ".html";
                if (File.Exists(fileName))
                {
                    // Before reloading, any page already shown is saved back to its own local
                    // file, and its inputs are written to <page name>Input.xml. For the price page
                    // that is 投标报价一览表Input.xml, which GetNotExistsPDFFile checks and 生成PDF文件
                    // reads.
                    if (treeViewUCtl.WebBrowserControl.Url != null)
                    {
                        string tempOldFileName = treeViewUCtl.WebBrowserControl.Url.LocalPath;
                        HTMLFile htmlFile = new HTMLFile();
                        htmlFile.Save(treeViewUCtl.WebBrowserControl, tempOldFileName);
                        XmlFile xFile = new XmlFile();
                        xFile.SaveHtml2Xml(userTempPathFullName + Path.GetFileNameWithoutExtension(tempOldFileName) + "Input.xml", treeViewUCtl.WebBrowserControl.Document, 100);
                    }
                    treeViewUCtl.WebBrowserControl.Navigate(fileName);
                }
                else
                {
                    // When the page file is missing, both the PDF viewer and the browser end up
                    // hidden.
                    treeViewUCtl.WebBrowserControl.Visible = false;
                }
            }
            //文件夹图标显示
            if (e.Node.IsExpanded)
            {
                e.Node.SelectedImageIndex = 2;
                e.Node.ImageIndex = 2;
            }
            else
            {
                if (e.Node.Nodes.Count > 0)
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
        }
        //树形控件的折叠事件
        private void treeViewCtl_TreeViewAfterCollapse(object sender, TreeViewEventArgs e)
        {
            // After collapsing, a leaf keeps the leaf icon 1 and any node with children gets the
            // closed-folder icon 0.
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
        //树形控件的展开事件
        private void treeViewCtl_TreeViewAfterExpand(object sender, TreeViewEventArgs e)
        {
            // After expanding, a leaf keeps icon 1 and a node with children gets the open-folder
            // icon 2.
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
        //鼠标按下
        private void treeViewCtl_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            // A right-click only prepares the context menu for the node under the pointer, then
            // returns without viewing anything. Since MouseDown comes before the TreeView changes
            // its selection, a left click re-shows the node that was already selected. A click
            // that changes the selection is then handled by AfterSelect.
            if (e.Button == MouseButtons.Right)
            {
                SetContextMenuScript((TreeView)sender, e.X, e.Y);
                return;
            }
            if (treeViewUCtl.TreeViewControl.SelectedNode == null) return;
            if (treeViewUCtl.TreeViewControl.SelectedNode != null) ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
        }
        /// <summary>
        /// 鼠标右键弹出菜单设置><鼠标右键选中的节点
        /// </summary>
        private void SetContextMenuScript(TreeView tv, int x, int y)
        {
            // The menu is offered only on a leaf with a tag whose IsImport is "true" in any letter
            // case. A missing IsImport removes the menu here, while AfterSelect treats a missing
            // IsImport as a PDF item. The code expects sender to be a TreeView.
            TreeNode treeNode = CommonFunction.MouseRightButtonSelectedNode(tv, x, y);
            if (treeNode != null && treeNode.Tag != null && treeNode.Nodes.Count == 0)
            {
                XmlNode xndy = treeNode.Tag as XmlNode;
                if (treeNode.Nodes.Count > 0 ||
                    xndy.Attributes["IsImport"] == null ||
                    (xndy.Attributes["IsImport"] != null &&
                     xndy.Attributes["IsImport"].Value.ToLower() == "false"))
                    tv.ContextMenuStrip = null;
                else
                    tv.ContextMenuStrip = cmsTB;
            }
            else
            {
                tv.ContextMenuStrip = null;
            }
        }
        /// <summary>
        /// 导入资审文件
        /// </summary>
        private void tool导入资审文件_Click(object sender, EventArgs e)
        {
            // The filter is reset on every import because the designer filter allows Word files
            // only. The viewer's document is closed before the target is overwritten. The target
            // is <working folder>\<tab text>.pdf, that is 资格审查文件.pdf, which Interface生成资格审查文件
            // checks for.
            ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult result = this.ofdTB.ShowDialog();
            if (result != DialogResult.OK) return;
            pdfXCviewer.CloseDocument(this.pv资格审查文件);
            string xmlFileName = userTempPathFullName + this.tp资格审查文件.Text + ".pdf";
            // The chosen file counts as a PDF when its extension contains "pdf". Such a file must
            // pass the MergePDF validity check, or nothing is copied. Read-only attributes are
            // cleared before and after copying, because File.Copy cannot overwrite a read-only
            // destination.
            if (Path.GetExtension(this.ofdTB.FileName).ToLower().Contains("pdf"))
            {
                //PDF文件判定
                MideVan.PDF.MergePDF mergePDF = new MideVan.PDF.MergePDF();
                if (!mergePDF.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                mergePDF = null;
                if (File.Exists(xmlFileName))
                {
                    File.SetAttributes(xmlFileName, FileAttributes.Normal);
                }
                File.Copy(ofdTB.FileName, xmlFileName, true);
                File.SetAttributes(xmlFileName, FileAttributes.Normal);
            }
            else
            {
                // A Word file is copied next to the target with a .doc extension and converted
                // into the PDF path. If the conversion fails, the method returns silently with the
                // viewer still closed.
                string strWord = Path.ChangeExtension(xmlFileName, ".doc");
                if (File.Exists(strWord))
                {
                    File.SetAttributes(strWord, FileAttributes.Normal);
                }
                File.Copy(ofdTB.FileName, strWord, true);
                File.SetAttributes(strWord, FileAttributes.Normal);
                try
                {
                    TechBidCommon.Word转PDF(strWord, xmlFileName);
                }
                catch
                {
                    return;
                }
            }
            this.pdfXCviewer.OpenPDF(this.pv资格审查文件, xmlFileName, 1);
        }
        /// <summary>
        /// 导入业绩文件
        /// </summary>
        private void tool导入业绩文件_Click(object sender, EventArgs e)
        {
            // Same flow as the 资格审查 import, but the target is always YJXX.pdf. Interface生成业绩文件
            // requires that file, and 窗体初始化 reopens it.
            ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult result = this.ofdTB.ShowDialog();
            if (result != DialogResult.OK) return;
            pdfXCviewer.CloseDocument(this.pv业绩文件);
            string xmlFileName = userTempPathFullName + "YJXX.pdf";
            if (Path.GetExtension(this.ofdTB.FileName).ToLower().Contains("pdf"))
            {
                //PDF文件判定
                MideVan.PDF.MergePDF mergePDF = new MideVan.PDF.MergePDF();
                if (!mergePDF.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                mergePDF = null;
                if (File.Exists(xmlFileName))
                {
                    File.SetAttributes(xmlFileName, FileAttributes.Normal);
                }
                File.Copy(ofdTB.FileName, xmlFileName, true);
                File.SetAttributes(xmlFileName, FileAttributes.Normal);
            }
            else
            {
                string strWord = Path.ChangeExtension(xmlFileName, ".doc");
                if (File.Exists(strWord))
                {
                    File.SetAttributes(strWord, FileAttributes.Normal);
                }
                File.Copy(ofdTB.FileName, strWord, true);
                File.SetAttributes(strWord, FileAttributes.Normal);
                try
                {
                    TechBidCommon.Word转PDF(strWord, xmlFileName);
                }
                catch
                {
                    return;
                }
            }
            this.pdfXCviewer.OpenPDF(this.pv业绩文件, xmlFileName, 1);
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void tmsModify_Click(object sender, EventArgs e)
        {
            // Opens the Word file behind the selected node of the active tree through OpenDocFile.
            // With no selection it does nothing.
            if (treeViewUCtl.TreeViewControl.SelectedNode == null) return;
            this.OpenDocFile(treeViewUCtl.TreeViewControl.SelectedNode);
        }
        /// <summary>
        /// 分派导入Word或PDF
        /// </summary>
        private void tmsAssignImport_Click(object sender, EventArgs e)
        {
            // The node is checked before the dialog opens, so the user is not asked for a file
            // that has nowhere to go.
            TreeNode treeNode = treeViewUCtl.TreeViewControl.SelectedNode;
            if (treeNode == null)
            {
                MideVanMessageBox.ShowMessage("请先选择节点！");
                return;
            }
            ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult result = this.ofdTB.ShowDialog();
            if (result != DialogResult.OK)
                return;
            // The active tree's viewer releases the current document before that node's PDF is
            // overwritten.
            AxPdfDispose();
            XmlNode xnTag = treeViewUCtl.Tag as XmlNode;
            // The prefix is the name of the tree's tag node, while ViewPDF and printing use the
            // selected tab's Tag. The designer tab Tags must therefore equal these tag names. For
            // example, tag 商务标评审 with a node Ord of 3 writes <working folder>\商务标评审_3.pdf.
            string strPdf = GetFileName(treeNode, xnTag.Attributes["name"].Value, ".pdf");
            if (Path.GetExtension(this.ofdTB.FileName).ToLower().Contains("pdf"))
            {
                //PDF文件判定
                MideVan.PDF.MergePDF mergePDF = new MideVan.PDF.MergePDF();
                if (!mergePDF.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                mergePDF = null;
                if (File.Exists(strPdf))
                {
                    File.SetAttributes(strPdf, FileAttributes.Normal);
                }
                File.Copy(ofdTB.FileName, strPdf, true);
                File.SetAttributes(strPdf, FileAttributes.Normal);
            }
            else
            {
                // A Word source is kept as <prefix>_<Ord>.doc next to the PDF. OpenDocFile edits
                // that copy later. A failed conversion returns before the form is marked dirty.
                string strWord = GetFileName(treeNode, xnTag.Attributes["name"].Value, ".doc");
                if (File.Exists(strWord))
                {
                    File.SetAttributes(strWord, FileAttributes.Normal);
                }
                File.Copy(ofdTB.FileName, strWord, true);
                File.SetAttributes(strWord, FileAttributes.Normal);
                try
                {
                    TechBidCommon.Word转PDF(strWord, strPdf);
                }
                catch
                {
                    return;
                }
            }
            // The imported file is shown straight away, and the form is marked as needing a save.
            ViewPDF(treeNode);
            is是否保存 = true;
        }

        private void tmsQuickImport_Click(object sender, EventArgs e)
        {
            // The viewer is closed first so the dialog can overwrite PDFs in the working folder.
            // The form is marked dirty whatever the dialog returns.
            AxPdfDispose();
            Form快速导入 form快速导入 = new Form快速导入(this.treeViewUCtl, this.userTempPathFullName);
            form快速导入.Owner = this.MdiParent;
            form快速导入.ShowDialog();
            is是否保存 = true;
            form快速导入.Dispose();
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {

            // The default target is a new, uniquely named PDF in the working folder. It is used
            // only when several files have to be merged.
            string strPrintFileName = userTempPathFullName + string.Format("PrintTemp_{0}.pdf", Guid.NewGuid().ToString());
            MideVan.PDF.MergePDF mergePDF = null;
            System.Collections.Generic.List<string> importedFileFullNameList = new System.Collections.Generic.List<string>();
            if (this.treeViewUCtl.TreeViewControl.Nodes.Count > 0)
            {
                this.GetImportedFileFullName(this.treeViewUCtl.TreeViewControl.Nodes, ref importedFileFullNameList);
                if (importedFileFullNameList.Count == 0)
                {
                    MideVanMessageBox.ShowInformation("没有任何内容可以打印！");
                    return;
                }
                // A single existing file is printed as is. With several, MergePDF combines them
                // into the temp file using the tree's tag node, and a failed merge stops printing.
                if (importedFileFullNameList.Count == 1)
                {
                    strPrintFileName = importedFileFullNameList[0];
                }
                else
                {
                    mergePDF = new MideVan.PDF.MergePDF(userTempPathFullName);
                    if (!mergePDF.合并PDF文件(strPrintFileName, this.treeViewUCtl.Tag as XmlNode, false, false))
                    {
                        MideVanMessageBox.ShowMessage("打印出错！");
                        return;
                    }
                }
            }
            MideVan.TBTool.TBUI.FormPDF打印 form;
            try
            {
                // The print form is constructed and disposed without being shown. Any exception
                // raised while constructing it is reported as a print error.
                form = new MideVan.TBTool.TBUI.FormPDF打印(strPrintFileName);
                form.Dispose();
            }
            catch (Exception err)
            {
                MideVanMessageBox.ShowMessage("打印出错！\n" + err.Message);
            }
        }

        /// <summary>
        /// 获取已导入的文件的全称路径
        /// </summary>
        /// <param name="treeViewNodes"></param>
        private void GetImportedFileFullName(TreeNodeCollection treeViewNodes, ref System.Collections.Generic.List<string> importedFileFullName)
        {
            // Walks the tree depth-first and keeps only leaf PDFs that exist, in tree order. The
            // prefix comes from the selected tab's Tag, so that tab must be the one holding this
            // tree.
            string strFileName = string.Empty;
            foreach (TreeNode treeNode in treeViewNodes)
            {
                if (treeNode.Nodes.Count > 0)
                {
                    GetImportedFileFullName(treeNode.Nodes, ref importedFileFullName);
                }
                else
                {
                    strFileName = GetFileName(treeNode, this.tab投标文件.SelectedTab.Tag.ToString(), ".pdf");
                    if (File.Exists(strFileName))
                    {
                        importedFileFullName.Add(strFileName);
                    }
                }
            }
        }
        #endregion
        #region PDF的操作
        /// <summary>
        /// Shows the node's PDF at page 1, or empties the viewer when the file does not exist yet.
        /// The selected tab must carry a Tag, which the four tree tabs do.
        /// </summary>
        private void ViewPDF(TreeNode treeNode)
        {
            treeViewUCtl.PDFViewTitle = treeNode.Text;
            string strPdf = GetFileName(treeNode, this.tab投标文件.SelectedTab.Tag.ToString(), ".pdf");
            try
            {
                if (File.Exists(strPdf))
                {
                    this.pdfXCviewer.OpenPDF(treeViewUCtl.AxCoPDFXCviewControl, strPdf, 1);
                }
                else
                {
                    AxPdfDispose();
                }
            }
            catch (Exception err)
            {
                MideVan.Common.MideVanMessageBox.ShowMessage("查看PDF失败！" + Environment.NewLine + err.Message);
            }
        }
        private void AxPdfDispose()
        {
            // Closes whatever the active tree's viewer shows. Callers do this before a file in the
            // working folder is replaced or edited.
            this.pdfXCviewer.CloseDocument(treeViewUCtl.AxCoPDFXCviewControl);
        }
        #endregion
        #region 文档的操作
        /// <summary>
        /// 获取文件名称
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="prefix"></param>
        /// <param name="postfix"></param>
        /// <returns></returns>
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            // Builds the path from the working folder, the prefix (or the selected tab's Name when
            // the prefix is empty), "_", the node's Ord and the extension. For example, Ord "2",
            // prefix 商务标评审 and ".pdf" give <working folder>\商务标评审_2.pdf. A node without a tag uses
            // "_1", and a tag without an Ord attribute throws.
            if (treeNode.Tag != null)
            {
                XmlNode xnTag = (XmlNode)treeNode.Tag;
                return this.userTempPathFullName + (string.IsNullOrEmpty(prefix) ? this.tab投标文件.SelectedTab.Name : prefix) + "_" + xnTag.Attributes["Ord"].Value + postfix;
            }
            else
            {
                return this.userTempPathFullName + (string.IsNullOrEmpty(prefix) ? this.tab投标文件.SelectedTab.Name : prefix) + "_1" + postfix;
            }
        }

        /// <summary>
        /// 打开文档
        /// </summary>
        /// <param name="treeNode"></param>
        private void OpenDocFile(TreeNode treeNode)
        {
            // The node's .doc is edited in a modal Office form owned by the MDI parent, with the
            // viewer closed first. Only an OK result marks the form dirty. The PDF is re-shown
            // either way.
            if (treeNode == null)
            {
                MideVanMessageBox.ShowMessage("请先选择节点！");
                return;
            }
            string strDoc = GetFileName(treeNode, this.tab投标文件.SelectedTab.Tag.ToString(), ".doc");
            try
            {
                AxPdfDispose();
                MideVan.TBTool.UI.SJ.OfficeForm form = new MideVan.TBTool.UI.SJ.OfficeForm(strDoc);
                DialogResult result = form.ShowDialog(MdiParent);
                this.MdiParent.Activate();
                if (result == DialogResult.OK)
                {
                    MideVanMessageBox.ShowMessage("导入完成！");
                    is是否保存 = true;
                }
                ViewPDF(this.treeViewUCtl.TreeViewControl.SelectedNode);
                form.Dispose();
            }
            catch (Exception err)
            {
                MideVanMessageBox.ShowMessage(Path.GetFileName(strDoc) + " 文件编辑失败！" + Environment.NewLine + err.Message);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="isSaveAs">是否是另存为</param>
        /// <returns></returns>
        public bool Interface保存投标文件(bool isSaveAs)
        {
            // The dialog appears on the first save or on save-as. The first plain save records the
            // path and sets isSave before any file is written, so later plain saves reuse
            // saveFileName. Save-as changes saveFileName but leaves isSave alone.
            string strSave = "保存";
            if (isSaveAs) strSave = "另存为";
            DialogResult diagResult;
            if (!isSave || isSaveAs)
            {
                // The region suffix is stored with a leading dot. Substring drops it for
                // DefaultExt, so a suffix such as ".xyz" becomes "xyz".
                this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.QTB后缀.Substring(1, SettingClass.Entity地区系统设置.QTB后缀.Length - 1);
                this.sfdTB.Filter = "投标工程文件(*" + SettingClass.Entity地区系统设置.QTB后缀 + ")|*" + SettingClass.Entity地区系统设置.QTB后缀;
                diagResult = sfdTB.ShowDialog();
                if (diagResult != DialogResult.OK) return false;
                // A true result from CheckFileName means the chosen name is rejected.
                if (CommonFunction.CheckFileName(sfdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                    return false;
                }
                saveFileName = sfdTB.FileName;
                if (!isSaveAs) isSave = true;
            }
            IMainForm iTBMainForm = (IMainForm)MdiParent;
            // The progress bar is only used here for a plain save. During generation, the calling
            // method owns the progress bar.
            if (!is是否生成标书)
            {
                iTBMainForm.Interface显示或隐藏进度条(true);
            }
            XmlFile xmlFile = new XmlFile();
            try
            {
                //1、保存配置文件SysConfig.xml
                sysConfig.BidArea = SettingClass.Entity地区系统设置.Str地区代码;
                sysConfig.BidTrade = SettingClass.Entity地区系统设置.Str行业代码;
                sysConfig.BidType = SettingClass.Entity地区系统设置.Str专业代码;
                // The saved serial number goes up by one on each save, for example "5" becomes
                // "6". A null value converts to 0 and becomes "1". A non-numeric value throws and
                // is reported as a configuration save failure.
                sysConfig.ProjectSavedSerialNumber = (Convert.ToInt32(sysConfig.ProjectSavedSerialNumber) + 1).ToString();
                // SysConfig.xml is written into the working folder, so both the packed project and
                // the generated bid archives include it.
                xmlFile.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(40);
                }
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("配置文件" + strSave + "失败！" + Environment.NewLine + err.Message);
                return false;
            }
            // The price page and its inputs are saved only for projects with a 商务标.
            // 投标报价一览表Input.xml is what 生成PDF文件 later fills the Word template from.
            try
            {
                //2、保存投标报价一览表的网页和Xml
                HTMLFile htmlFile = new HTMLFile();
                if (this.is是否编制商务标)
                {
                    htmlFile.Save(this.tv商务标.WebBrowserControl, userTempPathFullName + "投标报价一览表.html");
                    xmlFile.SaveHtml2Xml(userTempPathFullName + "投标报价一览表Input.xml", this.tv商务标.WebBrowserControl.Document, 20);
                }
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(50);
                }
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("网页文件" + strSave + "失败！" + Environment.NewLine + err.Message);
                return false;
            }
            // When YJXX.xml is missing, it is created with one Type element and one File entry
            // with empty fields. When it exists, the first child of Type gets a new GUID, so every
            // save renews that GUID.
            if (this.is是否有业绩文件)
            {
                try
                {
                    //3、保存业绩项目
                    XmlDocument xmlDoc = new XmlDocument();
                    if (!File.Exists(userTempPathFullName + "YJXX.xml"))
                    {
                        xmlDoc.LoadXml(@"<?xml version=""1.0"" encoding=""UTF-8"" ?><YJXX></YJXX>");
                        XmlNode xnRoot = xmlDoc.SelectSingleNode("YJXX");
                        XmlElement xe = xmlDoc.CreateElement("Type");
                        xe.SetAttribute("Name", "");
                        xe.SetAttribute("Abbreviation", "");
                        xe.SetAttribute("ZYTS", "");
                        xe.SetAttribute("ZBGG", "");
                        xe.SetAttribute("XMJL", "");
                        xe.SetAttribute("ProjCode", "");
                        xe.SetAttribute("ProjName", "");
                        xe.SetAttribute("XMFZR", "");
                        xe.SetAttribute("OrgCode", "");
                        xe.SetAttribute("IsBidBook", "");
                        XmlElement xeFile = xmlDoc.CreateElement("File");
                        xeFile.SetAttribute("Name", "1、业绩信息");
                        xeFile.SetAttribute("Comment", "应包含项目报名及投标阶段的所有业绩信息");
                        xeFile.SetAttribute("MustOK", "1");
                        xeFile.SetAttribute("ShowOption", "0");
                        xeFile.SetAttribute("Option", "0");
                        xeFile.SetAttribute("OptionContent", "");
                        xeFile.SetAttribute("GUID", Guid.NewGuid().ToString());
                        xe.AppendChild(xeFile);
                        xnRoot.AppendChild(xe);
                    }
                    else
                    {
                        xmlDoc.Load(userTempPathFullName + "YJXX.xml");
                        // An existing YJXX.xml must contain a Type element whose first child has a
                        // GUID attribute. Otherwise this throws and the save stops with the 业绩
                        // message.
                        xmlDoc.DocumentElement["Type"].FirstChild.Attributes["GUID"].Value = Guid.NewGuid().ToString();
                    }
                    xmlDoc.Save(userTempPathFullName + "YJXX.xml");
                    if (!is是否生成标书)
                    {
                        iTBMainForm.Interface设置进度条的当前值(52);
                    }
                }
                catch (Exception err)
                {
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("业绩配置文件" + strSave + "失败！" + Environment.NewLine + err.Message);
                    return false;
                }
            }
            // 保存接口数据 rewrites 接口数据.xml from the configuration and the current total price. During
            // generation it also appends a hardware record.
            try
            {
                //4、保存接口数据.xml
                保存接口数据();
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(55);
                }
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("接口数据文件" + strSave + "失败！" + Environment.NewLine + err.Message);
                return false;
            }
            // A missing BidFileInterface.xml is skipped without error.
            try
            {
                //5、保存标书接口信息
                SaveMidevanBidFileInterface(userTempPathFullName + bidFileInterfaceFileName);
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(60);
                }
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("标书接口信息文件" + strSave + "失败！" + Environment.NewLine + err.Message);
                return false;
            }
            string str文件名称 = Path.GetFileNameWithoutExtension(saveFileName);
            string str临时文件夹 = str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            string str压缩文件夹 = str临时文件夹 + str文件名称 + "\\";
            string str压缩后位置 = str临时文件夹;
            try
            {
                //6、临时文件夹复制
                string str错误信息 = CommonFunction.复制文件夹(this.userTempPathFullName, str压缩文件夹);
                // The copy helper returns an error text instead of throwing. Any non-empty text
                // aborts the save before anything is packed.
                if (!string.IsNullOrEmpty(str错误信息))
                {
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(str错误信息 + "，请重新保存！");
                    return false;
                }
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(80);
                }
                CommonFunction.CompressRAR(this.rarRunPath, str压缩文件夹, str压缩后位置, str文件名称);
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(90);
                }
                File.Copy(str压缩后位置 + str文件名称 + ".rar", saveFileName, true);
                if (!is是否生成标书)
                {
                    iTBMainForm.Interface设置进度条的当前值(100);
                    iTBMainForm.Interface显示或隐藏进度条(false);
                }
                if (!is是否生成标书)
                {
                    MideVanMessageBox.ShowMessage("投标文件" + strSave + "成功！" + Environment.NewLine + "请注意此文件为过程文件，不是最终的标书文件！");
                }
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + strSave + "失败！" + Environment.NewLine + err.Message);
                return false;
            }
            // Only reaching the end clears the dirty flag. Every earlier failure returns false
            // with the flag unchanged, so closing still asks about saving.
            is是否保存 = false;
            return true;
        }
        /// <summary>
        /// Lets the host mark the project as already saved, so the next plain save skips the
        /// dialog. It is normally paired with Interface设置保存文件名.
        /// </summary>
        public void Interface设置是否为保存(bool isSave)
        {
            this.isSave = isSave;
        }
        /// <summary>
        /// Sets the target path that plain saves write to and that generate dialogs use as their
        /// default name.
        /// </summary>
        public void Interface设置保存文件名(string saveFileName)
        {
            this.saveFileName = saveFileName;
        }
        /// <summary>
        /// 获取是否关闭窗口
        /// </summary>
        /// <returns></returns>
        public bool Interface获取是否关闭窗口()
        {
            // Reports whether the last close prompt allowed the window to close. Only the No and
            // Cancel answers change it, and it starts as true.
            return is是否关闭窗体;
        }
        /// <summary>
        /// 生成技术文件
        /// </summary>
        /// <returns></returns>
        public string Interface生成技术标文件()
        {
            //验证
            if (!ValidateData(SettingClass.Entity地区系统设置.TBJ后缀))
            {
                // ValidateData with the TBJ suffix checks the 资信标, 技术标 and 投标函 trees for missing
                // files. It may let the user continue through the warning dialog.
                this.is是否生成标书 = false;
                return string.Empty;
            }
            IMainForm iTBMainForm = (IMainForm)MdiParent;
            iTBMainForm.Interface显示或隐藏进度条(true);
            //生成投标文件
            this.is是否生成标书 = true;
            // The flag is set before saving so the save runs silently and records hardware details
            // in 接口数据.xml. A failed or cancelled save ends generation with an empty result.
            if (!Interface保存投标文件(false))
            {
                this.is是否生成标书 = false;
                iTBMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(false);
            this.is是否生成标书 = false;
            // The save dialog offers the TBJ suffix, and its default name is the project file name
            // without extension.
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBJ后缀.Substring(1);
            this.sfdTB.Title = "生成投标文件电子标书";
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.Filter = "投标电子标书(*" + SettingClass.Entity地区系统设置.TBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBJ后缀;
            DialogResult result = this.sfdTB.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                this.is是否生成标书 = false;
                iTBMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                this.is是否生成标书 = false;
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                iTBMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(true);
            iTBMainForm.Interface设置进度条的当前值(30);
            string str文件名称 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            // Staging folder <Temp>\<guid>\<name>\ collects the merged PDFs and copied files. The
            // archive itself gets a GUID name in the parent folder, so a user-chosen name never
            // collides with an earlier run.
            string str临时文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid().ToString() + "\\";
            string str压缩文件夹 = str临时文件夹 + str文件名称 + "\\";
            string str压缩后位置 = str临时文件夹;
            string rarFileName = str压缩后位置 + Guid.NewGuid().ToString() + ".rar";
            try
            {
                iTBMainForm.Interface设置进度条的当前值(50);
                if (!Directory.Exists(str压缩文件夹))
                {
                    Directory.CreateDirectory(str压缩文件夹);
                }
                MideVan.PDF.MergePDF mergePDF = new MideVan.PDF.MergePDF(this.userTempPathFullName);
                //生成资信标文件
                if (this.is是否编制资信标)
                {
                    // The 资信标 tree's tag node drives the merge. The output is named after its name
                    // attribute. Both a false result and a missing output file abort generation.
                    XmlNode xnTag = (XmlNode)this.tv资信标.Tag;
                    string str资信标文件 = str压缩文件夹 + xnTag.Attributes["name"].Value + ".pdf";
                    if (!mergePDF.合并PDF文件(str资信标文件, xnTag, xnTag.Attributes["name"].Value, true, true))
                    {
                        this.is是否生成标书 = false;
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        return string.Empty;
                    }
                    if (!File.Exists(str资信标文件))
                    {
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        MideVanMessageBox.ShowMessage(Path.GetFileName(str资信标文件) + "文件生成失败，请重新生成！");
                        this.is是否生成标书 = false;
                        return string.Empty;
                    }
                }
                iTBMainForm.Interface设置进度条的当前值(70);
                //生成技术标文件
                if (this.is是否编制技术标)
                {
                    // Same merge for the 技术标 tree. Its PDF is named after that tree's tag name.
                    XmlNode xnTag = (XmlNode)this.tv技术标.Tag;
                    string str技术标文件 = str压缩文件夹 + xnTag.Attributes["name"].Value + ".pdf";
                    if (!mergePDF.合并PDF文件(str技术标文件, xnTag, xnTag.Attributes["name"].Value, true, true))
                    {
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        this.is是否生成标书 = false;
                        return string.Empty;
                    }
                    if (!File.Exists(str技术标文件))
                    {
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        MideVanMessageBox.ShowMessage(Path.GetFileName(str技术标文件) + "文件生成失败，请重新生成！");
                        this.is是否生成标书 = false;
                        return string.Empty;
                    }
                }
                iTBMainForm.Interface设置进度条的当前值(75);
                //生成投标函
                if (this.is是否编制资信标)
                {
                    // The 投标函 is merged from 投标函.xml in the working folder rather than from the
                    // tree. It is produced whenever the 资信标 flag is set, and its output name comes
                    // from SettingClass.Str投标函.
                    string str投标函 = str压缩文件夹 + SettingClass.Str投标函 + ".pdf";
                    if (!mergePDF.MergePDFFile(str投标函, userTempPathFullName + "投标函.xml", "投标函", true, true))
                    {
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        this.is是否生成标书 = false;
                        return string.Empty;
                    }
                    if (!File.Exists(str投标函))
                    {
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        MideVanMessageBox.ShowMessage(Path.GetFileName(str投标函) + "文件生成失败，请重新生成！");
                        this.is是否生成标书 = false;
                        return string.Empty;
                    }
                }
                iTBMainForm.Interface设置进度条的当前值(80);
                //复制所有文件
                String strNewFileName = string.Empty;
                var strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (var strFile in strFiles)
                {
                    // Only SysConfig.xml, 接口数据.xml, BidFileInterface.xml and ZBWJ.pdf are copied
                    // from the working folder. Each copy is verified by checking that the file
                    // exists afterwards.
                    if (Path.GetFileName(strFile).Equals("SysConfig.xml") || Path.GetFileName(strFile).Equals("接口数据.xml") || Path.GetFileName(strFile).Equals("BidFileInterface.xml") || Path.GetFileName(strFile).Equals("ZBWJ.pdf"))
                    {
                        strNewFileName = str压缩文件夹 + Path.GetFileName(strFile);
                        File.Copy(strFile, strNewFileName, true);
                        if (!File.Exists(strNewFileName))
                        {
                            iTBMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileName(strNewFileName) + "文件复制失败，请重新生成！");
                            this.is是否生成标书 = false;
                            return string.Empty;
                        }
                    }
                }
                iTBMainForm.Interface设置进度条的当前值(85);
                //压缩标书文件
                CommonFunction.CompressRAR(rarRunPath, str压缩文件夹, str压缩后位置, Path.GetFileNameWithoutExtension(rarFileName));
                // BidFileInterface.xml is placed beside the archive, outside it, as well as inside
                // it.
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, str压缩后位置 + bidFileInterfaceFileName, true);
                iTBMainForm.Interface设置进度条的当前值(90);
                this.is是否生成标书 = false;
                iTBMainForm.Interface设置进度条的当前值(100);
                iTBMainForm.Interface显示或隐藏进度条(false);
                // The archive must pass the region's size limit. When it does not, generation
                // returns an empty result without producing output.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    this.is是否生成标书 = false;
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                // The output keeps the chosen folder and file name with a "(投标)" prefix. For
                // example, D:\bids\项目.x becomes D:\bids\(投标)项目.x. Without electronic signing, the
                // archive is copied there. With signing, the signing form receives the archive and
                // the chosen path instead.
                string strOutPutFileName = Path.GetDirectoryName(this.sfdTB.FileName) + "\\(投标)" + Path.GetFileName(this.sfdTB.FileName);
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    //投标签名
                    UICommon uiCommon = new UICommon();
                    Form投标文件签名 form投标文件签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "投标", sysConfig.AgenciesCode, false, uiCommon.PublicFunc查看投标文件, 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, strOutPutFileName, true);
                }
                return strOutPutFileName;
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("电子技术标书生成失败！" + Environment.NewLine + err.Message);
                this.is是否生成标书 = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// 生成商务标文件
        /// </summary>
        /// <returns></returns>
        public string Interface生成商务标文件()
        {
            //验证
            if (!ValidateData(SettingClass.Entity地区系统设置.TBS后缀))
            {
                // ValidateData with the TBS suffix checks the price table and total, and the 商务标
                // tree's files.
                return string.Empty;
            }
            // The user has to confirm the total price shown in the prompt before anything is saved
            // or built.
            PromptMessageForm form = new PromptMessageForm(str投标总报价);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return string.Empty;
            }
            IMainForm iTBMainForm = (IMainForm)MdiParent;
            iTBMainForm.Interface显示或隐藏进度条(true);
            //生成投标文件
            this.is是否生成标书 = true;
            if (!Interface保存投标文件(false))
            {
                this.is是否生成标书 = false;
                iTBMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(false);
            this.is是否生成标书 = false;
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBS后缀.Substring(1);
            this.sfdTB.Title = "生成投标商务文件电子标书";
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.Filter = "投标商务电子标书(*" + SettingClass.Entity地区系统设置.TBS后缀 + ")|*" + SettingClass.Entity地区系统设置.TBS后缀;
            DialogResult result = this.sfdTB.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                this.is是否生成标书 = false;
                iTBMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                iTBMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(true);
            iTBMainForm.Interface设置进度条的当前值(30);
            string str文件名称 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            string str临时文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid().ToString() + "\\";
            string str压缩文件夹 = str临时文件夹 + str文件名称 + "\\";
            string str压缩后位置 = str临时文件夹;
            string rarFileName = str压缩后位置 + Guid.NewGuid().ToString() + ".rar";
            try
            {
                iTBMainForm.Interface设置进度条的当前值(50);
                if (!Directory.Exists(str压缩文件夹))
                {
                    Directory.CreateDirectory(str压缩文件夹);
                }
                MideVan.PDF.MergePDF mergePDF = new MideVan.PDF.MergePDF(this.userTempPathFullName);
                //生成商务标文件
                string str投标报价一览表temp = userTempPathFullName + "商务标评审_1.pdf";
                // The price table is rendered from the template into 商务标评审_1.pdf. By the
                // GetFileName rule that is the file of the 商务标 item with Ord 1, so the merge below
                // picks it up in tree order. If rendering fails, generation stops.
                if (this.生成PDF文件(this.templatePath + "投标报价一览表.docx", str投标报价一览表temp))
                {
                    XmlNode xnTag = (XmlNode)this.tv商务标.Tag;
                    string str商务标文件 = str压缩文件夹 + "商务标.pdf";
                    // The 商务标 tree is merged under the prefix 商务标评审 into 商务标.pdf in the staging
                    // folder.
                    if (!mergePDF.合并PDF文件(str商务标文件, xnTag, "商务标评审", true, true))
                    {
                        this.is是否生成标书 = false;
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        MideVanMessageBox.ShowMessage(Path.GetFileName(str商务标文件) + "文件生成失败，请重新生成！");
                        return string.Empty;
                    }
                    if (!File.Exists(str商务标文件))
                    {
                        iTBMainForm.Interface显示或隐藏进度条(false);
                        MideVanMessageBox.ShowMessage(Path.GetFileName(str商务标文件) + "文件生成失败，请重新生成！");
                        this.is是否生成标书 = false;
                        return string.Empty;
                    }
                }
                else
                {
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("开标一览表文件生成失败，请重新生成！");
                    return string.Empty;
                }
                iTBMainForm.Interface设置进度条的当前值(70);
                //复制所有文件
                String strNewFileName = string.Empty;
                string[] strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (var strFile in strFiles)
                {
                    // Five named files are copied from the working folder: the four used for the
                    // technical bid plus 投标报价一览表.pdf. Each copy is checked for existence.
                    if (Path.GetFileName(strFile).Equals("SysConfig.xml") || Path.GetFileName(strFile).Equals("接口数据.xml") || Path.GetFileName(strFile).Equals("投标报价一览表.pdf") || Path.GetFileName(strFile).Equals("BidFileInterface.xml") || Path.GetFileName(strFile).Equals("ZBWJ.pdf"))
                    {
                        strNewFileName = str压缩文件夹 + Path.GetFileName(strFile);
                        File.Copy(strFile, strNewFileName, true);
                        if (!File.Exists(strNewFileName))
                        {
                            iTBMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(strNewFileName) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                iTBMainForm.Interface设置进度条的当前值(80);
                //压缩标书文件
                CommonFunction.CompressRAR(rarRunPath, str压缩文件夹, str压缩后位置, Path.GetFileNameWithoutExtension(rarFileName));
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, str压缩后位置 + bidFileInterfaceFileName, true);
                // The 商务 archive is checked against a fixed limit of 10, in whatever unit
                // CheckBidFileSize uses, not the region setting.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, new decimal(10)))
                {
                    this.is是否生成标书 = false;
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                iTBMainForm.Interface设置进度条的当前值(90);
                this.is是否生成标书 = false;
                iTBMainForm.Interface设置进度条的当前值(100);
                iTBMainForm.Interface显示或隐藏进度条(false);
                // The output name gets a "(商务)" prefix in the chosen folder. Signing or a plain
                // copy follows the same rule as the technical bid.
                string strOutPutFileName = Path.GetDirectoryName(this.sfdTB.FileName) + "\\(商务)" + Path.GetFileName(this.sfdTB.FileName);
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    //投标签名
                    UICommon uiCommon = new UICommon();
                    Form投标文件签名 form投标文件签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "商务", sysConfig.AgenciesCode, false, uiCommon.PublicFunc查看投标文件, 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, strOutPutFileName, true);
                }
                return strOutPutFileName;
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("商务标文件生成失败！" + Environment.NewLine + err.Message);
                this.is是否生成标书 = false;
                return string.Empty;
            }

        }
        /// <summary>
        /// 生成资格审查文件
        /// </summary>
        /// <returns></returns>
        public string Interface生成资格审查文件()
        {
            // The imported 资格审查文件.pdf must exist before anything else runs. A missing file only
            // raises a warning.
            string strCheckFileName = userTempPathFullName + "资格审查文件.pdf";
            if (!File.Exists(strCheckFileName))
            {
                MideVanMessageBox.ShowWarning("资审文件没有导入！");
                return string.Empty;
            }
            IMainForm iTBMainForm = (IMainForm)MdiParent;
            iTBMainForm.Interface显示或隐藏进度条(true);    
            //生成投标文件
            this.is是否生成标书 = true;
            // As in the other generate methods, the project is saved silently first. A failed save
            // ends generation.
            if (!Interface保存投标文件(false))
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                this.is是否生成标书 = false;
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(false);
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1);
            this.sfdTB.Title = "生成资审文件";
            this.sfdTB.Filter = "资审文件(*" + SettingClass.Entity地区系统设置.TBZ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBZ后缀;
            DialogResult result = this.sfdTB.ShowDialog();
            if (result != DialogResult.OK) return string.Empty;
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(true);
            string str文件名称 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            string str临时文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid().ToString() + "\\";
            string str压缩文件夹 = str临时文件夹 + str文件名称 + "\\";
            string str压缩后位置 = str临时文件夹;
            string rarFileName = str压缩后位置 + Guid.NewGuid().ToString() + ".rar";
            string str新文件名;
            try
            {
                if (!Directory.Exists(str压缩文件夹))
                {
                    Directory.CreateDirectory(str压缩文件夹);
                }
                // The imported PDF is renamed to SettingClass.Str资格审查文件 inside the staging folder.
                // The copy is verified before continuing.
                File.Copy(strCheckFileName, str压缩文件夹 + SettingClass.Str资格审查文件 + ".pdf", true);
                if (!File.Exists(str压缩文件夹 + SettingClass.Str资格审查文件 + ".pdf"))
                {
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(SettingClass.Str资格审查文件 + "文件复制失败，请重新生成！");
                    this.is是否生成标书 = false;
                    return string.Empty;
                }

                //复制所有文件
                var strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (var strFile in strFiles)
                {
                    // Only SysConfig.xml, 接口数据.xml and BidFileInterface.xml join the qualification
                    // PDF in the archive.
                    if (Path.GetFileName(strFile).Equals("SysConfig.xml") || Path.GetFileName(strFile).Equals("接口数据.xml") || Path.GetFileName(strFile).Equals("BidFileInterface.xml"))
                    {
                        str新文件名 = str压缩文件夹 + Path.GetFileName(strFile);
                        File.Copy(strFile, str新文件名, true);
                        if (!File.Exists(str新文件名))
                        {
                            iTBMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str新文件名) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                //压缩
                CommonFunction.CompressRAR(rarRunPath, str压缩文件夹, str压缩后位置, Path.GetFileNameWithoutExtension(rarFileName));

                File.Copy(userTempPathFullName + bidFileInterfaceFileName, str压缩后位置 + bidFileInterfaceFileName, true);
                // The qualification archive has a fixed limit of 5. The output name gets a "(资审)"
                // prefix.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, new decimal(5)))
                {
                    this.is是否生成标书 = false;
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                iTBMainForm.Interface设置进度条的当前值(90);
                this.is是否生成标书 = false;
                iTBMainForm.Interface设置进度条的当前值(100);
                iTBMainForm.Interface显示或隐藏进度条(false);
                string strOutPutFileName = Path.GetDirectoryName(this.sfdTB.FileName) + "\\(资审)" + Path.GetFileName(this.sfdTB.FileName);
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    //投标签名
                    UICommon uiCommon = new UICommon();
                    Form投标文件签名 form投标文件签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "资审", sysConfig.AgenciesCode, false, uiCommon.PublicFunc查看投标文件, 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, strOutPutFileName, true);
                }
                return strOutPutFileName;
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("资审文件生成失败！" + Environment.NewLine + err.Message);
                this.is是否生成标书 = false;
                return string.Empty;
            }
        }

        public string Interface生成业绩文件()
        {
            // Without an imported YJXX.pdf, generation stops and the window switches to the 业绩 tab
            // so the user can import it.
            if (!File.Exists(userTempPathFullName + "YJXX.pdf"))
            {
                MideVanMessageBox.ShowMessage("业绩文件还未导入！");
                this.tabTB.SelectedTab = tp编辑投标文件;
                this.tab投标文件.SelectedTab = this.tp业绩文件;
                return string.Empty;
            }
            IMainForm iTBMainForm = (IMainForm)MdiParent;
            iTBMainForm.Interface显示或隐藏进度条(true);
            //生成投标文件
            this.is是否生成标书 = true;
            if (!Interface保存投标文件(false))
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                this.is是否生成标书 = false;
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(false);
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1);
            this.sfdTB.Title = "生成业绩文件";
            this.sfdTB.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            DialogResult result = this.sfdTB.ShowDialog();
            if (result != DialogResult.OK) return string.Empty;
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return string.Empty;
            }
            iTBMainForm.Interface显示或隐藏进度条(true);

            // The saved YJXX.xml is marked with IsBidBook="1" before packing. The file therefore
            // must already have a Type element with an IsBidBook attribute, which the save step
            // creates when the file is missing.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(userTempPathFullName + "YJXX.xml");
            xmlDoc.DocumentElement["Type"].Attributes["IsBidBook"].Value = "1";
            xmlDoc.Save(userTempPathFullName + "YJXX.xml");

            string str文件名称 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            string str临时文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid().ToString() + "\\";
            string str压缩文件夹 = str临时文件夹 + str文件名称 + "\\";
            string str压缩后位置 = str临时文件夹;
            string rarFileName = str压缩后位置 + Guid.NewGuid().ToString() + ".rar";
            string str新文件名;
            try
            {
                if (!Directory.Exists(str压缩文件夹))
                {
                    Directory.CreateDirectory(str压缩文件夹);
                }
                //复制所有文件
                string[] strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (var strFile in strFiles)
                {
                    // The 业绩 archive holds only SysConfig.xml, YJXX.xml and YJXX.pdf. No interface
                    // file is placed beside it.
                    if (Path.GetFileName(strFile).Equals("SysConfig.xml") || Path.GetFileName(strFile).Equals("YJXX.xml") || Path.GetFileName(strFile).Equals("YJXX.pdf"))
                    {
                        str新文件名 = str压缩文件夹 + Path.GetFileName(strFile);
                        File.Copy(strFile, str新文件名, true);
                        if (!File.Exists(str新文件名))
                        {
                            iTBMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str新文件名) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                //压缩
                CommonFunction.CompressRAR(rarRunPath, str压缩文件夹, str压缩后位置, Path.GetFileNameWithoutExtension(rarFileName));
                // The 业绩 archive uses the region's size limit. The output name gets a "(业绩)"
                // prefix.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    this.is是否生成标书 = false;
                    iTBMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                iTBMainForm.Interface设置进度条的当前值(90);
                this.is是否生成标书 = false;
                iTBMainForm.Interface设置进度条的当前值(100);
                iTBMainForm.Interface显示或隐藏进度条(false);
                string strOutPutFileName = Path.GetDirectoryName(this.sfdTB.FileName) + "\\(业绩)" + Path.GetFileName(this.sfdTB.FileName);
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    //投标签名
                    UICommon uiCommon = new UICommon();
                    Form投标文件签名 form投标文件签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "业绩", sysConfig.AgenciesCode, false, uiCommon.PublicFunc查看投标文件, 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, strOutPutFileName, true);
                }
                return strOutPutFileName;
            }
            catch (Exception err)
            {
                iTBMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("业绩文件生成失败！" + Environment.NewLine + err.Message);
                this.is是否生成标书 = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// 查看业绩文件
        /// </summary>
        public void Interface查看业绩文件()
        {
            // Lets the user pick a 业绩 archive by the TBYJ suffix and hands it to the shared viewer
            // routine together with the RAR tool path and the MDI parent. Cancelling does nothing.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon publicConstantValues = new UICommon();
            publicConstantValues.PublicFunc查看投标文件(openFileDialog.FileName, "业绩文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", this.MdiParent);
        }
        #endregion
        #region 窗体初始化
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void 窗体初始化()
        {
            // The progress bar is shown for the whole of Load and hidden at the end. The host
            // supplies whether this is a new project, the configuration object and the extraction
            // folder.
            IMainForm iTBMainForm = (IMainForm)MdiParent;
            //显示进度条
            iTBMainForm.Interface显示或隐藏进度条(true);
            //新建或修改
            bool is新建 = iTBMainForm.Interface是否新建或打开工程();
            //获取用户配置信息
            this.sysConfig = (SysConfigInfo)iTBMainForm.Interface获取标书配置文件();
            //获取招标文件解压路径
            str招标文件解压路径 = iTBMainForm.Interface获取标书解压路径();
            //获取模板路径
            this.templatePath = TechBidCommon.GetTemplatePath(sysConfig.BidType);
            //增加修改状态拷贝模式：
            if (is新建)
            {
                // For a new project, the extracted tender files and then the template files for
                // the configured bid type are copied into the GUID working folder.
                CommonFunction.CopyFolder(str招标文件解压路径, this.userTempPathFullName);
                CommonFunction.CopyFolder(templatePath, this.userTempPathFullName);
                iTBMainForm.Interface设置进度条的当前值(20);
            }
            else
            {
                // An opened project is edited directly in its extraction folder, so imports and
                // saves change files there.
                this.userTempPathFullName = str招标文件解压路径;
                iTBMainForm.Interface设置进度条的当前值(50);
            }
            xml接口数据 = this.userTempPathFullName + "接口数据.xml";
            XmlDocument xmlDoc接口数据 = new XmlDocument();
            xmlDoc接口数据.XmlResolver = null;
            xmlDoc接口数据.Load(xml接口数据);
            // 项目信息 must carry 资格审查方式 and the three 是否编制 attributes, or Load throws. 资格审查方式 "3"
            // enables the qualification tab and buttons. Technical-bid buttons need either 技术标 or
            // 资信标.
            XmlNode xn项目信息 = xmlDoc接口数据.DocumentElement["项目信息"];
            var str资审方式 = xn项目信息.Attributes["资格审查方式"].Value;
            is是否编制技术标 = xn项目信息.Attributes["是否编制技术标"].Value == "1";
            is是否编制资信标 = xn项目信息.Attributes["是否编制资信标"].Value == "1";
            is是否编制商务标 = xn项目信息.Attributes["是否编制商务标"].Value == "1";
            iTBMainForm.Interface显示或隐藏工具栏按钮("tool生成资格审查文件", str资审方式 == "3");
            iTBMainForm.Interface显示或隐藏工具栏按钮("tool查看资格审查文件", str资审方式 == "3");
            iTBMainForm.Interface显示或隐藏工具栏按钮("tool生成投标文件", is是否编制技术标 || is是否编制资信标);
            iTBMainForm.Interface显示或隐藏工具栏按钮("tool查看投标文件", is是否编制技术标 || is是否编制资信标);
            iTBMainForm.Interface显示或隐藏工具栏按钮(SettingClass.Str工具栏名称生成投标商务文件, is是否编制商务标);
            iTBMainForm.Interface显示或隐藏工具栏按钮(SettingClass.Str工具栏名称查看商务标签, is是否编制商务标);
            // The 业绩文件 attribute is optional. When it is absent, the project has no 业绩 part and
            // its tab is removed.
            if (xmlDoc接口数据.DocumentElement["项目信息"].Attributes["业绩文件"] != null)
            {
                is是否有业绩文件 = xmlDoc接口数据.DocumentElement["项目信息"].Attributes["业绩文件"].Value == "1";
            }
            iTBMainForm.Interface显示或隐藏工具栏按钮(SettingClass.Str工具栏名称生成业绩文件, is是否有业绩文件);
            iTBMainForm.Interface显示或隐藏工具栏按钮(SettingClass.Str工具栏名称查看业绩文件, is是否有业绩文件);
            if (is是否有业绩文件)
            {
                if (File.Exists(userTempPathFullName + "YJXX.pdf"))
                {
                    pdfXCviewer.OpenPDF(this.pv业绩文件, userTempPathFullName + "YJXX.pdf", 2);
                }
            }
            else
            {
                this.tp业绩文件.Parent = null;
            }
            // 投标信息/投标报价 seeds the total price. 评标方法/评标方法名称 chooses the tree layout in
            // BindTreeView, and both elements must exist.
            XmlNode xn投标信息 = xmlDoc接口数据.DocumentElement["投标信息"];
            str投标总报价 = xn投标信息.Attributes["投标报价"].Value;
            str评标办法名称 = xmlDoc接口数据.DocumentElement["评标方法"].Attributes["评标方法名称"].Value;
            // Setting Parent to null removes a tab page. Pages stay in their designer order, so
            // with only 技术标 set and mode "3", the tabs left are 技术标 then 资格审查文件. This has to
            // happen before BindTreeView, which selects the first remaining tab.
            this.tp资格审查文件.Parent = (str资审方式 == "3" ? this.tab投标文件 : null);
            this.tp技术标.Parent = (is是否编制技术标 ? this.tab投标文件 : null);
            this.tp资信标.Parent = (is是否编制资信标 ? this.tab投标文件 : null);
            this.tp投标函.Parent = (is是否编制资信标 ? this.tab投标文件 : null);
            this.tp商务标.Parent = (is是否编制商务标 == true ? this.tab投标文件 : null);
            iTBMainForm.Interface设置进度条的当前值(55);
            //绑定树
            BindTreeView();
            iTBMainForm.Interface设置进度条的当前值(60);
            //打开招标文件
            pdfXCviewer.OpenPDF(this.pv招标文件, userTempPathFullName + "ZBWJ.pdf", 2);
            //打开资审文件
            string strCheckFileName = userTempPathFullName + SettingClass.Str资格审查文件 + ".pdf";
            if (File.Exists(strCheckFileName))
            {
                pdfXCviewer.OpenPDF(this.pv资格审查文件, strCheckFileName, 2);
            }
            //打开投标函
            string strTbhFileName = userTempPathFullName + SettingClass.Str投标函 + ".pdf";
            if (File.Exists(strTbhFileName))
            {
                pdfXCviewer.OpenPDF(this.pv资格审查文件, strTbhFileName, 2);
            }
            iTBMainForm.Interface设置进度条的当前值(100);
            iTBMainForm.Interface显示或隐藏进度条(false);
        }
        #endregion
        #region 保存投标文件
        //保存接口数据
        private void 保存接口数据()
        {
            // Updates 接口数据.xml in place. The 投标人硬件信息 element is created when missing, so the loop
            // below always reaches it.
            XmlDocument xmlDoc接口数据 = new XmlDocument();
            xmlDoc接口数据.XmlResolver = null;
            xmlDoc接口数据.Load(xml接口数据);
            XmlNode xn投标人硬件信息 = xmlDoc接口数据.DocumentElement["投标人硬件信息"];
            if (xn投标人硬件信息 == null)
            {
                xn投标人硬件信息 = xmlDoc接口数据.CreateElement("投标人硬件信息");
                xmlDoc接口数据.DocumentElement.AppendChild(xn投标人硬件信息);
            }
            XmlFile xmlFile = new XmlFile();
            foreach (XmlNode xn in xmlDoc接口数据.DocumentElement.ChildNodes)
            {
                switch (xn.Name)
                {
                    case "用户信息":
                        // 用户信息 must already have the 企业代码, 企业名称 and 法人名称 attributes, which are
                        // overwritten from the configuration. Only existing attributes are
                        // updated.
                        xn.Attributes["企业代码"].Value = sysConfig.AgenciesCode;
                        xn.Attributes["企业名称"].Value = sysConfig.AgenciesName;
                        xn.Attributes["法人名称"].Value = sysConfig.LegalName;
                        break;
                    case "投标信息":
                        xn.Attributes["投标报价"].Value = str投标总报价;
                        break;
                    case "投标人硬件信息":
                        // A hardware record with CPU, disk and MAC serials and a timestamp is
                        // appended only during generation. Earlier records are kept, so each
                        // generation adds one more.
                        if (this.is是否生成标书)
                        {
                            XmlElement xeHardwareInfo = xmlDoc接口数据.CreateElement("硬件信息");
                            xeHardwareInfo.SetAttribute("CPU序列号", CommonFunction.GetCPUSN().Trim());
                            xeHardwareInfo.SetAttribute("硬盘序列号", CommonFunction.GetIDESN().Trim());
                            xeHardwareInfo.SetAttribute("MAC地址", CommonFunction.GetMacSN().Trim());
                            xeHardwareInfo.SetAttribute("信息获取时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            xn.AppendChild(xeHardwareInfo);
                        }
                        break;
                }
            }
            xmlDoc接口数据.Save(xml接口数据);
        }
        /// <summary>
        /// 保存投标接口信息
        /// </summary>
        /// <param name="sourceFilePath"></param>
        private void SaveMidevanBidFileInterface(string sourceFilePath)
        {
            // When the interface file exists, any attribute value other than exactly Normal is
            // reset, read-only included, so the later Save can overwrite it. A missing file is
            // skipped.
            if (File.Exists(sourceFilePath))
            {
                FileInfo fileInfo = new FileInfo(sourceFilePath);
                if (fileInfo.Attributes != FileAttributes.Normal)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
            }
            else
            {
                return;
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(sourceFilePath);
            // The type, catalogue and blank maker fields are written on every save. projectInfo
            // must contain fileMakerCode and fileMakerName, or this throws and the caller reports
            // the failure.
            foreach (XmlNode xn in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (xn.Name)
                {
                    case "fileType":
                        xn.InnerText = "投标文件";
                        break;
                    case "fileCatalog":
                        xn.InnerText = "货物";
                        break;
                    case "projectInfo":
                        xn.SelectSingleNode("fileMakerCode").InnerText = string.Empty;
                        xn.SelectSingleNode("fileMakerName").InnerText = string.Empty;
                        break;
                }
            }
            xmlDoc.Save(sourceFilePath);
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <param name="bidType">标书类型</param>
        /// <returns></returns>
        private bool ValidateData(string bidType)
        {
            // Form.Validate runs validation for the control losing focus first. A cancelled
            // validation stops generation before any file checks.
            if (!Validate()) return false;
            ArrayList lstFileName = new ArrayList();
            // For the business bid, every row of 投标报价一览表.xml needs a non-empty 内容 and a 投标报价 that
            // matches the float pattern. Any failure switches to the 商务标 tab.
            if (bidType == SettingClass.Entity地区系统设置.TBS后缀)
            {
                //检查投标报价文件是否存在
                if (!File.Exists(userTempPathFullName + "投标报价一览表.xml"))
                {
                    MideVanMessageBox.ShowMessage("投标报价一览表没有填写！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    return false;
                }
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(userTempPathFullName + "投标报价一览表.xml");
                if (xmlDocument.DocumentElement.ChildNodes.Count == 0)
                {
                    MideVanMessageBox.ShowMessage("投标报价一览表没有填写！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    return false;
                }
                foreach (XmlNode xnYj in xmlDocument.DocumentElement.ChildNodes)
                {
                    string strValue = xnYj.Attributes["内容"].Value;
                    if (string.IsNullOrEmpty(strValue))
                    {
                        MideVanMessageBox.ShowMessage("投标报价内容不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    strValue = xnYj.Attributes["投标报价"].Value;
                    if (string.IsNullOrEmpty(strValue))
                    {
                        MideVanMessageBox.ShowMessage("投标报价为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    if (!System.Text.RegularExpressions.Regex.Match(strValue, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowMessage("投标报价必须为数值！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                }
                // The total must be non-empty, not exactly "0", and match the float pattern. A
                // value like "0.00" passes the "0" check and is left to the pattern.
                if (string.IsNullOrEmpty(str投标总报价) || str投标总报价 == "0")
                {
                    MideVanMessageBox.ShowWarning("投标总报价没有填写！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    return false;
                }
                if (!System.Text.RegularExpressions.Regex.Match(str投标总报价, CommonConsts.MideVan_Float_Regex).Success)
                {
                    MideVanMessageBox.ShowWarning("投标总报价必须为正数！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    return false;
                }
                // Missing files in the 商务标 tree are collected with the tab Tag as prefix, the same
                // prefix that import and viewing use.
                this.GetNotExistsPDFFile(this.tv商务标.TreeViewControl.Nodes, this.tp商务标.Tag.ToString(), ref lstFileName);
            }
            else if (bidType == SettingClass.Entity地区系统设置.TBJ后缀)
            {
                // For the technical bid, the 资信标 and 投标函 trees are checked when 资信标 is set, and
                // the 技术标 tree when 技术标 is set. Any other suffix only gets Form.Validate.
                if (is是否编制资信标)
                {
                    this.GetNotExistsPDFFile(this.tv资信标.TreeViewControl.Nodes, this.tp资信标.Tag.ToString(), ref lstFileName);
                }
                if (is是否编制技术标)
                {
                    this.GetNotExistsPDFFile(this.tv技术标.TreeViewControl.Nodes, this.tp技术标.Tag.ToString(), ref lstFileName);
                }
                if (is是否编制资信标)
                {
                    this.GetNotExistsPDFFile(this.tv投标函.TreeViewControl.Nodes, this.tp投标函.Tag.ToString(), ref lstFileName);
                }

            }
            // Missing items do not block generation on their own. The warning form lists them, and
            // only a false ReturnValue aborts.
            if (lstFileName.Count > 0)
            {
                MideVan.TBTool.TBUI.Form警示信息 form = new MideVan.TBTool.TBUI.Form警示信息(lstFileName);
                form.ShowDialog();
                lstFileName.Clear();
                if (!form.ReturnValue)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 用树形控件检查是哪一份文件没有生成
        /// </summary>
        /// <param name="treeNodeCollection">树形控件集合</param>
        /// <param name="lstFileName">未生成的文件名称列表</param>
        private void GetNotExistsPDFFile(TreeNodeCollection treeNodeCollection, string prefix, ref ArrayList lstFileName)
        {
            // Recurses to leaves. A leaf whose PDF is missing is listed by its text unless its
            // IsImport is "false". Leaf Tags must be XmlNodes, or the cast throws.
            foreach (TreeNode treeNode in treeNodeCollection)
            {
                if (treeNode.Nodes.Count > 0)
                {
                    GetNotExistsPDFFile(treeNode.Nodes, prefix, ref lstFileName);
                }
                else
                {
                    XmlNode xndy = (XmlNode)treeNode.Tag;
                    if (!File.Exists(GetFileName(treeNode, prefix, ".pdf")))
                    {
                        if (xndy.Attributes["IsImport"] == null ||
                            (xndy.Attributes["IsImport"] != null && xndy.Attributes["IsImport"].Value.ToLower() != "false"))
                        {
                            lstFileName.Add(treeNode.Text);
                            continue;
                        }
                    }
                    // Page-backed leaves (IsImport "false") are checked through <评审因素>Input.xml.
                    // One empty value attribute lists the item as "序号、评审因素", for example
                    // "3、投标报价一览表", or as the bare 评审因素 when 序号 is empty. A missing Input.xml
                    // reports nothing for that leaf.
                    if (xndy.Attributes["IsImport"] != null && xndy.Attributes["IsImport"].Value.ToLower() == "false")
                    {
                        string strPage = xndy.Attributes["评审因素"].Value;
                        string filePath = userTempPathFullName + strPage + "Input.xml";
                        if (File.Exists(filePath))
                        {
                            bool isMust = false;
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.Load(filePath);
                            foreach (XmlNode xn in xmlDoc.DocumentElement.ChildNodes)
                            {
                                if (string.IsNullOrEmpty(xn.Attributes["value"].Value))
                                {
                                    isMust = true;
                                    break;
                                }
                            }
                            if (isMust)
                            {
                                strPage = string.IsNullOrEmpty(xndy.Attributes["序号"].Value) ? strPage : xndy.Attributes["序号"].Value + "、" + strPage;
                                lstFileName.Add(strPage);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 填充Word数据
        /// </summary>
        private void 填充Word数据(object objWordDoc)
        {
            // The field list is copied with ToList because inserting files and unlinking change
            // oWordDoc.Fields during the loop. The text of each AutoText or Ref field, minus its
            // trailing carriage returns, names what to fill.
            try
            {
                Microsoft.Office.Interop.Word.Document oWordDoc = objWordDoc as Microsoft.Office.Interop.Word.Document;
                string fieldName = string.Empty;
                Object joinType = System.Type.Missing;
                Object useDestinationStyles = false;
                Object missingExtended = false;
                Object insertAsRows = false;
                string fieldValue = string.Empty;

                foreach (var objField in oWordDoc.Fields.Cast<Microsoft.Office.Interop.Word.Field>().ToList())
                {
                    Microsoft.Office.Interop.Word.Field oField = objField as Microsoft.Office.Interop.Word.Field;
                    if (oField.Type == Microsoft.Office.Interop.Word.WdFieldType.wdFieldAutoText || oField.Type == Microsoft.Office.Interop.Word.WdFieldType.wdFieldRef)
                    {
                        if (oField.Result != null)
                        {
                            fieldName = oField.Result.Text.TrimEnd('\r');
                            // The 投标保函 field is replaced by the contents of 投标保函.doc from the
                            // working folder at the field's position. Without that file, blanks
                            // are written and the field is unlinked so they stay.
                            if (fieldName == "投标保函")
                            {
                                string strWordPath = string.Format("{0}{1}.doc", this.userTempPathFullName, fieldName);
                                if (File.Exists(strWordPath))
                                {
                                    //移动选择框位置
                                    oField.Select();
                                    //word插入文件
                                    File.SetAttributes(strWordPath, FileAttributes.Normal);
                                    oWordDoc.Application.Selection.InsertFile(strWordPath, ref joinType,
                                        ref useDestinationStyles, ref insertAsRows, ref missingExtended);
                                }
                                else
                                {
                                    oField.Result.Text = @"       ";
                                    oField.Unlink();
                                }
                            }
                            else
                            {
                                // Other fields take the value attribute of the element with the
                                // same id in the 商务标 page, or four spaces when it is empty. Unlink
                                // freezes the text so a field update cannot restore the
                                // placeholder.
                                HtmlElement element = this.tv商务标.WebBrowserControl.Document.GetElementById(fieldName);
                                if (element != null)
                                {
                                    fieldValue = element.GetAttribute("value");
                                    oField.Result.Text = string.IsNullOrEmpty(fieldValue) ? "    " : fieldValue;
                                }
                                oField.Unlink();
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure is rethrown as one exception that keeps the original message, so the
                // caller shows a single error.
                throw new Exception("填充投标函内容失败!" + Environment.NewLine + err.Message);
            }
        }

        /// <summary>
        /// 释放PDF控件
        /// </summary>
        private void 释放PDF控件()
        {
            // Releases both the active tree's viewer and the 资格审查 viewer.
            AxPdfDispose();
            pdfXCviewer.CloseDocument(this.pv资格审查文件);
        }

        /// <summary>
        /// 生成PDF
        /// </summary>
        /// <param name="wdFileName"></param>
        /// <param name="pdfFileName"></param>
        /// <returns></returns>
        private bool 生成PDF文件(string wdFileName, string pdfFileName)
        {
            // The template is copied into a fresh GUID folder and its read-only attribute is
            // cleared. The original template is never opened, and saving at close only touches the
            // copy.
            Object oMissing = System.Reflection.Missing.Value;
            string strTempPath = str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            if (!Directory.Exists(strTempPath))
            {
                Directory.CreateDirectory(strTempPath);
            }

            Microsoft.Office.Interop.Word.Application oWord = null; //Word应用程序变量 
            Microsoft.Office.Interop.Word.Document oWordDoc = null; //Word文档变量 
            try
            {
                string strNewWdFile = strTempPath + Path.GetFileName(wdFileName);
                File.Copy(wdFileName, strNewWdFile, true);
                File.SetAttributes(strNewWdFile, FileAttributes.Normal);
                // Word runs hidden with spelling and grammar checking off. Marking NormalTemplate
                // as saved keeps Quit from prompting about the normal template.
                oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
                oWord.Caption = "Word"; //设定Word应用程序标题
                oWord.Options.CheckSpellingAsYouType = false;
                oWord.Options.CheckGrammarAsYouType = false;
                oWord.Visible = false;
                //设定Word应用程序不可视 
                oWord.NormalTemplate.Saved = true; //设定不保存改动 
                Object oPassword = "!@#"; //设定密码。招标文件编制工具上编制的Word文件，默认密码是 !@#

                Object oTemplatePath = strNewWdFile; //要打开的Word文档路径
                oWordDoc = oWord.Documents.Open(ref oTemplatePath, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing); //打开Word文档
                // A protected document is unprotected with the fixed password below. On versions
                // other than 2003, reading layout is switched off first.
                if (oWord.ActiveDocument.ProtectionType != Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                {
                    if (CommonFunction.WordVersion != "2003")
                    {
                        oWord.ActiveWindow.View.ReadingLayout = false;
                    }
                    oWord.ActiveDocument.Unprotect(ref oPassword);
                }

                XmlDocument xmlWeb = new XmlDocument();
                XmlNode xnInput = null;
                // Inputs are read from <template base name>Input.xml. For 投标报价一览表.docx that is
                // 投标报价一览表Input.xml, which the save step writes from the price page.
                xmlWeb.Load(userTempPathFullName + Path.GetFileNameWithoutExtension(wdFileName) + "Input.xml");
                string fieldName = string.Empty;
                int total = 0;
                int realNumber = 3;
                foreach (var objField in oWordDoc.Fields.Cast<Microsoft.Office.Interop.Word.Field>().ToList())
                {
                    Microsoft.Office.Interop.Word.Field oField = objField as Microsoft.Office.Interop.Word.Field;
                    if (oField.Type == Microsoft.Office.Interop.Word.WdFieldType.wdFieldAutoText)
                    {
                        // Each AutoText field's text names the id of an input in that XML.
                        // Text-like inputs replace the field with their value, or seven spaces
                        // when it is empty. A result still containing "input" is treated as a
                        // failed fill.
                        fieldName = oField.Result.Text.Replace("\r", string.Empty);
                        xnInput = xmlWeb.SelectSingleNode("descendant::input[@id='" + fieldName + "']");
                        if (xnInput != null)
                        {
                            switch (xnInput.Attributes["type"].Value)
                            {
                                case "textarea":
                                case "text":
                                case "input":
                                    oField.Result.Text = string.IsNullOrEmpty(xnInput.Attributes["value"].Value)
                                        ? "       "
                                        : xnInput.Attributes["value"].Value;
                                    if (oField.Result.Text.Contains("input"))
                                    {
                                        throw new Exception("投标报价一览表域填充出错，请重新生成！");
                                    }
                                    break;
                            }
                            oField.Unlink();
                            total++;
                        }
                    }
                }
                // Exactly three fields must have been matched and unlinked. Any other count aborts
                // the export, and the Word cleanup in the catch block runs.
                if (total != realNumber)
                {
                    throw new Exception("投标报价一览表域数量出错，请重新生成！");
                }

                //填充表格
                string strYjxzk = userTempPathFullName + "投标报价一览表.xml";
                XmlDocument xdYjxzk = new XmlDocument();
                xdYjxzk.Load(strYjxzk);
                // Data starts at row 2 of the first table. With n XML rows, n−1 rows are inserted
                // below row 2. For 3 rows, data goes into rows 2 to 4 and the total goes into
                // column 3 of row 5, so the template needs a row after the data row.
                int beginNum = 2;
                Microsoft.Office.Interop.Word.Table wdTable = oWordDoc.Tables[1];
                if (xdYjxzk.DocumentElement.HasChildNodes)
                {
                    var xnl = xdYjxzk.DocumentElement.ChildNodes;
                    if (xnl.Count > 0)
                    {
                        wdTable.Cell(beginNum, 1).Select();
                        Object count = xnl.Count - 1;
                        if ((int)count > 0) oWord.Selection.InsertRowsBelow(ref count);
                        foreach (XmlNode xn in xnl)
                        {
                            wdTable.Cell(beginNum, 1).Range.Text = xn.Attributes["序号"].Value;
                            wdTable.Cell(beginNum, 2).Range.Text = XmlFile.转换XML特殊字符为实体(xn.Attributes["内容"].Value);
                            wdTable.Cell(beginNum, 3).Range.Text = XmlFile.转换XML特殊字符为实体(xn.Attributes["投标报价"].Value);
                            beginNum++;
                        }
                        wdTable.Cell(beginNum, 3).Range.Text = XmlFile.转换XML特殊字符为实体(str投标总报价);
                    }
                }

                // The filled copy is exported to the requested PDF path, covering the whole
                // document, optimised for print.
                oWordDoc.ExportAsFixedFormat(pdfFileName, Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false, Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument, 1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent, false, false, Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateHeadingBookmarks, true, false, false, ref oMissing);

                // The document is closed with saving on, which writes only the temp copy. Word is
                // then quit so no hidden process is left behind.
                if (oWordDoc != null)
                {
                    object oMissing1 = System.Reflection.Missing.Value;
                    object oDocSave = true;
                    oWordDoc.Close(ref oDocSave, ref oMissing1, ref oMissing1); //关闭文档
                    oWordDoc = null;
                }
                if (oWord != null)
                {
                    oWord.Quit(ref oMissing, ref oMissing, ref oMissing); //退出word 
                    oWord = null;
                }
                return true;
            }
            catch (Exception err)
            {
                //关闭文档和word进程
                if (oWordDoc != null)
                {
                    object oMissing2 = System.Reflection.Missing.Value;
                    object oDocSave = true;
                    oWordDoc.Close(ref oDocSave, ref oMissing2, ref oMissing2); //关闭文档
                    oWordDoc = null;
                }
                if (oWord != null)
                {
                    oWord.Quit(ref oMissing, ref oMissing, ref oMissing); //退出word 
                    oWord = null;
                }

                MideVan.Common.MideVanMessageBox.ShowMessage("文件生成失败！" + Environment.NewLine + err.Message);
                return false;
            }
        }
    }
}
