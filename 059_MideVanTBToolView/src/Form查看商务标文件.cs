/*
 * Opens a packed bid file for viewing. The constructor unpacks it into a fresh temporary folder
 * and checks the interface XML and the signed payload. It can also verify the signature and, for
 * encrypted payloads, decrypt and unpack again, before unpacking the payload itself and rejecting
 * files whose region, trade or type codes differ from the current settings. Each stage moves the
 * working-folder field one GUID-named level deeper, so at the end it names the folder holding the
 * final contents. The Load handler reads 接口数据.xml and PDFs from that folder and builds tabs
 * according to the current 专业 setting, while FormClosed clears the owner's status bar and disposes
 * the viewer controls, including those made at run time and tracked in a list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using AxPDFXCviewAxLib;
using MideVan.TBTool.Interface;
using MideVan.Common;
using MideVan.PDF;
using MideVan.ConstSetting2;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.TBUI;
using MideVan.CA.深圳;

namespace MideVan.TBTool.View.深圳.建设工程
{
    public class Form查看商务标文件 : BaseForm
    {
        /// <summary>
        /// Filled from SysConfig.xml in the unpacked payload and compared with the regional
        /// settings in the constructor.
        /// </summary>
        SysConfigInfo sysConfig = new SysConfigInfo();
        /// <summary>
        /// Shared helper that opens a PDF in a given viewer control; every OpenPDF call in this
        /// form passes 2 as its last argument.
        /// </summary>
        PDFXCviewer pdfCviewer = new PDFXCviewer();
        /// <summary>
        /// 存储生成的PDFXCview控件
        /// </summary>
        List<AxCoPDFXCview> lstPdfXCview = new List<AxCoPDFXCview>();
        /// <summary>
        /// Working folder: it starts as a GUID folder under the user temp path, is extended by the
        /// constructor and is then read by Load. It must end with a backslash because file names
        /// are appended to it directly.
        /// </summary>
        string str文件解压路径;

        /// <summary>
        /// Any failure shows a message, disposes the form and returns, so the caller can receive an
        /// instance that is already disposed.
        /// </summary>
        public Form查看商务标文件(string str商务标文件名称, string str解压软件)
        {
            this.InitializeComponent();

            // If the temp path is C:\Temp\, this gives C:\Temp\<g1>\, so each viewer instance
            // unpacks into its own folder.
            str文件解压路径 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            // A non-empty return value is treated as an error message; an empty string means the
            // unpack succeeded.
            string str解压结果 = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(str商务标文件名称), this.str文件解压路径, Path.GetFileName(str商务标文件名称));
            if (!string.IsNullOrEmpty(str解压结果))
            {
                MideVanMessageBox.ShowMessage(str解压结果);
                this.Dispose();
                return;
            }


            string str接口xml = null;
            try
            {
                str接口xml = str文件解压路径 + "BidFileInterface.xml";
                if (!File.Exists(str接口xml))
                {
                    MideVanMessageBox.ShowMessage("标书接口文件不存在！");
                    this.Dispose();
                    return;
                }
                XmlDocument XD = new XmlDocument();
                XD.Load(str接口xml);
                // This only checks that at least one signInfos node exists; the encryption
                // certificate is looked up later in the same document.
                XmlNodeList XNL_招标文件IDList = XD.SelectNodes("root/projectInfo/signInfos");
                if (XNL_招标文件IDList == null || XNL_招标文件IDList.Count == 0)
                {
                    MideVanMessageBox.ShowMessage("标书接口文件中的签名信息不存在！");
                    this.Dispose();
                    return;
                }

                XmlDocument XD_接口文件 = new XmlDocument();
                XD_接口文件.Load(str接口xml);
                // The signed payload must sit at the root of the unpacked folder under this fixed
                // name.
                string str已签名标书文件 = str文件解压路径 + "SignedBidFile.p7s";
                if (!File.Exists(str已签名标书文件))
                {
                    MideVanMessageBox.ShowMessage("已签名标书文件不存在！");
                    this.Dispose();
                    return;
                }

                string str结果 = "";
                string str签名结果 = "";
                // Verification output goes to its own GUID subfolder so it cannot clash with the
                // unpacked files.
                string str验签临时文件生成目录 = str文件解压路径 + Guid.NewGuid().ToString() + "\\";

                // The signature is checked only when the regional settings enable it; otherwise
                // the signature text stays empty unless decryption adds certificate information.
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    //验证投标文件签名
                    str结果 = CACertCommon.验签(str已签名标书文件, str验签临时文件生成目录, true);
                    if (!string.IsNullOrEmpty(str结果))
                    {
                        // The verifier's result is used as a composite format string whose
                        // placeholder is filled with Str投标文件签名内容, and every '|' becomes a line
                        // break. A stray brace would throw FormatException, which the outer catch
                        // turns into closing the form.
                        str结果 = string.Format(str结果, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n");
                        MideVanMessageBox.ShowMessage(str结果);
                        str签名结果 = str结果;
                    }
                    else
                    {
                        this.Dispose();
                        return;
                    }
                }

                string str解密后的文件生成目录 = str文件解压路径 + Guid.NewGuid().ToString() + "\\";
                if (!Directory.Exists(str解密后的文件生成目录))
                {
                    Directory.CreateDirectory(str解密后的文件生成目录);
                }
                // For example C:\Temp\<g1>\<g2>\(已解密)SignedBidFile.p7s; the prefix keeps the
                // decrypted file's name distinct from the signed one.
                string str解密后的文件路径 = str解密后的文件生成目录 + "(已解密)" + Path.GetFileName(str已签名标书文件);
                //加密
                bool b文件是否加密 = false;
                // A failure of the encryption probe is handled like any other error: message,
                // dispose, return.
                try
                {
                    b文件是否加密 = CommonFunction.IsFileEncrypted(str已签名标书文件, str解压软件);

                }
                catch (Exception ex)
                {
                    MideVanMessageBox.ShowMessage(ex.Message);
                    this.Dispose();
                    return;
                }
                
                // An encrypted payload is decrypted and unpacked again, and its inner
                // SignedBidFile.p7s is verified before the method continues.
                if (b文件是否加密)
                {
                    //解密
                    CACertCommon CACC_Cert = new CACertCommon();
                    // If no signInfo has isEncryptCert='true', the attribute access throws and the
                    // outer catch closes the form.
                    XmlNode XN_加密证书 = XD.SelectSingleNode("root/projectInfo/signInfos/signInfo[@isEncryptCert='true']");
                    string str加密证书 = CACertCommon.获取证书内容(XN_加密证书.Attributes["subject"].Value, "CN=");
                    // NUL characters from the extracted CN are removed before the name is wrapped
                    // as 加密信息：【name】 plus a line break and appended to the signature text.
                    str加密证书 = "加密信息：【" + str加密证书.Replace("\0", "") + "】\r\n";
                    str签名结果 += str加密证书;
                    if (!CACC_Cert.解密(str已签名标书文件, str解密后的文件路径, str解压软件))
                    {
                        this.Dispose();
                        return;
                    }

                    // The new folder nests under the first one, e.g. C:\Temp\<g1>\<g3>\, and the
                    // inner SignedBidFile.p7s is read from here.
                    this.str文件解压路径 = this.str文件解压路径 + Guid.NewGuid().ToString() + "\\";

                    str解压结果 = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(str解密后的文件路径), this.str文件解压路径, Path.GetFileName(str解密后的文件路径));
                    if (!string.IsNullOrEmpty(str解压结果))
                    {
                        MideVanMessageBox.ShowMessage(str解压结果);
                        this.Dispose();
                        return;
                    }
                    str已签名标书文件 = str文件解压路径 + "SignedBidFile.p7s";
                    if (!File.Exists(str已签名标书文件))
                    {
                        MideVanMessageBox.ShowMessage("已签名标书文件不存在！");
                        this.Dispose();
                        return;
                    }

                    str验签临时文件生成目录 = str文件解压路径 + Guid.NewGuid().ToString() + "\\";
                    //验证投标文件签名
                    str结果 = CACertCommon.验签(str已签名标书文件, str验签临时文件生成目录, true);
                    // Line breaks are removed before the emptiness test, so a result made only of
                    // line breaks counts as empty. As with the first check, an empty result here
                    // closes the form.
                    str结果 = str结果.Replace("\r\n", "");
                    if (!string.IsNullOrEmpty(str结果))
                    {
                        str结果 = string.Format(str结果, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n");
                        MideVanMessageBox.ShowMessage(str结果);
                        str签名结果 += str结果;
                    }
                    else
                    {
                        this.Dispose();
                        return;
                    }

                    
                }
                // Holds the verification results and, for encrypted files, the certificate line;
                // it stays empty when signing is disabled and the file is not encrypted.
                lbl签名信息.Text = str签名结果;

                // Another level is added, e.g. C:\Temp\<g1>\<g4>\, or C:\Temp\<g1>\<g3>\<g4>\
                // after decryption. Load reads all its files from this final folder.
                this.str文件解压路径 = str文件解压路径 + Guid.NewGuid().ToString() + "\\";
                if (!Directory.Exists(str文件解压路径))
                {
                    Directory.CreateDirectory(str文件解压路径);
                }
                // The signed payload itself is unpacked as an archive; the files read afterwards,
                // such as SysConfig.xml and 接口数据.xml, come from this folder.
                str解压结果 = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(str已签名标书文件), this.str文件解压路径, Path.GetFileName(str已签名标书文件));
                if (!string.IsNullOrEmpty(str解压结果))
                {
                    MideVanMessageBox.ShowMessage(str解压结果);
                    this.Dispose();
                    return;
                }

                XmlFile XmlFile = new XmlFile();
                XmlFile.BindXml2Object(this.str文件解压路径 + "SysConfig.xml", sysConfig);

                // The values are compared as strings: region number 5 becomes "5", so a SysConfig
                // value of "05" would not match.
                if (SettingClass.Entity地区系统设置.Int地区序号.ToString() != sysConfig.AreaSerialNumber)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他地区的投标文件");
                    this.Dispose();
                    return;
                }

                if (sysConfig.BidTrade != SettingClass.Entity地区系统设置.Str行业代码)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他行业的投标文件！");
                    this.Dispose();
                    return;
                }

                if (sysConfig.BidType != SettingClass.Entity地区系统设置.Str专业代码)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他专业的投标文件！");
                    this.Dispose();
                    return;
                }
                // Shown once the file has passed every check above.
                MideVanMessageBox.ShowMessage("技术标投标书编制系统版本号：" + sysConfig.TBFileVersion);
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage(ex.Message);
                this.Dispose();
                return;
            }

            
            
            // The business page is detached from the tab control; Load reattaches it only for
            // 工程监理, and the other 专业 get pages built at run time.
            this.tp商务标_HW.Parent = null;
        } 

        /// <summary>
        /// Depends on the constructor having left the working folder at the final unpacked
        /// contents.
        /// </summary>
        private void Form查看商务标文件_Load(object sender, EventArgs e)
        {
            XmlDocument XD = new XmlDocument();
            XD.Load(this.str文件解压路径 + "接口数据.xml");
            string str评标方法类型名称 = XD.DocumentElement["评标方法"].Attributes["评标方法名称"].Value;
            
            //设置状态栏

            if (this.Owner != null)
            {
                // The owner is cast to IMainForm, so an owner that does not implement it throws
                // InvalidCastException here.
                IMainForm m = (IMainForm)this.Owner;
                XmlNode XN_项目信息 = XD.SelectSingleNode("/接口文件/项目信息");
                m.Interface设置状态栏工程信息(XN_项目信息.Attributes["项目名称"].Value);
                m.Interface设置状态栏标书类型("投标文件");
            }

            // The tender document tab stays empty when ZBWJ.pdf is absent.
            if (File.Exists(str文件解压路径 + "ZBWJ.pdf"))
            {
                pdfCviewer.OpenPDF(this.pv招标文件, str文件解压路径 + "ZBWJ.pdf", 2);
            }

            // Empties the list before viewers are created, so FormClosed disposes the viewers this
            // load made.
            this.lstPdfXCview.Clear();
            switch (MideVan.ConstSetting2.SettingClass.专业)
            {
                case MideVan.ConstSetting2.Enum专业.工程监理:
                    this.tp商务标_HW.Parent = this.tabTB;

                    XmlNode XN = XD.DocumentElement["投标信息"];
                    // 投标报价 must be present; the other three amounts are optional and leave their
                    // text boxes empty when missing.
                    this.txt投标总报价.Text = XN.Attributes["投标报价"].Value;
                    if (XN.Attributes["设备采购投标总价"] != null)
                    {
                        this.txt设备采购投标总价.Text = XN.Attributes["设备采购投标总价"].Value;
                    }else{
                        // Without an equipment total, the whole right-hand panel with all three
                        // optional amounts is hidden and the header row shrinks from 90 to 45
                        // pixels.
                        this.panel2.Visible = false;
                        this.tableLayoutPanel2.RowStyles[0].Height = 45;
                    }

                    if (XN.Attributes["安装调试及售后服务费报价"] != null)
                    {
                        this.txt安装调试及售后服务费报价.Text = XN.Attributes["安装调试及售后服务费报价"].Value;
                    }

                    if (XN.Attributes["暂列金额"] != null)
                    {
                        this.txt暂列金额.Text = XN.Attributes["暂列金额"].Value;
                    }
                    if (str评标方法类型名称 == "定性评审法" )
                    {
                        // Because the XPath matches on name='商务标评审', the file opened is 商务标评审.pdf,
                        // the same file as in the other branch; this branch also needs the tag to
                        // exist.
                        XmlNode XN_商务标评审 = XD.SelectSingleNode("/接口文件/评审项目/tag[@name='商务标评审']");

                            pdfCviewer.OpenPDF(this.pv商务标, this.str文件解压路径 + XN_商务标评审.Attributes["name"].Value + ".pdf", 2);
                    }
                    else
                    {
                        pdfCviewer.OpenPDF(this.pv商务标, this.str文件解压路径 + "商务标评审.pdf", 2);
                    }
                    break;
                case MideVan.ConstSetting2.Enum专业.市政工程:
                case MideVan.ConstSetting2.Enum专业.通讯线路:
                    // CreateNewTabPage returns null when the PDF is missing, so a tab is added
                    // only when its file exists.
                    TabPage t市政工程 = CreateNewTabPage("tp商务标", "商务标", str文件解压路径 + MideVan.ConstSetting2.SettingClass.Str商务标 + ".pdf");
                    if (t市政工程 != null)
                    {
                        this.tabTB.TabPages.Add(t市政工程);
                    }
                    break;
                case MideVan.ConstSetting2.Enum专业.建设工程:
                    TabPage t建设工程 = CreateNewTabPage("tp商务标", "商务标", str文件解压路径 + MideVan.ConstSetting2.SettingClass.Str商务标 + ".pdf");
                    if (t建设工程 != null)
                    {
                        this.tabTB.TabPages.Add(t建设工程);
                    }
                    TabPage t投标函 = CreateNewTabPage("tp投标函", "投标函", str文件解压路径 + MideVan.ConstSetting2.SettingClass.Str投标函 + ".pdf");
                    if (t投标函 != null)
                    {
                        this.tabTB.TabPages.Add(t投标函);
                    }
                    break;
                // These 专业 show only the 招标文件 tab.
                case MideVan.ConstSetting2.Enum专业.电力工程专案:
                case MideVan.ConstSetting2.Enum专业.电力工程动力:
                    break;
                default:
                    break;
            }
        }

        private void Form查看商务标文件_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (this.Owner!=null)
            {
                IMainForm m = (IMainForm)this.Owner;
                m.Interface设置状态栏标书类型("");
                m.Interface设置状态栏工程信息("");
            }

            #region PDFXCview控件的释放

            // The designer-created viewer is disposed explicitly here, along with the tracked
            // run-time viewers below.
            if (this.pv招标文件 != null && !this.pv招标文件.IsDisposed)
            {
                this.pv招标文件.Dispose();
            }
            foreach (AxCoPDFXCview pv in lstPdfXCview)
            {
                if (!pv.IsDisposed)
                {
                    pv.Dispose();
                }
            }
            // pv商务标 is disposed here only when its page was reattached in Load.
            if (this.tp商务标_HW.Parent != null && !this.pv商务标.IsDisposed)
            {
                this.pv商务标.Dispose();
            }
        #endregion
        }

        /// <summary>
        /// Builds a tab page holding a new viewer control for the PDF, or returns null without
        /// creating anything when the file does not exist.
        /// </summary>
        TabPage CreateNewTabPage(string str控件名称, string strText, string strPdfFileName)
        {
            TabPage tp = null;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form查看商务标文件));
            
            if (File.Exists(strPdfFileName))
            {
                tp = new TabPage();
                tp.Text = strText;
                tp.Name = str控件名称;
                AxCoPDFXCview pv = new AxCoPDFXCview();
                ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).BeginInit();
                tp.Controls.Add(pv);
                pv.Dock = System.Windows.Forms.DockStyle.Fill;
                pv.Enabled = true;
                pv.Location = new System.Drawing.Point(3, 3);
                pv.Name = str控件名称 + "PDFView";
                // The control state is read from the form's resources under
                // "<name>PDFView.OcxState", so the names passed by callers, such as tp商务标 and
                // tp投标函, need matching resource entries.
                pv.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject(str控件名称 + "PDFView.OcxState")));
                pv.Size = new System.Drawing.Size(830, 558);
                pv.TabIndex = 0;
                ((System.ComponentModel.ISupportInitialize)(pv)).EndInit();
                // Tracking the viewer lets FormClosed dispose it.
                lstPdfXCview.Add(pv);
                pdfCviewer.OpenPDF(pv, strPdfFileName, 2);
            }

            return tp;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components; the viewer controls are also disposed in
            // FormClosed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form查看商务标文件));
            this.tabTB = new MideVan.Common.TabControlEx();
            this.tp招标文件 = new System.Windows.Forms.TabPage();
            this.pv招标文件 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.tp商务标_HW = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt暂列金额 = new System.Windows.Forms.TextBox();
            this.txt安装调试及售后服务费报价 = new System.Windows.Forms.TextBox();
            this.txt设备采购投标总价 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl安装调试及售后服务报价 = new System.Windows.Forms.Label();
            this.lbl设备采购投标总价 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt投标总报价 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pv商务标 = new AxPDFXCviewAxLib.AxCoPDFXCview();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl签名信息 = new System.Windows.Forms.Label();
            this.tabTB.SuspendLayout();
            this.tp招标文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).BeginInit();
            this.tp商务标_HW.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv商务标)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTB
            // 
            this.tabTB.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabTB.Controls.Add(this.tp招标文件);
            this.tabTB.Controls.Add(this.tp商务标_HW);
            this.tabTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTB.HeaderFont = new System.Drawing.Font("宋体", 9F);
            this.tabTB.Location = new System.Drawing.Point(0, 0);
            this.tabTB.Name = "tabTB";
            this.tabTB.SelectedIndex = 0;
            this.tabTB.Size = new System.Drawing.Size(792, 566);
            this.tabTB.TabIndex = 7;
            // 
            // tp招标文件
            // 
            this.tp招标文件.Controls.Add(this.pv招标文件);
            this.tp招标文件.Location = new System.Drawing.Point(4, 26);
            this.tp招标文件.Margin = new System.Windows.Forms.Padding(0);
            this.tp招标文件.Name = "tp招标文件";
            this.tp招标文件.Size = new System.Drawing.Size(784, 536);
            this.tp招标文件.TabIndex = 0;
            this.tp招标文件.Text = "招标文件";
            this.tp招标文件.UseVisualStyleBackColor = true;
            // 
            // pv招标文件
            // 
            this.pv招标文件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv招标文件.Enabled = true;
            this.pv招标文件.Location = new System.Drawing.Point(0, 0);
            this.pv招标文件.Margin = new System.Windows.Forms.Padding(0);
            this.pv招标文件.Name = "pv招标文件";
            this.pv招标文件.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv招标文件.OcxState")));
            this.pv招标文件.Size = new System.Drawing.Size(784, 536);
            this.pv招标文件.TabIndex = 0;
            // 
            // tp商务标_HW
            // 
            this.tp商务标_HW.Controls.Add(this.tableLayoutPanel2);
            this.tp商务标_HW.Location = new System.Drawing.Point(4, 26);
            this.tp商务标_HW.Margin = new System.Windows.Forms.Padding(0);
            this.tp商务标_HW.Name = "tp商务标_HW";
            this.tp商务标_HW.Size = new System.Drawing.Size(784, 536);
            this.tp商务标_HW.TabIndex = 5;
            this.tp商务标_HW.Text = "商务标";
            this.tp商务标_HW.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pv商务标, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(784, 536);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt投标总报价);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 90);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.txt暂列金额);
            this.panel2.Controls.Add(this.txt安装调试及售后服务费报价);
            this.panel2.Controls.Add(this.txt设备采购投标总价);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lbl安装调试及售后服务报价);
            this.panel2.Controls.Add(this.lbl设备采购投标总价);
            this.panel2.Location = new System.Drawing.Point(446, -2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 91);
            this.panel2.TabIndex = 7;
            // 
            // txt暂列金额
            // 
            this.txt暂列金额.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt暂列金额.BackColor = System.Drawing.SystemColors.Window;
            this.txt暂列金额.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt暂列金额.Location = new System.Drawing.Point(171, 65);
            this.txt暂列金额.MaxLength = 20;
            this.txt暂列金额.Name = "txt暂列金额";
            this.txt暂列金额.ReadOnly = true;
            this.txt暂列金额.Size = new System.Drawing.Size(100, 21);
            this.txt暂列金额.TabIndex = 11;
            this.txt暂列金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt安装调试及售后服务费报价
            // 
            this.txt安装调试及售后服务费报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt安装调试及售后服务费报价.BackColor = System.Drawing.SystemColors.Window;
            this.txt安装调试及售后服务费报价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt安装调试及售后服务费报价.Location = new System.Drawing.Point(171, 36);
            this.txt安装调试及售后服务费报价.MaxLength = 20;
            this.txt安装调试及售后服务费报价.Name = "txt安装调试及售后服务费报价";
            this.txt安装调试及售后服务费报价.ReadOnly = true;
            this.txt安装调试及售后服务费报价.Size = new System.Drawing.Size(100, 21);
            this.txt安装调试及售后服务费报价.TabIndex = 12;
            this.txt安装调试及售后服务费报价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt设备采购投标总价
            // 
            this.txt设备采购投标总价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt设备采购投标总价.BackColor = System.Drawing.SystemColors.Window;
            this.txt设备采购投标总价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt设备采购投标总价.Location = new System.Drawing.Point(171, 8);
            this.txt设备采购投标总价.MaxLength = 20;
            this.txt设备采购投标总价.Name = "txt设备采购投标总价";
            this.txt设备采购投标总价.ReadOnly = true;
            this.txt设备采购投标总价.Size = new System.Drawing.Size(100, 21);
            this.txt设备采购投标总价.TabIndex = 13;
            this.txt设备采购投标总价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(266, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "（元）";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(266, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "（元）";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(111, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "暂列金额：";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(266, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "（元）";
            // 
            // lbl安装调试及售后服务报价
            // 
            this.lbl安装调试及售后服务报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl安装调试及售后服务报价.AutoSize = true;
            this.lbl安装调试及售后服务报价.Location = new System.Drawing.Point(15, 39);
            this.lbl安装调试及售后服务报价.Name = "lbl安装调试及售后服务报价";
            this.lbl安装调试及售后服务报价.Size = new System.Drawing.Size(161, 12);
            this.lbl安装调试及售后服务报价.TabIndex = 9;
            this.lbl安装调试及售后服务报价.Text = "安装调试及售后服务费报价：";
            // 
            // lbl设备采购投标总价
            // 
            this.lbl设备采购投标总价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl设备采购投标总价.AutoSize = true;
            this.lbl设备采购投标总价.Location = new System.Drawing.Point(63, 11);
            this.lbl设备采购投标总价.Name = "lbl设备采购投标总价";
            this.lbl设备采购投标总价.Size = new System.Drawing.Size(113, 12);
            this.lbl设备采购投标总价.TabIndex = 10;
            this.lbl设备采购投标总价.Text = "设备采购投标总价：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(381, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 30);
            this.label2.TabIndex = 5;
            this.label2.Text = "(元)";
            // 
            // txt投标总报价
            // 
            this.txt投标总报价.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt投标总报价.BackColor = System.Drawing.SystemColors.Window;
            this.txt投标总报价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt投标总报价.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt投标总报价.Location = new System.Drawing.Point(202, 33);
            this.txt投标总报价.Name = "txt投标总报价";
            this.txt投标总报价.ReadOnly = true;
            this.txt投标总报价.Size = new System.Drawing.Size(179, 26);
            this.txt投标总报价.TabIndex = 4;
            this.txt投标总报价.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(97, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "投标总报价：";
            // 
            // pv商务标
            // 
            this.pv商务标.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv商务标.Enabled = true;
            this.pv商务标.Location = new System.Drawing.Point(4, 95);
            this.pv商务标.Name = "pv商务标";
            this.pv商务标.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pv商务标.OcxState")));
            this.pv商务标.Size = new System.Drawing.Size(776, 437);
            this.pv商务标.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbl签名信息);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(792, 78);
            this.panel3.TabIndex = 8;
            // 
            // lbl签名信息
            // 
            this.lbl签名信息.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl签名信息.AutoSize = true;
            this.lbl签名信息.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl签名信息.Location = new System.Drawing.Point(195, 19);
            this.lbl签名信息.Name = "lbl签名信息";
            this.lbl签名信息.Size = new System.Drawing.Size(53, 20);
            this.lbl签名信息.TabIndex = 0;
            this.lbl签名信息.Text = "label3";
            // 
            // Form查看商务标文件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tabTB);
            this.Controls.Add(this.panel3);
            this.Name = "Form查看商务标文件";
            this.Text = "查看商务标文件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form查看商务标文件_FormClosed);
            this.Load += new System.EventHandler(this.Form查看商务标文件_Load);
            this.tabTB.ResumeLayout(false);
            this.tp招标文件.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pv招标文件)).EndInit();
            this.tp商务标_HW.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv商务标)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private MideVan.Common.TabControlEx tabTB;
        private System.Windows.Forms.TabPage tp招标文件;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv招标文件;
        /// <summary>
        /// Detached in the constructor and reattached by Load only for 工程监理; FormClosed checks its
        /// Parent to decide whether to dispose pv商务标.
        /// </summary>
        private System.Windows.Forms.TabPage tp商务标_HW;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the three optional amounts; Load hides it when the equipment total is absent.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txt暂列金额;
        private System.Windows.Forms.TextBox txt安装调试及售后服务费报价;
        private System.Windows.Forms.TextBox txt设备采购投标总价;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl安装调试及售后服务报价;
        private System.Windows.Forms.Label lbl设备采购投标总价;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt投标总报价;
        private System.Windows.Forms.Label label1;
        private AxPDFXCviewAxLib.AxCoPDFXCview pv商务标;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Shows the signature and certificate text gathered by the constructor, replacing the
        /// designer text once the checks reach that step.
        /// </summary>
        private System.Windows.Forms.Label lbl签名信息;
    }
}
