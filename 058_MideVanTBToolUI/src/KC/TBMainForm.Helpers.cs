using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.Interface;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.ZTB.Common;
using Word = Microsoft.Office.Interop.Word;

namespace MideVan.TBTool.UI.KC
{
    public partial class TBMainForm
    {
        #region 初始化
        /// <summary>
        /// 初始化窗体：新建时由招标文件和模板建立工作文件夹，打开时载入保存的各表；
        /// 再按接口数据的项目信息设置各页，绑定目录树，打开投标函页面和各PDF文件
        /// </summary>
        private void 窗体初始化()
        {
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);

            is是否新建工程 = mainForm.Interface是否新建或打开工程();
            sysConfig = (SysConfigInfo)mainForm.Interface获取标书配置文件();
            str招标文件解压路径 = mainForm.Interface获取标书解压路径();
            templatePath = TechBidCommon.GetTemplatePath(sysConfig.BidType);

            if (is是否新建工程)
            {
                //复制招标文件、模板至临时文件夹
                CommonFunction.CopyFolder(str招标文件解压路径, userTempPathFullName);
                CommonFunction.CopyFolder(templatePath, userTempPathFullName);
            }
            else
            {
                userTempPathFullName = str招标文件解压路径;
                载入表格(dgv联合体副体成员表, "联合体副体成员.xml");
                载入表格(dgv注册人员, "注册人员.xml");
                载入表格(dgv非注册人员, "非注册人员.xml");
                载入表格(dgv技术工人, "技术工人.xml");
                载入表格(dgv土工试验人员, "土工试验人员.xml");
                载入表格(dgv人员业绩, "人员业绩.xml");
                载入表格(dgv其他业绩, "其他业绩.xml");
                载入表格(dgv主要机械设备, "主要机械设备.xml");
            }
            mainForm.Interface设置进度条的当前值(20);

            xml接口数据 = userTempPathFullName + "接口数据.xml";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xml接口数据);
            XmlNode prjNode = xmlDoc.DocumentElement["项目信息"];
            is是否接受联合体投标 = prjNode.Attributes["是否接受联合体投标"].Value == "1";
            is是否提交资格审查文件 = prjNode.Attributes["资格审查文件"].Value == "true";
            bool is是否有建筑模型 = prjNode.Attributes["建筑模型"].Value == "true";
            if (prjNode.Attributes["业绩文件"] != null)
            {
                is是否有业绩文件 = prjNode.Attributes["业绩文件"].Value == "1";
            }
            tp联合体副体成员.Parent = is是否接受联合体投标 ? tab投标文件 : null;
            tp资格审查文件.Parent = is是否提交资格审查文件 ? tab投标文件 : null;
            tp业绩文件.Parent = is是否有业绩文件 ? tab投标文件 : null;
            tp建筑模型.Parent = is是否有建筑模型 ? tab投标文件 : null;
            mainForm.Interface显示或隐藏工具栏按钮("tool生成资格审查文件", is是否提交资格审查文件);
            mainForm.Interface显示或隐藏工具栏按钮("tool生成业绩文件", is是否有业绩文件);
            mainForm.Interface显示或隐藏工具栏按钮("tool查看业绩文件", is是否有业绩文件);
            mainForm.Interface显示或隐藏工具栏按钮("tool生成模型文件", is是否有建筑模型);
            mainForm.Interface显示或隐藏工具栏按钮("tool查看模型文件", is是否有建筑模型);

            BindTreeView(xmlDoc);
            mainForm.Interface设置进度条的当前值(60);

            wb投标函.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb投标函_DocumentCompleted);
            new HTMLFile().WebBrowserNavigate(wb投标函, userTempPathFullName + "投标函.html");
            mainForm.Interface设置进度条的当前值(80);

            pdfXCviewer.OpenPDF(pv招标文件, userTempPathFullName + "ZBWJ.pdf", 2);
            if (File.Exists(userTempPathFullName + "资格审查文件.pdf"))
            {
                pdfXCviewer.OpenPDF(pv资格审查文件, userTempPathFullName + "资格审查文件.pdf", 2);
            }
            if (File.Exists(userTempPathFullName + "YJXX.pdf"))
            {
                pdfXCviewer.OpenPDF(pv业绩文件, userTempPathFullName + "YJXX.pdf", 2);
            }
            if (File.Exists(userTempPathFullName + "JZModelFile.ifc"))
            {
                txt建筑模型名称.Text = userTempPathFullName + "JZModelFile.ifc";
            }
            mainForm.Interface设置进度条的当前值(100);
            mainForm.Interface显示或隐藏进度条(false);
        }

        private void 载入表格(DataGridView dgvCtl, string xmlFileName)
        {
            if (File.Exists(userTempPathFullName + xmlFileName))
            {
                XmlFile.BindXml2DataGridView(dgvCtl, userTempPathFullName + xmlFileName);
            }
        }

        /// <summary>
        /// 绑定资信标、技术标（接口数据的评审项目）和商务标（商务标文件目录.xml）目录树
        /// </summary>
        private void BindTreeView(XmlDocument xmlDoc接口数据)
        {
            XmlFile xmlFile = new XmlFile();
            foreach (TreeViewUCtl tv in new TreeViewUCtl[] { tv资信标, tv技术标 })
            {
                XmlNode xn评审项目 = xmlDoc接口数据.SelectSingleNode(string.Format("/接口文件/评审项目/tag[@name='{0}']", tv.Parent.Tag));
                if (xn评审项目 != null)
                {
                    xmlFile.BindXml2TreeView(tv.TreeViewControl, xn评审项目.ChildNodes, imageList1);
                    tv.TreeViewControl.ExpandAll();
                    tv.Tag = xn评审项目;
                }
            }
            if (File.Exists(userTempPathFullName + "商务标文件目录.xml"))
            {
                xmlFile.BindXml2TreeView(tv商务标, userTempPathFullName + "商务标文件目录.xml", imageList1);
                tv商务标.ExpandAll();
            }
            tab投标文件.SelectedTab = tp资信标;
            treeViewUCtl = tv资信标;
        }
        #endregion

        #region 查看PDF、文件名
        /// <summary>
        /// 查看节点导入的PDF：商务标页在 pv商务标 中，其余页在当前目录树的查看控件中
        /// </summary>
        private void ViewPDF(TreeNode treeNode)
        {
            if (tab投标文件.SelectedTab == tp商务标)
            {
                string str商务标文件 = GetFileName(treeNode, tp商务标.Tag.ToString(), ".pdf");
                if (File.Exists(str商务标文件))
                {
                    pdfXCviewer.OpenPDF(pv商务标, str商务标文件, 1);
                }
                else
                {
                    pdfXCviewer.CloseDocument(pv商务标);
                }
                return;
            }
            treeViewUCtl.PDFViewTitle = treeNode.Text;
            string strFile = GetFileName(treeNode, ((XmlNode)treeViewUCtl.Tag).Attributes["name"].Value, ".pdf");
            try
            {
                if (File.Exists(strFile))
                {
                    pdfXCviewer.OpenPDF(treeViewUCtl.AxCoPDFXCviewControl, strFile, 1);
                }
                else
                {
                    pdfXCviewer.CloseDocument(treeViewUCtl.AxCoPDFXCviewControl);
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("查看PDF失败！" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// 关闭查看控件中的PDF，以便覆盖其文件
        /// </summary>
        private void AxPdfDispose()
        {
            if (treeViewUCtl != null)
            {
                pdfXCviewer.CloseDocument(treeViewUCtl.AxCoPDFXCviewControl);
            }
            pdfXCviewer.CloseDocument(pv商务标);
        }

        /// <summary>
        /// 节点的文件名：前缀_Ord后缀，前缀为空时取当前页名
        /// </summary>
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            if (treeNode.Tag != null)
            {
                XmlNode xn = (XmlNode)treeNode.Tag;
                return userTempPathFullName + (string.IsNullOrEmpty(prefix) ? tab投标文件.SelectedTab.Name : prefix) + "_" + xn.Attributes["Ord"].Value + postfix;
            }
            return userTempPathFullName + (string.IsNullOrEmpty(prefix) ? tab投标文件.SelectedTab.Name : prefix) + "_1" + postfix;
        }

        /// <summary>
        /// 当前目录树下已导入的PDF文件
        /// </summary>
        private void GetImportedFileFullName(TreeNodeCollection treeViewNodes, ref List<string> importedFileFullName)
        {
            string prefix = ((XmlNode)treeViewUCtl.Tag).Attributes["name"].Value;
            foreach (TreeNode node in treeViewNodes)
            {
                if (node.Nodes.Count > 0)
                {
                    GetImportedFileFullName(node.Nodes, ref importedFileFullName);
                }
                else if (File.Exists(GetFileName(node, prefix, ".pdf")))
                {
                    importedFileFullName.Add(GetFileName(node, prefix, ".pdf"));
                }
            }
        }

        /// <summary>
        /// 右击可导入的末端节点时显示右键菜单
        /// </summary>
        private void SetContextMenuScript(TreeView tv, int x, int y)
        {
            TreeNode tn = CommonFunction.MouseRightButtonSelectedNode(tv, x, y);
            if (tn != null && tn.Tag != null && tn.Nodes.Count == 0)
            {
                XmlNode xn = tn.Tag as XmlNode;
                tv.ContextMenuStrip = xn.Attributes["IsImport"] != null && xn.Attributes["IsImport"].Value.ToLower() == "false" ? null : cmsTB;
            }
            else
            {
                tv.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// 商务标工具栏按钮：执行它所对应的右键菜单项
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)((ToolStripButton)sender).Tag).PerformClick();
        }
        #endregion

        #region 检查
        /// <summary>
        /// 检查标书编制完整性：商务标须填写投标函的报价，其余检查各目录树末端节点是否都已导入文件
        /// </summary>
        private bool ValidateData(string bidType)
        {
            if (!base.Validate())
            {
                return false;
            }
            ArrayList lstNotFinishedFile = new ArrayList();
            if (bidType == SettingClass.Entity地区系统设置.TBS后缀)
            {
                if (string.IsNullOrEmpty(CommonFunction.ReadHtmlElementValue(wb投标函.Document, str投标函ID, "value", string.Empty)))
                {
                    MideVanMessageBox.ShowMessage("投标函中的投标报价没有填写！");
                    tabTB.SelectedTab = tp编辑投标文件;
                    tab投标文件.SelectedTab = tp商务标;
                    return false;
                }
                foreach (TreeNode node in tv商务标.Nodes)
                {
                    //第一项投标函由生成商务标文件时填写生成
                    if (node.Index > 0)
                    {
                        GetNotExistsPDFFile(node, tp商务标.Tag.ToString(), lstNotFinishedFile);
                    }
                }
            }
            else
            {
                foreach (TreeViewUCtl tv in new TreeViewUCtl[] { tv资信标, tv技术标 })
                {
                    if (tv.Tag != null)
                    {
                        foreach (TreeNode node in tv.TreeViewControl.Nodes)
                        {
                            GetNotExistsPDFFile(node, ((XmlNode)tv.Tag).Attributes["name"].Value, lstNotFinishedFile);
                        }
                    }
                }
            }
            if (lstNotFinishedFile.Count > 0)
            {
                MideVan.TBTool.TBUI.Form警示信息 frmMessageBox = new MideVan.TBTool.TBUI.Form警示信息(lstNotFinishedFile);
                frmMessageBox.ShowDialog();
                if (!frmMessageBox.ReturnValue)
                {
                    return false;
                }
            }
            return true;
        }

        private void GetNotExistsPDFFile(TreeNode treeNode, string prefix, ArrayList lstFileName)
        {
            if (treeNode.Nodes.Count > 0)
            {
                foreach (TreeNode node in treeNode.Nodes)
                {
                    GetNotExistsPDFFile(node, prefix, lstFileName);
                }
            }
            else if (!File.Exists(GetFileName(treeNode, prefix, ".pdf")))
            {
                lstFileName.Add(treeNode.Text);
            }
        }
        #endregion

        #region 接口数据
        /// <summary>
        /// 保存接口数据：用户信息、投标函中的投标报价，生成标书时记下硬件信息
        /// </summary>
        private void 保存接口数据()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xml接口数据);
            if (xmlDoc.DocumentElement["投标人硬件信息"] == null)
            {
                xmlDoc.DocumentElement.AppendChild(xmlDoc.CreateElement("投标人硬件信息"));
            }
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (node.Name)
                {
                    case "用户信息":
                        node.Attributes["企业代码"].Value = sysConfig.AgenciesCode;
                        node.Attributes["企业名称"].Value = sysConfig.AgenciesName;
                        node.Attributes["法人名称"].Value = sysConfig.LegalName;
                        break;
                    case "投标信息":
                        node.Attributes["投标报价"].Value = CommonFunction.ReadHtmlElementValue(wb投标函.Document, str投标函ID, "value", node.Attributes["投标报价"].Value);
                        break;
                    case "投标人硬件信息":
                        if (isCreateBidFile)
                        {
                            XmlElement xe = xmlDoc.CreateElement("硬件信息");
                            xe.SetAttribute("CPU序列号", CommonFunction.GetCPUSN().Trim());
                            xe.SetAttribute("硬盘序列号", CommonFunction.GetIDESN().Trim());
                            xe.SetAttribute("MAC地址", CommonFunction.GetMacSN().Trim());
                            xe.SetAttribute("信息获取时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            node.AppendChild(xe);
                        }
                        break;
                }
            }
            xmlDoc.Save(xml接口数据);
        }

        /// <summary>
        /// 标书接口文件：文件类型、类别，清除制作工具信息
        /// </summary>
        private void SaveMidevanBidFileInterface(string sourceFilePath)
        {
            if (!File.Exists(sourceFilePath))
            {
                return;
            }
            File.SetAttributes(sourceFilePath, FileAttributes.Normal);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sourceFilePath);
            foreach (XmlNode xn in xmlDoc.DocumentElement.ChildNodes)
            {
                switch (xn.Name)
                {
                    case "fileType":
                        xn.InnerText = "投标文件";
                        break;
                    case "fileCatalog":
                        xn.InnerText = "勘察";
                        break;
                    case "projectInfo":
                        xn.SelectSingleNode("fileMakerCode").InnerText = string.Empty;
                        xn.SelectSingleNode("fileMakerName").InnerText = string.Empty;
                        break;
                }
            }
            xmlDoc.Save(sourceFilePath);
        }
        #endregion

        #region 人员业绩
        /// <summary>
        /// 按人员业绩模板（人员业绩.doc）为四张人员表中的每人各填一份（其后接该人其他业绩的扫描件），合并为一个文件
        /// </summary>
        private void 合并人员业绩(string str合并后文件名称)
        {
            object missing = Type.Missing;
            object unit = Word.WdUnits.wdStory;
            object breakType = Word.WdBreakType.wdPageBreak;
            object format = Word.WdSaveFormat.wdFormatDocument;
            object saveChanges = false;
            string str临时文件夹 = str默认临时工作文件夹 + Guid.NewGuid() + "\\";
            Directory.CreateDirectory(str临时文件夹);
            List<string> lst人员业绩文件 = new List<string>();
            Word.Application wordApp = new Word.ApplicationClass();
            try
            {
                foreach (DataGridView dgvCtl in new DataGridView[] { dgv注册人员, dgv非注册人员, dgv技术工人, dgv土工试验人员 })
                {
                    foreach (DataGridViewRow dgvr人员 in dgvCtl.Rows)
                    {
                        string str人员ID = CommonFunction.ObjectToString(dgvr人员.Cells[dgvCtl.Columns[0].Name.Substring(0, 4) + "_RYGUID"].Value);
                        object fileName = str临时文件夹 + str人员ID + ".doc";
                        File.Copy(userTempPathFullName + "人员业绩.doc", (string)fileName, true);
                        File.SetAttributes((string)fileName, FileAttributes.Normal);
                        Word.Document doc = wordApp.Documents.Open(ref fileName, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing);
                        BindWordFieldValue(ref lst人员业绩文件, wordApp, doc, dgvCtl, dgvr人员);
                        doc.SaveAs(ref fileName, ref format, ref missing, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                        doc.Close(ref saveChanges, ref missing, ref missing);
                        lst人员业绩文件.Add((string)fileName);

                        string str扫描件 = string.Format("{0}{1}_扫描件_其他业绩信息.doc", userTempPathFullName, str人员ID);
                        if (File.Exists(str扫描件))
                        {
                            lst人员业绩文件.Add(str扫描件);
                        }
                    }
                }

                Word.Document merged = null;
                foreach (string fn in lst人员业绩文件)
                {
                    if (merged == null)
                    {
                        object path = fn;
                        merged = wordApp.Documents.Open(ref path, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing);
                    }
                    else
                    {
                        wordApp.Selection.EndKey(ref unit, ref missing);
                        wordApp.Selection.InsertBreak(ref breakType);
                        wordApp.Selection.InsertFile(fn, ref missing, ref missing, ref missing, ref missing);
                    }
                }
                object dest = str合并后文件名称;
                merged.SaveAs(ref dest, ref format, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                merged.Close(ref saveChanges, ref missing, ref missing);
            }
            finally
            {
                wordApp.Quit(ref saveChanges, ref missing, ref missing);
                CommonFunction.TryDeleteFolder(str临时文件夹);
            }
        }
        #endregion
    }
}
