using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.UserControls.ZB.EvalItemUCtl;
using MideVan.UserControls.ZB.ProjectInfoUCtl;
using MideVan.ZBTool.BaseUI;
using MideVan.ZBTool.Interface;
using MideVan.ZTB.Common;
using MideVan.标书签名.深圳;
using MideVan.UserControls标书编制工具.深圳.建设工程;

namespace MideVan.ZBTool.UI.SJ
{
    /// <summary>
    /// 设计招标文件编制窗口（主窗体的MDI子窗体）：工程信息、评审项目；保存为工程文件，生成招标文件
    /// </summary>
    public class ZBMainForm : BaseForm, IZBMainForm
    {
        private const string str工程信息文件 = "ProjectInfo.xml";
        private const string str评标方法文件 = "ZBBidMethod.xml";
        private const string str技术评审文件 = "EvalItem_SZ_SJ_Precept.xml";
        private const string str资信评审文件 = "EvalItem_SZ_SJ_Qualify.xml";
        private const string str接口数据文件 = "接口数据.xml";
        private const string str标书接口文件 = "BidFileInterface.xml";
        /// <summary>新建工程所用范本（Resources\SJ\ZBTemplate）的类型；投标工具按它取投标函和页面脚本</summary>
        private const string str范本类型 = "方案设计";

        private SysConfigInfo sysConfig;
        private string userTempPathFullName;
        private ProjectInfoSetting_SZ_SJ projectSettings = new ProjectInfoSetting_SZ_SJ();
        private ZBBidMethod_SZ_SJ zbBidMethod = new ZBBidMethod_SZ_SJ();
        private string saveFileName = string.Empty;
        private string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";
        /// <summary>已选定保存位置（打开的工程或已保存过）</summary>
        private bool isSave;
        /// <summary>有未保存的修改</summary>
        private bool is是否保存;
        private bool isCloseForm = true;
        private bool isCreateBidFile;

        private TabControl tabZB;
        private TabPage tp工程信息;
        private TabPage tp评审项目;
        private ProjectInfoUCtl_SZ_SJ projectInfoUCtl;
        private EvalItemUCtl_SZ_SJ evalItemUCtl;
        private SaveFileDialog sfdZB;

        public ZBMainForm()
        {
            InitializeComponent();
        }

        private IMainForm mainForm
        {
            get { return (IMainForm)MdiParent; }
        }

        #region 窗体事件
        private void ZBMainForm_Load(object sender, EventArgs e)
        {
            窗体初始化();
        }

        /// <summary>
        /// 由主窗体取标书配置和解压路径，把工程文件绑定到各控件
        /// </summary>
        private void 窗体初始化()
        {
            sysConfig = (SysConfigInfo)mainForm.Interface获取标书配置文件();
            userTempPathFullName = mainForm.Interface获取标书解压路径();
            bool isNewFile = mainForm.Interface是否新建或打开工程();

            XmlFile xmlFile = new XmlFile();
            if (File.Exists(userTempPathFullName + str工程信息文件))
            {
                xmlFile.BindXml2Object(userTempPathFullName + str工程信息文件, projectSettings);
            }
            if (File.Exists(userTempPathFullName + str评标方法文件))
            {
                xmlFile.BindXml2Object(userTempPathFullName + str评标方法文件, zbBidMethod);
            }
            projectInfoUCtl.UserTempFilePath = userTempPathFullName;
            projectInfoUCtl.ProjectSettings = projectSettings;
            projectInfoUCtl.ZBBidMethod = zbBidMethod;

            evalItemUCtl.UserTempFilePath = userTempPathFullName;
            if (isNewFile)
            {
                sysConfig.TemplateType = str范本类型;
            }
            evalItemUCtl.TemplateType = sysConfig.TemplateType;
            evalItemUCtl.BindXml2EvalItem(isNewFile);

            projectInfoUCtl.HasChanges = false;
            evalItemUCtl.HasChanges = false;
            mainForm.Interface设置状态栏工程信息(projectSettings.ProjectName ?? string.Empty);
        }

        private void ZBMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            isCloseForm = true;
            if (!is是否保存 && !projectInfoUCtl.HasChanges && !evalItemUCtl.HasChanges)
            {
                return;
            }
            switch (MideVanMessageBox.ShowConfirm("招标文件还未保存，是否要保存招标文件？"))
            {
                case DialogResult.Yes:
                    Interface保存招标文件(false);
                    break;
                case DialogResult.No:
                    break;
                case DialogResult.Cancel:
                    isCloseForm = false;
                    e.Cancel = true;
                    break;
            }
        }

        private void ZBMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.Interface设置状态栏工程信息(string.Empty);
        }
        #endregion

        #region IZBMainForm
        public bool Interface获取是否关闭窗口()
        {
            return isCloseForm;
        }

        public void Interface设置是否为保存(bool isSaved)
        {
            isSave = isSaved;
        }

        public void Interface设置保存文件名(string fileName)
        {
            saveFileName = fileName;
        }

        public void Interface设置是否已经更新(bool isUpdated)
        {
            is是否保存 = isUpdated;
        }

        public void Interface导出招标文件Word()
        {
            sfdZB.Filter = "招标文件(*.docx)|*.docx";
            sfdZB.FileName = "招标文件";
            if (sfdZB.ShowDialog(this) != DialogResult.OK) { return; }
            File.Copy(userTempPathFullName + "ZBWJ.docx", sfdZB.FileName, true);
            MideVanMessageBox.ShowMessage("导出成功！");
        }

        /// <summary>
        /// 保存或另存为招标工程：各控件的数据写入解压目录，再把解压目录压缩为工程文件
        /// </summary>
        public void Interface保存招标文件(bool isSaveAs)
        {
            保存招标文件(isSaveAs);
        }

        /// <summary>
        /// 生成招标文件：保存工程，生成接口数据和招标文件PDF，压缩后交电子签名生成招标文件
        /// </summary>
        public void Interface生成招标文件()
        {
            isCreateBidFile = true;
            bool saved = 保存招标文件(false);
            isCreateBidFile = false;
            if (!saved) { return; }

            sfdZB.Title = "生成招标文件";
            sfdZB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdZB.DefaultExt = SettingClass.Entity地区系统设置.ZBJ后缀.Substring(1);
            sfdZB.Filter = "招标文件(*" + SettingClass.Entity地区系统设置.ZBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.ZBJ后缀;
            if (sfdZB.ShowDialog(this) != DialogResult.OK) { return; }
            if (CommonFunction.CheckFileName(sfdZB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return;
            }

            mainForm.Interface显示或隐藏进度条(true);
            string str待签名招标文件;
            try
            {
                str待签名招标文件 = 生成待签名招标文件(Path.GetFileNameWithoutExtension(sfdZB.FileName));
                mainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("招标文件生成失败！" + Environment.NewLine + ex.Message);
                return;
            }

            if (SettingClass.Entity地区系统设置.Is电子签名)
            {
                Form招标文件签名 frmSign = new Form招标文件签名(str待签名招标文件, sfdZB.FileName, projectSettings.ZBRName,
                    new Form招标文件签名.View招标文件(new UICommon().PublicFunc查看招标文件), sysConfig.AgenciesCode);
                frmSign.ShowDialog(MdiParent);
            }
        }
        #endregion

        #region 保存与生成
        private bool 保存招标文件(bool isSaveAs)
        {
            Validate();
            string actionType = isSaveAs ? "另存为" : "保存";
            if (!isSave || isSaveAs)
            {
                sfdZB.Title = actionType;
                sfdZB.DefaultExt = SettingClass.Entity地区系统设置.QZB后缀.Substring(1);
                sfdZB.Filter = "工程文件(*" + SettingClass.Entity地区系统设置.QZB后缀 + ")|*" + SettingClass.Entity地区系统设置.QZB后缀;
                if (sfdZB.ShowDialog(this) != DialogResult.OK) { return false; }
                if (CommonFunction.CheckFileName(sfdZB.FileName))
                {
                    MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                    return false;
                }
                saveFileName = sfdZB.FileName;
                isSave = true;
            }

            mainForm.Interface显示或隐藏进度条(true);
            try
            {
                保存工程文件();
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("招标文件" + actionType + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            is是否保存 = false;
            projectInfoUCtl.HasChanges = false;
            evalItemUCtl.HasChanges = false;
            mainForm.Interface设置状态栏工程信息(projectSettings.ProjectName ?? string.Empty);
            if (!isCreateBidFile)
            {
                MideVanMessageBox.ShowMessage("招标文件" + actionType + "成功！" + Environment.NewLine + "请注意此文件为过程文件，不是最终的招标文件！");
            }
            return true;
        }

        /// <summary>
        /// 把工程信息、评标方法、评审项目和标书配置写入解压目录，压缩为 saveFileName
        /// </summary>
        private void 保存工程文件()
        {
            XmlFile xmlFile = new XmlFile();
            xmlFile.SaveXml(userTempPathFullName + str工程信息文件, projectSettings);
            xmlFile.SaveXml(userTempPathFullName + str评标方法文件, projectInfoUCtl.ZBBidMethod);
            保存TreeGridView(evalItemUCtl.TreeGridViewPrecept, userTempPathFullName + str技术评审文件);
            保存TreeGridView(evalItemUCtl.TreeGridViewQualify, userTempPathFullName + str资信评审文件);

            sysConfig.ProjectSavedSerialNumber = (Convert.ToInt32(sysConfig.ProjectSavedSerialNumber) + 1).ToString();
            xmlFile.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
            mainForm.Interface设置进度条的当前值(50);

            string filename = Path.GetFileNameWithoutExtension(saveFileName);
            string tempPath = 复制到临时目录(filename);
            CommonFunction.CompressRAR(rarRunPath, tempPath + filename + "\\", tempPath, filename);
            File.Copy(tempPath + filename + ".rar", saveFileName, true);
            CommonFunction.TryDeleteFolder(tempPath);
        }

        /// <summary>
        /// 把解压目录复制为新临时目录下的 folderName 文件夹，返回该临时目录
        /// </summary>
        private string 复制到临时目录(string folderName)
        {
            string tempPath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string error = CommonFunction.复制文件夹(userTempPathFullName, tempPath + folderName + "\\");
            if (!string.IsNullOrEmpty(error)) { throw new Exception(error); }
            return tempPath;
        }

        /// <summary>
        /// 评审项目表格写入Xml：每行一个元素（行的Tag为读入时的节点，保留其名称），列名下划线后的部分为属性名，子行为子元素
        /// </summary>
        private static void 保存TreeGridView(TreeGridView treeGridView, string xmlFileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement("TechBid"));
            string[] names = new string[treeGridView.Columns.Count];
            foreach (DataGridViewColumn column in treeGridView.Columns)
            {
                names[column.Index] = column.Name.Substring(column.Name.IndexOf('_') + 1);
            }
            写入行(doc.DocumentElement, treeGridView.Nodes, names, true);
            doc.Save(xmlFileName);
        }

        /// <summary>
        /// 生成待签名的招标文件：接口数据、标书接口文件和招标文件PDF写入解压目录，
        /// 其内容压缩为临时目录下的压缩包（标书接口文件放在压缩包旁），返回压缩包路径
        /// </summary>
        private string 生成待签名招标文件(string fileName)
        {
            保存接口数据();
            mainForm.Interface设置进度条的当前值(30);
            TechBidCommon.Word转PDF(userTempPathFullName + "ZBWJ.docx", userTempPathFullName + "ZBWJ.pdf");
            mainForm.Interface设置进度条的当前值(60);

            string tempPath = 复制到临时目录(fileName);
            // 查看工具的工程信息控件按中文属性名读工程信息
            new XmlFile().SaveXml(tempPath + fileName + "\\" + str工程信息文件, new ProjectInfoSetting_SJ
            {
                工程名称 = projectSettings.ProjectName,
                招标人 = projectSettings.ZBRName,
                招标人法定代表人或其委托代理人 = projectSettings.ZBFRName,
                招标人单位地址 = projectSettings.ZBRAddress,
                招标人联系电话 = projectSettings.ZBRPhone,
                招标代理机构 = projectSettings.ZBDLName,
                招标代理法定代表人或其委托代理人 = projectSettings.ZBDLFRName,
                招标代理单位地址 = projectSettings.ZBDLAddress,
                招标代理联系电话 = projectSettings.ZBDLPhone,
                招标文件唯一标识号 = sysConfig.GUID
            });
            string rarName = Guid.NewGuid().ToString();
            CommonFunction.CompressRAR(rarRunPath, tempPath + fileName + "\\", tempPath, rarName);
            File.Copy(userTempPathFullName + str标书接口文件, tempPath + str标书接口文件, true);
            mainForm.Interface设置进度条的当前值(90);
            return tempPath + rarName + ".rar";
        }

        /// <summary>
        /// 接口数据（项目信息、评标方法、评审项目）和标书接口文件
        /// </summary>
        private void 保存接口数据()
        {
            if (string.IsNullOrEmpty(sysConfig.GUID)) { sysConfig.GUID = Guid.NewGuid().ToString(); }
            new XmlFile().SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("接口文件");
            doc.AppendChild(root);
            XmlElement xe项目信息 = doc.CreateElement("项目信息");
            xe项目信息.SetAttribute("项目名称", projectSettings.ProjectName ?? string.Empty);
            xe项目信息.SetAttribute("招标人", projectSettings.ZBRName ?? string.Empty);
            xe项目信息.SetAttribute("招标代理机构", projectSettings.ZBDLName ?? string.Empty);
            // 投标工具新建时读的招标要求：本窗口不收集这些项，按不要求（不接受联合体，不交资格审查文件、方案演示文件、建筑模型和展示图板），设计费及其类别为空
            xe项目信息.SetAttribute("是否接受联合体投标", "0");
            xe项目信息.SetAttribute("资格审查文件", "false");
            xe项目信息.SetAttribute("方案演示文件", "false");
            xe项目信息.SetAttribute("建筑模型", "false");
            xe项目信息.SetAttribute("展示图板", "false");
            xe项目信息.SetAttribute("设计费", string.Empty);
            xe项目信息.SetAttribute("设计费类别", string.Empty);
            root.AppendChild(xe项目信息);
            XmlElement xe评标方法 = doc.CreateElement("评标方法");
            xe评标方法.SetAttribute("评标方法名称", projectInfoUCtl.ZBBidMethod.BidMethod ?? string.Empty);
            root.AppendChild(xe评标方法);
            XmlElement xe评审项目 = doc.CreateElement("评审项目");
            root.AppendChild(xe评审项目);
            // 投标工具按名称读评审项目：技术标评审、资信标评审
            写入评审项目(xe评审项目, "技术标评审", evalItemUCtl.TreeGridViewPrecept.Nodes);
            写入评审项目(xe评审项目, "资信标评审", evalItemUCtl.TreeGridViewQualify.Nodes);
            doc.Save(userTempPathFullName + str接口数据文件);

            XmlDocument docInterface = new XmlDocument();
            docInterface.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><root><fileType/><fileCatalog/><projectInfo><projectCode/><projectName/><fileMakerCode/><fileMakerName/><signInfos/></projectInfo><fileHash/></root>");
            docInterface.SelectSingleNode("root/fileType").InnerText = sysConfig.FileType;
            docInterface.SelectSingleNode("root/projectInfo/projectCode").InnerText = sysConfig.GUID;
            docInterface.SelectSingleNode("root/projectInfo/projectName").InnerText = projectSettings.ProjectName ?? string.Empty;
            docInterface.SelectSingleNode("root/projectInfo/fileMakerCode").InnerText = sysConfig.AgenciesCode;
            docInterface.SelectSingleNode("root/projectInfo/fileMakerName").InnerText = sysConfig.AgenciesName;
            docInterface.Save(userTempPathFullName + str标书接口文件);
        }

        /// <summary>
        /// 评审项目写入接口数据：每行一个ZBItem（序号、评审因素、评审标准、分值……），子行为子元素
        /// </summary>
        private static void 写入评审项目(XmlNode parent, string tagName, TreeGridNodeCollection nodes)
        {
            XmlElement tag = parent.OwnerDocument.CreateElement("tag");
            tag.SetAttribute("name", tagName);
            parent.AppendChild(tag);
            写入行(tag, nodes, new[] { "序号", "评审因素", "评审标准", "分值", "VoteValue", "PageCount", "Ord", "IsOpen" }, false);
        }

        /// <summary>
        /// 表格行写入Xml：每行一个元素（保留节点名时用读入时的节点名，否则ZBItem），names[i]为第i列的属性名，子行为子元素
        /// </summary>
        private static void 写入行(XmlNode parent, TreeGridNodeCollection nodes, string[] names, bool is保留节点名)
        {
            foreach (TreeGridNode node in nodes)
            {
                XmlNode source = is保留节点名 ? node.Tag as XmlNode : null;
                XmlElement xe = parent.OwnerDocument.CreateElement(source == null ? "ZBItem" : source.Name);
                for (int i = 0; i < names.Length; i++)
                {
                    object value = node.Cells[i].Value;
                    xe.SetAttribute(names[i], value == null ? string.Empty : value.ToString());
                }
                parent.AppendChild(xe);
                写入行(xe, node.Nodes, names, is保留节点名);
            }
        }
        #endregion

        #region 初始化窗口
        private void InitializeComponent()
        {
            tabZB = new TabControl();
            tp工程信息 = new TabPage();
            tp评审项目 = new TabPage();
            projectInfoUCtl = new ProjectInfoUCtl_SZ_SJ();
            evalItemUCtl = new EvalItemUCtl_SZ_SJ();
            sfdZB = new SaveFileDialog();
            tabZB.SuspendLayout();
            SuspendLayout();

            projectInfoUCtl.Dock = DockStyle.Fill;
            projectInfoUCtl.Name = "projectInfoUCtl";
            tp工程信息.Controls.Add(projectInfoUCtl);
            tp工程信息.Name = "tp工程信息";
            tp工程信息.Text = "工程信息";

            evalItemUCtl.Dock = DockStyle.Fill;
            evalItemUCtl.Name = "evalItemUCtl";
            tp评审项目.Controls.Add(evalItemUCtl);
            tp评审项目.Name = "tp评审项目";
            tp评审项目.Text = "评审项目";

            tabZB.Controls.Add(tp工程信息);
            tabZB.Controls.Add(tp评审项目);
            tabZB.Dock = DockStyle.Fill;
            tabZB.Name = "tabZB";

            ClientSize = new System.Drawing.Size(1000, 700);
            Controls.Add(tabZB);
            Name = "ZBMainForm";
            Text = "招标文件";
            Load += new EventHandler(ZBMainForm_Load);
            FormClosing += new FormClosingEventHandler(ZBMainForm_FormClosing);
            FormClosed += new FormClosedEventHandler(ZBMainForm_FormClosed);
            tabZB.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
