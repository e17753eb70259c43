using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MideVan.CA.深圳;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.ZTB.Common;

namespace MideVan.TBTool.UI
{
    /// <summary>
    /// 投标编制主窗体（MDI）：登录后由 Form登录 创建；新建（由招标文件）或打开投标工程（.QTB），
    /// 工具栏按钮调用当前投标编辑窗体（TBMainForm）的 Interface 方法
    /// </summary>
    public class MainForm : BaseForm, IMainForm
    {
        private readonly SysConfigInfo sysConfig;
        private readonly string str机构代码;
        private readonly string str机构名称;
        private readonly string str法人名称;
        private readonly string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";
        private string str标书解压路径 = string.Empty;
        private bool is新建工程;

        private readonly ToolStrip toolMain = new ToolStrip();
        private readonly StatusStrip statusMain = new StatusStrip();
        private readonly ToolStripStatusLabel status标书类型 = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel status工程信息 = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar statusProgress = new ToolStripProgressBar();

        public MainForm(SysConfigInfo sysConfig)
        {
            this.sysConfig = sysConfig;
            str机构代码 = sysConfig.AgenciesCode;
            str机构名称 = sysConfig.AgenciesName;
            str法人名称 = sysConfig.LegalName;

            IsMdiContainer = true;
            Text = SettingClass.Entity地区系统设置.Str投标编制系统名称 + " " + SettingClass.Entity地区系统设置.Str投标编制系统版本号;
            WindowState = FormWindowState.Maximized;

            AddButton("新建", toolNew_Click);
            AddButton("打开", toolOpen_Click);
            AddButton("保存", (sender, e) => PrivateFunc保存(false));
            AddButton("另存为", (sender, e) => PrivateFunc保存(true));
            toolMain.Items.Add(new ToolStripSeparator());
            AddInterfaceButton("tool生成技术标文件", "生成技术标文件", "Interface生成技术标文件");
            AddInterfaceButton("tool生成商务标文件", "生成商务标文件", "Interface生成商务标文件");
            AddInterfaceButton("tool生成资格审查文件", "生成资格审查文件", "Interface生成资格审查文件");
            AddInterfaceButton("tool生成业绩文件", "生成业绩文件", "Interface生成业绩文件");
            AddInterfaceButton("tool生成视频演示文件", "生成视频演示文件", "Interface生成视频演示文件");
            AddInterfaceButton("tool生成模型文件", "生成模型文件", "Interface生成模型文件");
            AddInterfaceButton("tool生成图纸文件", "生成图纸文件", "Interface生成图纸文件");
            toolMain.Items.Add(new ToolStripSeparator());
            AddViewButton("tool查看投标文件", "查看投标文件", "投标", SettingClass.Entity地区系统设置.TBJ后缀);
            AddViewButton("tool查看商务标文件", "查看商务标文件", "商务", SettingClass.Entity地区系统设置.TBS后缀);
            AddInterfaceButton("tool查看视频演示文件", "查看视频演示文件", "Interface查看视频演示文件");
            AddInterfaceButton("tool查看模型文件", "查看模型文件", "Interface查看模型文件");
            AddInterfaceButton("tool查看图纸文件", "查看图纸文件", "Interface查看图纸文件");
            AddInterfaceButton("tool查看业绩文件", "查看业绩文件", "Interface查看业绩文件");
            toolMain.Items.Add(new ToolStripSeparator());
            AddButton("退出", (sender, e) => Close());

            status工程信息.Spring = true;
            status工程信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            statusProgress.Visible = false;
            statusMain.Items.AddRange(new ToolStripItem[] { status标书类型, status工程信息, statusProgress });
            Controls.Add(toolMain);
            Controls.Add(statusMain);
        }

        #region 工具栏

        private void AddButton(string text, EventHandler handler)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = "tool" + text;
            button.Click += handler;
            toolMain.Items.Add(button);
        }

        /// <summary>
        /// 调用当前投标编辑窗体上名为 methodName 的方法
        /// </summary>
        private void AddInterfaceButton(string name, string text, string methodName)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.Click += (sender, e) =>
            {
                Form form = ActiveMdiChild ?? (MdiChildren.Length > 0 ? MdiChildren[0] : null);
                if (form == null)
                {
                    MideVanMessageBox.ShowInformation("请先新建或打开投标工程！");
                    return;
                }
                MethodInfo method = form.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
                if (method == null)
                {
                    MideVanMessageBox.ShowInformation("未实现方法【" + methodName + "】");
                    return;
                }
                method.Invoke(form, null);
            };
            toolMain.Items.Add(button);
        }

        /// <summary>
        /// 选择已生成的标书文件并查看
        /// </summary>
        private void AddViewButton(string name, string text, string str文件类型, string str后缀)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.Click += (sender, e) =>
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = text.Substring(2) + "(*" + str后缀 + ")|*" + str后缀;
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                new UICommon().PublicFunc查看投标文件(ofd.FileName, str文件类型, rarRunPath, this);
            };
            toolMain.Items.Add(button);
        }

        /// <summary>
        /// 由招标文件新建投标工程
        /// </summary>
        private void toolNew_Click(object sender, EventArgs e)
        {
            if (PrivateFunc选择并解压("招标文件", SettingClass.Entity地区系统设置.ZBJ后缀) == null)
            {
                return;
            }
            is新建工程 = true;
            PrivateFunc显示投标编辑窗体("新建投标文件", null);
        }

        /// <summary>
        /// 打开投标工程（.QTB）
        /// </summary>
        private void toolOpen_Click(object sender, EventArgs e)
        {
            string fileName = PrivateFunc选择并解压("投标工程文件", SettingClass.Entity地区系统设置.QTB后缀);
            if (fileName == null)
            {
                return;
            }
            is新建工程 = false;
            PrivateFunc显示投标编辑窗体("编辑投标文件", fileName);
        }

        /// <summary>
        /// 选择一个该类型的文件，解压到新的临时目录（已签名的文件验签后再解开签名文件），读出其中的 SysConfig.xml（机构信息仍用登录时的）；
        /// 返回所选文件，取消或失败时为 null
        /// </summary>
        private string PrivateFunc选择并解压(string str文件类型, string str后缀)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = str文件类型 + "(*" + str后缀 + ")|*" + str后缀;
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            string fileName = ofd.FileName;
            string toRarPath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar;
            string errMsg = CommonFunction.unCompressRAR(rarRunPath, Path.GetDirectoryName(fileName), toRarPath, Path.GetFileName(fileName));
            if (!string.IsNullOrEmpty(errMsg))
            {
                MideVanMessageBox.ShowError(errMsg);
                return null;
            }
            // 已签名的招标文件：外层为签名文件 SignedBidFile.p7s 和 BidFileInterface.xml，如查看工具一样验签后解开签名文件
            if (!File.Exists(toRarPath + "SysConfig.xml") && File.Exists(toRarPath + "SignedBidFile.p7s"))
            {
                if (SettingClass.Entity地区系统设置.Is电子签名 && string.IsNullOrEmpty(CACertCommon.验签(toRarPath + "SignedBidFile.p7s", toRarPath + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar, true)))
                {
                    return null;
                }
                string signedPath = toRarPath;
                toRarPath = signedPath + Guid.NewGuid().ToString() + Path.DirectorySeparatorChar;
                errMsg = CommonFunction.unCompressRAR(rarRunPath, signedPath, toRarPath, "SignedBidFile.p7s");
                if (!string.IsNullOrEmpty(errMsg))
                {
                    MideVanMessageBox.ShowError(errMsg);
                    return null;
                }
            }
            if (!File.Exists(toRarPath + "SysConfig.xml"))
            {
                MideVanMessageBox.ShowError("文件" + Path.GetFileName(fileName) + "不是" + str文件类型 + "！");
                return null;
            }
            new XmlFile().BindXml2Object(toRarPath + "SysConfig.xml", sysConfig);
            sysConfig.AgenciesCode = str机构代码;
            sysConfig.AgenciesName = str机构名称;
            sysConfig.LegalName = str法人名称;
            str标书解压路径 = toRarPath;
            return fileName;
        }

        /// <summary>
        /// 按专业创建投标编辑窗体（本程序为设计专业 SJ）
        /// </summary>
        private void PrivateFunc显示投标编辑窗体(string title, string saveFileName)
        {
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }
            if (MdiChildren.Length > 0)
            {
                return;
            }
            SJ.TBMainForm form = new SJ.TBMainForm();
            form.MdiParent = this;
            form.Text = title;
            if (saveFileName != null)
            {
                form.Interface设置是否为保存(true);
                form.Interface设置保存文件名(saveFileName);
            }
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        private void PrivateFunc保存(bool isSaveAs)
        {
            SJ.TBMainForm form = (ActiveMdiChild ?? (MdiChildren.Length > 0 ? MdiChildren[0] : null)) as SJ.TBMainForm;
            if (form != null)
            {
                form.Interface保存投标文件(isSaveAs);
            }
        }

        #endregion

        #region IMainForm 成员

        public void Interface设置状态栏标书类型(string str标书类型)
        {
            status标书类型.Text = str标书类型;
        }

        public void Interface设置状态栏工程信息(object obj工程信息)
        {
            status工程信息.Text = Convert.ToString(obj工程信息);
        }

        public void Interface显示或隐藏进度条(bool isVisible)
        {
            statusProgress.Value = 0;
            statusProgress.Visible = isVisible;
            statusMain.Refresh();
        }

        public void Interface设置进度条的当前值(int value)
        {
            statusProgress.Value = Math.Max(statusProgress.Minimum, Math.Min(statusProgress.Maximum, value));
            statusMain.Refresh();
        }

        public void Interface显示或隐藏工具栏按钮(string str按钮名称, bool isVisible)
        {
            if (string.IsNullOrEmpty(str按钮名称))
            {
                return;
            }
            foreach (ToolStripItem item in toolMain.Items.Find(str按钮名称, false))
            {
                item.Visible = isVisible;
            }
        }

        public object Interface获取标书配置文件()
        {
            return sysConfig;
        }

        public string Interface获取标书解压路径()
        {
            return str标书解压路径;
        }

        public bool Interface是否新建或打开工程()
        {
            return is新建工程;
        }

        #endregion
    }
}
