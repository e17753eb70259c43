/*
 * The main MDI window of the bid-document editor. The constructor builds the shared bid
 * configuration (sysConfig) and loads an IUICommon implementation by reflection from the UI
 * assembly. It then runs the login or certificate check chosen by the regional setting, lays out
 * the designer controls, and adds extra toolbar and menu items described by XML nodes from that
 * assembly. New and Open go through IUICommon, which fills toRarPath, and then one ZBMainForm
 * child is created by FormFactory and shown maximized. Save, export and generate cast the active
 * or first child to IZBMainForm, and the child reads sysConfig, toRarPath and the opened Word path
 * back through the IMainForm methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.IO;
using System.Diagnostics;
using MideVan.ZBTool.BaseUI;
using MideVan.ZBTool.Interface;
using MideVan.ConstSetting2;
using MideVan.Factory;
using MideVan.ZTB.Common;
using MideVan.Common;

namespace MideVan.ZBTool.ZBUI
{
    public partial class MainForm : BaseForm, IMainForm
    {
        /// <summary>
        /// 标书配置文件
        /// </summary>
        private SysConfigInfo sysConfig;
        /// <summary>
        /// 是否新建
        /// </summary>
        private bool isNewFile = true;
        /// <summary>
        /// 打开的文件名称
        /// </summary>
        private string openFileName;
        /// <summary>
        /// 解压后的路径
        /// </summary>
        private string toRarPath;
        /// <summary>
        /// 打开的Word招标文件
        /// </summary>
        private string str打开的Word招标文件 = string.Empty;
        /// <summary>
        /// 解压程序路径
        /// </summary>
        private string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";

        /// <summary>
        /// 处理窗体
        /// </summary>
        private Form处理中 loadingForm;
        /// <summary>
        /// Created from MideVan.ZBTool.UI.dll in the constructor; the as-cast leaves it null if the
        /// created object does not implement IUICommon, and every later call goes through it.
        /// </summary>
        private IUICommon iUICommon;

        /// <summary>
        /// These three keep the agency identity as it stood on sysConfig right after the login
        /// step, so toolOpen_Click can write it back onto sysConfig after a project file has been
        /// opened.
        /// </summary>
        private string str机构代号 = string.Empty;
        private string str机构名称 = string.Empty;
        private string str法人名称 = string.Empty;

        /// <summary>
        /// Hover popups: a new one is created on each MouseEnter of status二维码 and closed on
        /// MouseLeave, and the region code decides which of the two is used.
        /// </summary>
        private Form二维码 form二维码;
        private Form二维码筑龙微课 form二维码筑龙微课;

        public MainForm()
        {
            // Must run first: the login form and the certificate check both receive sysConfig, and
            // the identity fields are read back from it further down.
            PrivateFunc初始化标书配置文件(true);

            // The DLL is looked up beside the executing assembly, not in the current working
            // directory.
            Assembly UIasm = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\MideVan.ZBTool.UI.dll");
            iUICommon = UIasm.CreateInstance("MideVan.ZBTool.UI.UICommon", false) as IUICommon;
            //登陆验证
            switch (SettingClass.Entity地区系统设置.Int登陆方式)
            {
                // Mode 0 shows a modal login form; its dialog result is not examined here, so only
                // the state it leaves in sysConfig affects what follows.
                case 0:
                    Form登陆 frmLogin = new Form登陆(sysConfig);
                    frmLogin.ShowDialog();
                    frmLogin.Close();
                    break;
                // Mode 1 verifies through IUICommon, and a failed check ends the process with exit
                // code 0 before any control is built; any other mode skips verification.
                case 1:
                    if (!iUICommon.Interface软证书验证(sysConfig))
                    {
                        Environment.Exit(0);
                    }
                    break;
                default:
                    break;
            }

            // Captured after verification so that whatever the login step put on sysConfig is what
            // gets kept.
            str机构代号 = sysConfig.AgenciesCode;
            str机构名称 = sysConfig.AgenciesName;
            str法人名称 = sysConfig.LegalName;

            // InitializeComponent must come before PrivateFunc装载按钮, which adds items to toolMain,
            // menuFile and menuTools and also sets sysConfig.FileVersionType from XML.
            InitializeComponent();
            PrivateFunc装载按钮();

        }

        #region 窗体初始化与关闭
        /// <summary>
        /// 主窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has loaded FileVersionType, so the window title built in
            // Form_Init includes it.
            Form_Init();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the per-user temp folder and the application's Temp folder; any exception is
            // swallowed so cleanup never blocks shutdown.
            try
            {
                //删文件目录
                string tempPath = CommonFunction.GetUserTempPath();
                CommonFunction.TryDeleteFolder(tempPath);
                //删缓存目录
                tempPath = CommonConsts.MideVan_ApplicationPath + "\\Temp\\";
                CommonFunction.TryDeleteFolder(tempPath);
            }
            catch { }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            bool bClose;
            try
            {
                // With no active child the call on null throws, and a child that is not
                // IZBMainForm throws on the cast; the empty catch then lets closing go on to the
                // confirmation step.
                bClose = ((IZBMainForm)ActiveMdiChild).Interface获取是否关闭窗口();
                if (!bClose)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch { }

            // Regions other than KunMing get a yes/no confirmation; KunMing gets its own exit
            // dialog whose bl是否离开 flag decides.
            if (SettingClass.Entity地区系统设置.Str地区代码 != "KunMing")
            {
                if (!MideVanMessageBox.ShowBooleanConfirm("确定要退出" + SettingClass.Entity地区系统设置.Str招标编制系统名称 + "？"))
                {
                    e.Cancel = true;
                    return;
                }

                this.Dispose();
                Application.Exit();

            }
            else
            {
                //如果是交易365，退出程序时需要提示用户是否退出交易365
                Form交易365退出框 frm退出框 = new Form交易365退出框();
                frm退出框.ShowDialog();

                if (frm退出框.bl是否离开)
                {
                    this.Dispose();
                    Application.Exit();

                }
                else
                {
                    e.Cancel = true;
                }
            }

        }
        #endregion

        #region 菜单和按钮处理事件

        #region 文件

        /// <summary>
        /// 菜单按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemButton_Click(object sender, EventArgs e)
        {
            // Tag holds the XmlNode set in PrivateFunc装载按钮; IsCommon "true" (any case) runs a
            // private method of this form named by EventHandler, otherwise the name is handed to
            // IUICommon along with this form.
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            XmlNode tag = menu.Tag as XmlNode;

            if (tag.Attributes["IsCommon"].Value.ToLower() == "true")
            {
                PrivateFunc调用按钮的处理方法(tag.Attributes["EventHandler"].Value);
                return;
            }

            iUICommon.Interface调用按钮的处理方法(tag.Attributes["EventHandler"].Value, this);
        }

        /// <summary>
        /// 导出招标文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem导出招标文件_Click(object sender, EventArgs e)
        {
            // Acts only on the active child, so nothing happens when none is active; the menu item
            // is visible only for the GuangDong region (see Form_Init).
            Form frm = ActiveMdiChild;
            if (frm != null)
            {
                ((IZBMainForm)frm).Interface导出招标文件Word();
            }
        }

        private void menuItemQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 帮助
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            // Modal, and disposed right after it closes.
            Form关于 frm = new Form关于();
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region 窗口
        private void menuWindows_DropDownOpening(object sender, EventArgs e)
        {
            // The Window menu is rebuilt on every opening: one entry per MDI child, titled like
            // the child, checked for the active one, with the form kept in Tag for the click
            // handler.
            menuWindows.DropDownItems.Clear();
            ToolStripMenuItem toolMenu = null;
            Form[] forms = MdiChildren;
            foreach (Form f in forms)
            {
                toolMenu = new ToolStripMenuItem();
                toolMenu.Text = f.Text;
                toolMenu.Tag = f;
                toolMenu.Click += new EventHandler(this.menuItemWindow_Onclick);

                if (f == ActiveMdiChild)
                {
                    toolMenu.Checked = true;
                }

                toolMenu.BackColor = Color.FromArgb(217, 233, 255);
                toolMenu.Image = MideVan.ZBTool.ZBUI.Properties.Resources.窗口;
                menuWindows.DropDownItems.Add(toolMenu);
            }
        }

        private void menuItemWindow_Onclick(object sender, EventArgs e)
        {
            ToolStripMenuItem toolMenu = (ToolStripMenuItem)sender;
            // The Tag set in menuWindows_DropDownOpening is the child form itself.
            Form f = (Form)(toolMenu.Tag);
            f.BringToFront();
        }
        #endregion

        #region 帮助
        private void menuItemHelp_Click(object sender, EventArgs e)
        {
            // With the galrotor version flag set, the path is {app}\Resources\{专业}\Help_TL.CHM.
            // Without it, the path is {app}\Resources\{专业}\Help.CHM. If the file is missing, the
            // built-in help form is shown instead.
            string fileName = string.Format(@"{0}\Resources\{1}\Help{2}.CHM", CommonConsts.MideVan_ApplicationPath,
                SettingClass.专业, SettingClass.Entity地区系统设置.Is是否筑龙版本 ? "_TL" : string.Empty);
            if (File.Exists(fileName))
            {
                Process.Start(fileName);
            }
            else
            {
                Form帮助 frm帮助 = new Form帮助();
                // The help form is shown only if it has not already disposed itself during
                // construction.
                if (!frm帮助.IsDisposed)
                {
                    frm帮助.ShowDialog();
                    frm帮助.Dispose();
                }
            }


        }
        #endregion

        #region 工具栏

        /// <summary>
        /// 新建招标文件
        /// </summary>
        private void toolNew_Click(object sender, EventArgs e)
        {
            //是否需要保存
            if (!PrivateFunc检查是否需要保存活动窗体("ZBMainForm")) { return; }

            // Reached only after any open ZBMainForm child has been closed through the save check;
            // the wizard is optional and runs before the project is created.
            if (SettingClass.Entity地区系统设置.Is显示向导界面)
            {
                Form新建招标文件向导 frm向导 = new Form新建招标文件向导();
                frm向导.ShowDialog();
                frm向导.Dispose();
            }

            // false keeps the existing sysConfig object, so identity fields stay and only version
            // and serial fields are refreshed.
            PrivateFunc初始化标书配置文件(false);
            // IUICommon creates the project and returns its extraction path; on failure the method
            // stops and isNewFile and the child are left untouched.
            if (!iUICommon.Interface新建招标工程(sysConfig, out toRarPath)) { return; }

            // For a new project the Word path is the same as the extraction path.
            str打开的Word招标文件 = toRarPath;

            isNewFile = true;

            #region 显示MDI子窗体
            Form newForm = PrivateFunc显示MDI子窗体();
            if (newForm != null)
            {
                // Title is name, then version, then FileVersionType; e.g. name "X", version "2.0",
                // type "A" gives "X 2.0 A", and when Is是否筑龙版本 is set the version is always "V1.0".
                Text = SettingClass.Entity地区系统设置.Str招标编制系统名称 + string.Format(" {0} {1}",
                SettingClass.Entity地区系统设置.Is是否筑龙版本 ? "V1.0":SettingClass.Entity地区系统设置.Str招标编制系统版本号, sysConfig.FileVersionType);
                newForm.Text = "新建" + newForm.Text;
            }
            else 
            {
                MideVanMessageBox.ShowMessage("暂未实现！"); 
            }
            #endregion
        }

        private void toolOpen_Click(object sender, EventArgs e)
        {
            // The filter is built from the regional suffix; if the suffix were ".abc" it would
            // read "工程文件(*.abc)|*.abc".
            ofdFile.Filter = "工程文件(*" + SettingClass.Entity地区系统设置.QZB后缀 + ")|*" + SettingClass.Entity地区系统设置.QZB后缀;
            if (ofdFile.ShowDialog() != DialogResult.OK) { return; }
            openFileName = ofdFile.FileName;

            // The file is picked before the current child is closed, so cancelling the dialog
            // leaves the open project alone.
            if (!PrivateFunc检查是否需要保存活动窗体("ZBMainForm")) { return; }
            if (!iUICommon.Interface打开招标工程(sysConfig, openFileName, rarRunPath, out toRarPath)) { return; }

            // Writes the identity captured in the constructor back onto sysConfig after the open
            // call.
            sysConfig.AgenciesCode = str机构代号;
            sysConfig.AgenciesName = str机构名称;
            sysConfig.LegalName = str法人名称;

            isNewFile = false;

            Form newForm = PrivateFunc显示MDI子窗体();
            if (newForm != null)
            {
                // The child is marked as saved and given the opened path, so a later Save writes
                // back to that file.
                newForm.Text = "编辑" + newForm.Text;
                //设置当前状态为保存，防止更新后，直接退出时老是提示保存。
                ((IZBMainForm)newForm).Interface设置是否为保存(true);
                ((IZBMainForm)newForm).Interface设置保存文件名(openFileName);

                // sysConfig.FileVersion here holds whatever the open call left; when it differs
                // from the running version it is replaced and the child is flagged as updated.
                if (sysConfig.FileVersion != SettingClass.Entity地区系统设置.Str招标编制系统版本号)
                {
                    sysConfig.FileVersion = SettingClass.Entity地区系统设置.Str招标编制系统版本号;
                    ((IZBMainForm)newForm).Interface设置是否已经更新(true);
                }
            }
        }

        private void toolSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active child the first child is used; if there are no children the
                // indexing throws, and the empty catch also swallows any failure from the save
                // itself.
                PrivateFunc保存或另存为窗体(ActiveMdiChild == null ? MdiChildren[0] : ActiveMdiChild, false);
            }
            catch { }
        }

        private void toolSaveAs_Click(object sender, EventArgs e)
        {
            // With no children null is passed, which PrivateFunc保存或另存为窗体 ignores; unlike Save,
            // exceptions are not caught here.
            PrivateFunc保存或另存为窗体(ActiveMdiChild == null ? (MdiChildren.Length > 0 ? MdiChildren[0] : null) : ActiveMdiChild, true);
        }

        private void toolMainButton_Click(object sender, EventArgs e)
        {
            // Same dispatch as menuItemButton_Click, for the toolbar buttons added from XML.
            ToolStripButton button = sender as ToolStripButton;
            XmlNode tag = button.Tag as XmlNode;
            if (tag.Attributes["IsCommon"].Value.ToLower() == "true")
            {
                PrivateFunc调用按钮的处理方法(tag.Attributes["EventHandler"].Value);
                return;
            }

            iUICommon.Interface调用按钮的处理方法(tag.Attributes["EventHandler"].Value, this);
        }


        /// <summary>
        /// 生成招标文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tool生成招标文件_OnClick(object sender, EventArgs e)
        {
            // Falls back to the first child when none is active and returns quietly when there are
            // none.
            Form frm = ActiveMdiChild;
            if (frm == null)
            {
                frm = MdiChildren.Length > 0 ? MdiChildren[0] : null;
                if (frm == null)
                {
                    return;
                }
            }
            ((IZBMainForm)frm).Interface生成招标文件();
        }

        private void tool查看招标文件_OnClick(object sender, EventArgs e)
        {
            // Lets the user pick a file with the regional ZBJ suffix and hands its path to
            // IUICommon; no MDI child is created here.
            ofdFile.Filter = "电子标书文件(*" + SettingClass.Entity地区系统设置.ZBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.ZBJ后缀;
            if (ofdFile.ShowDialog() != DialogResult.OK) { return; }

            isNewFile = false;
            iUICommon.Interface查看招标文件(ofdFile.FileName);
        }

        private void tool退出_OnClick(object sender, EventArgs e)
        {
            Close();
        }

        private void toolMain_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }
        #endregion

        #endregion

        #region IMainForm 成员
        /// <summary>
        /// 标明是否新建或打开的工程
        /// </summary>
        /// <returns></returns>
        public bool Interface是否新建或打开工程()
        {
            // true at startup and after New; false after Open or after viewing a bid file.
            return isNewFile;
        }
        /// <summary>
        /// 设置进度条
        /// </summary>
        /// <param name="barValue"></param>
        public void Interface设置进度条的当前值(int barValue)
        {
            // No range check here; the progress bar throws if the value falls outside its
            // Minimum–Maximum range, which the designer leaves at the default 0–100.
            statusProgressBar.Value = barValue;
        }

        public void Interface显示或隐藏进度条(bool isShow)
        {
            // Showing or hiding always resets the bar to 0 and toggles the main form and the
            // active child together, so input is blocked while the bar is visible.
            statusProgressBar.Visible = isShow;
            statusProgressBar.Value = 0;
            Enabled = !isShow;
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.Enabled = !isShow;
            }

            if (isShow)
            {
                if (loadingForm == null || loadingForm.IsDisposed)
                {
                    loadingForm = new Form处理中();
                }
                // Centred horizontally and placed 100 px above vertical centre of the primary
                // working area; e.g. area 1920×1040 and form 300×100 give (810, 370).
                loadingForm.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - loadingForm.Width) / 2,
                    (Screen.PrimaryScreen.WorkingArea.Height - loadingForm.Height) / 2 - 100);
                loadingForm.Show();
                // Refresh paints the loading form at once instead of waiting for the message loop.
                loadingForm.Refresh();
            }
            else
            {
                if(loadingForm != null)
                {
                    // Disposed and cleared so that the next show creates a fresh form.
                    loadingForm.Dispose();
                    loadingForm = null;
                }
            }
        }

        /// <summary>
        /// 设置状态栏的工程信息
        /// </summary>
        /// <param name="projectName"></param>
        public void Interface设置状态栏工程信息(object projectName)
        {
            // The project name is converted with ToString, so null throws here.
            statusProject.Text = "项目名称：" + projectName.ToString();
        }

        /// <summary>
        /// 设置状态栏的标书类型
        /// </summary>
        /// <param name="bidType"></param>
        public void Interface设置状态栏标书类型(string bidType)
        {
        }

        /// <summary>
        /// 向子窗口提供标书配置文件
        /// </summary>
        /// <returns></returns>
        public object Interface获取标书配置文件()
        {
            return this.sysConfig;
        }
        #region IMainForm 接口实现
        /// <summary>
        /// 向子窗口提供标书解压文件名称
        /// </summary>
        /// <returns></returns>
        public string Interface获取标书解压路径()
        {
            return this.toRarPath;
        }

        /// <summary>
        /// 获取路径Word打开的
        /// </summary>
        /// <returns></returns>
        public string Interface获取打开的Word招标文件() 
        {
            return this.str打开的Word招标文件;
        }

        public void Interface显示或隐藏状态栏工程信息(bool bol是否显示)
        {
            // Hiding clears the text; showing again keeps the current text, which stays empty
            // after a hide until Interface设置状态栏工程信息 is called again.
            statusProject.Text = bol是否显示 ? statusProject.Text : string.Empty;
        }

        /// <summary>
        /// 获取或设置服务电话
        /// </summary>
        /// <param name="str服务电话"></param>
        public void Interface设置服务电话(string str服务电话)
        {
            // Adds the "技术支持：" prefix, whereas Form_Init puts the bare number in the label.
            statusService.Text = "技术支持：" + str服务电话;
        }

        public int InterfaceGetTop()
        {
            // Screen Y just below the menu and the toolbar, without the title bar or border: e.g.
            // Top 0, toolbar 65 and menu 25 give 90.
            return this.toolMain.Height + this.menuMain.Height + this.Top;
        }

        public int InterfaceGetLeft()
        {
            return this.Left;
        }
        #endregion
        #endregion

        #region 私有方法

        /// <summary>
        /// 初始表单
        /// </summary>
        private void Form_Init()
        {
            // statusName is shown only for KunMing, the title uses the same format as
            // toolNew_Click, and the three menu items take their visibility from the regional
            // settings.
            statusService.Text = SettingClass.Entity地区系统设置.Str服务电话;
            if (SettingClass.Entity地区系统设置.Str地区代码 != "KunMing")
            {
                statusName.Visible = false;
            }
            Text = SettingClass.Entity地区系统设置.Str招标编制系统名称 + string.Format(" {0} {1}",
                SettingClass.Entity地区系统设置.Is是否筑龙版本 ? "V1.0" : SettingClass.Entity地区系统设置.Str招标编制系统版本号, sysConfig.FileVersionType);

            menuItemAbout.Visible = SettingClass.Entity地区系统设置.Is是否显示关于按钮;

            menuItem导出招标文件.Visible = SettingClass.Entity地区系统设置.Str地区代码 == "GuangDong";

            menuItemGoJFPT.Visible = SettingClass.Entity地区系统设置.Is是否显示平台使用费缴费平台;
        }

        /// <summary>
        /// 保存或另存为子窗体
        /// </summary>
        /// <param name="form"></param>
        /// <param name="isSaveAs"></param>
        private void PrivateFunc保存或另存为窗体(Form form, bool isSaveAs)
        {
            // A null form is ignored; a form that is not IZBMainForm throws on the cast.
            if (form == null) { return; }
            ((IZBMainForm)form).Interface保存招标文件(isSaveAs);
        }

        /// <summary>
        /// 装载按钮
        /// </summary>
        private void PrivateFunc装载按钮()
        {
            ToolStripButton button = null;
            ToolStripMenuItem menu = null;
            // Each node's element name decides what it becomes; names not matched below are
            // skipped, and a missing attribute makes the indexer return null and the .Value access
            // throw.
            XmlNodeList nodeList = iUICommon.Interface获取工具栏按钮();
            foreach (XmlNode inode in nodeList)
            {
                switch (inode.Name)
                {
                    case "ToolStripButton":
                        //加入工具栏按钮
                        button = new ToolStripButton();
                        button.AutoSize = false;
                        button.ForeColor = Color.White;
                        button.Image = MideVan.ZBTool.ZBUI.Properties.Resources.ResourceManager.GetObject(inode.Attributes["Image"].Value) as Image;
                        button.ImageScaling = ToolStripItemImageScaling.None;
                        button.ImageTransparentColor = Color.Magenta;
                        button.Name = inode.Attributes["Name"].Value;
                        // Width and Height come from the node as text and are parsed with
                        // Convert.ToInt32; the item keeps this size because AutoSize is off.
                        button.Size = new System.Drawing.Size(Convert.ToInt32(inode.Attributes["Width"].Value), Convert.ToInt32(inode.Attributes["Height"].Value));
                        button.Text = inode.Attributes["Text"].Value;
                        button.TextImageRelation = TextImageRelation.ImageAboveText;
                        button.Click += new System.EventHandler(this.toolMainButton_Click);
                        button.Tag = inode;
                        // Added after the four designer buttons, in XML order.
                        toolMain.Items.Add(button);
                        break;
                    case "ToolStripMenuItem":
                        //加入菜单按钮
                        menu = new ToolStripMenuItem();
                        menu.BackColor = Color.FromArgb(217, 233, 255);
                        menu.Image = MideVan.ZBTool.ZBUI.Properties.Resources.ResourceManager.GetObject(inode.Attributes["Image"].Value) as Image;
                        menu.Name = inode.Attributes["Name"].Value;
                        menu.Text = inode.Attributes["Text"].Value;
                        menu.Click += new System.EventHandler(this.menuItemButton_Click);
                        menu.Tag = inode;
                        string strMenuType = inode.Attributes["MenuType"].Value;
                        // Items with an empty MenuType are created but never added to any menu;
                        // Insert at 0 puts later nodes above earlier ones and above the designer's
                        // export and quit entries.
                        if (strMenuType != "")
                        {
                            //添加到文件菜单
                            menuFile.DropDownItems.Insert(0, menu);
                        }
                        break;
                    case "Menu工具":
                        //添加到工具菜单
                        menu = new ToolStripMenuItem();
                        menu.BackColor = Color.FromArgb(217, 233, 255);
                        menu.Image = MideVan.ZBTool.ZBUI.Properties.Resources.ResourceManager.GetObject(inode.Attributes["Image"].Value) as Image;
                        menu.ImageScaling = ToolStripItemImageScaling.None;
                        menu.ImageTransparentColor = Color.Magenta;
                        menu.Name = inode.Attributes["Name"].Value;
                        menu.Text = inode.Attributes["Text"].Value;
                        menu.Click += new System.EventHandler(this.menuItemButton_Click);
                        menu.Tag = inode;
                        menuTools.DropDownItems.Add(menu);
                        break;
                    // The only node type that changes state instead of UI; its text becomes part
                    // of the window title set in Form_Init.
                    case "FileVersionType":
                        sysConfig.FileVersionType = inode.InnerText;
                        break;
                }
            }

            // The Tools menu is hidden when no Menu工具 node added anything.
            if (menuTools.DropDownItems.Count == 0)
            {
                menuTools.Visible = false;
            }
        }

        /// <summary>
        /// 调用按钮的处理方法
        /// </summary>
        /// <param name="str按钮处理方法名称"></param>
        private void PrivateFunc调用按钮的处理方法(string str按钮处理方法名称)
        {
            try
            {
                // Only non-public instance methods of this form are found, by exact name such as
                // "tool生成招标文件_OnClick"; they are invoked with a null sender and EventArgs.Empty,
                // so they must take (object, EventArgs).
                MethodInfo info = this.GetType().GetMethod(str按钮处理方法名称, BindingFlags.Instance | BindingFlags.NonPublic);
                if (info == null)
                {
                    MideVanMessageBox.ShowInformation("未实现方法【" + str按钮处理方法名称 + "】");
                }
                else
                {
                    info.Invoke(this, new object[] { null, EventArgs.Empty });
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the handler arrive wrapped by Invoke; GetBaseException
                // unwraps them so the innermost message is shown.
                MideVanMessageBox.ShowMessage(ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// 是否需要保存当前子窗体
        /// </summary>
        /// <param name="formName">子窗口名称</param>
        /// <returns>关闭返回true，否则返回false</returns>
        private bool PrivateFunc检查是否需要保存活动窗体(string formName)
        {
            bool found = false;
            Form frm = null;

            // Only the first child whose Name matches is checked.
            foreach (Form f in MdiChildren)
            {
                if (f.Name == formName)
                {
                    found = true;
                    frm = f;
                    break;
                }
            }

            if (found)
            {
                // Close lets the child run its own save prompt, and the child then reports whether
                // it actually closed; true is returned when no matching child exists, so callers
                // go on.
                frm.Close();
                bool isClosed = ((IZBMainForm)frm).Interface获取是否关闭窗口();

                if (isClosed)
                {
                    frm.Dispose();
                }
                return isClosed;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 显示MDI子窗体
        /// </summary>
        /// <returns></returns>
        private Form PrivateFunc显示MDI子窗体()
        {
            // Returns null when the factory cannot create the form; callers must handle that.
            Form form = FormFactory.CreateForm("MideVan.ZBTool.UI", "ZBMainForm", SettingClass.Entity地区系统设置.Str专业代码);
            if (form != null)
            {
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                // Without a control box the child has no close button of its own, so it is closed
                // through this form's save check and closing logic.
                form.ControlBox = false;
                form.Show();
            }

            return form;
        }

        /// <summary>
        /// 初始化标书配置文件
        /// </summary>
        private void PrivateFunc初始化标书配置文件(bool isInitLic)
        {
            // true builds a new sysConfig from the regional settings with blank identity fields;
            // false assumes it already exists and only refreshes the fields below, and the saved
            // serial number is reset to "0" each time.
            if (isInitLic)
            {
                sysConfig = new SysConfigInfo();
                sysConfig.BidArea = SettingClass.Entity地区系统设置.Str地区代码;
                sysConfig.BidTrade = SettingClass.Entity地区系统设置.Str行业代码;
                sysConfig.BidType = SettingClass.Entity地区系统设置.Str专业代码;
                sysConfig.AgenciesCode = string.Empty;
                sysConfig.AgenciesName = string.Empty;
                sysConfig.LegalName = string.Empty;
                sysConfig.TemplateName = string.Empty;
                sysConfig.TemplateType = string.Empty;
                sysConfig.ProjectManager = string.Empty;
                sysConfig.TechnicalDirector = string.Empty;
                sysConfig.FileType = "招标文件";
                sysConfig.FileMakeType = "";
                sysConfig.FileVersionType = "";
            }
            sysConfig.FileVersion = SettingClass.Entity地区系统设置.Str招标编制系统版本号;
            sysConfig.TBFileVersion = SettingClass.Entity地区系统设置.Str投标编制系统版本号;
            sysConfig.BidBookStandardNumber = SettingClass.Entity地区系统设置.Str范本标准号;
            sysConfig.ProjectSavedSerialNumber = "0";
            sysConfig.AreaSerialNumber = SettingClass.Entity地区系统设置.Int地区序号.ToString();
        }

        #endregion

        private void statusService_MouseEnter(object sender, EventArgs e)
        {
            // The two handlers swap the phone icon while the pointer is over the label.
            statusService.Image = MideVan.ZBTool.ZBUI.Properties.Resources.电话2;
        }

        private void statusService_MouseLeave(object sender, EventArgs e)
        {
            statusService.Image = MideVan.ZBTool.ZBUI.Properties.Resources.电话1;
        }

        private void statusQQ_Click(object sender, EventArgs e)
        {
            string value = SettingClass.Entity地区系统设置.Str服务QQ;
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            // The configured value may list several numbers separated by '、'; one is picked at
            // random, e.g. "111、222" gives two entries and Next(0, 2) yields 0 or 1.
            string[] qqNumbers = value.Split('、');
            Random random = new Random();
            int i = random.Next(0, qqNumbers.Length);
            // Opens the chosen number's contact page in the named browser executable.
            System.Diagnostics.Process.Start("IEXPLORE.EXE", string.Format(@"http://wpa.qq.com/msgrd?v=3&uin={0}&site=qq&menu=yes", qqNumbers[i]));
        }

        private void statusQQ_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void statusQQ_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void status二维码_MouseEnter(object sender, EventArgs e)
        {
            status二维码.Image = MideVan.ZBTool.ZBUI.Properties.Resources.二维码2;
            if (SettingClass.Entity地区系统设置.Str地区代码 == "KunMing")
            {
                //昆明格式
                form二维码筑龙微课 = new Form二维码筑龙微课();
                // Owned by the main form and placed relative to its left and bottom edges: 135 px
                // in and 370 px up for KunMing, otherwise 65 px in and 300 px up.
                form二维码筑龙微课.Show(this);
                form二维码筑龙微课.Left = this.Left + 135;
                form二维码筑龙微课.Top = this.Top + this.Height - 370;

            }else
            {
                form二维码 = new Form二维码();
                form二维码.Show(this);
                form二维码.Left = this.Left + 65;
                form二维码.Top = this.Top + this.Height - 300;
            }
            
        }

        private void status二维码_MouseLeave(object sender, EventArgs e)
        {
            status二维码.Image = MideVan.ZBTool.ZBUI.Properties.Resources.二维码1;
            // The region is read again, so the popup that is closed is the one that was opened on
            // MouseEnter.
            if (SettingClass.Entity地区系统设置.Str地区代码 == "KunMing")
            {
                //昆明格式
                if(form二维码筑龙微课 != null)
                form二维码筑龙微课.Close();
            }
            else
            {
                if(form二维码 != null)
                form二维码.Close();
            }
            
        }

        private void menuItemGoJFPT_Click(object sender, EventArgs e)
        {
            // Opens the configured payment page in the named browser executable; the menu item is
            // shown only when the regional setting enables it.
            Process.Start("IEXPLORE.EXE", SettingClass.Entity地区系统设置.Str缴费页面);
        }

    }
}
