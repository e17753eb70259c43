/*
 * Edits one bid in a session folder of working files and packs it into archives for saving and
 * submission. On load, 窗体初始化 copies the unpacked tender package into a fresh GUID folder for a new
 * project, or works straight in the unpack folder for an opened one. It then reads 接口数据.xml to
 * fill the price boxes, show or hide tabs and build the three review trees. Each tree leaf maps to
 * its own PDF and Word file, named from a prefix and the node's Ord, which the import, edit, view
 * and print handlers share. Interface保存投标文件 writes every working file and archives the folder;
 * each Interface生成 method validates, saves with isCreateBidFile set, then archives a chosen
 * subset.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MideVan.ZTB.Common;
using System.Xml;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Word;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MideVan.PDF;
using MideVan.TBTool.Interface;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.UI.HW;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using Form快速导入 = MideVan.TBTool.UI.YS.Form快速导入;

namespace MideVan.TBTool.UI.HW
{
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_业绩
    {

        #region 变量定义
        /// <summary>
        /// 招标配置文件解压路径
        /// </summary>
        private string str招标文件解压路径;
        /// <summary>
        /// The tree control the handlers act on. BindTreeView sets it to the 资信标 tree, and tab
        /// changes update it, so the tree handlers rely on it matching the visible tree rather than
        /// using their sender.
        /// </summary>
        TreeViewUCtl treeViewUCtl;
        /// <summary>
        /// Replaced in 窗体初始化 by the main window's configuration object; saving writes it to
        /// SysConfig.xml after bumping its saved serial number.
        /// </summary>
        SysConfigInfo sysConfig = new SysConfigInfo();

        /// <summary>
        /// 用户临时文件目录
        /// </summary>
        private string userTempPathFullName;
        /// <summary>
        /// Folder of the template for the configured bid type; Template_Init copies js.js from it
        /// into a new session folder.
        /// </summary>
        private string templatePath;
        /// <summary>
        /// Path of the archiver executable handed to CommonFunction.CompressRAR for every archive
        /// this form builds.
        /// </summary>
        private string rarRunPath = CommonConsts.MideVan_ApplicationPath + @"\Rar.exe";

        /// <summary>
        /// One helper opens and closes documents in all four embedded PDF viewers, so the current
        /// tree viewer and the qualification viewer are closed through it before their files are
        /// overwritten or packed.
        /// </summary>
        private PDFXCviewer pdfXCviewer = new PDFXCviewer();
        /// <summary>
        /// Becomes true after the first normal save picks a path, so later plain saves reuse
        /// saveFileName without a dialog; a save-as never sets it.
        /// </summary>
        private bool isSave = false;

        /// <summary>
        /// 另存为时的文件名
        /// </summary>
        private string saveFileName;

        /// <summary>
        /// Dirty flag: set after an import, quick import or accepted edit, cleared only at the end
        /// of a fully successful save, and checked when the form closes.
        /// </summary>
        private bool is是否保存 = false;
        /// <summary>
        /// Becomes false only when the user picks Cancel in the close prompt, so the main window
        /// can tell an aborted close from a finished one.
        /// </summary>
        private bool isCloseForm = true;
        /// <summary>
        /// True while a generate method runs the save: progress updates and the success message
        /// inside the save are skipped, and 保存接口数据 appends a hardware record.
        /// </summary>
        private bool isCreateBidFile = false;
        /// <summary>
        /// Set from the 业绩文件 attribute of 项目信息 being exactly "1"; it decides whether the
        /// performance tab stays and whether YJXX.xml is written on save.
        /// </summary>
        private bool is是否有业绩文件 = false;

        //32位系统
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out Int32 ID);

        /// <summary>
        /// 评标办法名称
        /// </summary>
        private string str评标办法名称 = string.Empty;

        /// <summary>
        /// 标书接口文件名
        /// </summary>
        private string bidFileInterfaceFileName = "BidFileInterface.xml";
        /// <summary>
        /// Full path of 接口数据.xml in the session folder, set in 窗体初始化; every later read and write of
        /// bid data goes through this path.
        /// </summary>
        private string xml接口数据 = string.Empty;
        /// <summary>
        /// Root for all temporary work; each session folder and each packing folder is a new GUID
        /// subfolder under it.
        /// </summary>
        private string str默认临时工作文件夹 = string.Empty;
        private string str投标总报价 = string.Empty;
        /// <summary>
        /// Receives the total that the breakdown dialog reports when it closes.
        /// </summary>
        private string str投标总报价2 = string.Empty;
        #endregion

        /// <summary>
        /// Only fixes paths; the session folder named here is replaced by the unpack path when an
        /// existing project is opened.
        /// </summary>
        public TBMainForm()
        {
            InitializeComponent();
            // The temp root sits under the application folder and is created on first use, since
            // the session and packing folders all live in it.
            str默认临时工作文件夹 = CommonConsts.MideVan_ApplicationPath + @"\Temp\";
            if (!Directory.Exists(str默认临时工作文件夹))
            {
                Directory.CreateDirectory(str默认临时工作文件夹);
            }
            // A new GUID per form keeps two open bids from sharing working files; the path ends
            // with a backslash because file names are appended directly to it.
            userTempPathFullName = str默认临时工作文件夹 + System.Guid.NewGuid().ToString() + @"\";

            // All three trees share one context menu; SetContextMenuScript later attaches or
            // detaches it per right-clicked node.
            this.tv技术标.AssociatedContextMenuStrip = this.cmsTB;
            this.tv资信标.AssociatedContextMenuStrip = this.cmsTB;
            this.tv商务标.AssociatedContextMenuStrip = this.cmsTB;
        }

        #region 事件函数
        /// <summary>
        /// Runs each time the form becomes the active MDI child, so the status bar always shows
        /// this bid's type and project name.
        /// </summary>
        private void TBMainForm_Activated(object sender, EventArgs e)
        {
            // Assumes the form is an MDI child whose parent implements IMainForm; the same cast
            // appears in every method that reports progress.
            IMainForm iMainForm = (IMainForm)MdiParent;
            iMainForm.Interface设置状态栏标书类型("投标文件");
            XmlDocument techBidInfoXml = new XmlDocument();
            try
            {
                // A missing ProjectInfo.xml or 工程名称 node throws here and is swallowed by the empty
                // catch, leaving only the bid type on the status bar.
                techBidInfoXml.Load(userTempPathFullName + "ProjectInfo.xml");
                iMainForm.Interface设置状态栏工程信息(techBidInfoXml.SelectSingleNode(@"TechBid/工程名称").InnerText);
            }
            catch { }
        }
        /// <summary>
        /// All loading work is in 窗体初始化, which needs MdiParent, so it cannot run in the
        /// constructor.
        /// </summary>
        private void TBMainForm_Load(object sender, EventArgs e)
        {
            窗体初始化();

        }
        /// <summary>
        /// Clears the status bar so the next active window does not show this bid's details.
        /// </summary>
        private void ZBMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            IMainForm mainForm = (IMainForm)base.MdiParent;
            mainForm.Interface设置状态栏工程信息(string.Empty);
            mainForm.Interface设置状态栏标书类型(string.Empty);
        }
        /// <summary>
        /// Yes saves with a normal save and keeps the form open if that save fails or its dialog is
        /// dismissed; No has no case, so the form closes unsaved; Cancel also records the abort in
        /// isCloseForm.
        /// </summary>
        private void TBMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a dirty bid triggers the prompt; a bid untouched since its last save closes
            // without asking.
            if (is是否保存)
            {
                switch (MideVanMessageBox.ShowConfirm("投标文件还未保存，是否要保存投标文件？"))
                {
                    // Interface保存投标文件 returns false on any failed stage and on a dismissed file
                    // dialog; both keep the form open.
                    case DialogResult.Yes:
                        {
                            if (!this.Interface保存投标文件(false))
                            {
                                e.Cancel = true;
                            }
                        } break;
                    // Unlike a failed save, this case clears isCloseForm, so Interface获取是否关闭窗口
                    // reports the abort to the main window.
                    case DialogResult.Cancel:
                        {
                            this.isCloseForm = false;
                            e.Cancel = true;
                        } break;
                }
            }
        }

        /// <summary>
        /// Read by the main window after it asks this form to close, telling it whether the user
        /// cancelled.
        /// </summary>
        public bool Interface获取是否关闭窗口()
        {
            return this.isCloseForm;
        }
        #endregion

        #region 窗体内部方法

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void 窗体初始化()
        {
            // Steps: show progress, fetch configuration and paths, set up the session folder, read
            // 接口数据.xml, then bind trees, the letter page and the viewers, moving the bar from 20
            // or 50 up to 100.
            IMainForm mainForm = (IMainForm)base.MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            // True when the main window is creating a bid from a tender package, false when an
            // existing bid archive was opened.
            bool is新建 = mainForm.Interface是否新建或打开工程();

            // The configuration must be in place before templatePath is computed from its BidType
            // on the next lines.
            this.sysConfig = (SysConfigInfo)mainForm.Interface获取标书配置文件();

            this.str招标文件解压路径 = mainForm.Interface获取标书解压路径();
            // Needed only for a new bid, where Template_Init copies js.js from this folder.
            templatePath = TechBidCommon.GetTemplatePath(sysConfig.BidType);

            // A new bid gets a copy of the unpacked tender package in its own GUID folder, leaving
            // the unpack folder as it was.
            if (is新建)
            {//从招标文件生成投标文件
                Template_Init();
                mainForm.Interface设置进度条的当前值(20);
            }
            else
            {//其他加载方式
                // An opened bid edits the unpacked files in place; the GUID folder made in the
                // constructor is not used from here on.
                this.userTempPathFullName = this.str招标文件解压路径;
                mainForm.Interface设置进度条的当前值(50);
            }
            // Every path below depends on userTempPathFullName being final, so this assignment has
            // to follow the branch above.
            xml接口数据 = userTempPathFullName + "接口数据.xml";

            XmlDocument xmlDoc接口数据 = new System.Xml.XmlDocument();
            xmlDoc接口数据.Load(xml接口数据);

            // Load throws if 接口数据.xml is missing, and the lookups below throw if 项目信息 or the
            // attributes that have no null check are absent.
            XmlNode xn项目信息 = xmlDoc接口数据.DocumentElement["项目信息"];
            //工具栏状态设置
            string str资格审查方式 = xn项目信息.Attributes["资格审查方式"].Value;
            mainForm.Interface显示或隐藏工具栏按钮("tool生成资格审查文件", str资格审查方式 == "3");
            mainForm.Interface显示或隐藏工具栏按钮("tool查看资格审查文件", str资格审查方式 == "3");

            //是否需要导入业绩文件
            if (xmlDoc接口数据.DocumentElement["项目信息"].Attributes["业绩文件"] != null)
            {
                // Without the attribute the flag stays false, so the performance tab is removed
                // and no YJXX.xml is written on save.
                is是否有业绩文件 = (xmlDoc接口数据.DocumentElement["项目信息"].Attributes["业绩文件"].Value == "1");
            }
            mainForm.Interface显示或隐藏工具栏按钮(string.Empty, is是否有业绩文件);
            mainForm.Interface显示或隐藏工具栏按钮(string.Empty, is是否有业绩文件);
            // An earlier performance PDF is shown only if it is already in the session folder,
            // which is the case for an opened bid.
            if (is是否有业绩文件)
            {
                if (File.Exists(userTempPathFullName + "YJXX.pdf"))
                {
                    pdfXCviewer.OpenPDF(this.pv业绩文件, userTempPathFullName + "YJXX.pdf", 2);
                }
            }
            else
            {
                // Setting Parent to null takes the page out of the tab control; the page object
                // remains and can be added back the same way.
                this.tp业绩文件.Parent = null;
            }


            XmlNode xn投标信息 = xmlDoc接口数据.DocumentElement["投标信息"];
            // 投标报价 has no null check and must exist; the three attributes below may be missing and
            // then show "0".
            txt投标总报价.Text = xn投标信息.Attributes["投标报价"].Value;
            // Example: with no 设备采购投标总价 attribute the box shows "0", and 保存接口数据 later creates the
            // attribute from the box's text.
            txt设备采购投标总价.Text = xn投标信息.Attributes["设备采购投标总价"] != null ? xn投标信息.Attributes["设备采购投标总价"].Value : "0";
            txt安装调试及售后服务费报价.Text = xn投标信息.Attributes["安装调试及售后服务费报价"] != null ? xn投标信息.Attributes["安装调试及售后服务费报价"].Value : "0";
            txt暂列金额.Text = xn投标信息.Attributes["暂列金额"] != null ? xn投标信息.Attributes["暂列金额"].Value : "0";
            // BindTreeView reads this name right after, so it must be set before the trees are
            // built.
            str评标办法名称 = xmlDoc接口数据.DocumentElement["评标方法"].Attributes["评标方法名称"].Value;
            // For any method other than "3" the qualification tab is removed, so its import button
            // cannot be reached.
            tp资格审查文件.Parent = str资格审查方式 == "3" ? tab投标文件 : null;
            mainForm.Interface设置进度条的当前值(55);
            // Builds the trees and sets treeViewUCtl; the letter page and the viewers come after
            // so the tree state is ready first.
            BindTreeView();
            mainForm.Interface设置进度条的当前值(60);
            // Navigation returns at once; fields are filled later in wb投标函_DocumentCompleted when
            // the page finishes loading.
            WebBrowserNavigate();
            mainForm.Interface设置进度条的当前值(80);
            // The tender PDF is opened with no existence check, unlike the optional qualification
            // file below.
            pdfXCviewer.OpenPDF(this.pv招标文件, userTempPathFullName + "ZBWJ.pdf", 2);
            // A qualification PDF exists only after an earlier import, so a new bid shows an empty
            // qualification viewer.
            if (File.Exists(userTempPathFullName + "资格审查文件.pdf"))
            {
                pdfXCviewer.OpenPDF(this.pv资格审查文件, userTempPathFullName + "资格审查文件.pdf", 2);
            }
            mainForm.Interface设置进度条的当前值(100);
            mainForm.Interface显示或隐藏进度条(false);
        }

        /// <summary>
        /// Copies the whole unpacked tender folder into the session folder, then overwrites js.js
        /// there with the template's copy.
        /// </summary>
        private void Template_Init()
        {
            CommonFunction.CopyFolder(str招标文件解压路径, userTempPathFullName);
            // The true flag overwrites any js.js that came with the tender package, so the
            // template version is the one the pages load.
            System.IO.File.Copy(templatePath + "js.js", userTempPathFullName + "js.js",true);
        }
        /// <summary>
        /// 设置投标函WebBrowser相关属性并导航到指定页面。
        /// </summary>
        private void WebBrowserNavigate()
        {
            // The page comes from the session folder, so saving and reloading it keeps what the
            // user typed.
            HTMLFile htmlFile = new HTMLFile();
            wb投标函.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb投标函_DocumentCompleted);
            // Saving writes the page back to this same file, so a reopened bid shows its earlier
            // input.
            htmlFile.WebBrowserNavigate(this.wb投标函, this.userTempPathFullName + "投标函.html");
        }
        /// <summary>
        /// Runs after each load of the letter page: it fills the first four inputs from 接口数据.xml,
        /// resizes text areas through the page script, and hooks the guarantee button.
        /// </summary>
        void wb投标函_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The file is read fresh each time, so a reload after a save shows the saved values.
            XmlDocument xmlDoc接口数据 = new XmlDocument();
            xmlDoc接口数据.Load(xml接口数据);

            // input1 to input3 take tenderer, project number and project name; input4 takes 工期,
            // which 保存接口数据 reads back and ValidateData checks as the supply period.
            wb投标函.Document.GetElementById("input1").SetAttribute("value", xmlDoc接口数据.DocumentElement["项目信息"].Attributes["招标人"].Value);
            wb投标函.Document.GetElementById("input2").SetAttribute("value", xmlDoc接口数据.DocumentElement["项目信息"].Attributes["项目编号"].Value);
            wb投标函.Document.GetElementById("input3").SetAttribute("value", xmlDoc接口数据.DocumentElement["项目信息"].Attributes["项目名称"].Value);
            wb投标函.Document.GetElementById("input4").SetAttribute("value", xmlDoc接口数据.DocumentElement["投标信息"].Attributes["工期"].Value);
            // Calls a function of the page's own script; the page must define
            // autoChangeAllTextAreaSize or the call fails.
            wb投标函.Document.InvokeScript("autoChangeAllTextAreaSize");

            // The guarantee button is optional in the page; with no such element nothing is wired.
            HtmlElement heButtonBaoHan = wb投标函.Document.GetElementById("btn投标保函");
            if (heButtonBaoHan != null)
            {
                // Removing before adding keeps one handler even when DocumentCompleted fires
                // again, so one click does not open several dialogs.
                heButtonBaoHan.Click -= heButton_Click;
                heButtonBaoHan.Click += new HtmlElementEventHandler(heButton_Click);
            }
        }
        /// <summary>
        /// 投标函中投标保函按钮
        /// </summary>
        private void heButton_Click(object sender, HtmlElementEventArgs e)
        {
            // Copies the chosen Word file in as 投标保函.doc, converts it to an HTML file of the same
            // base name, and asks the page to reload the guarantee frame that shows it.
            HtmlElement heBnt = (HtmlElement)sender;
            OpenFileDialog ofdTB = new OpenFileDialog();
            ofdTB.Filter = "Word文件(*.doc;*.docx)|*.doc;*.docx";
            if (ofdTB.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // A fixed name means each import replaces the last; 填充Word数据 later inserts this same
            // .doc into the generated letter.
            string str投标保函fileName = userTempPathFullName + @"投标保函.doc";
            File.Copy(ofdTB.FileName, str投标保函fileName, true);

            string str投标保函temp = Path.ChangeExtension(str投标保函fileName, ".html");
            // An earlier HTML copy may be read-only, so its attributes are reset to Normal before
            // the conversion writes over it.
            if (File.Exists(str投标保函temp))
            {
                File.SetAttributes(str投标保函temp, FileAttributes.Normal);
            }
            // A failed conversion ends the handler quietly and the frame is not reloaded, although
            // the .doc copy has already been replaced.
            if (!TechBidCommon.WordToHtmlFile(str投标保函fileName, str投标保函temp))
            {
                return;
            }
            // Calls the page's own iframeReload function with the frame id, so the page shows the
            // newly converted file.
            this.wb投标函.Document.InvokeScript("iframeReload", new object[] { "iframe投标保函" });
        }
        /// <summary>
        /// 商务标分项报价按钮
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after each load of the breakdown page in the 商务标 tree and wires its two
            // optional buttons with the same remove-then-add pattern.
            WebBrowser wb商务标 = this.tv商务标.WebBrowserControl;
            HtmlElement heButton = wb商务标.Document.GetElementById("btn投标分项报价表");
            if (heButton != null)
            {
                // Removing first keeps one handler when the page is reloaded by node selection or
                // after a save.
                heButton.Click -= helButton_Click;
                heButton.Click += new HtmlElementEventHandler(helButton_Click);
            }

            //绑定货物一览表导出
            HtmlElement heButton2 = wb商务标.Document.GetElementById("btn货物一览表");
            if (heButton2 != null)
            {
                heButton2.Click -= helButton2_Click;
                heButton2.Click += new HtmlElementEventHandler(helButton2_Click);
            }
        }
        /// <summary>
        /// 投标函投标分项报价按钮
        /// </summary>
        private void helButton_Click(object sender, HtmlElementEventArgs e)
        {
            // Opens the breakdown editor on 投标分项报价表.xml, then marks the page as changed through
            // its script.
            HtmlElement heButton = sender as HtmlElement;
            // On first use the breakdown starts as a copy of the goods requirement list; later
            // opens keep the user's edited file.
            if (!File.Exists(userTempPathFullName + "\\投标分项报价表.xml"))
            {
                File.Copy(userTempPathFullName + "\\货物需求及数量一览表.xml", userTempPathFullName + "\\投标分项报价表.xml");
            }
            // The editor is given the page's document as well as the XML path and works on that
            // file directly.
            Form投标报价一览表 form投标 = new Form投标报价一览表(userTempPathFullName + "\\投标分项报价表.xml", heButton.Document);
            form投标.ShowDialog();
            str投标总报价2 = form投标.Str投标总报价;
            // Calls the page's setHasChange function with 1, marking the page as changed.
            heButton.Document.InvokeScript("setHasChange", new object[] { 1 });
        }
        /// <summary>
        /// 货物一览表导出按钮
        /// </summary>
        private void helButton2_Click(object sender, HtmlElementEventArgs e)
        {
            // Checks the goods list and the Excel template, reads the goods rows, asks where to
            // save, and shows a wait form while XmlToExcel runs.
            if (!File.Exists(userTempPathFullName + "货物需求及数量一览表.xml"))
            {
                MideVanMessageBox.ShowWarning("货物需求及数量一览表文件丢失！");
                return;
            }
            if (!File.Exists(userTempPathFullName + "投标分项报价表模版.xlsx"))
            {
                MideVanMessageBox.ShowWarning("模版文件丢失！");
                return;
            }
            //投标分项报价表格
            XmlDocument xmlDoc1 = new XmlDocument();
            // Only ZBItem children of the TechBid root are exported; other nodes in the file are
            // ignored.
            xmlDoc1.Load(userTempPathFullName + "货物需求及数量一览表.xml");
            XmlNodeList xmlDocTbNodes1 =
                xmlDoc1.SelectNodes("/TechBid/ZBItem");

            // An empty list stops here, before any dialog or Excel start-up.
            if (xmlDocTbNodes1.Count == 0)
            {
                MideVanMessageBox.ShowMessage("没有可导出的数据!");
                return;
            }

            // Cancelling the save dialog ends the export with nothing written.
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.Filter = "Excel文件|*.xlsx";
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            String filePath = dlg.FileName;
            MideVan.TBTool.TBUI.Form处理中 form = new MideVan.TBTool.TBUI.Form处理中();
            // Centers the wait form horizontally and 100 pixels above vertical center: for a
            // 1920×1040 working area and a 300×100 form the location is (810, 370).
            form.Location = new Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - form.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - form.Height) / 2- 100);
            form.Show();
            form.Refresh();
            //导出货物一览表
            if (XmlToExcel(xmlDocTbNodes1, filePath) == false)
            {
                if (form != null)
                {
                    form.Dispose();
                    form = null;
                }
                MideVanMessageBox.ShowWarning("导出货物需求及数量一览表失败！");
                return;
            }
            else
            {
                if (form != null)
                {
                    form.Dispose();
                    form = null;
                }
                MideVanMessageBox.ShowMessage("导出成功！");
            }
        }
        /// <summary>
        /// 将XML节点转换为Excel摸板文件
        /// </summary>
        private bool XmlToExcel(XmlNodeList xnl, String strTargetFileName)
        {
            // Makes a GUID-named copy of the template in the session folder so the template file
            // itself is never opened or changed; its extension comes from the template path, here
            // ".xlsx".
            String fileName = CommonFunction.FilePathCombine(userTempPathFullName, Guid.NewGuid().ToString() + Path.GetExtension(userTempPathFullName + @"投标分项报价表模版.xlsx"));
            File.Copy(userTempPathFullName + @"投标分项报价表模版.xlsx", fileName, true);

            //创建Excel对象  
            Microsoft.Office.Interop.Excel.Application exApp = new
            Microsoft.Office.Interop.Excel.ApplicationClass();
            // Excel is started hidden with alerts off, so SaveAs overwrites an existing target
            // without asking.
            exApp.Visible = false;
            exApp.UserControl = true;
            exApp.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel.Workbooks wbs = exApp.Workbooks;
            Microsoft.Office.Interop.Excel._Workbook wb = null;
            try
            {
                //打开模板文件  
                wb = wbs.Add(fileName);
            }
            catch (Exception e6)
            {
                MessageBox.Show(e6.ToString());
                return false;
            }

            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel._Worksheet ws;
            sheets = wb.Sheets;

            // Only the first worksheet of the template is filled.
            ws = (Microsoft.Office.Interop.Excel._Worksheet)sheets.get_Item(1);
            try
            {
                if (ws == null)
                {
                    return false;
                }
                //往Excel中写入指定内容;
                int rowCount = xnl.Count;
                // Column layout: column 1 gets the 1-based row number, columns 2–6 get attributes
                // 1–5, column 9 gets attribute 6, and columns 7 and 8 keep the template's
                // contents.
                int columnCount = 7;
                for (int i = 0; i < rowCount; i++)
                {
                    // Data starts on row 2, leaving row 1 as the template has it; item index 0
                    // goes to row 2 with number 1.
                    ws.Cells[i + 2/*行*/, 1] = i + 1;
                    // Attributes are read by position, not name, so the attribute order of each
                    // ZBItem decides which column a value lands in; attribute 0 is replaced by the
                    // row number.
                    for (int j = 1; j < columnCount - 1; j++)
                    {
                        ws.Cells[i + 2/*行*/, j + 1] = xnl.Item(i).Attributes[j].Value;
                    }
                    // Attribute 6 skips to column 9; for the third item this writes cell (4, 9).
                    ws.Cells[i + 2/*行*/, 9] = xnl.Item(i).Attributes[6].Value;
                }

                //另存  
                Microsoft.Office.Interop.Excel.XlFileFormat _missing = Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookDefault;
                // Returns true only after SaveAs succeeds; any failure while writing or saving
                // shows a warning and returns false.
                wb.SaveAs(strTargetFileName, _missing, Missing.Value,
                    Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                    Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                return true;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "警告 ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                // Whatever the outcome, the workbook is closed and Excel told to quit, then its
                // process is ended so no hidden instance stays behind.
                if (wb != null)
                {
                    //关闭Workbook。　　  
                    wb.Close(Missing.Value, Missing.Value, Missing.Value);
                }
                if (exApp.Workbooks != null)
                {
                    //关闭Excel进程
                    exApp.Workbooks.Close();
                }
                if (exApp != null)
                {
                    exApp.Quit();
                }
                // Ends the Excel process through its main window handle after Quit.
                Kill(exApp);
            }
        }

        //这是静态函数  
        public static void Kill(Microsoft.Office.Interop.Excel.Application excel)
        {
            //得到这个句柄，具体作用是得到这块内存入口   
            IntPtr t = new IntPtr(excel.Hwnd);

            //得到本进程唯一标志k   
            int k = 0;
            // Gets the id of the process owning Excel's main window; that process is then looked
            // up and killed.
            GetWindowThreadProcessId(t, out k);

            //得到对进程k的引用   
            System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);

            //关闭进程k   
            p.Kill();
        }
        /// <summary>
        /// 切换投标文件中资信标、技术标、商务标时切换状态栏。
        /// </summary>
        private void tab投标文件_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selected page means nothing to switch to.
            if (this.tab投标文件.SelectedTab == null) { return; }
            // 资信标 and 技术标 pages hold the tree as their first control; the 商务标 page holds a
            // TableLayoutPanel, so it is mapped to tv商务标; other pages leave the current tree as it
            // was.
            if (this.tab投标文件.SelectedTab.Controls[0].GetType() == typeof(TreeViewUCtl))
            {
                this.treeViewUCtl = (TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
            }
            else if (this.tab投标文件.SelectedTab.Controls[0].GetType() == typeof(TableLayoutPanel))
            {
                // The 商务标 tree sits below the price panel inside the layout, so it cannot be found
                // as the page's first control.
                this.treeViewUCtl = this.tv商务标;
            }
        }
        /// <summary>
        /// 绑定投标文件TreeView
        /// </summary>
        private void BindTreeView()
        {
            #region 绑定tv资信标、tv技术标、tv商务标
            //获取投标方内容
            XmlDocument xmlDoc投标方内容 = new XmlDocument();
            // Only this in-memory copy gets the extra nodes added below; the file on disk is not
            // saved here.
            xmlDoc投标方内容.Load(xml接口数据);

            XmlFile xmlFile = new XmlFile();
            // The 定性评审法 method uses the review tags found in the interface file; any other method
            // builds each tree from one synthetic tag holding one item.
            Dictionary<string, string> str节点取值依据 = null;
            //定性评审
            if (this.str评标办法名称 == "定性评审法")
            {
                // Each tree is built only if its tag exists; a missing tag leaves that tree empty
                // with no Tag, and code that reads the tree's Tag would then fail.
                XmlNode xn资信标 = xmlDoc投标方内容.SelectSingleNode(@"/接口文件/评审项目/tag[@name='资信标评审']");
                if (xn资信标 != null)
                {
                    // Each tree gets an extra leaf with Ord 1000 for other files; the 商务标 tree
                    // gets 投标分项报价表 instead.
                    BindNewItem2Xml(xn资信标, "资信标其它文件");
                    xmlFile.BindXml2TreeView(tv资信标.TreeViewControl, xn资信标.ChildNodes, imageList1);
                    tv资信标.TreeViewControl.ExpandAll();
                    // The tag node is kept on the tree: its name attribute names the tree's file
                    // prefix and the merged PDF, and MergePDF takes it as the list of nodes.
                    tv资信标.Tag = xn资信标;
                    // Each tree gets a map whose value is 评审子项与评审标准 for the key 评审标准; the tree
                    // control uses it when showing node details.
                    str节点取值依据 = new Dictionary<string, string>();
                    str节点取值依据.Add("评审标准", "评审子项与评审标准");
                    this.tv资信标.ShowNodes = str节点取值依据;
                }

                XmlNode xn技术标 = xmlDoc投标方内容.SelectSingleNode(@"/接口文件/评审项目/tag[@name='技术标评审']");
                if (xn技术标 != null)
                {
                    BindNewItem2Xml(xn技术标, "技术标其它文件");
                    xmlFile.BindXml2TreeView(tv技术标.TreeViewControl, xn技术标.ChildNodes, imageList1);
                    tv技术标.TreeViewControl.ExpandAll();
                    tv技术标.Tag = xn技术标;
                    str节点取值依据 = new Dictionary<string, string>();
                    str节点取值依据.Add("评审标准", "评审子项与评审标准");
                    this.tv技术标.ShowNodes = str节点取值依据;

                }
                XmlNode xn商务标 = xmlDoc投标方内容.SelectSingleNode(@"/接口文件/评审项目/tag[@name='商务标评审']");
                if (xn商务标 != null)
                {
                    BindNewItem2Xml(xn商务标, "投标分项报价表");
                    xmlFile.BindXml2TreeView(tv商务标.TreeViewControl, xn商务标.ChildNodes, imageList1);
                    tv商务标.TreeViewControl.ExpandAll();
                    tv商务标.Tag = xn商务标;
                    str节点取值依据 = new Dictionary<string, string>();
                    str节点取值依据.Add("评审标准", "评审子项与评审标准");
                    this.tv商务标.ShowNodes = str节点取值依据;
                    // Hooks the breakdown page's buttons, then loads the page into the 商务标 tree's
                    // browser.
                    tv商务标.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
                    HTMLFile htmlFile = new HTMLFile();
                    htmlFile.WebBrowserNavigate(this.tv商务标.WebBrowserControl, this.userTempPathFullName + @"投标分项报价表.html");
                }
            }
            else
            {
                //资信标评审
                XmlNode xn资信标 = CreateItemXml(xmlDoc投标方内容, "资信标评审", "资信标文件");
                // Each synthetic tag has only the leaf that CreateItemXml adds, so the tree shows
                // a single node.
                xmlFile.BindXml2TreeView(tv资信标.TreeViewControl, xn资信标.ChildNodes, imageList1);
                tv资信标.TreeViewControl.ExpandAll();
                tv资信标.Tag = xn资信标;

                //技术标评审
                XmlNode xn技术标 = CreateItemXml(xmlDoc投标方内容, "技术标评审", "技术标文件");
                xmlFile.BindXml2TreeView(tv技术标.TreeViewControl, xn技术标.ChildNodes, imageList1);
                tv技术标.TreeViewControl.ExpandAll();
                tv技术标.Tag = xn技术标;

                //商务标评审
                if (System.IO.File.Exists(userTempPathFullName + @"商务标评审模版.xml"))
                {
                    // Works on a temp copy so the template file stays as it was.
                    System.IO.File.Copy(userTempPathFullName + @"商务标评审模版.xml", userTempPathFullName + @"商务标评审temp.xml", true);
                    XmlDocument xmlDocSW = new XmlDocument();
                    xmlDocSW.Load(userTempPathFullName + @"商务标评审temp.xml");
                    // Only empties the in-memory document used to create the new tag; the next
                    // call reads the temp file from disk again.
                    xmlDocSW.DocumentElement.RemoveAll();
                    // The tag is named from the file: "商务标评审temp.xml" gives "商务标评审temp", minus
                    // "temp" gives "商务标评审", which matches the 商务标 tab's Tag prefix.
                    XmlNode xn商务标 = 添加评审项目节点(userTempPathFullName + @"商务标评审temp.xml", xmlDocSW, "1");
                    if (xn商务标 != null)
                    {
                        // The added node has Ord 1000, so its file is 商务标评审_1000.pdf, the file
                        // Interface生成商务标文件 builds from the breakdown XML before merging.
                        BindNewItem2Xml(xn商务标, "投标分项报价表");
                        xmlFile.BindXml2TreeView(tv商务标.TreeViewControl, xn商务标.ChildNodes, imageList1);
                        tv商务标.TreeViewControl.ExpandAll();
                        tv商务标.Tag = xn商务标;
                        tv商务标.WebBrowserControl.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
                        HTMLFile htmlFile = new HTMLFile();
                        htmlFile.WebBrowserNavigate(this.tv商务标.WebBrowserControl, this.userTempPathFullName + @"投标分项报价表.html");
                    }
                }
            }
            //默认显示
            this.tab投标文件.SelectedTab = this.tab投标文件.TabPages[0];
            // Assumes the first page's first control is a tree, as it is for 资信标, so treeViewUCtl
            // is set before any node event.
            treeViewUCtl = (TreeViewUCtl)tab投标文件.SelectedTab.Controls[0];
            #endregion
        }
        private XmlNode 添加评审项目节点(string xml评审项目文件, XmlDocument xmlDoc, string str顺序号)
        {
            // Builds a tag element with name and Ord and copies the root's inner XML from the file
            // into it; a missing file gives an empty tag.
            XmlNode xn = xmlDoc.CreateElement("tag");
            XmlAttribute xa = xmlDoc.CreateAttribute("name");
            // Example: "D:\s\商务标评审temp.xml" gives name "商务标评审"; the Replace also removes "temp"
            // anywhere else in the name.
            xa.Value = Path.GetFileNameWithoutExtension(xml评审项目文件).Replace(@"temp", "");
            xn.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("Ord");
            xa.Value = str顺序号;
            xn.Attributes.Append(xa);
            // Reading the file by path means edits made to xmlDoc in memory do not affect the
            // copied content.
            if (System.IO.File.Exists(xml评审项目文件))
            {
                XmlDocument xmlDoc1 = new XmlDocument();
                xmlDoc1.Load(xml评审项目文件);
                xn.InnerXml = xmlDoc1.DocumentElement.InnerXml;
            }
            return xn;
        }
        /// <summary>
        /// 新增评审项目节点
        /// </summary>
        /// <param name="xmlDoc接口数据">接口数据文件</param>
        /// <param name="strName">评审项目名称</param>
        /// <param name="itemContent">评审项目文件名、评审内容</param>
        /// <returns>新增评审项目节点</returns>
        private XmlNode CreateItemXml(XmlDocument xmlDoc接口数据, string strName, string itemContent)
        {
            // The element is created in the interface document but not added to it; it only serves
            // as the tree's data source and as a merge input.
            XmlElement element = xmlDoc接口数据.CreateElement("tag");
            element.SetAttribute("name", strName);
            element.SetAttribute("评审方式", "定性");
            element.SetAttribute("满分值列名", "");
            element.SetAttribute("是否投标文件目录", "true");
            element.SetAttribute("是否资格审查", "false");
            element.SetAttribute("是否暗标评审", "false");
            element.SetAttribute("Ord", "");

            // The single child carries the given name as 评审因素, so the tree shows a leaf such as
            // 资信标文件.
            BindNewItem2Xml(element, itemContent);
            return element;
        }
        /// <summary>
        /// 为评审项目绑定新增子节点
        /// </summary>
        /// <param name="xn评审项目">评审项目</param>
        /// <param name="itemContent">新增加节点的名称</param>
        private void BindNewItem2Xml(XmlNode xn评审项目, string itemContent)
        {
            // The new element must come from the tag's own document, which is why OwnerDocument is
            // used.
            XmlDocument xmlDoc = xn评审项目.OwnerDocument;
            XmlElement element = xmlDoc.CreateElement("ZBItem");
            element.SetAttribute("序号", "");
            element.SetAttribute("评审因素", itemContent);
            element.SetAttribute("评审标准", "");
            element.SetAttribute("PageCount", "");
            // Ord 1000 sets the file names, for example 资信标评审_1000.pdf for the 资信标 tree, so the
            // node cannot share a name with smaller Ord values.
            element.SetAttribute("Ord", "1000");
            // Only the breakdown node is marked not importable: it shows a web page instead of a
            // PDF, gets no context menu, and is checked through its Input.xml.
            if (itemContent == "投标分项报价表")
            {
                element.SetAttribute("IsImport", "False");//标记为IsImport为假，不可导入
            }

            xn评审项目.AppendChild(element);
        }
        /// <summary>
        /// 树节点选中事件
        /// </summary>
        void treeViewCtl_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Decides PDF or web view for the node, enables the tree toolbar for importable leaves
            // only, loads the node's content and sets its icon.
            XmlNode xmlNode = e.Node.Tag as XmlNode;
            bool isModify = true;
            // PDF view applies when the node has no XML, no IsImport attribute, or IsImport equal
            // to "true" in any case; any other value, such as "False", switches to the web view.
            bool blPDFView = (xmlNode == null) || (xmlNode != null && (xmlNode.Attributes["IsImport"] == null || (xmlNode.Attributes["IsImport"] != null && xmlNode.Attributes["IsImport"].Value.ToLower() == "true")));
            // Parent nodes and web-view nodes get a disabled toolbar, so only importable leaves
            // can be edited from it.
            if (e.Node.Nodes.Count > 0 || !blPDFView)
            {
                isModify = false;
            }
            //设置菜单项是否可用
            this.treeViewUCtl.ToolStripEnable = isModify;
            //PDF，标签是否可见。
            this.treeViewUCtl.AxCoPDFXCviewControl.Visible = blPDFView;
            this.treeViewUCtl.WebBrowserControl.Visible = !blPDFView;

            // Uses this.treeViewUCtl rather than the sender, so the tree must have been set by the
            // tab change for the right viewer to show.
            if (blPDFView)
            {
                ViewPDF(e.Node);
            }
            else
            {
                this.treeViewUCtl.PDFViewTitle = e.Node.Text;
                string strWebPath = string.Empty;
                // The page file is named after 评审因素: 投标分项报价表 opens 投标分项报价表.html in the session
                // folder.
                strWebPath = xmlNode.Attributes["评审因素"].Value;

                string strHtmlFileName = userTempPathFullName + strWebPath + ".html";
                if (File.Exists(strHtmlFileName))
                {
                    //保存之前页面的数据，以分项报价表为例
                    if (treeViewUCtl.WebBrowserControl.Url != null)
                    {
                        // LocalPath of the loaded page gives its file on disk, so the page is
                        // saved back to the file it came from.
                        string strWBName = treeViewUCtl.WebBrowserControl.Url.LocalPath;
                        HTMLFile htmlFile = new HTMLFile();
                        // The current page is written back to its HTML file before navigating
                        // away, so its input is not lost.
                        htmlFile.Save(treeViewUCtl.WebBrowserControl, strWBName);
                        XmlFile xmlFile = new XmlFile();
                        // Input values go to the page's base name plus "Input.xml", for example
                        // 投标分项报价表Input.xml, which GetNotExistsPDFFile and the save step use.
                        xmlFile.SaveHtml2Xml(userTempPathFullName + Path.GetFileNameWithoutExtension(strWBName) + "Input.xml", treeViewUCtl.WebBrowserControl.Document, 100);
                    }
                    // Navigation fires the browser's DocumentCompleted, which for the 商务标 tree
                    // rewires the page buttons.
                    treeViewUCtl.WebBrowserControl.Navigate(strHtmlFileName);
                }
                else
                {
                    // With no page file the browser is hidden as well, leaving neither view
                    // visible.
                    treeViewUCtl.WebBrowserControl.Visible = false;
                }
            }
            // Icon rule shared with the collapse and expand handlers: index 2 for an expanded
            // node, 0 for a collapsed parent, 1 for a leaf.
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
        /// 树节点折叠事件
        /// </summary>
        void treeViewCtl_TreeViewAfterCollapse(object sender, TreeViewEventArgs e)
        {
            // A node with no children keeps the leaf icon 1 when collapsed; otherwise it shows 0.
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
        /// 树节点展开事件
        /// </summary>
        void treeViewCtl_TreeViewAfterExpand(object sender, TreeViewEventArgs e)
        {
            // Expanding gives 2 only to nodes with children; a childless node keeps 1.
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
        /// <summary>
        /// 树节点双击事件
        /// </summary>
        void treeViewCtl_TreeViewNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only a left double-click on a leaf opens the Word editor; parent nodes just expand
            // or collapse.
            if (e.Button == MouseButtons.Left)//左键
            {
                if (e.Node.Nodes.Count == 0)
                {
                    this.OpenDocFile(e.Node);
                }
            }
        }
        /// <summary>
        /// 鼠标按键事件
        /// </summary>
        void treeViewCtl_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            // Right-click chooses whether the menu appears for the node under the cursor; any
            // other button shows the selected node's PDF.
            if (e.Button == MouseButtons.Right) //判断你点的是不是右键
            {
                this.SetContextMenuScript((TreeView)sender, e.X, e.Y);
            }
            else
            {
                // The return covers a tree with nothing selected yet.
                if (treeViewUCtl.TreeViewControl.SelectedNode == null) { return; }
                if (treeViewUCtl.TreeViewControl.SelectedNode != null)
                {
                    this.ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
                }
            }
        }
        /// <summary>
        /// 设置右击菜单。
        /// </summary>
        private void SetContextMenuScript(TreeView tv, Int32 x, Int32 y)
        {
            //获取右击节点
            TreeNode tn右击节点 = CommonFunction.MouseRightButtonSelectedNode(tv, x, y); ;
            // The menu is offered only for leaves that carry a tag; parent nodes and untagged
            // nodes get none.
            if (tn右击节点 != null && tn右击节点.Tag != null && tn右击节点.Nodes.Count == 0)
            {
                XmlNode xn = tn右击节点.Tag as XmlNode;
                // The menu appears only when IsImport exists and is not "false"; a leaf with no
                // IsImport attribute gets no menu here, although AfterSelect shows it as a PDF
                // node.
                if (tn右击节点.Nodes.Count > 0 || (xn.Attributes["IsImport"] == null || (xn.Attributes["IsImport"] != null && xn.Attributes["IsImport"].Value.ToLower() == "false")))
                {
                    tv.ContextMenuStrip = null;
                }
                else
                {
                    tv.ContextMenuStrip = this.cmsTB;
                }
            }
            else
            {
                tv.ContextMenuStrip = null;
            }
        }
        /// <summary>
        /// 导入资格审查文件
        /// </summary>
        private void tool导入资审文件_Click(object sender, EventArgs e)
        {
            // Imports one Word or PDF file as 资格审查文件.pdf in the session folder, converting Word
            // first, and shows it.
            this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult ofdr = ofdTB.ShowDialog();
            if (ofdr != DialogResult.OK)
            {
                return;
            }
            // The viewer is closed first so the file it shows can be overwritten.
            this.pdfXCviewer.CloseDocument(this.pv资格审查文件);
            // The tab text is 资格审查文件, so the target is 资格审查文件.pdf, the name 窗体初始化 opens and
            // Interface生成资格审查文件 requires.
            string strPDF文件名 = this.userTempPathFullName + tp资格审查文件.Text + ".pdf";
            // Any extension containing "pdf" takes the PDF path; everything else is treated as
            // Word.
            if (Path.GetExtension(ofdTB.FileName).ToLower().Contains("pdf"))
            {
                MergePDF pdfDoc = new MergePDF();
                // A PDF that fails MergePDF's check is rejected before anything is copied.
                if (!pdfDoc.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                pdfDoc = null;
                //拷贝资审文件到所有文件
                if (System.IO.File.Exists(strPDF文件名))
                {
                    // A read-only earlier copy would block the overwrite, so its attributes are
                    // reset first; the copy is reset again after copying.
                    System.IO.File.SetAttributes(strPDF文件名, FileAttributes.Normal);
                }
                System.IO.File.Copy(ofdTB.FileName, strPDF文件名, true);
                System.IO.File.SetAttributes(strPDF文件名, FileAttributes.Normal);
            }
            else
            {
                // Word input is always stored as 资格审查文件.doc, even when the source is .docx.
                string strWord文件名 = Path.ChangeExtension(strPDF文件名, ".doc");
                if (System.IO.File.Exists(strWord文件名))
                {
                    System.IO.File.SetAttributes(strWord文件名, FileAttributes.Normal);
                }
                System.IO.File.Copy(ofdTB.FileName, strWord文件名, true);
                System.IO.File.SetAttributes(strWord文件名, FileAttributes.Normal);
                try
                {
                    // Any conversion error ends the import quietly, leaving the viewer closed and
                    // the .doc copy in place.
                    TechBidCommon.Word转PDF(strWord文件名, strPDF文件名);
                }
                catch
                {
                    // The return skips reopening the viewer, so it stays empty after a failed
                    // conversion.
                    return;
                }
            }
            // The viewer is reopened only when the PDF is in place.
            pdfXCviewer.OpenPDF(pv资格审查文件, strPDF文件名, 1);
        }
        /// <summary>
        /// 导入业绩文件
        /// </summary>
        private void tool导入业绩文件_Click(object sender, EventArgs e)
        {
            // Same flow as the qualification import, with the fixed target YJXX.pdf and YJXX.doc
            // for Word input.
            this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult ofdr = ofdTB.ShowDialog();
            if (ofdr != DialogResult.OK)
            {
                return;
            }
            this.pdfXCviewer.CloseDocument(this.pv业绩文件);
            // YJXX.pdf is the name 窗体初始化 opens and Interface生成业绩文件 requires and packs.
            string strPDF文件名 = this.userTempPathFullName + @"YJXX.pdf";
            if (Path.GetExtension(ofdTB.FileName).ToLower().Contains("pdf"))
            {
                MergePDF pdfDoc = new MergePDF();
                if (!pdfDoc.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                pdfDoc = null;
                //拷贝业绩文件
                if (System.IO.File.Exists(strPDF文件名))
                {
                    System.IO.File.SetAttributes(strPDF文件名, FileAttributes.Normal);
                }
                System.IO.File.Copy(ofdTB.FileName, strPDF文件名, true);
                System.IO.File.SetAttributes(strPDF文件名, FileAttributes.Normal);
            }
            else
            {
                // Word input becomes YJXX.doc before conversion, whatever the source extension.
                string strWord文件名 = Path.ChangeExtension(strPDF文件名, ".doc");
                if (System.IO.File.Exists(strWord文件名))
                {
                    System.IO.File.SetAttributes(strWord文件名, FileAttributes.Normal);
                }
                System.IO.File.Copy(ofdTB.FileName, strWord文件名, true);
                System.IO.File.SetAttributes(strWord文件名, FileAttributes.Normal);
                try
                {
                    TechBidCommon.Word转PDF(strWord文件名, strPDF文件名);
                }
                catch
                {
                    return;
                }
            }
            pdfXCviewer.OpenPDF(pv业绩文件, strPDF文件名, 1);
        }
        /// <summary>
        /// 编辑右键菜单项
        /// </summary>
        private void tmsModify_Click(object sender, EventArgs e)
        {
            // Opens the selected node in the Word editor; nothing happens without a selection.
            if (treeViewUCtl.TreeViewControl.SelectedNode == null) { return; }
            this.OpenDocFile(treeViewUCtl.TreeViewControl.SelectedNode);
        }
        /// <summary>
        /// 指定导入菜单
        /// </summary>
        private void tmsAssignImport_Click(object sender, EventArgs e)
        {
            // Stores the chosen file as the selected node's PDF, converting Word first, then shows
            // it and marks the bid dirty.
            TreeNode tnSelect = treeViewUCtl.TreeViewControl.SelectedNode;
            if (tnSelect == null)
            {
                MideVanMessageBox.ShowMessage("请先选择节点！");
                return;
            }

            this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
            DialogResult ofdr = ofdTB.ShowDialog();
            if (ofdr != DialogResult.OK)
            {
                return;
            }
            // Closes the current tree's viewer so the node's PDF can be overwritten.
            this.AxPdfDispose();

            // The tree's tag name is the file prefix; it matches the tab's Tag, so ViewPDF, which
            // uses the tab's Tag, finds the same file.
            XmlNode xn标签 = this.treeViewUCtl.Tag as XmlNode;
            // Example: tag name 技术标评审 and node Ord "3" give 技术标评审_3.pdf in the session folder.
            string pdfPath = GetFileName(tnSelect, xn标签.Attributes["name"].Value, ".pdf");
            if (Path.GetExtension(ofdTB.FileName).ToLower().Contains("pdf"))
            {
                MergePDF pdfDoc = new MergePDF();
                if (!pdfDoc.检查PDF文件是否有效(ofdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                    return;
                }
                pdfDoc = null;
                //拷贝导入文件
                if (System.IO.File.Exists(pdfPath))
                {
                    System.IO.File.SetAttributes(pdfPath, FileAttributes.Normal);
                }
                System.IO.File.Copy(ofdTB.FileName, pdfPath, true);
                System.IO.File.SetAttributes(pdfPath, FileAttributes.Normal);
            }
            else
            {
                // The Word copy keeps the same base name, 技术标评审_3.doc in the example, which
                // OpenDocFile edits later.
                string wordPath = GetFileName(tnSelect, xn标签.Attributes["name"].Value, ".doc"); ;
                if (System.IO.File.Exists(wordPath))
                {
                    System.IO.File.SetAttributes(wordPath, FileAttributes.Normal);
                }
                System.IO.File.Copy(ofdTB.FileName, wordPath, true);
                System.IO.File.SetAttributes(wordPath, FileAttributes.Normal);
                try
                {
                    TechBidCommon.Word转PDF(wordPath, pdfPath);
                }
                catch
                {
                    return;
                }
            }
            // A conversion failure returns before this line, so the bid is marked dirty only after
            // a PDF is in place.
            this.ViewPDF(tnSelect);
            // Marks the bid dirty so closing asks about saving.
            is是否保存 = true;
        }
        /// <summary>
        /// 导入模版菜单项。
        /// </summary>
        private void tmsQuickImport_Click(object sender, EventArgs e)
        {
            // Closes the current viewer before the quick-import form can replace files.
            this.AxPdfDispose();
            // The form gets the current tree and the session folder and writes node files there.
            Form快速导入 form快速导入 = new Form快速导入(treeViewUCtl, userTempPathFullName);
            form快速导入.Owner = this.MdiParent;
            form快速导入.ShowDialog();
            // The bid is marked dirty however the quick-import form was closed.
            is是否保存 = true;
            form快速导入.Dispose();
        }
        /// <summary>
        /// 打印菜单项。
        /// </summary>
        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // Collects the PDFs that exist for the current tree's leaves; one file is printed as
            // is, several are merged into a PrintTemp file with a GUID name first.
            string pdfPath = userTempPathFullName + string.Format("PrintTemp_{0}.pdf", System.Guid.NewGuid().ToString());
            MergePDF pdfDoc = null;
            List<string> lstImported = new List<string>();

            // GetImportedFileFullName reads the selected tab's Tag, so printing relies on a tree
            // tab being selected, which holds for a menu opened from a tree.
            if (this.treeViewUCtl.TreeViewControl.Nodes.Count > 0)
            {
                //生成合并的PDF文件
                GetImportedFileFullName(this.treeViewUCtl.TreeViewControl.Nodes, ref lstImported);
                if (lstImported.Count == 0) { MideVanMessageBox.ShowInformation("没有任何内容可以打印！"); return; }
                // A single file goes to printing directly with no merge.
                if (lstImported.Count == 1) { pdfPath = lstImported[0]; }
                else
                {
                    // The merge follows the tree tag's node list, not lstImported, to decide what
                    // goes into the temp PDF.
                    pdfDoc = new MergePDF(userTempPathFullName);
                    if (!pdfDoc.合并PDF文件(pdfPath, (XmlNode)this.treeViewUCtl.Tag, false, false))
                    {
                        MideVanMessageBox.ShowMessage("打印出错！");
                        return;
                    }
                }
            }
            try
            {
                // Errors from the print form are reported as a print failure.
                MideVan.TBTool.TBUI.FormPDF打印 formPDF打印 = new MideVan.TBTool.TBUI.FormPDF打印(pdfPath);
                formPDF打印.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("打印出错！\n" + ex.Message);
            }
        }
        /// <summary>
        /// 获取指定树节点下已导入的PDF文件名
        /// </summary>
        private void GetImportedFileFullName(TreeNodeCollection treeViewNodes, ref List<string> importedFileFullName)
        {
            // Walks the tree depth-first and adds each leaf's existing PDF in tree order; leaves
            // with no file are skipped, and parents only recurse.
            string strPdfFileName = string.Empty;
            foreach (TreeNode node in treeViewNodes)
            {
                if (node.Nodes.Count > 0)
                {
                    GetImportedFileFullName(node.Nodes, ref importedFileFullName);
                }
                else
                {
                    // The prefix is the selected tab's Tag; a page without a Tag, such as 投标函,
                    // would make ToString throw.
                    strPdfFileName = GetFileName(node, (this.tab投标文件.SelectedTab).Tag.ToString(), ".pdf");
                    if (File.Exists(strPdfFileName))
                    {
                        importedFileFullName.Add(strPdfFileName);
                    }
                }
            }
        }
        /// <summary>
        /// 查看PDF
        /// </summary>
        private void ViewPDF(TreeNode treeNode)
        {
            // Shows the node's PDF in the current tree's viewer, or clears the viewer when the
            // node has no file yet.
            treeViewUCtl.PDFViewTitle = treeNode.Text;
            // Uses the selected tab's Tag as the prefix, the same as the import handlers use
            // through the tree's tag name.
            string strFile = GetFileName(treeNode, (this.tab投标文件.SelectedTab).Tag.ToString(), ".pdf");
            try
            {
                if (File.Exists(strFile))
                {
                    this.pdfXCviewer.OpenPDF(treeViewUCtl.AxCoPDFXCviewControl, strFile, 1);
                }
                else
                {
                    // Closing the viewer keeps the previous node's document from staying on
                    // screen.
                    AxPdfDispose();
                }
            }
            catch (Exception ex) { MideVanMessageBox.ShowMessage("查看PDF失败！" + Environment.NewLine + ex.Message); }
        }
        /// <summary>
        /// 释放掉PDF控件
        /// </summary>
        private void AxPdfDispose()
        {
            // Closes only the current tree's viewer; the qualification viewer is closed separately
            // in 释放PDF控件.
            this.pdfXCviewer.CloseDocument(treeViewUCtl.AxCoPDFXCviewControl);
        }
        /// <summary>
        /// 获取文件名
        /// </summary>
        private string GetFileName(TreeNode treeNode, string prefix, string postfix)
        {
            // Builds session folder + prefix + "_" + Ord + extension; an empty prefix falls back
            // to the selected tab's Name.
            if (treeNode.Tag != null)
            {
                XmlNode xn = (XmlNode)treeNode.Tag;
                // Example: prefix 资信标评审, Ord "2", ".doc" gives 资信标评审_2.doc; the node's XML must
                // have an Ord attribute.
                return userTempPathFullName + (string.IsNullOrEmpty(prefix) ? tab投标文件.SelectedTab.Name : prefix) + "_" + xn.Attributes["Ord"].Value + postfix;
            }
            // Untagged nodes always get "_1", so every untagged node of a tree shares one file
            // name.
            return userTempPathFullName + (string.IsNullOrEmpty(prefix) ? tab投标文件.SelectedTab.Name : prefix) + "_1" + postfix;
        }
        /// <summary>
        /// 数据编辑
        /// </summary>
        private void OpenDocFile(TreeNode treeNode)
        {
            // Opens the node's Word file in the embedded Office form; an OK result marks the bid
            // dirty, and the PDF view is refreshed either way.
            if (treeNode == null)
            {
                MideVanMessageBox.ShowMessage("请先选择节点！");
                return;
            }
            // The file name is built before the try, so an error from the prefix lookup is not
            // caught by the handler below.
            string wdFileName = GetFileName(treeNode, tab投标文件.SelectedTab.Tag.ToString(), ".doc");
            try
            {
                // The viewer is closed first because the edit can rewrite the node's PDF.
                this.AxPdfDispose();
                XmlNode xn标签 = this.treeViewUCtl.Tag as XmlNode;
                MideVan.TBTool.UI.SJ.OfficeForm form编辑Word = new MideVan.TBTool.UI.SJ.OfficeForm(wdFileName);
                // Shown modally over the MDI parent, which is activated again afterwards so focus
                // returns to the main window.
                DialogResult dialogResult = form编辑Word.ShowDialog(this.MdiParent);
                this.MdiParent.Activate();
                // Only OK counts as a change; any other result leaves the dirty flag as it was.
                if (dialogResult == DialogResult.OK)
                {
                    MideVanMessageBox.ShowMessage("导入完成！");
                    is是否保存 = true;
                }
                // Refreshes the selected node, which is the one just edited when called from a
                // double-click or the menu.
                this.ViewPDF(treeViewUCtl.TreeViewControl.SelectedNode);
                form编辑Word.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage(Path.GetFileName(wdFileName) + " 文件编辑失败！" + Environment.NewLine + ex.Message);
            }
        }
        #endregion

        #region 接口
        /// <summary>
        /// Writes every working file back into the session folder, then copies the folder into a
        /// new packing folder, archives it and copies the archive to saveFileName; each stage hides
        /// progress and returns false on failure.
        /// </summary>
        public bool Interface保存投标文件(bool isSaveAs)
        {
            String message = "保存";
            if (isSaveAs)
            {
                message = "另存为";
            }
            // The dialog appears on the first save and on every save-as; once isSave is set, plain
            // saves reuse saveFileName.
            if (!this.isSave || isSaveAs)
            {
                // DefaultExt drops the suffix's first character, the dot that the filter keeps
                // after "*".
                this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.QTB后缀.Substring(1, SettingClass.Entity地区系统设置.QTB后缀.Length - 1);
                this.sfdTB.Filter = "投标工程文件(*" + SettingClass.Entity地区系统设置.QTB后缀 + ")|*" + SettingClass.Entity地区系统设置.QTB后缀;
                DialogResult result = this.sfdTB.ShowDialog();
                if (result.Equals(DialogResult.OK))
                {
                    // A true result from CheckFileName means the name is rejected; the save stops
                    // with no files written.
                    if (CommonFunction.CheckFileName(this.sfdTB.FileName))
                    {
                        MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                        return false;
                    }
                    this.saveFileName = this.sfdTB.FileName;
                    if (!isSaveAs)
                    { this.isSave = true; }
                }
                else
                {
                    return false;
                }
            }

            // Progress is only touched when not generating, since the generate methods manage the
            // bar themselves.
            IMainForm mainForm = (IMainForm)base.MdiParent;
            if (!this.isCreateBidFile)
            {
                mainForm.Interface显示或隐藏进度条(true);
            }

            #region 保存配置文件
            XmlFile xmlFile = new XmlFile();
            try
            {
                this.sysConfig.BidArea = SettingClass.Entity地区系统设置.Str地区代码;
                this.sysConfig.BidTrade = SettingClass.Entity地区系统设置.Str行业代码;
                this.sysConfig.BidType = SettingClass.Entity地区系统设置.Str专业代码;
                // The saved serial is parsed, increased and stored as text on every save; a
                // missing value parses as 0 and becomes "1".
                this.sysConfig.ProjectSavedSerialNumber = (Convert.ToInt32(this.sysConfig.ProjectSavedSerialNumber) + 1).ToString();
                // SysConfig.xml is written first; later stages and the generate methods pack this
                // file.
                xmlFile.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
                if (!this.isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(40);
                }
            }
            catch (System.Exception e3)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("配置文件" + message + "失败！" + Environment.NewLine + e3.Message);
                return false;
            }
            #endregion
            #region 保存投标函和投标分项检验表模拟
            try
            {
                HTMLFile htmlFile = new HTMLFile();
                // The letter page is written back to its HTML file, so a reopened bid shows its
                // content.
                htmlFile.Save(wb投标函, userTempPathFullName + @"投标函.html");
                // Input values of the letter page go to 投标函Input.xml.
                xmlFile.SaveHtml2Xml(userTempPathFullName + @"投标函Input.xml", wb投标函.Document, 20);
                if (!this.isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(45);
                }
                // The breakdown page in the 商务标 tree is saved the same way, to 投标分项报价表.html and
                // 投标分项报价表Input.xml.
                htmlFile.Save(this.tv商务标.WebBrowserControl, userTempPathFullName + @"投标分项报价表.html");
                xmlFile.SaveHtml2Xml(userTempPathFullName + @"投标分项报价表Input.xml", this.tv商务标.WebBrowserControl.Document, 20);
                if (!this.isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(50);
                }
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("网页文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            #endregion
            #region 保业绩配置文件
            // YJXX.xml is written only for tenders that need performance files.
            if (is是否有业绩文件)
            {
                try
                {
                    XmlDocument xmlDoc业绩 = new XmlDocument();
                    // The first save creates YJXX.xml with one Type element holding one File
                    // entry, its other fields left empty.
                    if (!System.IO.File.Exists(userTempPathFullName + @"YJXX.xml"))
                    {
                        // The fresh document has the root YJXX; the Type and File elements below
                        // are added to it.
                        xmlDoc业绩.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><YJXX></YJXX>");
                        XmlNode xn根 = xmlDoc业绩.SelectSingleNode("YJXX");


                        XmlElement xe = xmlDoc业绩.CreateElement("Type");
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

                        XmlElement xe1 = xmlDoc业绩.CreateElement("File");
                        xe1.SetAttribute("Name", "1、业绩信息");
                        xe1.SetAttribute("Comment", "应包含项目报名及投标阶段的所有业绩信息");
                        xe1.SetAttribute("MustOK", "1");
                        xe1.SetAttribute("ShowOption", "0");
                        xe1.SetAttribute("Option", "0");
                        xe1.SetAttribute("OptionContent", "");
                        xe1.SetAttribute("GUID", System.Guid.NewGuid().ToString());
                        xe.AppendChild(xe1);
                        xn根.AppendChild(xe);
                    }
                    else
                    {
                        xmlDoc业绩.Load(userTempPathFullName + @"YJXX.xml");
                        // An existing YJXX.xml gets a new GUID on the first File under Type each
                        // save.
                        xmlDoc业绩.DocumentElement["Type"].FirstChild.Attributes["GUID"].Value = System.Guid.NewGuid().ToString();
                    }
                    xmlDoc业绩.Save(userTempPathFullName + @"YJXX.xml");
                    if (!this.isCreateBidFile)
                    {
                        mainForm.Interface设置进度条的当前值(52);
                    }
                }
                catch (System.Exception e3)
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("业绩配置文件" + message + "失败！" + Environment.NewLine + e3.Message);
                    return false;
                }
            }
            #endregion
            #region 保存接口数据文件
            try
            {
                // Writes the price boxes, period and user data into 接口数据.xml; in generation mode
                // it also appends hardware details.
                this.保存接口数据();
                if (!this.isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(55);
                }
            }
            catch (System.Exception e2)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("接口数据文件" + message + "失败！" + Environment.NewLine + e2.Message);
                return false;
            }
            #endregion
            #region 保存接口文件--深圳标准
            try
            {
                // Updates BidFileInterface.xml if it exists; a missing file is skipped without
                // error.
                SaveMidevanBidFileInterface(userTempPathFullName + this.bidFileInterfaceFileName);
                if (!this.isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(60);
                }
            }
            catch (System.Exception e2)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("标书接口信息文件" + message + "失败！" + Environment.NewLine + e2.Message);
                return false;
            }
            #endregion
            // The archive takes the save file's base name: "D:\x\项目A.ext" packs into
            // "<temp>\<guid>\项目A\" and gives "<temp>\<guid>\项目A.rar".
            String str文件名 = Path.GetFileNameWithoutExtension(saveFileName);
            // A new GUID folder per save keeps the archiving away from other saves and from the
            // session folder.
            String str工作文件夹 = this.str默认临时工作文件夹 + System.Guid.NewGuid().ToString() + @"\";
            String str打包文件夹 = str工作文件夹 + str文件名 + @"\";
            String str压缩文件夹 = str工作文件夹;
            try
            {
                // A non-empty return is an error text from the copy; the user is asked to save
                // again.
                String strCopyMessage = CommonFunction.复制文件夹(userTempPathFullName, str打包文件夹);
                if (!String.IsNullOrEmpty(strCopyMessage))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(strCopyMessage + "，请重新保存！");
                    return false;
                }
                if (!this.isCreateBidFile)
                { mainForm.Interface设置进度条的当前值(80); }

                // Archives the packing folder into the GUID folder under the base name; the next
                // line expects that .rar there.
                CommonFunction.CompressRAR(rarRunPath, str打包文件夹, str压缩文件夹, str文件名);
                if (!this.isCreateBidFile)
                { mainForm.Interface设置进度条的当前值(90); }

                // Overwrites the target, so saving to the same path twice replaces the earlier
                // archive.
                System.IO.File.Copy(str压缩文件夹 + str文件名 + ".rar", saveFileName, true);
                if (!this.isCreateBidFile)
                {
                    mainForm.Interface设置进度条的当前值(100);
                    mainForm.Interface显示或隐藏进度条(false);
                }
                // The success note says this file is a working file, not the final bid; it is
                // shown only for user-started saves.
                if (!this.isCreateBidFile)
                { MideVanMessageBox.ShowMessage("投标文件" + message + "成功！" + Environment.NewLine + "请注意此文件为过程文件，不是最终的标书文件！"); }
            }
            catch (System.Exception e1)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + e1.Message);
                return false;
            }
            // The dirty flag is cleared only after every stage has succeeded.
            is是否保存 = false;
            return true;
        }
        /// <summary>
        /// Loads 接口数据.xml, updates 用户信息 and 投标信息 from the configuration and the form, adds hardware
        /// details while generating, and saves it back.
        /// </summary>
        private void 保存接口数据()
        {
            XmlDocument xmlDoc接口数据 = new XmlDocument();
            xmlDoc接口数据.Load(xml接口数据);
            // The hardware node is created up front so the loop below meets it and can append to
            // it.
            XmlNode xn投标人硬件信息 = xmlDoc接口数据.DocumentElement["投标人硬件信息"];
            if (xn投标人硬件信息 == null)
            {
                xn投标人硬件信息 = xmlDoc接口数据.CreateElement("投标人硬件信息");
                xmlDoc接口数据.DocumentElement.AppendChild(xn投标人硬件信息);
            }
            XmlFile xmlFile = new XmlFile();

            // Only direct children of the root named 用户信息, 投标信息 or 投标人硬件信息 are changed; other
            // nodes stay as they are.
            foreach (XmlNode xn in xmlDoc接口数据.DocumentElement.ChildNodes)
            {
                switch (xn.Name)
                {
                    case "用户信息":
                        xn.Attributes["企业代码"].Value = sysConfig.AgenciesCode;
                        xn.Attributes["企业名称"].Value = sysConfig.AgenciesName;
                        xn.Attributes["法人名称"].Value = sysConfig.LegalName;
                        break;

                    case "投标信息":
                        xn.Attributes["投标报价"].Value = txt投标总报价.Text.Trim();
                        // 工期 comes from input4 on the letter page, the field filled on load and
                        // checked as the supply period.
                        xn.Attributes["工期"].Value = CommonFunction.ReadHtmlElementValue(wb投标函.Document, "input4", "value", string.Empty);

                        XmlAttribute xa;
                        xa = null;
                        xa = xn.Attributes["设备采购投标总价"];
                        if (xa == null)
                        {
                            xa = xmlDoc接口数据.CreateAttribute("设备采购投标总价");
                            xn.Attributes.Append(xa);
                        }
                        // Blank boxes are stored as "0", and missing attributes are created first,
                        // so the next load finds all three amounts.
                        xa.Value = string.IsNullOrEmpty(txt设备采购投标总价.Text.Trim()) ? "0" : txt设备采购投标总价.Text.Trim();

                        xa = null;
                        xa = xn.Attributes["安装调试及售后服务费报价"];
                        if (xa == null)
                        {
                            xa = xmlDoc接口数据.CreateAttribute("安装调试及售后服务费报价");
                            xn.Attributes.Append(xa);
                        }
                        xa.Value = string.IsNullOrEmpty(txt安装调试及售后服务费报价.Text.Trim()) ? "0" : txt安装调试及售后服务费报价.Text.Trim();

                        xa = null;
                        xa = xn.Attributes["暂列金额"];
                        if (xa == null)
                        {
                            xa = xmlDoc接口数据.CreateAttribute("暂列金额");
                            xn.Attributes.Append(xa);
                        }
                        xa.Value = string.IsNullOrEmpty(txt暂列金额.Text.Trim()) ? "0" : txt暂列金额.Text.Trim();
                        break;

                    case "投标人硬件信息":
                        // Each generation appends a new 硬件信息 record and keeps earlier ones, so the
                        // node grows by one record per generated file.
                        if (isCreateBidFile)
                        {
                            XmlElement xe = xmlDoc接口数据.CreateElement("硬件信息");
                            xe.SetAttribute("CPU序列号", CommonFunction.GetCPUSN().Trim());
                            xe.SetAttribute("硬盘序列号", CommonFunction.GetIDESN().Trim());
                            xe.SetAttribute("MAC地址", CommonFunction.GetMacSN().Trim());
                            // Time uses a 24-hour "yyyy-MM-dd HH:mm:ss" format.
                            xe.SetAttribute("信息获取时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            xn.AppendChild(xe);
                        }
                        break;
                }
            }
            // Saving overwrites 接口数据.xml in the session folder, which the generate methods then
            // pack.
            xmlDoc接口数据.Save(xml接口数据);
        }
        /// <summary>
        /// 保存深圳建设工程标书接口文件
        /// </summary>
        private void SaveMidevanBidFileInterface(string sourceFilePath)
        {
            // Stamps BidFileInterface.xml as a bid file with catalog 货物 and clears the file maker
            // code and name; a missing file is skipped.
            FileInfo fileInfo;
            if (File.Exists(sourceFilePath))
            {
                fileInfo = new FileInfo(sourceFilePath);
                // Attributes are reset to Normal so a read-only interface file can be saved.
                if (fileInfo.Attributes != FileAttributes.Normal)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
            }
            else { return; }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sourceFilePath);
            // Only direct children of the root are matched by name; a projectInfo without
            // fileMakerCode or fileMakerName would throw on SelectSingleNode's result.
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
        /// Lets the main window set whether the next plain save can skip the file dialog.
        /// </summary>
        public void Interface设置是否为保存(bool isSave)
        {
            this.isSave = isSave;
        }
        /// <summary>
        /// Lets the main window give the path used by later plain saves and the default name in the
        /// generate dialogs.
        /// </summary>
        public void Interface设置保存文件名(string saveFileName)
        {
            this.saveFileName = saveFileName;
        }
        /// <summary>
        /// 生成技术标文件
        /// </summary>
        public string Interface生成技术标文件()
        {
            // Validates, saves, asks for a target, merges the 资信标 and 技术标 PDFs, renders the
            // letter, archives with four data files, checks size, then signs or copies to "(投标)"
            // plus the chosen name.
            if (!this.ValidateData(SettingClass.Entity地区系统设置.TBJ后缀))
            {
                this.isCreateBidFile = false;
                return string.Empty;
            }

            IMainForm iMainForm = (IMainForm)base.MdiParent;
            iMainForm.Interface显示或隐藏进度条(true);
            // Generation mode keeps the save silent and makes 保存接口数据 append hardware details.
            this.isCreateBidFile = true;
            // A failed or dismissed save stops generation, so the package always holds freshly
            // saved files.
            if (!this.Interface保存投标文件(false))
            {
                this.isCreateBidFile = false;
                iMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(false);
            // Cleared right after the save; the failure paths below clear it again.
            this.isCreateBidFile = false;

            // DefaultExt uses the suffix without its first character, the dot.
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBJ后缀.Substring(1);
            this.sfdTB.Title = "生成投标文件电子标书";
            // The default name reuses the saved file's base name.
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            this.sfdTB.Filter = "投标电子标书(*" + SettingClass.Entity地区系统设置.TBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBJ后缀;
            DialogResult dialogResult = this.sfdTB.ShowDialog(this);
            if (dialogResult != DialogResult.OK)
            {
                this.isCreateBidFile = false;
                iMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // CheckFileName returning true means the name is rejected.
            if (CommonFunction.CheckFileName(this.sfdTB.FileName))
            {
                this.isCreateBidFile = false;
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                iMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(true);
            iMainForm.Interface设置进度条的当前值(30);
            // The packing folder is named after the chosen base name, so the archive holds a
            // folder of that name.
            String str文件名 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            String str工作文件夹 = this.str默认临时工作文件夹 + @"\" + System.Guid.NewGuid().ToString() + @"\";
            String str打包文件夹 = str工作文件夹 + str文件名 + @"\";
            String str压缩文件夹 = str工作文件夹;
            // The archive gets its own GUID name, separate from the packing folder's name.
            String str压缩文件 = str压缩文件夹 + Guid.NewGuid().ToString() + ".rar";
            try
            {
                // Closes the tree viewer and the qualification viewer so their PDFs can be read
                // for merging.
                this.释放PDF控件();
                iMainForm.Interface设置进度条的当前值(50);
                if (!Directory.Exists(str打包文件夹))
                {
                    Directory.CreateDirectory(str打包文件夹);
                }
                // The merger is built on the session folder, where the node files named by
                // GetFileName live.
                MergePDF pdfDoc = new MergePDF(userTempPathFullName);
                XmlNode xn标签 = (XmlNode)tv资信标.Tag;
                string str资信标 = str打包文件夹 + xn标签.Attributes["name"].Value + ".pdf";
                // Each tree's node files are merged into one PDF named after the tag, such as
                // 资信标评审.pdf; a false result or a missing output stops generation.
                if (!pdfDoc.合并PDF文件(str资信标, xn标签, xn标签.Attributes["name"].Value, true, true))
                { this.isCreateBidFile = false; iMainForm.Interface显示或隐藏进度条(false); return string.Empty; }
                // The existence check catches a merge that reports success without writing the
                // file.
                if (!File.Exists(str资信标))
                { iMainForm.Interface显示或隐藏进度条(false); MideVanMessageBox.ShowMessage(Path.GetFileName(str资信标) + "文件生成失败，请重新生成！"); this.isCreateBidFile = false; return string.Empty; }
                iMainForm.Interface设置进度条的当前值(70);

                xn标签 = (XmlNode)tv技术标.Tag;
                string str技术标 = str打包文件夹 + xn标签.Attributes["name"].Value + ".pdf";
                if (!pdfDoc.合并PDF文件(str技术标, xn标签, xn标签.Attributes["name"].Value, true, true))
                { iMainForm.Interface显示或隐藏进度条(false); this.isCreateBidFile = false; return string.Empty; }
                if (!File.Exists(str技术标))
                { iMainForm.Interface显示或隐藏进度条(false); MideVanMessageBox.ShowMessage(Path.GetFileName(str技术标) + "文件生成失败，请重新生成！"); this.isCreateBidFile = false; return string.Empty; }

                iMainForm.Interface设置进度条的当前值(75);
                String str投标函 = str打包文件夹 + SettingClass.Str投标函 + ".pdf";
                // Renders 投标函.docx to PDF; 填充Word数据 fills its fields from the letter page and
                // throws if the field count does not match.
                TechBidCommon.生成招标文件Word或PDF(userTempPathFullName + @"投标函.docx", str投标函, new TechBidCommon.填充Word数据(this.填充Word数据));
                if (!File.Exists(str投标函))
                { iMainForm.Interface显示或隐藏进度条(false); MideVanMessageBox.ShowMessage(Path.GetFileName(str投标函) + "文件生成失败，请重新生成！"); this.isCreateBidFile = false; return string.Empty; }
                iMainForm.Interface设置进度条的当前值(80);
                #region 拷贝文件
                string str投标报价文件 = string.Empty;
                // Only the top level of the session folder is scanned.
                string[] strs = Directory.GetFiles(this.userTempPathFullName);
                foreach (String s in strs)
                {
                    // Four files go into the package: SysConfig.xml, 接口数据.xml,
                    // BidFileInterface.xml and ZBWJ.pdf.
                    if (Path.GetFileName(s).Equals("SysConfig.xml") || Path.GetFileName(s).Equals("接口数据.xml") || Path.GetFileName(s).Equals("BidFileInterface.xml") || Path.GetFileName(s).Equals("ZBWJ.pdf"))
                    {
                        str投标报价文件 = str打包文件夹 + Path.GetFileName(s);
                        File.Copy(s, str投标报价文件, true);
                        if (!File.Exists(str投标报价文件))
                        {
                            iMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileName(str投标报价文件) + "文件复制失败，请重新生成！");
                            this.isCreateBidFile = false;
                            return string.Empty;
                        }
                    }
                }
                #endregion
                iMainForm.Interface设置进度条的当前值(85);

                // The archiver gets the GUID base name, so its output matches str压缩文件.
                CommonFunction.CompressRAR(rarRunPath, str打包文件夹, str压缩文件夹, Path.GetFileNameWithoutExtension(str压缩文件));
                // The interface file is placed next to the archive in the GUID folder, not inside
                // it, because archiving has already finished.
                File.Copy(this.userTempPathFullName + bidFileInterfaceFileName, str压缩文件夹 + this.bidFileInterfaceFileName, true);

                iMainForm.Interface设置进度条的当前值(90);
                this.isCreateBidFile = false;
                iMainForm.Interface设置进度条的当前值(100);
                iMainForm.Interface显示或隐藏进度条(false);

                //校验投标文件大小
                if (!TechBidCommon.CheckBidFileSize(str压缩文件, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    // An archive above the regional size limit stops here; it remains in the temp
                    // folder and no target file is written.
                    this.isCreateBidFile = false;
                    iMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }

                // The target adds the prefix "(投标)" to the chosen file name in the same folder:
                // "D:\x\A.ext" gives "D:\x\(投标)A.ext".
                string str目标文件 = Path.GetDirectoryName(this.sfdTB.FileName) + @"\(投标)" + Path.GetFileName(this.sfdTB.FileName);
                //描签代码：
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uiCommon = new UICommon();
                    标书签名.深圳.Form投标文件签名 form投标文件签名 = new 标书签名.深圳.Form投标文件签名(str压缩文件, this.sfdTB.FileName, "投标", this.sysConfig.AgenciesCode, false, new 标书签名.深圳.Form投标文件签名.View投标文件(uiCommon.PublicFunc查看投标文件), 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    // Without electronic signing the archive is copied to the target as it is.
                    File.Copy(str压缩文件, str目标文件, true);
                }

                // The same target path is returned on both branches.
                return str目标文件;
            }
            catch (System.Exception e)
            {
                iMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("电子技术标书生成失败！" + Environment.NewLine + e.Message);
                this.isCreateBidFile = false;
                return string.Empty;
            }
        }
        /// <summary>
        /// 生成商务标文件
        /// </summary>
        public string Interface生成商务标文件()
        {
            // Validates the prices and breakdown, confirms the amounts, saves, renders the
            // breakdown PDF, merges the 商务标 tree, archives, checks size, then signs or copies to
            // "(商务)" plus the chosen name.
            if (!this.ValidateData(SettingClass.Entity地区系统设置.TBS后缀))
            {
                return string.Empty;
            }
            // The four amounts are shown for confirmation; anything but OK stops before saving.
            PromptMessageForm frm报价检查 = new PromptMessageForm(this.txt投标总报价.Text.Trim(), txt设备采购投标总价.Text.Trim(), txt安装调试及售后服务费报价.Text.Trim(), txt暂列金额.Text.Trim());
            if (frm报价检查.ShowDialog() != DialogResult.OK)
            {
                return string.Empty;
            }


            IMainForm iMainForm = (IMainForm)base.MdiParent;
            iMainForm.Interface显示或隐藏进度条(true);
            this.isCreateBidFile = true;
            // Saving first puts the latest prices into 接口数据.xml and the latest breakdown into the
            // session folder before packing.
            if (!this.Interface保存投标文件(false))
            {
                this.isCreateBidFile = false;
                iMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(false);
            this.isCreateBidFile = false;

            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBS后缀.Substring(1);
            this.sfdTB.Title = "生成投标商务文件电子标书";
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.Filter = "投标商务电子标书(*" + SettingClass.Entity地区系统设置.TBS后缀 + ")|*" + SettingClass.Entity地区系统设置.TBS后缀;
            DialogResult dialogResult = this.sfdTB.ShowDialog(this);
            if (dialogResult != DialogResult.OK)
            {
                this.isCreateBidFile = false;
                iMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(this.sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                iMainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(true);
            iMainForm.Interface设置进度条的当前值(30);
            String str文件名 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            String str工作文件夹 = this.str默认临时工作文件夹 + @"\" + System.Guid.NewGuid().ToString() + @"\";
            String str打包文件夹 = str工作文件夹 + str文件名 + @"\";//包括文件夹名称
            String str压缩文件夹 = str工作文件夹;
            String str压缩文件 = str压缩文件夹 + Guid.NewGuid().ToString() + ".rar";

            try
            {
                iMainForm.Interface设置进度条的当前值(50);

                if (!Directory.Exists(str打包文件夹))
                {
                    Directory.CreateDirectory(str打包文件夹);
                }

                MergePDF pdfDoc = new MergePDF(userTempPathFullName);
                // Matches the breakdown node's file name: prefix 商务标评审, Ord 1000, so the merge
                // below includes this PDF.
                String str投标分项报价表价 = userTempPathFullName + @"商务标评审_1000.pdf";



                // Builds the PDF from 投标分项报价表.xml each time, replacing any earlier copy.
                if (!生成投标报价分项表PDF(str投标分项报价表价, userTempPathFullName + "投标分项报价表.xml"))
                {
                    iMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("投标分项报价表文件生成失败，请重新生成！");
                    return string.Empty;
                }
                XmlNode xn标签 = (XmlNode)tv商务标.Tag;
                string str文件 = str打包文件夹 + xn标签.Attributes["name"].Value + ".pdf";
                // Produces 商务标评审.pdf in the packing folder from the 商务标 tag's node files.
                if (!pdfDoc.合并PDF文件(str文件, xn标签, xn标签.Attributes["name"].Value, true, true))
                {
                    this.isCreateBidFile = false;
                    iMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(str文件) + "文件生成失败，请重新生成！");
                    return string.Empty;
                }
                if (!File.Exists(str文件))
                {
                    iMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(str文件) + "文件生成失败，请重新生成！");
                    this.isCreateBidFile = false;
                    return string.Empty;
                }
                iMainForm.Interface设置进度条的当前值(70);

                #region 拷贝文件
                String str投标报价文件 = string.Empty;
                string[] strs = Directory.GetFiles(userTempPathFullName);
                foreach (String s in strs)
                {
                    // Same four data files as the technical package.
                    if (Path.GetFileName(s).Equals("SysConfig.xml") || Path.GetFileName(s).Equals("接口数据.xml") || Path.GetFileName(s).Equals("BidFileInterface.xml") || Path.GetFileName(s).Equals("ZBWJ.pdf"))
                    {
                        str投标报价文件 = str打包文件夹 + Path.GetFileName(s);
                        File.Copy(s, str投标报价文件, true);
                        if (!File.Exists(str投标报价文件))
                        {
                            iMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str投标报价文件) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                #endregion
                iMainForm.Interface设置进度条的当前值(80);

                // Archiving and the interface-file copy follow the same order as in the technical
                // package.
                CommonFunction.CompressRAR(rarRunPath, str打包文件夹, str压缩文件夹, Path.GetFileNameWithoutExtension(str压缩文件));
                File.Copy(this.userTempPathFullName + bidFileInterfaceFileName, str压缩文件夹 + this.bidFileInterfaceFileName, true);

                //校验投标文件大小
                if (!TechBidCommon.CheckBidFileSize(str压缩文件, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    this.isCreateBidFile = false;
                    iMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }

                iMainForm.Interface设置进度条的当前值(90);
                this.isCreateBidFile = false;
                iMainForm.Interface设置进度条的当前值(100);
                iMainForm.Interface显示或隐藏进度条(false);

                // Example: "D:\x\A.ext" becomes "D:\x\(商务)A.ext".
                string str目标文件 = Path.GetDirectoryName(this.sfdTB.FileName) + @"\(商务)" + Path.GetFileName(this.sfdTB.FileName);

                #region 描签代码：
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uiCommon = new UICommon();
                    // The signing form gets the archive, the chosen name, the label 商务 and the
                    // company code in place of the plain copy.
                    标书签名.深圳.Form投标文件签名 form投标文件签名 = new 标书签名.深圳.Form投标文件签名(str压缩文件, this.sfdTB.FileName, "商务", this.sysConfig.AgenciesCode, false, new 标书签名.深圳.Form投标文件签名.View投标文件(uiCommon.PublicFunc查看投标文件), 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(str压缩文件, str目标文件, true);
                }
                #endregion
                return str目标文件;
            }
            catch (System.Exception e)
            {
                iMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("商务标文件生成失败！" + Environment.NewLine + e.Message);
                this.isCreateBidFile = false;
                return string.Empty;
            }
        }
        /// <summary>
        /// 生成资格审查文件
        /// </summary>
        public string Interface生成资格审查文件()
        {
            // Requires 资格审查文件.pdf, the fixed name the qualification import writes.
            String str资审文件 = userTempPathFullName + "资格审查文件.pdf";
            if (!File.Exists(str资审文件))
            {
                MideVanMessageBox.ShowWarning("资审文件没有导入！");
                return string.Empty;
            }

            IMainForm iMainForm = (IMainForm)base.MdiParent;
            iMainForm.Interface显示或隐藏进度条(true);
            this.isCreateBidFile = true;
            // Saves first so the packed data files are current.
            if (!this.Interface保存投标文件(false))
            {
                iMainForm.Interface显示或隐藏进度条(false);
                this.isCreateBidFile = false;
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(false);

            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1);
            this.sfdTB.Title = "生成资审文件";
            this.sfdTB.Filter = "资审文件(*" + SettingClass.Entity地区系统设置.TBZ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBZ后缀;
            DialogResult dialogResult = this.sfdTB.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(this.sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(true);

            String str文件名 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            String str工作文件夹 = this.str默认临时工作文件夹 + @"\" + System.Guid.NewGuid().ToString() + @"\";
            String str打包文件夹 = str工作文件夹 + str文件名 + @"\";
            String str压缩文件夹 = str工作文件夹;
            String str压缩文件 = str压缩文件夹 + Guid.NewGuid().ToString() + ".rar";
            try
            {
                // Closes the qualification viewer so its PDF can be copied.
                this.释放PDF控件();

                if (!Directory.Exists(str打包文件夹))
                {
                    Directory.CreateDirectory(str打包文件夹);
                }
                String str投标报价文件 = string.Empty;
                // The packed PDF is renamed to SettingClass.Str资格审查文件 inside the package.
                File.Copy(str资审文件, str打包文件夹 + SettingClass.Str资格审查文件 + ".pdf", true);
                if (!File.Exists(str打包文件夹 + SettingClass.Str资格审查文件 + ".pdf"))
                {
                    iMainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(SettingClass.Str资格审查文件 + "文件复制失败，请重新生成！");
                    this.isCreateBidFile = false;
                    return string.Empty;
                }
                string[] strs = Directory.GetFiles(this.userTempPathFullName);
                foreach (String s in strs)
                {
                    // Three data files are packed here; ZBWJ.pdf is left out.
                    if (Path.GetFileName(s).Equals("SysConfig.xml") || Path.GetFileName(s).Equals("接口数据.xml") || Path.GetFileName(s).Equals("BidFileInterface.xml"))
                    {
                        str投标报价文件 = str打包文件夹 + Path.GetFileName(s);
                        File.Copy(s, str投标报价文件, true);
                        if (!File.Exists(str投标报价文件))
                        {
                            iMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str投标报价文件) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                CommonFunction.CompressRAR(rarRunPath, str打包文件夹, str压缩文件夹, Path.GetFileNameWithoutExtension(str压缩文件));
                File.Copy(this.userTempPathFullName + bidFileInterfaceFileName, str压缩文件夹 + this.bidFileInterfaceFileName, true);

                // This package is checked against a fixed limit of 5 instead of the regional
                // maximum.
                if (!TechBidCommon.CheckBidFileSize(str压缩文件, new decimal(5)))
                {
                    this.isCreateBidFile = false;
                    iMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                iMainForm.Interface设置进度条的当前值(90);
                this.isCreateBidFile = false;
                iMainForm.Interface设置进度条的当前值(100);
                iMainForm.Interface显示或隐藏进度条(false);

                // Example: "D:\x\A.ext" becomes "D:\x\(资审)A.ext".
                string str目标文件 = Path.GetDirectoryName(this.sfdTB.FileName) + @"\(资审)" + Path.GetFileName(this.sfdTB.FileName);

                #region 描签代码：
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uiCommon = new UICommon();
                    标书签名.深圳.Form投标文件签名 form投标文件签名 = new 标书签名.深圳.Form投标文件签名(str压缩文件, this.sfdTB.FileName, "资审", this.sysConfig.AgenciesCode, false, new 标书签名.深圳.Form投标文件签名.View投标文件(uiCommon.PublicFunc查看投标文件), 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(str压缩文件, str目标文件, true);
                }
                #endregion
                return str目标文件;
            }
            catch (System.Exception e)
            {
                iMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("资审文件生成失败！" + Environment.NewLine + e.Message);
                this.isCreateBidFile = false;
                return string.Empty;
            }
        }
        /// <summary>
        /// 生成业绩文件
        /// </summary>
        public string Interface生成业绩文件()
        {
            // Requires YJXX.pdf; without it the user is taken to the performance tab.
            String str文件名 = userTempPathFullName + "YJXX.pdf";
            if (!File.Exists(str文件名))
            {
                MideVanMessageBox.ShowMessage("业绩文件还未导入！");
                // Both tab levels are switched so the performance page with its import button is
                // visible.
                this.tabTB.SelectedTab = this.tp编辑投标文件;
                this.tab投标文件.SelectedTab = this.tp业绩文件;
                return string.Empty;
            }

            IMainForm iMainForm = (IMainForm)base.MdiParent;
            iMainForm.Interface显示或隐藏进度条(true);
            this.isCreateBidFile = true;
            if (!this.Interface保存投标文件(false))
            {
                iMainForm.Interface显示或隐藏进度条(false);
                this.isCreateBidFile = false;
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(false);

            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1);
            this.sfdTB.Title = "生成业绩文件";
            this.sfdTB.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            DialogResult dialogResult = this.sfdTB.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(this.sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return string.Empty;
            }
            iMainForm.Interface显示或隐藏进度条(true);
            //写入投标业绩的Input参数
            XmlDocument xmlDoc业绩 = new XmlDocument();
            xmlDoc业绩.Load(userTempPathFullName + "YJXX.xml");
            // Marks the performance record for the bid package; this line needs YJXX.xml, which
            // saving creates for tenders with performance files.
            xmlDoc业绩.DocumentElement["Type"].Attributes["IsBidBook"].Value = "1";
            xmlDoc业绩.Save(userTempPathFullName + "YJXX.xml");

            String str文件名1 = Path.GetFileNameWithoutExtension(this.sfdTB.FileName);
            String str工作文件夹 = this.str默认临时工作文件夹 + @"\" + System.Guid.NewGuid().ToString() + @"\";
            String str打包文件夹 = str工作文件夹 + str文件名1 + @"\";
            String str压缩文件夹 = str工作文件夹;
            String str压缩文件 = str压缩文件夹 + Guid.NewGuid().ToString() + ".rar";
            try
            {
                if (!Directory.Exists(str打包文件夹))
                {
                    Directory.CreateDirectory(str打包文件夹);
                }
                String str投标报价文件 = string.Empty;
                string[] strs = Directory.GetFiles(userTempPathFullName);
                foreach (String s in strs)
                {
                    // The performance package holds SysConfig.xml, YJXX.xml and YJXX.pdf, and no
                    // copy of the interface file is placed beside it.
                    if (Path.GetFileName(s).Equals("SysConfig.xml") || Path.GetFileName(s).Equals("YJXX.xml") || Path.GetFileName(s).Equals("YJXX.pdf"))
                    {
                        str投标报价文件 = str打包文件夹 + Path.GetFileName(s);
                        File.Copy(s, str投标报价文件, true);
                        if (!File.Exists(str投标报价文件))
                        {
                            iMainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str投标报价文件) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }

                // Archived under a GUID name, then checked against the regional size limit.
                CommonFunction.CompressRAR(rarRunPath, str打包文件夹, str压缩文件夹, Path.GetFileNameWithoutExtension(str压缩文件));
                // Too large an archive stops here without writing a target file.
                if (!TechBidCommon.CheckBidFileSize(str压缩文件, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    this.isCreateBidFile = false;
                    iMainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                iMainForm.Interface设置进度条的当前值(90);
                this.isCreateBidFile = false;
                iMainForm.Interface设置进度条的当前值(100);
                iMainForm.Interface显示或隐藏进度条(false);

                string str目标文件 = Path.GetDirectoryName(this.sfdTB.FileName) + @"\(业绩)" + Path.GetFileName(this.sfdTB.FileName);

                #region 描签代码：
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uiCommon = new UICommon();
                    标书签名.深圳.Form投标文件签名 form投标文件签名 = new 标书签名.深圳.Form投标文件签名(str压缩文件, this.sfdTB.FileName, "业绩", this.sysConfig.AgenciesCode, false, new 标书签名.深圳.Form投标文件签名.View投标文件(uiCommon.PublicFunc查看投标文件), 2);
                    form投标文件签名.ShowDialog(this.MdiParent);
                }
                else
                {
                    File.Copy(str压缩文件, str目标文件, true);
                }
                #endregion
                return str目标文件;
            }
            catch (System.Exception e)
            {
                iMainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("业绩文件生成失败！" + Environment.NewLine + e.Message);
                this.isCreateBidFile = false;
                return string.Empty;
            }
        }
        /// <summary>
        /// 查看业绩文件
        /// </summary>
        public void Interface查看业绩文件()
        {
            // Lets the user pick a packed performance file and shows it through the shared viewer,
            // which is given the archiver path to unpack it.
            OpenFileDialog ofdTB = new OpenFileDialog();
            ofdTB.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            if (ofdTB.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon uiCommon = new UICommon();
            // Opens the file over the MDI parent with the title 业绩文件.
            uiCommon.PublicFunc查看投标文件(ofdTB.FileName, "业绩文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", this.MdiParent);
        }

        #region 生成PDF
        /// <summary>
        /// 通过Word生成PDF文件
        /// </summary>
        private bool 生成PDF文件(String wdFileName, String pdfFileName)
        {
            // Renders a Word file to PDF through hidden Word: fills AutoText fields from the
            // matching Input.xml, expands table 1 with the breakdown items and their total, then
            // exports.
            Object Nothing = System.Type.Missing;
            // Works on a copy in a new GUID folder so the source Word file is never opened.
            String str临时文件 = this.str默认临时工作文件夹 + System.Guid.NewGuid().ToString() + @"\";
            if (!Directory.Exists(str临时文件))
            {
                Directory.CreateDirectory(str临时文件);
            }
            Microsoft.Office.Interop.Word.Application wordApp = null;
            Microsoft.Office.Interop.Word.Document doc = null;

            try
            {
                String wdTempFileName = str临时文件 + Path.GetFileName(wdFileName);
                // The copy's attributes are reset so Word can open and change it.
                File.Copy(wdFileName, wdTempFileName, true);
                File.SetAttributes(wdTempFileName, FileAttributes.Normal);

                // Word runs hidden with spelling and grammar checks off; NormalTemplate.Saved =
                // true keeps Word from prompting about the Normal template on quit.
                wordApp = new ApplicationClass();
                wordApp.Caption = "";
                wordApp.Options.CheckSpellingAsYouType = false;
                wordApp.Options.CheckGrammarAsYouType = false;
                wordApp.Visible = false;
                wordApp.NormalTemplate.Saved = true;
                Object tempDocpassword = "!@#";
                Object filePath = wdTempFileName;
                doc = wordApp.Documents.Open(ref filePath,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing, ref Nothing,
                    ref Nothing, ref Nothing, ref Nothing);
                // Protected documents are unprotected before fields are changed; reading layout is
                // turned off first for Word versions other than 2003.
                if (wordApp.ActiveDocument.ProtectionType != WdProtectionType.wdNoProtection)
                {
                    if (CommonFunction.WordVersion != "2003")
                    {
                        wordApp.ActiveWindow.View.ReadingLayout = false;
                    }
                    wordApp.ActiveDocument.Unprotect(ref tempDocpassword);
                }
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode xn = null;
                // The input file is the Word file's base name plus "Input.xml", as written when
                // the page of the same name was saved.
                xmlDoc.Load(userTempPathFullName + Path.GetFileNameWithoutExtension(wdFileName) + "Input.xml");
                string strText = string.Empty;
                // Fields are copied to a list first because Unlink changes the document's field
                // collection during the loop.
                foreach (Field field in doc.Fields.Cast<Field>().ToList())
                {
                    if (field.Type == WdFieldType.wdFieldAutoText)
                    {
                        strText = field.Result.Text.Replace("\r", string.Empty);
                        // The field's text, without carriage returns, is the id of an input
                        // element in the Input.xml.
                        xn = xmlDoc.SelectSingleNode("descendant::input[@id='" + strText + "']");
                        if (xn != null)
                        {
                            switch (xn.Attributes["type"].Value)
                            {
                                case "textarea":
                                case "text":
                                case "input":
                                    // Empty values become seven spaces so the field keeps some
                                    // width in the PDF.
                                    field.Result.Text = string.IsNullOrEmpty(xn.Attributes["value"].Value) ? "       " : xn.Attributes["value"].Value;
                                    break;
                            }
                            // Unlinking turns the field into plain text so the filled value stays.
                            field.Unlink();
                        }
                    }
                }


                #region 填充投标报价分项表
                string strXmlFileName = userTempPathFullName + "投标分项报价表.xml";
                XmlDocument xn投标分项表 = new XmlDocument();
                xn投标分项表.Load(strXmlFileName);
                // Row 1 of table 1 is taken as the header; items start on row 2.
                int iRowNumber = 2;
                // Word tables are 1-based, so this is the document's first table.
                Microsoft.Office.Interop.Word.Table tb明细表 = doc.Tables[1];

                if (xn投标分项表.DocumentElement.HasChildNodes)
                {
                    XmlNodeList xnlItems = xn投标分项表.DocumentElement.ChildNodes;
                    if (xnlItems.Count > 0)
                    {
                        tb明细表.Cell(iRowNumber, 1).Select();
                        // Rows are inserted below row 2 for all items but the first: 3 items add 2
                        // rows, filling rows 2–4, and the total goes to row 5 column 2.
                        Object iRows = xnlItems.Count - 1;
                        if (Convert.ToInt32(iRows) > 0)
                        {
                            // InsertRowsBelow works on the current selection, which is why row 2's
                            // first cell was selected just before.
                            wordApp.Selection.InsertRowsBelow(ref iRows);
                        }
                        decimal deTotal = 0;
                        foreach (XmlNode xnItem in xnlItems)
                        {
                            tb明细表.Cell(iRowNumber, 1).Range.Text = xnItem.Attributes["序号"].Value;
                            tb明细表.Cell(iRowNumber, 2).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["货物编码"].Value);
                            tb明细表.Cell(iRowNumber, 3).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["货物名称"].Value);
                            tb明细表.Cell(iRowNumber, 4).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["规格型号"].Value);
                            tb明细表.Cell(iRowNumber, 5).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["单位"].Value);
                            tb明细表.Cell(iRowNumber, 6).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["数量"].Value);
                            tb明细表.Cell(iRowNumber, 7).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["单价"].Value);
                            tb明细表.Cell(iRowNumber, 8).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["合价"].Value);
                            tb明细表.Cell(iRowNumber, 9).Range.Text = XmlFile.转换XML特殊字符为实体(xnItem.Attributes["备注"].Value);
                            // A 合价 that is not a number makes ToDecimal throw, which ends in the
                            // catch and returns false.
                            deTotal += Convert.ToDecimal(xnItem.Attributes["合价"].Value);
                            iRowNumber++;
                        }
                        // The total is written to the row after the last item, so the template
                        // needs a total row there.
                        tb明细表.Cell(iRowNumber, 2).Range.Text = XmlFile.转换XML特殊字符为实体(deTotal.ToString());
                    }
                }
                #endregion
                // Exports the whole document as a print-optimised PDF with heading bookmarks.
                doc.ExportAsFixedFormat(pdfFileName, WdExportFormat.wdExportFormatPDF, false, WdExportOptimizeFor.wdExportOptimizeForPrint,
                    WdExportRange.wdExportAllDocument, 1, 1, WdExportItem.wdExportDocumentContent, false, false,
                    WdExportCreateBookmarks.wdExportCreateHeadingBookmarks, true, false, false, ref Nothing);
                if (doc != null)
                {
                    object tempSaveChanges = System.Type.Missing;
                    object tempOriginalFormat = true;
                    // The document is closed and Word quit on success; the catch below does the
                    // same on failure.
                    doc.Close(ref tempOriginalFormat, ref tempSaveChanges, ref tempSaveChanges);
                    doc = null;
                }
                if (wordApp != null)
                {
                    wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
                    wordApp = null;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Cleanup mirrors the success path, then the error is shown and false returned.
                if (doc != null)
                {
                    object tempSaveChanges = System.Type.Missing;
                    object tempOriginalFormat = true;
                    doc.Close(ref tempOriginalFormat, ref tempSaveChanges, ref tempSaveChanges);
                    doc = null;
                }
                if (wordApp != null)
                {
                    wordApp.Quit(ref Nothing, ref Nothing, ref Nothing);
                    wordApp = null;
                }
                MideVanMessageBox.ShowMessage("文件生成失败！\r\n" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 生成投标报价分项表PDF文件
        /// </summary>
        /// <param name="strPdf文件名称">生成Pdf文件</param>
        /// <param name="strXml数据">投标分项报价表xml文件</param>
        private bool 生成投标报价分项表PDF(string strPdf文件名称, string strXml数据)
        {
            // Builds the breakdown PDF with iText: a title table, a header row from the first
            // item's attribute names, one row per item, and a total row; any exception or a
            // missing output returns false.
            bool blResult = true;
            // Alignment per column by position: 0 left, 1 center, 2 right, so there must be no
            // more than nine columns.
            int[] intAlignment = { 1, 1, 0, 0, 1, 1, 2, 2, 0 };
            try
            {
                // A4 pages with 25-point margins on every side.
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 25f, 25f, 25f, 25f);
                // FileMode.Create overwrites an earlier copy of the PDF.
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, new System.IO.FileStream(strPdf文件名称, System.IO.FileMode.Create));
                document.Open();
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(1);
                table.TotalWidth = 750f;
                table.SetTotalWidth(new float[] { 750 });
                table.WidthPercentage = 90;

                #region 添加标题
                // The title uses face index 1 of simsun.ttc from the Windows fonts folder, found
                // through the WinDir variable, and is not embedded.
                iTextSharp.text.pdf.BaseFont fontHei;
                //宋体
                fontHei = iTextSharp.text.pdf.BaseFont.CreateFont(System.Environment.GetEnvironmentVariable("WinDir") + @"\Fonts\simsun.ttc,1", iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
                iTextSharp.text.Font font = new iTextSharp.text.Font(fontHei, 16, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                iTextSharp.text.pdf.PdfPCell titleCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph("投标分项报价表", font));
                titleCell.HorizontalAlignment = 0; //0,1,2,3=(left，(center|centre)，right，justified)    
                titleCell.Padding = 3f;
                titleCell.SetLeading(titleCell.Leading, 1.5f);
                titleCell.Border = 0;
                titleCell.PaddingBottom = 15;
                // Centered alignment overrides the 0 set a few lines earlier, so the title is
                // centered.
                titleCell.HorizontalAlignment = 1;
                table.AddCell(titleCell);
                document.Add(table);
                #endregion
                //加载XML数据
                XmlDocument dataDoc = new XmlDocument();
                dataDoc.Load(strXml数据);

                // Column count comes from the first item's attributes; an empty file gives no
                // FirstChild and the catch returns false.
                int intColumnCount = dataDoc.DocumentElement.FirstChild.Attributes.Count;
                iTextSharp.text.pdf.PdfPTable ptable = new iTextSharp.text.pdf.PdfPTable(intColumnCount);
                ptable.WidthPercentage = 98;
                ptable.TotalWidth = 750f;
                // Nine widths are given, so the items must have nine attributes; any other count
                // fails and returns false.
                ptable.SetTotalWidth(new float[] { 50, 90, 150, 250, 60, 60, 80, 80, 70 });
                ptable.SpacingBefore = 3f;
                ptable.SpacingAfter = 3f;
                ptable.SplitLate = false;
                ptable.SplitRows = true;

                //写入标头
                iTextSharp.text.pdf.PdfPCell encell = null;
                iTextSharp.text.Font titlefont1 = GetFont(12, "仿宋体");
                for (int i = 0; i < intColumnCount; i++)
                {
                    // Header text is each attribute's name, so the XML attribute names are the
                    // column headings.
                    encell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(dataDoc.DocumentElement.FirstChild.Attributes[i].Name, titlefont1));
                    encell.HorizontalAlignment = 1;
                    encell.VerticalAlignment = 5;//居中
                    encell.BorderColor = iTextSharp.text.BaseColor.Gray;
                    encell.MinimumHeight = 25;
                    ptable.AddCell(encell);
                }

                decimal deTotal = 0;
                //添加内容
                titlefont1 = GetFont(10.5f, "宋体");
                foreach (XmlNode xnItem in dataDoc.DocumentElement.ChildNodes)
                {
                    for (int i = 0; i < intColumnCount; i++)
                    {
                        // Values are taken by position, so every item must list its attributes in
                        // the same order as the first one.
                        encell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(xnItem.Attributes[i].Value, titlefont1));
                        encell.HorizontalAlignment = intAlignment[i];
                        encell.VerticalAlignment = 5;//居中
                        encell.Padding = 3f;
                        encell.MinimumHeight = 20;
                        encell.SetLeading(encell.Leading, 1f);
                        encell.BorderColor = iTextSharp.text.BaseColor.Gray;
                        ptable.AddCell(encell);
                    }
                    // Sums 合价 by name: values "100.5" and "20" give a total of 120.5.
                    deTotal += Convert.ToDecimal(xnItem.Attributes["合价"].Value);
                }

                encell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph("合价：", titlefont1));
                encell.HorizontalAlignment = intAlignment[0];
                encell.VerticalAlignment = 5;//居中
                encell.Padding = 3f;
                encell.MinimumHeight = 20;
                encell.SetLeading(encell.Leading, 1f);
                encell.BorderColor = iTextSharp.text.BaseColor.Gray;
                // The label spans 7 columns and the sum 2, filling the nine columns of the table.
                encell.Colspan = 7;
                ptable.AddCell(encell);

                encell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(deTotal.ToString(), titlefont1));
                encell.HorizontalAlignment = intAlignment[0];
                encell.VerticalAlignment = 5;//居中
                encell.Padding = 3f;
                encell.MinimumHeight = 20;
                encell.SetLeading(encell.Leading, 1f);
                encell.BorderColor = iTextSharp.text.BaseColor.Gray;
                // The total is shown with decimal.ToString, so it follows the current culture.
                encell.Colspan = 2;
                ptable.AddCell(encell);

                document.Add(ptable);
                document.Close();

                // A file that exists after Close counts as success.
                if (!File.Exists(strPdf文件名称))
                {
                    blResult = false;
                }
            }
            catch
            {
                // Any exception, such as a missing attribute or a wrong column count, yields false
                // with no message; the caller shows its own.
                blResult = false;
            }

            return blResult;
        }
        /// <summary>
        /// Builds an iText font of the given size from a Windows font file picked by name, without
        /// embedding it.
        /// </summary>
        public iTextSharp.text.Font GetFont(float fFontSize, String strFontName)
        {
            // The parent of the system folder is the Windows folder, for example
            // C:\Windows\System32 gives C:\Windows.
            String SysRootPath = System.IO.Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System)).ToString();
            if (strFontName == "宋体")
            {
                // 宋体 uses face 0 of SIMSUN.TTC, while the title above uses face 1 of the same
                // collection.
                SysRootPath += @"\fonts\SIMSUN.TTC,0";
            }
            else if (strFontName == "楷体")
            {
                SysRootPath += @"\fonts\SIMKAI.TTF";
            }
            else if (strFontName == "黑体")
            {
                SysRootPath += @"\fonts\SIMHEI.TTF";
            }
            else if (strFontName == "仿宋体")
            {
                SysRootPath += @"\fonts\SIMFANG.TTF";
            }
            else
            {
                // Any other name falls back to 宋体.
                SysRootPath += @"\fonts\SIMSUN.TTC,0";
            }
            // IDENTITY_H encoding lets the font show Chinese text.
            iTextSharp.text.pdf.BaseFont font需要使用的字体 = iTextSharp.text.pdf.BaseFont.CreateFont(
                SysRootPath,
                iTextSharp.text.pdf.BaseFont.IDENTITY_H,
                iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);
            return new iTextSharp.text.Font(font需要使用的字体, fFontSize);
        }
        #endregion

        /// <summary>
        /// 数据校验。
        /// </summary>
        /// <returns>校验结果</returns>
        private bool ValidateData(String bidType)
        {
            // Runs the form's own validation, then checks the price or letter fields for the given
            // suffix, then lists missing node files, letting the user stop; it returns false when
            // a check fails or the user declines.
            if (!this.Validate())
            {
                return false;
            }
            ArrayList lstImportFileName = new ArrayList();
            // The 商务 suffix checks amounts and the breakdown; the 技术 suffix checks the supply
            // period; other suffixes only run the form validation and the warning step.
            if (bidType == SettingClass.Entity地区系统设置.TBS后缀)
            {
                string strZBA = txt投标总报价.Text.Trim();
                // Only blank text or exactly "0" counts as not filled; "0.00" goes on to the regex
                // check.
                if (string.IsNullOrEmpty(strZBA) || strZBA == "0")
                {
                    MideVanMessageBox.ShowWarning("投标总报价没有填写！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    txt投标总报价.Focus();
                    return false;
                }
                if (!Regex.Match(strZBA, CommonConsts.MideVan_Float_Regex).Success)
                {
                    MideVanMessageBox.ShowWarning("投标总报价必须为正数！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    txt投标总报价.Focus();
                    return false;
                }

                string str设备总额 = this.txt设备采购投标总价.Text.Trim();
                string str安装费 = this.txt安装调试及售后服务费报价.Text.Trim();
                string str暂列金额 = this.txt暂列金额.Text.Trim();
                // Blank sub-amounts count as "0" for the sum check below.
                if (!string.IsNullOrEmpty(str设备总额))
                {
                    if (!Regex.Match(str设备总额, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowWarning("设备采购投标总价必须为正数！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        this.txt设备采购投标总价.Focus();
                        return false;
                    }
                }
                else
                {
                    str设备总额 = "0";
                }

                if (!string.IsNullOrEmpty(str安装费))
                {
                    if (!Regex.Match(str安装费, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowWarning("安装调试及售后服务费报价必须为正数！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        this.txt安装调试及售后服务费报价.Focus();
                        return false;
                    }
                }
                else
                {
                    str安装费 = "0";
                }

                if (!string.IsNullOrEmpty(str暂列金额))
                {
                    if (!Regex.Match(str暂列金额, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowWarning("暂列金额必须为正数！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        this.txt暂列金额.Focus();
                        return false;
                    }
                }
                else
                {
                    str暂列金额 = "0";
                }

                if (Convert.ToDecimal(str设备总额) + Convert.ToDecimal(str安装费) + Convert.ToDecimal(str暂列金额) != Convert.ToDecimal(strZBA))
                {
                    // A mismatch only shows a message; generation goes on. Example: 100 + 20 + 5 =
                    // 125 against a total of 130.
                    MideVanMessageBox.ShowMessage("设备采购投标总价、安装调试及售后服务费报价、暂列金额此三项报价之和与投标总报价不一致！");
                }

                //节点数据校验
                if (!File.Exists(this.userTempPathFullName + @"投标分项报价表.xml"))
                {
                    // The breakdown file appears only after the breakdown editor has been opened
                    // once.
                    MideVanMessageBox.ShowMessage("投标分项报价表没有填写！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    return false;
                }
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(this.userTempPathFullName + @"投标分项报价表.xml");
                // A breakdown with no items is treated the same as a missing one.
                if (xmlDoc.DocumentElement.ChildNodes.Count == 0)
                {
                    MideVanMessageBox.ShowMessage("投标分项报价表没有填写！");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp商务标;
                    return false;
                }
                // Each item needs 货物编码, 货物名称, 规格型号, 单位, 数量, 单价 and 合价; the last three must also
                // match the numeric regex, and the first failure selects the 商务标 tab and stops.
                foreach (XmlNode xn区信息 in xmlDoc.DocumentElement.ChildNodes)
                {
                    string str检查字符 = xn区信息.Attributes["货物编码"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("货物编码不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["货物名称"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("货物名称不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["货物编码"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("货物编码不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["规格型号"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("规格型号不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["单位"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("单位不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["数量"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("数量不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    // Quantity, unit price and line total are checked with the float regex; code,
                    // name, model and unit only need to be non-empty.
                    if (!Regex.Match(str检查字符, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowMessage("数量必须为数值！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["单价"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("单价不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    if (!Regex.Match(str检查字符, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowMessage("单价必须为数值！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    str检查字符 = xn区信息.Attributes["合价"].Value;
                    if (string.IsNullOrEmpty(str检查字符))
                    {
                        MideVanMessageBox.ShowMessage("合价不能为空！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                    if (!Regex.Match(str检查字符, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowMessage("合价必须为数值！");
                        this.tabTB.SelectedTab = this.tp编辑投标文件;
                        this.tab投标文件.SelectedTab = this.tp商务标;
                        return false;
                    }
                }
                // Missing files are collected from the 商务标 tree, using its tab's Tag as the file
                // prefix.
                GetNotExistsPDFFile(this.tv商务标.TreeViewControl.Nodes, (this.tp商务标).Tag.ToString(), ref lstImportFileName);
            }
            else if (bidType == SettingClass.Entity地区系统设置.TBJ后缀)
            {
                // The supply period is read from input4 of the letter page, the field saved as 工期.
                string strX3 = CommonFunction.ReadHtmlElementValue(wb投标函.Document, "input4", "value", string.Empty);
                if (string.IsNullOrEmpty(strX3) || strX3 == "0")
                {
                    MideVanMessageBox.ShowWarning("供货期没有填写");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp投标函;
                    wb投标函.Document.InvokeScript("goFocus", new object[] { "input4" });
                    return false;
                }
                // The period must match the unsigned integer regex, so decimals are rejected.
                if (!Regex.Match(strX3, CommonConsts.MideVan_UInt32_Regex).Success)
                {
                    MideVanMessageBox.ShowWarning("供货期必须为正整数");
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp投标函;
                    wb投标函.Document.InvokeScript("goFocus", new object[] { "input4" });
                    return false;
                }
                // The technical package checks both the 资信标 and 技术标 trees.
                GetNotExistsPDFFile(this.tv资信标.TreeViewControl.Nodes, (this.tp资信标).Tag.ToString(), ref lstImportFileName);
                GetNotExistsPDFFile(this.tv技术标.TreeViewControl.Nodes, (this.tp技术标).Tag.ToString(), ref lstImportFileName);

            }
            // The warning form lists every gap; declining it stops generation, accepting goes on
            // with the files as they are.
            if (lstImportFileName.Count > 0)
            {
                MideVan.TBTool.TBUI.Form警示信息 form警示 = new MideVan.TBTool.TBUI.Form警示信息(lstImportFileName);
                form警示.ShowDialog();
                lstImportFileName.Clear();
                // The list is cleared before ReturnValue is read; the decision comes from the form
                // alone.
                if (!form警示.ReturnValue)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 获取指定树节点下未导入的PDF文件名
        /// </summary>
        private void GetNotExistsPDFFile(TreeNodeCollection treeNodeCollection, string prefix, ref ArrayList lstFileName)
        {
            // Walks the tree and adds a leaf when its PDF is missing and import is required, or
            // when it is not importable and its Input.xml has an empty value.
            foreach (TreeNode node in treeNodeCollection)
            {
                // Parent nodes only recurse; they never add an entry.
                if (node.Nodes.Count > 0)
                {
                    GetNotExistsPDFFile(node.Nodes, prefix, ref lstFileName);
                    continue;
                }
                //标签改造后的属性
                XmlNode xn = (XmlNode)node.Tag;
                //文件不存在且需导入时记录；不需导入的节点再检查其填写内容
                if (!File.Exists(GetFileName(node, prefix, ".pdf")))
                {
                    // Any IsImport other than "false", including no attribute, means the file must
                    // be imported, so a missing PDF lists the node's text.
                    if (!(xn.Attributes["IsImport"] != null && xn.Attributes["IsImport"].Value.ToLower() == "false"))
                    {
                        lstFileName.Add(node.Text);
                        continue;
                    }
                }
                // Not-importable nodes, such as the breakdown, are checked through their saved
                // page input instead of a PDF.
                if (xn.Attributes["IsImport"] != null && xn.Attributes["IsImport"].Value.ToLower() == "false")
                {
                    string str评审因素 = xn.Attributes["评审因素"].Value;
                    string k检查文件xml = this.userTempPathFullName + str评审因素 + "Input.xml";
                    // A node whose Input.xml has never been written adds nothing.
                    if (File.Exists(k检查文件xml))
                    {
                        bool blResult = false;
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(k检查文件xml);
                        foreach (XmlNode xn1 in xmlDoc.DocumentElement.ChildNodes)
                        {
                            // A single empty value marks the node as incomplete.
                            if (string.IsNullOrEmpty(xn1.Attributes["value"].Value))
                            {
                                blResult = true;
                                break;
                            }
                        }
                        if (blResult)
                        {
                            // Example: 序号 "3" and 评审因素 "投标分项报价表" give "3、投标分项报价表"; an empty 序号
                            // gives just "投标分项报价表".
                            str评审因素 = (string.IsNullOrEmpty(xn.Attributes["序号"].Value) ? string.Empty : (xn.Attributes["序号"].Value + "、")) + str评审因素;
                            lstFileName.Add(str评审因素);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 填充Word数据
        /// </summary>
        /// <param name="objWordDoc">Word文档</param>
        private void 填充Word数据(object objWordDoc)
        {
            // Callback for rendering the letter's Word template: fills AutoText and Ref fields
            // from the letter page, inserts the guarantee document, and throws unless exactly
            // idocField fields were filled.
            try
            {
                Microsoft.Office.Interop.Word.Document doc = objWordDoc as Microsoft.Office.Interop.Word.Document;
                string str标记 = string.Empty;
                Object oMissing = System.Type.Missing;
                object ofalse = false;
                string strValue = string.Empty;
                int countZDY = 0;
                // The template must contain exactly this many fillable fields, not counting the
                // 投标保函 field.
                int idocField = 9;
                // Fields are copied to a list because unlinking and inserting files change the
                // field collection.
                foreach (Field tmpField in doc.Fields.Cast<Field>().ToList())
                {
                    // Only AutoText and Ref fields are filled; a field with no result is skipped.
                    if (tmpField.Type == WdFieldType.wdFieldAutoText || tmpField.Type == WdFieldType.wdFieldRef)
                    {
                        if (tmpField.Result == null)
                        {
                            continue;
                        }
                        // The field's text without its trailing carriage return is an element id
                        // on the letter page, or 投标保函.
                        str标记 = tmpField.Result.Text.TrimEnd('\r');
                        // The guarantee field is replaced by the whole 投标保函.doc imported on the
                        // letter page; without that file it becomes blank.
                        if (str标记 == @"投标保函")
                        {
                            string str文件 = string.Format("{0}{1}.doc", userTempPathFullName, str标记);
                            if (File.Exists(str文件))
                            {
                                // Selecting the field places the Word selection so InsertFile puts
                                // the document there.
                                tmpField.Select();
                                File.SetAttributes(str文件, FileAttributes.Normal);
                                doc.Application.Selection.InsertFile(str文件, ref oMissing, ref ofalse, ref ofalse, ref ofalse);
                            }
                            else
                            {
                                // Seven spaces keep a gap where the guarantee would go.
                                tmpField.Result.Text = "       ";
                                tmpField.Unlink();
                            }
                        }
                        else
                        {
                            // Looks up the element by the field text; with no such element the
                            // field keeps its text.
                            HtmlElement he = this.wb投标函.Document.GetElementById(str标记);
                            if (he != null)
                            {
                                strValue = he.GetAttribute("value");
                                // Empty values become four spaces.
                                tmpField.Result.Text = string.IsNullOrEmpty(strValue) ? "    " : strValue;
                            }
                            // A field whose text still contains "input" after this step, such as
                            // one whose id matched no element, stops the fill.
                            if (tmpField.Result.Text.Contains("input")) { throw new Exception("投标函范本域填充出错，请重新生成！"); }
                            countZDY++;
                            tmpField.Unlink();
                        }
                    }
                }
                // Example: a template with 8 fillable fields throws here, so the letter PDF is not
                // produced.
                if (countZDY != idocField)
                {
                    throw new Exception("投标函范本域数量出错，请重新生成！");
                }
            }
            catch (Exception e)
            {
                // All errors are thrown again with the prefix "填充投标函内容失败!" for the caller to
                // report.
                throw new Exception("填充投标函内容失败!" + Environment.NewLine + e.Message);
            }
        }
        /// <summary>
        /// Closes the current tree viewer and the qualification viewer before packing reads their
        /// files; the performance viewer stays open.
        /// </summary>
        private void 释放PDF控件()
        {
            this.AxPdfDispose();
            // The qualification viewer is closed separately because AxPdfDispose only handles the
            // current tree's viewer.
            this.pdfXCviewer.CloseDocument(this.pv资格审查文件);
        }
        #endregion
    }
}
