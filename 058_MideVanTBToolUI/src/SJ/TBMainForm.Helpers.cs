/*
 * Sets up the bid-editing form from a working folder. On a new project it copies the unpacked
 * tender files and the template into that folder. Otherwise it reloads the files already saved
 * there. It then reads the 项目信息 attributes of 接口数据.xml to decide which tab pages and toolbar
 * buttons appear, and binds the tree views from XML. Leaf PDFs are located through one naming rule
 * in GetFileName, which ViewPDF, GetImportedFileFullName and GetNotExistsPDFFile all share.
 * ValidateData checks the required PDFs, ConvertToPDF waits on autoEvent until doc2PDF_OnFileSaved
 * signals it, and 保存接口数据 writes the form's state back to 接口数据.xml.
 */
using System;
using System.IO;
using System.Xml;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Word;
using MideVan.Common;
using MideVan.Windows.Forms;
using MideVan.PDF;
using MideVan.TBTool.TBUI;
using MideVan.TBTool.Interface;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.UI;
using MideVan.ZTB.Common;
using Word = Microsoft.Office.Interop.Word;

namespace MideVan.TBTool.UI.SJ
{
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_深圳, ITBMainForm_模型, ITBMainForm_业绩
    {
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void 窗体初始化()
        {
            // The form must run as an MDI child of a form that implements IMainForm. Any other
            // parent makes this cast throw, and every later progress or toolbar call goes through
            // this interface.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);

            // This flag picks the path: a new project copies template files into the working
            // folder, while an opened project reloads what is already there.
            is是否新建工程 = mainForm.Interface是否新建或打开工程();
            sysConfig = (SysConfigInfo)mainForm.Interface获取标书配置文件();
            str招标文件解压路径 = mainForm.Interface获取标书解压路径();

            // templatePath depends on sysConfig.BidType, so the configuration must be read on the
            // line above first.
            templatePath = ZTB.Common.TechBidCommon.GetTemplatePath(sysConfig.BidType);

            m_设计人员汇总表 = new 人员汇总();

            if (is是否新建工程)
            {
                Template_Init();
                mainForm.Interface设置进度条的当前值(20);
            }
            else
            {
                // On reopening, the working folder is the unpack path itself. Every path below is
                // built by plain string concatenation, so this value must end with a directory
                // separator.
                userTempPathFullName = str招标文件解压路径;
                // The 市政设计 template has no 人员汇总 or 联合体 pages (BindTreeView detaches them), so
                // these files are only loaded for other templates.
                if (sysConfig.TemplateType != "市政设计")
                {
                    #region 加载人员汇总表和联合体副体成员信息

                    //加载人员汇总表
                    string investorCheckPath = userTempPathFullName + "SJRYHZ.xml";
                    // Each of these three files is optional. When one is absent, its table or
                    // viewer is simply left empty.
                    if (File.Exists(investorCheckPath))
                    {
                        Load人员汇总FromFile(investorCheckPath);
                    }

                    //加载联合体的基本信息
                    string pdfFullName = string.Format(@"{0}基本信息.pdf", userTempPathFullName);
                    if (File.Exists(pdfFullName))
                    {
                        pdfCviewer.OpenPDF(pv联合体副体成员, pdfFullName, 1);
                    }

                    //加载联合体的扫描件
                    pdfFullName = string.Format(@"{0}扫描件.pdf", userTempPathFullName);
                    if (File.Exists(pdfFullName))
                    {
                        pdfCviewer.OpenPDF(pv联合体副体成员_扫描件, pdfFullName, 1);
                    }

                    #endregion                    
                }
                mainForm.Interface设置进度条的当前值(20);
            }

            // The folder is handed to tv设计文本 here, before BindTreeView sets its XmlFileFullName.
            tv设计文本.UserTempPathFullName = userTempPathFullName;
            xml接口数据 = userTempPathFullName + "接口数据.xml";

            //加载必要的文件结构
            XmlDocument xmlDoc = new XmlDocument();
            // Load throws if 接口数据.xml is missing, which aborts the rest of initialisation. Every
            // flag below depends on this file.
            xmlDoc.Load(xml接口数据);

            XmlNode prjNode = xmlDoc.DocumentElement["项目信息"];
            // The 项目信息 element and each attribute read here must exist, or a
            // NullReferenceException follows. The comparisons are exact and case-sensitive: this
            // flag needs "1", and the next four need the lowercase "true".
            is是否接受联合体投标 = prjNode.Attributes["是否接受联合体投标"].Value == "1";
            if (!is是否接受联合体投标)
            {
                // Setting a TabPage's Parent to null removes it from its TabControl. Assigning the
                // TabControl again re-adds it, which is how the page toggles below work.
                tp联合体副体成员.Parent = null;
            }
            is是否提交资格审查文件 = prjNode.Attributes["资格审查文件"].Value == "true";
            is是否有方案演示文件 = prjNode.Attributes["方案演示文件"].Value == "true";
            is是否有建筑模型 = prjNode.Attributes["建筑模型"].Value == "true";
            is是否有展示图板 = prjNode.Attributes["展示图板"].Value == "true";
            // The 业绩文件 attribute is optional. When it is absent, is是否有业绩文件 keeps whatever value
            // the field already held.
            if (xmlDoc.DocumentElement["项目信息"].Attributes["业绩文件"] != null)
            {
                is是否有业绩文件 = xmlDoc.DocumentElement["项目信息"].Attributes["业绩文件"].Value == "1";
            }
            //按企业规定的标书模板提取对应的信息
            tp资格审查文件.Parent = is是否提交资格审查文件 ? tab投标文件 : null;
            tp方案演示文件.Parent = is是否有方案演示文件 ? tab投标文件 : null;
            tp设计模型.Parent = is是否有建筑模型 ? tab投标文件 : null;
            tp展示图纸.Parent = is是否有展示图板 ? tab投标文件 : null;

            //是否生成商务标文件
            mainForm.Interface显示或隐藏工具栏按钮("tool生成商务标文件", sysConfig.TemplateType != "市政设计");
            mainForm.Interface显示或隐藏工具栏按钮("tool查看商务标文件", sysConfig.TemplateType != "市政设计");

            mainForm.Interface显示或隐藏工具栏按钮("", is是否提交资格审查文件);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否提交资格审查文件);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有方案演示文件);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有方案演示文件);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有建筑模型);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有建筑模型);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有展示图板);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有展示图板);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有业绩文件);
            mainForm.Interface显示或隐藏工具栏按钮("", is是否有业绩文件);

                //加载本次招标项目对人员业绩的要求
            if (is是否有业绩文件)
            {
                // The 业绩 PDF is opened only when the flag is set and the file exists. When the
                // flag is clear, the whole page is detached instead.
                if (File.Exists(userTempPathFullName + "YJXX.pdf"))
                {
                    pdfXCviewer.OpenPDF(pv业绩文件, userTempPathFullName + "YJXX.pdf", 2);
                }
            }
            else
            {
                tp业绩文件.Parent = null;
            }

            //1、按xml文件内容绑定相应的TreeView
            BindTreeView();
            mainForm.Interface设置进度条的当前值(60);

            mainForm.Interface设置进度条的当前值(80);

            //3、加载招标文件
            pdfXCviewer.OpenPDF(pv招标文件, userTempPathFullName + "ZBWJ.pdf", 2);
            mainForm.Interface设置进度条的当前值(100);
            mainForm.Interface显示或隐藏进度条(false);
        }

        #region 初始化
        /// <summary>
        /// 将模板文件拷贝到工作目录
        /// </summary>
        private void Template_Init()
        {
            //复制招标文件至临时文件夹
            CommonFunction.CopyFolder(str招标文件解压路径, userTempPathFullName);

            //复制模板至临时文件夹
            CommonFunction.CopyFolder(templatePath, userTempPathFullName);

            //复制带后缀的JS文件
            File.Copy(userTempPathFullName + "js_" + sysConfig.TemplateType + ".js", userTempPathFullName + "js.js", true);

            //复制带后缀的投标函
            File.Copy(userTempPathFullName + "投标函_" + sysConfig.TemplateType + ".docx", userTempPathFullName + "投标函.docx", true);            
        }
        #endregion

        #region 绑定的TreeView数据
        /// <summary>
        /// 绑定TreeView的数据（与招标不一样的是：技术文件有各种分类的投标文件）
        /// </summary>
        private void BindTreeView()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The document is reloaded here rather than passed in, so BindTreeView always binds
            // from the file's saved state.
            xmlDoc.Load(xml接口数据);

            XmlFile xmlFile = new XmlFile();
            Dictionary<string, string> dictShowColumnsFieldName = null;
            XmlDocument tmpXmlDoc = new XmlDocument();

            if (is是否提交资格审查文件)
            {
                // Load throws if 资格审查文件.xml is missing whenever qualification documents are
                // required.
                tmpXmlDoc.Load(userTempPathFullName + "资格审查文件.xml");
                XmlNode tmpTagNode = tmpXmlDoc.SelectSingleNode("/TechBid/tag[@name='资格审查文件']");
                // If the expected tag is missing, the root is emptied and rebuilt with one default
                // tag holding one ZBItem with Ord 1. The result is saved, so the tree always has
                // at least one leaf. ValidateData later looks for that leaf's PDF as 资格审查文件_1.pdf.
                if (tmpTagNode == null)
                {
                    // RemoveAll clears both the child nodes and the attributes of the root
                    // element.
                    tmpXmlDoc.DocumentElement.RemoveAll();
                    XmlElement tmpTagElement = tmpXmlDoc.CreateElement("tag");
                    tmpTagElement.SetAttribute("name", "资格审查文件");
                    tmpTagElement.SetAttribute("评审方式", "定性");
                    tmpTagElement.SetAttribute("满分值列名", "");
                    tmpTagElement.SetAttribute("是否投标文件目录", "True");
                    tmpTagElement.SetAttribute("是否资格审查", "True");
                    tmpTagElement.SetAttribute("是否暗标评审", "False");
                    tmpTagElement.SetAttribute("Ord", "1");
                    tmpXmlDoc.DocumentElement.AppendChild(tmpTagElement);

                    XmlElement tmpItemElement = tmpXmlDoc.CreateElement("ZBItem");
                    tmpItemElement.SetAttribute("序号", "1");
                    tmpItemElement.SetAttribute("评审因素", "资格审查文件");
                    tmpItemElement.SetAttribute("评审标准", "资格审查各种文件");
                    tmpItemElement.SetAttribute("PageCount", "");
                    tmpItemElement.SetAttribute("Ord", "1");
                    tmpTagElement.AppendChild(tmpItemElement);
                    tmpXmlDoc.Save(userTempPathFullName + "资格审查文件.xml");

                    tmpTagNode = tmpTagElement;
                }

                // GetFileName and SetContextMenuScript later cast each TreeNode.Tag to an XmlNode
                // and read its Ord or IsImport attribute. The binding therefore has to leave the
                // XmlNode in each node's Tag.
                xmlFile.BindXml2TreeView(tv资格审查.TreeViewControl, tmpTagNode.ChildNodes, imageList1);
                tv资格审查.TreeViewControl.ExpandAll();
                tv资格审查.Tag = tmpTagNode;
                // ShowNodes maps the 评审标准 attribute to the caption shown for it.
                dictShowColumnsFieldName = new Dictionary<string, string>();
                dictShowColumnsFieldName.Add("评审标准", "评审内容及标准");
                tv资格审查.ShowNodes = dictShowColumnsFieldName;
                tv资格审查.AssociatedContextMenuStrip = this.cmsTB;
                tv资格审查.ContextMenuStrip = this.cmsTB;
            }

            // The 市政设计 template binds the 技术标 and 资信标 trees from 接口数据.xml. Other templates instead
            // bind the 资信标 tree from 商务标.xml and rename its tab to 商务标.
            if (sysConfig.TemplateType == "市政设计")
            {
                tp设计文本.Parent = null;
                tp联合体副体成员.Parent = null;
                tp设计人员.Parent = null;

                XmlNode tmpNode = null;
                tmpNode = xmlDoc.SelectSingleNode("/接口文件/评审项目/tag[@name='技术标评审']");

                // When a tag is missing, its tree stays empty. GetNotExistsPDFFile then finds no
                // leaves there, so ValidateData reports nothing missing for it.
                if (tmpNode != null)
                {
                    xmlFile.BindXml2TreeView(tv技术标.TreeViewControl, tmpNode.ChildNodes, imageList1);
                    tv技术标.TreeViewControl.ExpandAll();
                    tv技术标.Tag = tmpNode;
                    dictShowColumnsFieldName = new Dictionary<string, string>();
                    dictShowColumnsFieldName.Add("评审标准", "评审内容及标准");
                    tv技术标.ShowNodes = dictShowColumnsFieldName;
                }

                tmpNode = xmlDoc.SelectSingleNode("/接口文件/评审项目/tag[@name='资信标评审']");
                if (tmpNode != null)
                {
                    xmlFile.BindXml2TreeView(tv资信标.TreeViewControl, tmpNode.ChildNodes, imageList1);
                    tv资信标.TreeViewControl.ExpandAll();
                    tv资信标.Tag = tmpNode;
                    dictShowColumnsFieldName = new Dictionary<string, string>();
                    dictShowColumnsFieldName.Add("评审标准", "评审内容及标准");
                    tv资信标.ShowNodes = dictShowColumnsFieldName;
                }
            }
            else
            {
                tp设计文本文件.Parent = null;

                tv设计文本.IsNeedAssociatedContextMenuStrip = true;

                // A _Temp copy of the design-text XML, when present, takes precedence over the
                // base file.
                string tmpDesignTextFileName = userTempPathFullName + "设计文本文件_Temp.xml";
                if (!File.Exists(tmpDesignTextFileName))
                {
                    tmpDesignTextFileName = userTempPathFullName + "设计文本文件.xml";
                }
                tv设计文本.XmlFileFullName = tmpDesignTextFileName;

                // Loading replaces whatever tmpXmlDoc held from the qualification step.
                tmpXmlDoc.Load(userTempPathFullName + "商务标.xml");
                XmlNode tmpNode = tmpXmlDoc.SelectSingleNode("/TechBid/tag[@name='商务标']");
                //添加替换节点
                XmlNode itemNode = tmpNode.SelectSingleNode("//ZBItem[@评审因素='其他']");
                // An 其他 item with Ord 2 is added when none exists. With the tab renamed to 商务标
                // below, ValidateData's last branch then expects its PDF as 商务标_2.pdf.
                if (itemNode == null)
                {
                    XmlElement itemElement = tmpXmlDoc.CreateElement("ZBItem");
                    itemElement.SetAttribute("序号", "2");
                    itemElement.SetAttribute("评审因素", "其他");
                    itemElement.SetAttribute("评审标准", "");
                    itemElement.SetAttribute("PageCount", "");
                    itemElement.SetAttribute("Ord", "2");
                    tmpNode.AppendChild(itemElement);
                }
                // The file is saved on every bind, whether or not an item was added.
                tmpXmlDoc.Save(userTempPathFullName + "商务标.xml");
                if (tmpNode != null)
                {
                    xmlFile.BindXml2TreeView(tv资信标.TreeViewControl, tmpNode.ChildNodes, imageList1);
                    tv资信标.TreeViewControl.ExpandAll();
                    tv资信标.Tag = tmpNode;
                    dictShowColumnsFieldName = new Dictionary<string, string>();
                    dictShowColumnsFieldName.Add("评审标准", "评审内容及标准");
                    tv资信标.ShowNodes = dictShowColumnsFieldName;
                    tv资信标.AssociatedContextMenuStrip = this.cmsTB;
                    // The tab's text also serves as the file-name prefix in ViewPDF's default case
                    // and in ValidateData's last branch.
                    tp资信标.Text = "商务标";
                }
            }

            // Both items are removed and then re-added below, so each appears once and at the end
            // of cmsTB. RemoveByKey does nothing when the key is absent.
            cmsTB.Items.RemoveByKey(tsmiQuickImport.Name);
            cmsTB.Items.RemoveByKey(tsmiPrint.Name);

            #region 投标函

            tv投标函.AssociatedContextMenuStrip = this.cmsTB;
            cmsTB.Items.Add(tsmiQuickImport);
            cmsTB.Items.Add(tsmiPrint);

            //绑定数据（根节点的 name 为导入文件的前缀，是否暗标评审定导入的文件类型）
            XmlDocument xmlDoc投标函 = new XmlDocument();
            xmlDoc投标函.Load(userTempPathFullName + "投标函.xml");
            xmlFile.BindXml2TreeView(tv投标函.TreeViewControl, xmlDoc投标函.DocumentElement.ChildNodes, imageList1);
            tv投标函.TreeViewControl.ExpandAll();
            tv投标函.Tag = xmlDoc投标函.DocumentElement;
            //显示HTML文件

            tv投标函.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebBrowserControl_DocumentCompleted);
            HTMLFile htmlViewFunc = new HTMLFile();
            htmlViewFunc.WebBrowserNavigate(tv投标函.WebBrowserControl, userTempPathFullName + "投标函.html"); 
            #endregion

            // These attributes are the same ones 保存接口数据 writes, so paths entered in an earlier
            // session are restored here.
            if (is是否有方案演示文件 && xmlDoc.DocumentElement["项目信息"].Attributes["视频演示文件路径"] != null)
            {
                txt方案演示文件名称.Text = xmlDoc.DocumentElement["项目信息"].Attributes["视频演示文件路径"].Value;
            }

            if (is是否有建筑模型 && xmlDoc.DocumentElement["项目信息"].Attributes["建筑模型文件路径"] != null)
            {
                txt设计模型名称.Text = xmlDoc.DocumentElement["项目信息"].Attributes["建筑模型文件路径"].Value;
            }

            if (is是否有展示图板)
            {
                if (xmlDoc.DocumentElement["项目信息"].Attributes["图纸文件路径"] != null)
                {
                    txt图纸文件.Text = xmlDoc.DocumentElement["项目信息"].Attributes["图纸文件路径"].Value;
                }
                绑定图纸文件数据();
            }
        }

        private void 绑定图纸文件数据()
        {
            // Drawing files are listed from the TZFile subfolder of the working folder. The grid
            // is left unchanged if that folder does not exist.
            string tuzhiTempPath = userTempPathFullName + "TZFile\\";
            if (System.IO.Directory.Exists(tuzhiTempPath))
            {
                dgv图纸文件.Rows.Clear();
                int rowIndex = 0;
                foreach (string fileName in System.IO.Directory.GetFiles(tuzhiTempPath))
                {
                    // Rows.Count + 1, taken before the add, is the new row's 1-based number. For
                    // example, with 2 rows present the new row shows "3" and sits at index 2,
                    // which is rowIndex - 1.
                    rowIndex = dgv图纸文件.Rows.Count + 1;
                    dgv图纸文件.Rows.Add(new object[] { rowIndex.ToString(), System.IO.Path.GetFileName(fileName), "删除", "查看" });
                    // The cell shows only the file name, so the row's Tag keeps the full path.
                    dgv图纸文件.Rows[rowIndex - 1].Tag = fileName;
                }
            }
        }

        #endregion

        #region 文件相关的函数
        #region PDF相关的函数(查看投标文件的PDF和判断PDF文件的存在性)
        /// <summary>
        /// 查看PDF
        /// </summary>
        private void ViewPDF(TreeNode treeNode)
        {
            // The viewer title follows the text of the selected node.
            treeViewUCtl.PDFViewTitle = treeNode.Text;    //根据选中的节点里的文本值动态显示PDF查看窗体的标题
            string prefixFileName = "";
            // The prefix comes from the selected tab's text: "设计文本文件" maps to 技术标评审, "资信标" maps to
            // 资信标评审, and any other text is used as is. For example, a leaf with Ord 3 on the 资信标
            // tab opens 资信标评审_3.pdf in the working folder.
            switch (tab投标文件.SelectedTab.Text.ToString())
            {
                case "设计文本文件":
                    prefixFileName = "技术标评审";
                    break;
                case "资信标":
                    prefixFileName = "资信标评审";
                    break;
                default:
                    prefixFileName = tab投标文件.SelectedTab.Text.ToString();
                    break;
            }
            string pdfFileFullName = GetFileName(treeNode, prefixFileName, ".pdf");
            try
            {
                // When no PDF exists for the node, the viewer's current document is closed so it
                // does not keep showing the previous node's file.
                if (File.Exists(pdfFileFullName))
                {
                    pdfCviewer.OpenPDF(treeViewUCtl.AxCoPDFXCviewControl, pdfFileFullName, 1);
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
        #endregion

        #region Doc2PDF的源文件是否存在和生成
        /// <summary>
        /// Doc文件生成PDF
        /// </summary>
        /// <param name="sourceFileName"></param>
        private bool ConvertToPDF(string sourceFileName,string destFileName, bool bol是否暗标评审)
        {
            // It returns false before the progress bar is shown, so a missing source leaves the UI
            // untouched.
            if (!File.Exists(sourceFileName))
            {
                MideVanMessageBox.ShowMessage("源文件 " + Path.GetFileName(sourceFileName) + " 文件不存在！");
                return false;
            }

            //先转化完成现在的Doc为PDF文件
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);

            Doc2PDF doc2PDF = null;
            try
            {
                mainForm.Interface设置进度条的当前值(10);

                doc2PDF = new Doc2PDF();

                mainForm.Interface设置进度条的当前值(50);

                // The 暗标 style dictionary is applied only for anonymous review.
                if (bol是否暗标评审)
                {
                    doc2PDF.Dict暗标样式 = dict暗标样式;
                }

                // The handler is attached before PrintOutWordToPdf so the save notification cannot
                // be missed.
                doc2PDF.OnFileSaved += new Doc2PDF.FileSavedEventHandler(doc2PDF_OnFileSaved);
                doc2PDF.PrintOutWordToPdf(sourceFileName, destFileName);

                mainForm.Interface设置进度条的当前值(70);
                // For any Word version other than "2007", this blocks the calling thread until
                // doc2PDF_OnFileSaved sets autoEvent. For 2007 it continues without waiting.
                if (!CommonFunction.WordVersion.Equals("2007"))
                {
                    autoEvent.WaitOne();
                }

                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
            }
            catch (System.Exception ex)
            {
                // On failure the converter is disposed and the progress bar hidden. autoEvent is
                // reset so a leftover signal cannot release a later conversion's wait early.
                if (doc2PDF != null)
                {
                    doc2PDF.Dispose();
                }
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage(ex.Message);
                autoEvent.Reset();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The handler disposes the converter that raised the event, moves the progress bar to 80
        /// and then sets autoEvent to release the wait in ConvertToPDF.
        /// </summary>
        void doc2PDF_OnFileSaved(object sender, EventArgs e)
        {
            (sender as Doc2PDF).Dispose();
            // The cross-thread check is turned off around the progress update, so this event may
            // arrive on another thread. The setting is static and applies to every control until
            // it is turned back on.
            Control.CheckForIllegalCrossThreadCalls = false;
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface设置进度条的当前值(80);
            Control.CheckForIllegalCrossThreadCalls = true;
            autoEvent.Set();
        }
        #endregion

        #region
        /// <summary>
        /// 根据当前右击的鼠标位置，设置该树视图是否显示右键菜单
        /// </summary>
        /// <param name="tv"></param>
        private void SetContextMenuScript(TreeView tv, int x, int y)
        {
            // A menu is shown only for a leaf node with a Tag whose IsImport attribute is not
            // "false" (compared case-insensitively). The Tag is expected to be an XmlNode. Every
            // other right-click clears the tree's menu.
            TreeNode tmpTreeNode = CommonFunction.MouseRightButtonSelectedNode(tv, x, y);
            if (tmpTreeNode != null && tmpTreeNode.Tag != null && tmpTreeNode.Nodes.Count == 0)
            {
                XmlNode tmpNode = tmpTreeNode.Tag as XmlNode;
                if (tmpTreeNode.Nodes.Count > 0 || (tmpNode.Attributes["IsImport"] != null && tmpNode.Attributes["IsImport"].Value.ToLower() == "false"))
                {
                    tv.ContextMenuStrip = null;
                    return;
                }
                tv.ContextMenuStrip = this.cmsTB;
            }
            else
            {
                tv.ContextMenuStrip = null;
            }
        }
        /// <summary>
        /// 加载投标文件TreeView列表中的扩发文件名称
        /// </summary>
        /// <param name="treeViewNodes"></param>
        /// <param name="importedFileFullName"></param>
        private void GetImportedFileFullName(TreeNodeCollection treeViewNodes, ref List<string> importedFileFullName)
        {
            // This uses the same tab-to-prefix mapping as ViewPDF. It walks the tree depth first
            // and appends, in tree order, the path of each leaf whose PDF exists. The list is
            // appended to, never cleared, and leaves without a file are skipped.
            string fileFullName = string.Empty;
            string prefixFileName = "";
            switch (tab投标文件.SelectedTab.Text.ToString())
            {
                case "设计文本文件":
                    prefixFileName = "技术标评审";
                    break;
                case "资信标":
                    prefixFileName = "资信标评审";
                    break;
                default:
                    prefixFileName = tab投标文件.SelectedTab.Text.ToString();
                    break;
            }
            foreach (TreeNode treeNode in treeViewNodes)
            {
                if (treeNode.Nodes.Count > 0)
                {
                    GetImportedFileFullName(treeNode.Nodes, ref importedFileFullName);
                }
                else
                {
                    fileFullName = GetFileName(treeNode, prefixFileName, ".pdf");
                    if (File.Exists(fileFullName))
                    {
                        importedFileFullName.Add(fileFullName);                        
                    }
                }
            }            
        }
        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="treeNode"></param>
        /// <returns></returns>
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            // The path is the working folder plus the prefix, an underscore, the node's Ord and
            // the postfix. For example, prefix 技术标评审 with Ord "4" gives 技术标评审_4.pdf. An empty
            // prefix falls back to the selected tab's Name, not its Text.
            if (treeNode.Tag != null)
            {
                // A node whose Tag has no Ord attribute throws here. A node with a null Tag is
                // treated as Ord 1 in the else branch.
                XmlNode node = (XmlNode)treeNode.Tag;
                return userTempPathFullName + (string.IsNullOrEmpty(prefix) ? tab投标文件.SelectedTab.Name : prefix) + "_" + node.Attributes["Ord"].Value + postfix;
            }
            else
            {
                return userTempPathFullName + (string.IsNullOrEmpty(prefix) ? tab投标文件.SelectedTab.Name : prefix) + "_1" + postfix;
            }
        }
        #endregion

        #region 关闭窗体前检查是否生成标书 和 释放占用PDF的进程
        /// <summary>
        /// 关闭PDF
        /// </summary>
        private void AxPdfDispose()
        {
            // This closes the document in the shared tree-view viewer that ViewPDF opens into.
            pdfCviewer.CloseDocument(treeViewUCtl.AxCoPDFXCviewControl);
        }
        /// <summary>
        /// 关闭窗体前释放PDF控件
        /// </summary>
        private void 释放PDF控件()
        {
            this.AxPdfDispose();
        }
        #endregion
        #endregion

        #region 检查相关的函数
        #region 检查标书编制完整性(检查投标人制作投标文件完成)
        /// <summary>
        /// 检查标书编制完整性
        /// </summary>
        /// <returns></returns>
        private bool ValidateData(string bidType)
        {
            #region 指定TabPage
            // base.Validate runs the Validating handlers of the focused control. A false result
            // stops the check before any file is examined.
            if (!base.Validate()) //验证windows控件数据的合理性
            {
                return false;
            }

            HtmlDocument htmlDoc = tv投标函.WebBrowserControl.Document;
            IMainForm mainForm = (IMainForm)MdiParent;
            ArrayList lstNotFinishedFile = new ArrayList();
            #endregion

            // For a 联合体 bid, both PDFs are required. The first missing one hides the progress bar,
            // shows a message, switches to its tab and returns false.
            if (is是否接受联合体投标)
            {
                string fileFullName = string.Format(@"{0}基本信息.pdf", userTempPathFullName);
                if (!File.Exists(fileFullName))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("联合体副体成员信息不能为空！");
                    tabTB.SelectedTab = tp联合体副体成员;
                    return false;
                }

                fileFullName = string.Format(@"{0}扫描件.pdf", userTempPathFullName);
                if (!File.Exists(fileFullName))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("联合体副体成员扫描件不能为空！");
                    tabTB.SelectedTab = tp扫描件_联合体副体成员;
                    return false;
                }
            }

            // bidType selects the check. The TBZ suffix checks the qualification tree. The TBJ
            // suffix with 市政设计 checks the bid price and then both trees, and with other templates
            // defers to tv设计文本. Any other value checks the 资信标 tree, using its tab text as the
            // prefix.
            if (bidType == MideVan.ConstSetting2.SettingClass.Entity地区系统设置.TBZ后缀)
            {
                GetNotExistsPDFFile(tv资格审查.TreeViewControl.Nodes, "资格审查文件", ref lstNotFinishedFile);
            }
            else if (bidType == MideVan.ConstSetting2.SettingClass.Entity地区系统设置.TBJ后缀)
            {
                if (sysConfig.TemplateType == "市政设计")
                {
                    // The bid-letter input is read from the loaded 投标函 page. An empty value stops
                    // validation on that page.
                    string bidPrice = CommonFunction.ReadHtmlElementValue(htmlDoc, str投标函ID, "value", string.Empty);
                    if (string.IsNullOrEmpty(bidPrice))
                    {
                        ShowMessageBox(mainForm, "投标函中的约定内容没有填写！", str投标函ID);
                        return false;
                    }

                    GetNotExistsPDFFile(tv技术标.TreeViewControl.Nodes, "技术标评审", ref lstNotFinishedFile);
                    GetNotExistsPDFFile(tv资信标.TreeViewControl.Nodes, "资信标评审", ref lstNotFinishedFile);
                }
                else
                {
                    //先获取设计文本的PDF是否全部导入了，如果设计没有完成投标文件时，弹出提示框提醒投标人
                    bool bDesignFileIsCreated = tv设计文本.CheckTechBidIsImported();
                    if (!bDesignFileIsCreated)
                    {
                        return false;
                    }
                }
            }
            else
            {
                GetNotExistsPDFFile(tv资信标.TreeViewControl.Nodes, tp资信标.Text, ref lstNotFinishedFile);
            }

            // Missing leaves do not block on their own. Their names are shown in Form警示信息, and
            // validation fails only when the dialog's ReturnValue is false.
            if (lstNotFinishedFile.Count > 0)
            {
                Form警示信息 frmMessageBox = new TBTool.TBUI.Form警示信息(lstNotFinishedFile);
                frmMessageBox.ShowDialog();
                lstNotFinishedFile.Clear();
                if (!frmMessageBox.ReturnValue)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 显示相应Tab页消息提示窗口
        /// </summary>
        /// <param name="mainForm">主窗体接口</param>
        /// <param name="message">消息框内容</param>
        /// <param name="inputId">要检查标签数值的ID属性值</param>
        private void ShowMessageBox(IMainForm mainForm, string message, string inputId)
        {
            // This hides the progress bar before showing the message and then switches to the page
            // for editing the bid file.
            mainForm.Interface显示或隐藏进度条(false);
            MideVanMessageBox.ShowMessage(message);
            tabTB.SelectedTab = tp编辑投标文件;
        }
        /// <summary>
        /// 检查投标文件目录树视图中的所有末端结点是否都存在相应的扫描件PDF文件
        /// </summary>
        /// <param name="treeNodeCollection"></param>
        /// <returns></returns>
        private void GetNotExistsPDFFile(TreeNodeCollection treeNodeCollection, string prefix, ref ArrayList lstFileName)
        {
            // The tree is walked recursively, and only leaves are checked. The node's display
            // text, not its path, is added for each leaf whose PDF is missing under the given
            // prefix.
            foreach (TreeNode treeNode in treeNodeCollection)
            {
                if (treeNode.Nodes.Count > 0)
                {
                    GetNotExistsPDFFile(treeNode.Nodes, prefix, ref lstFileName);
                }
                else
                {
                    if (!File.Exists(GetFileName(treeNode, prefix, ".pdf")))
                    {
                        lstFileName.Add(treeNode.Text);
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 生成文件
        /// <summary>
        /// 保存接口文件
        /// </summary>
        private void 保存接口数据()
        {
            // The file is reloaded so that only the values set here change and all other content
            // is written back as stored.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xml接口数据);
            XmlNode newHardwareNode = xmlDoc.DocumentElement["投标人硬件信息"];
            // The 投标人硬件信息 element is appended before the loop, so the loop's case for it runs even
            // on the first save.
            if (newHardwareNode == null)
            {
                newHardwareNode = xmlDoc.CreateElement("投标人硬件信息");
                xmlDoc.DocumentElement.AppendChild(newHardwareNode);
            }
            XmlFile xmlFunc = new XmlFile();
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (node.Name)
                {
                    case "项目信息":
                        // Each path attribute is written only while its tab page is attached, and
                        // it is created if missing. The values are trimmed.
                        if (tp方案演示文件.Parent != null)
                        {
                            XmlAttribute attr方案演示文件 = node.Attributes["视频演示文件路径"];
                            if (attr方案演示文件 == null)
                            {
                                attr方案演示文件 = xmlDoc.CreateAttribute("视频演示文件路径");
                                node.Attributes.Append(attr方案演示文件);
                            }
                            attr方案演示文件.Value = txt方案演示文件名称.Text.Trim();
                        }
                        if (tp设计模型.Parent != null)
                        {
                            XmlAttribute attr设计模型 = node.Attributes["建筑模型文件路径"];
                            if (attr设计模型 == null)
                            {
                                attr设计模型 = xmlDoc.CreateAttribute("建筑模型文件路径");
                                node.Attributes.Append(attr设计模型);
                            }
                            attr设计模型.Value = txt设计模型名称.Text.Trim();
                        }
                        if (tp展示图纸.Parent != null)
                        {
                            XmlAttribute attr展示图纸 = node.Attributes["图纸文件路径"];
                            if (attr展示图纸 == null)
                            {
                                attr展示图纸 = xmlDoc.CreateAttribute("图纸文件路径");
                                node.Attributes.Append(attr展示图纸);
                            }
                            attr展示图纸.Value = txt图纸文件.Text.Trim();
                        }
                        break;
                    case "用户信息":
                        // These three attributes must already exist in 用户信息, or a
                        // NullReferenceException follows.
                        node.Attributes["企业代码"].Value = sysConfig.AgenciesCode;
                        node.Attributes["企业名称"].Value = sysConfig.AgenciesName;
                        node.Attributes["法人名称"].Value = sysConfig.LegalName;
                        break;
                    case "投标信息":
                        if (sysConfig.TemplateType == "市政设计")
                        {
                            node.Attributes["投标报价"].Value = CommonFunction.ReadHtmlElementValue(tv投标函.WebBrowserControl.Document, str投标函ID, "value", string.Empty);
                        }
                        break;
                    case "投标人硬件信息":
                        // Each save made with isCreateBidFile set appends another 硬件信息 element, so
                        // repeated saves accumulate entries with different timestamps.
                        if (isCreateBidFile)
                        {
                            XmlElement spareHardware = xmlDoc.CreateElement("硬件信息");
                            spareHardware.SetAttribute("CPU序列号", CommonFunction.GetCPUSN().Trim());
                            spareHardware.SetAttribute("硬盘序列号", CommonFunction.GetIDESN().Trim());
                            spareHardware.SetAttribute("MAC地址", CommonFunction.GetMacSN().Trim());
                            spareHardware.SetAttribute("信息获取时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            node.AppendChild(spareHardware);
                        }
                        break;
                }
            }
            xmlDoc.Save(xml接口数据);
        }

        /// <summary>
        /// 安全交易系统要求接口数据的格式。
        /// </summary>
        /// <param name="sourceFilePath"></param>
        private void SaveMidevanBidFileInterface(string sourceFilePath)
        {
            // A missing file makes this return silently. Otherwise the attributes are reset to
            // Normal, which clears flags such as read-only so the Save below can overwrite the
            // file.
            if (File.Exists(sourceFilePath))
            {
                System.IO.FileInfo fInfo = new System.IO.FileInfo(sourceFilePath);
                if (fInfo.Attributes != System.IO.FileAttributes.Normal)
                {
                    fInfo.Attributes = System.IO.FileAttributes.Normal;
                }
            }
            else
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sourceFilePath);

            // Only the root's direct children named fileType, fileCatalog and projectInfo are
            // changed. projectInfo must contain fileMakerCode and fileMakerName, or
            // SelectSingleNode returns null and the assignment throws.
            foreach (XmlNode projectFileNode in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (projectFileNode.Name)
                {
                    case "fileType":
                        projectFileNode.InnerText = "投标文件";
                        break;
                    case "fileCatalog":
                        projectFileNode.InnerText = "设计";
                        break;
                    case "projectInfo":
                        #region 删除对应标书制作工具的接口数据
                        projectFileNode.SelectSingleNode("fileMakerCode").InnerText = string.Empty;
                        projectFileNode.SelectSingleNode("fileMakerName").InnerText = string.Empty;
                        #endregion
                        break;
                    default:
                        break;
                }
            }
            xmlDoc.Save(sourceFilePath);
        }

        #region 合并相关的方法

        private void 合并人员业绩(string str合并后文件名称)
        {
        }

        private void 添加人员业绩文件(ref List<string> lst人员业绩文件, Microsoft.Office.Interop.Word.Application wordApp, string str人员业绩Word, string str临时文件夹, DataGridView dgvCtl)
        {
            Word.Document adoc = null;
            object fileName;

            // Type.Missing fills the optional COM parameters of Word's Open, SaveAs and Close
            // calls.
            object paramMissing = Type.Missing;
            object pwd = "!@#";
            object nothing = System.Reflection.Missing.Value;
            // The filled copies are saved in the binary Word document format, matching their .doc
            // names.
            object format = Word.WdSaveFormat.wdFormatDocument;

            string str临时文件名 = string.Empty;

            // The first four characters of the first column's name form the prefix of the
            // person-ID column. For example, a first column named "ABCD_x" leads to the cell
            // "ABCD_RYGUID". The first column's name must be at least four characters long.
            string gridColunmn0 = dgvCtl.Columns[0].Name.Substring(0, 4);
            string str人员业绩合并后文件 = string.Empty;
            string str人员ID = string.Empty;
            // For each row, the template is copied to the temp folder under the person ID, opened,
            // unprotected if needed, filled, saved and closed. The person's existing 扫描件_其他业绩信息
            // document is then added after it, so the list alternates filled copies and optional
            // scans.
            foreach (DataGridViewRow dgvr人员 in dgvCtl.Rows)
            {
                str人员ID = CommonFunction.ObjectToString(dgvr人员.Cells[string.Format("{0}_RYGUID", gridColunmn0)].Value);
                // str临时文件夹 must end with a separator. Two rows with the same ID share one temp
                // file and add that path twice.
                str临时文件名 = string.Format(@"{0}{1}.doc", str临时文件夹, str人员ID);
                lst人员业绩文件.Add(str临时文件名);
                File.Copy(str人员业绩Word, str临时文件名, true);
                fileName = str临时文件名;
                adoc = wordApp.Documents.Open(ref fileName, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing
                    , ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref nothing,
                    ref nothing, ref nothing, ref nothing);
                // This reads ActiveDocument, which relies on the document just opened being the
                // active one.
                if (wordApp.ActiveDocument.ProtectionType != Word.WdProtectionType.wdNoProtection)
                {
                    // Reading layout is switched off before unprotecting, except when the Word
                    // version string is "2003".
                    if (CommonFunction.WordVersion != "2003")
                    {
                        wordApp.ActiveWindow.View.ReadingLayout = false;
                    }
                    wordApp.ActiveDocument.Unprotect(ref pwd);
                }
                BindWordFieldValue(ref lst人员业绩文件, wordApp, adoc, dgvCtl, dgvr人员);
                ((Word._Document)adoc).SaveAs(ref fileName, ref format, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing,
                    ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing,
                    ref paramMissing, ref paramMissing, ref paramMissing);
                if (adoc != null)
                {
                    // Changes are saved again on close, after the explicit SaveAs above.
                    object saveChanges = true;
                    ((Word._Document)adoc).Close(ref saveChanges, ref paramMissing, ref paramMissing);
                    adoc = null;
                }
                // The scan document is looked up in the working folder, not in the temp folder.
                str人员业绩合并后文件 = string.Format(@"{0}{1}_扫描件_其他业绩信息.doc", userTempPathFullName, str人员ID);
                if (File.Exists(str人员业绩合并后文件))
                {
                    lst人员业绩文件.Add(str人员业绩合并后文件);
                }
            }
        }

        private void BindWordFieldValue(ref List<string> lst人员业绩文件, Word.Application wordApp, Word.Document wordDoc, DataGridView dgvCtl, DataGridViewRow dgvr人员)
        {
        }
        #endregion

        #endregion
    }
}
