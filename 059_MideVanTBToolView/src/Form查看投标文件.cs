/*
 * Opens a packaged bid file for read-only viewing. The constructor unpacks the archive into a new
 * temp folder and checks the interface XML, the file extension and the signature. When the signed
 * file is encrypted, it decrypts it and unpacks again. It then checks region, trade and specialty
 * against the local settings and derives version flags; any failed step shows a message and
 * disposes the form. The Load handler reads 接口数据.xml from the final extraction folder and, based
 * on SettingClass.专业 and those flags, adds one PDF viewer tab per PDF found and removes tabs that
 * do not apply. The review tab's control is bound lazily on first selection, and FormClosed
 * disposes the tracked viewers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MideVan.ConstSetting2;
using System.IO;
using MideVan.Common;
using MideVan.PDF;
using MideVan.CA.深圳;
using System.Reflection;
using MideVan.TBTool.TBUI;
using AxPDFXCviewAxLib;

namespace MideVan.TBTool.View.深圳.建设工程
{
    #region 查看投标文件

    public partial class Form查看投标文件 : BaseUI.BaseForm
    {
        #region 字段

        /// <summary>
        /// Shared helper that opens each PDF into a viewer control; every call in this form passes
        /// 2 as its last argument.
        /// </summary>
        private PDFXCviewer pdfCviewer = new PDFXCviewer();
        /// <summary>
        /// Every viewer built by CreateNewTabPage is added here so FormClosed can dispose it; Load
        /// clears it before building tabs.
        /// </summary>
        private List<AxCoPDFXCview> lstPdfXCview = new List<AxCoPDFXCview>();
        /// <summary>
        /// Filled from the unpacked SysConfig.xml in the constructor; Load reads BidType and
        /// TemplateType from it, so it keeps its defaults if the constructor stopped early.
        /// </summary>
        private SysConfigInfo sysConfig = new SysConfigInfo();
        /// <summary>
        /// Starts as a GUID folder under the user temp path and moves one or two GUID subfolders
        /// deeper as nested archives are unpacked; Load, CreateNewTabPage callers and InvokeMethod
        /// all use its final value.
        /// </summary>
        private string str文件解压路径 = string.Empty;
        /// <summary>
        /// A null XmlResolver keeps Load from resolving external DTDs or entities.
        /// </summary>
        private XmlDocument xmlDoc接口数据 = new XmlDocument { XmlResolver = null };
        /// <summary>
        /// Supervision version flag set in the constructor: "0", "1" or "2" when BidType is JL,
        /// otherwise left empty, which Load treats like a value other than "0".
        /// </summary>
        private string str监理版本号标识 = string.Empty;
        /// <summary>
        /// Construction version flag: "1" below 2.2.1, "2" otherwise when BidType is SG; left empty
        /// for other types, which Load handles like "2".
        /// </summary>
        private string str施工版本号标识 = string.Empty;
        /// <summary>
        /// Set once the review control has been bound, so tabTB_Selecting binds it at most once.
        /// </summary>
        private bool is是否有数据;

        #endregion

        #region 构造函数、窗体加载、关闭

        /// <summary>
        /// All file checks run here before the form is shown; every failure path shows a message
        /// (or relies on the called helper), calls Dispose and returns, leaving later fields at
        /// their defaults.
        /// </summary>
        public Form查看投标文件(string str技术标文件名称, string str解压软件)
        {
            InitializeComponent();

            #region 解压文件

            // Each form instance gets its own GUID folder, so two views of the same file do not
            // share extracted files.
            str文件解压路径 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";

            // unCompressRAR yields an empty string on success and an error text otherwise; the
            // same test is applied to every unpack below.
            string strExplain = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(str技术标文件名称), str文件解压路径, Path.GetFileName(str技术标文件名称));
            if (!string.IsNullOrEmpty(strExplain))
            {
                MideVanMessageBox.ShowMessage(strExplain);
                Dispose();
                return;
            }
            #endregion

            #region 处理解压文件（签名信息显示、验证证书有效性）

            try
            {
                // Checks run in this order: the interface XML exists, it lists signInfos, its
                // fileExtension matches the configured suffix, then SignedBidFile.p7s exists.
                string strBidFileInterfacePath = str文件解压路径 + "BidFileInterface.xml";
                //存在性判断
                if (!File.Exists(strBidFileInterfacePath))
                {
                    MideVanMessageBox.ShowMessage("标书接口文件不存在！");
                    Dispose();
                    return;
                }
                XmlDocument xmlBidInterfaceDoc = new XmlDocument();
                xmlBidInterfaceDoc.XmlResolver = null;
                xmlBidInterfaceDoc.Load(strBidFileInterfacePath);
                var signInfoNodeList = xmlBidInterfaceDoc.SelectNodes("root/projectInfo/signInfos");

                // Zero matched signInfos nodes closes the form just like a missing file.
                if (signInfoNodeList == null || signInfoNodeList.Count == 0)
                {
                    MideVanMessageBox.ShowMessage("标书接口文件中的签名信息不存在！");
                    Dispose();
                    return;
                }

                // The same file is loaded into a second document for the extension check; the
                // first document is still used later for the encryption-certificate lookup.
                XmlDocument xmlBidInterfaceDocument = new XmlDocument();
                xmlBidInterfaceDocument.XmlResolver = null;
                xmlBidInterfaceDocument.Load(strBidFileInterfacePath);

                XmlNode extensionNode = xmlBidInterfaceDocument.DocumentElement.SelectSingleNode("fileExtension");

                // The configured suffix is compared with its dots removed, so a setting such as
                // ".abc" must match an InnerText of "abc"; when fileExtension is absent the check
                // is skipped.
                if (extensionNode != null && extensionNode.InnerText != SettingClass.Entity地区系统设置.TBJ后缀.Replace(".", ""))
                {
                    MideVanMessageBox.ShowWarning("投标文件扩展名不一致！");
                    Dispose();
                    return;
                }

                string str签名文件路径 = str文件解压路径 + "SignedBidFile.p7s";

                if (!File.Exists(str签名文件路径))
                {
                    MideVanMessageBox.ShowMessage("已签名标书文件不存在！");
                    Dispose();
                    return;
                }

                string strCheckSignResult = string.Empty;
                string strAllCheckResult = string.Empty;
                // Separate GUID folder for the verifier's output, nested in the extraction folder.
                string strTempDir = str文件解压路径 + Guid.NewGuid().ToString() + "\\";

                #region 判断验证证书

                // With electronic signatures off, verification is skipped and strAllCheckResult
                // stays empty unless the encrypted branch adds to it.
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    strCheckSignResult = CACertCommon.验签(str签名文件路径, strTempDir, true);
                    if (!string.IsNullOrEmpty(strCheckSignResult))
                    {
                        // The verifier's text is used as a format string filled with the
                        // configured signature content, and each "|" becomes a line break, so
                        // "A|B" shows as two lines.
                        strCheckSignResult = string.Format(strCheckSignResult, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n");
                        MideVanMessageBox.ShowMessage(strCheckSignResult);
                        strAllCheckResult = strCheckSignResult;
                    }
                    else
                    {
                        // An empty verification result closes the form without a message of its
                        // own.
                        Dispose();
                        return;
                    }
                }
                #endregion

                #region 解压到隐藏目录
                // Fresh GUID folder that receives the decrypted file.
                string strDir = str文件解压路径 + Guid.NewGuid().ToString() + "\\";

                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }

                // The decrypted file keeps the signed file's name with a prefix, giving
                // "(已解密)SignedBidFile.p7s".
                string strFileEncryptedName = "(已解密)" + Path.GetFileName(str签名文件路径);
                string strDecryptFileName = strDir + strFileEncryptedName;
                bool isFileEncrypted = false;
                try
                {
                    // An exception from the encryption check is shown and closes the form here
                    // rather than reaching the outer catch.
                    isFileEncrypted = CommonFunction.IsFileEncrypted(str签名文件路径, str解压软件);
                }
                catch (Exception ex)
                {
                    MideVanMessageBox.ShowMessage(ex.Message);
                    Dispose();
                    return;
                }
                if (isFileEncrypted)
                {
                    CACertCommon cACert = new CACertCommon();
                    // If no signInfo has isEncryptCert='true' this returns null, the attribute
                    // read below throws, and the outer catch shows the message and disposes the
                    // form.
                    XmlNode signInfoNode = xmlBidInterfaceDoc.SelectSingleNode("root/projectInfo/signInfos/signInfo[@isEncryptCert='true']");
                    string strSignInfo = CACertCommon.获取证书内容(signInfoNode.Attributes["subject"].Value, "CN=");

                    // NUL characters are stripped from the CN text before it is wrapped in 【】 and
                    // appended to the displayed result.
                    strSignInfo = "加密信息：【" + strSignInfo.Replace("\0", "") + "】\r\n";

                    strAllCheckResult += strSignInfo;
                    // A false return from 解密 closes the form.
                    if (!cACert.解密(str签名文件路径, strDecryptFileName, str解压软件))
                    {
                        Dispose();
                        return;
                    }

                    // The decrypted archive is unpacked into a new GUID subfolder, and the signed
                    // file inside it is looked up and verified again with the same rules as above.
                    str文件解压路径 = str文件解压路径 + Guid.NewGuid().ToString() + "\\";

                    strExplain = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(strDecryptFileName), str文件解压路径, Path.GetFileName(strDecryptFileName));
                    if (!string.IsNullOrEmpty(strExplain))
                    {
                        MideVanMessageBox.ShowMessage(strExplain);
                        Dispose();
                        return;
                    }
                    str签名文件路径 = str文件解压路径 + "SignedBidFile.p7s";

                    if (!File.Exists(str签名文件路径))
                    {
                        MideVanMessageBox.ShowMessage("已签名标书文件不存在！");
                        Dispose();
                        return;
                    }

                    strTempDir = str文件解压路径 + Guid.NewGuid().ToString() + "\\";

                    strCheckSignResult = CACertCommon.验签(str签名文件路径, strTempDir, true);
                    // Line breaks are removed before the empty check, so a result made only of
                    // line breaks counts as empty. Like the first check, an empty result here
                    // closes the form.
                    strCheckSignResult = strCheckSignResult.Replace("\r\n", "");
                    if (!string.IsNullOrEmpty(strCheckSignResult))
                    {
                        strCheckSignResult = string.Format(strCheckSignResult, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n");
                        MideVanMessageBox.ShowMessage(strCheckSignResult);
                        strAllCheckResult += strCheckSignResult;
                    }
                    else
                    {
                        Dispose();
                        return;
                    }
                }
                #endregion


                // Shows the accumulated verification and encryption text; it is empty when
                // signatures are off and the file is not encrypted.
                lbl签名信息.Text = strAllCheckResult;

                #region 解压签名文件

                // Every path arrives with str签名文件路径 pointing at the latest SignedBidFile.p7s,
                // which is unpacked into one more GUID subfolder; SysConfig.xml, 接口数据.xml and all
                // PDFs are read from this final folder.
                str文件解压路径 = str文件解压路径 + Guid.NewGuid().ToString() + "\\";
                if (!Directory.Exists(str文件解压路径))
                {
                    Directory.CreateDirectory(str文件解压路径);
                }

                strExplain = CommonFunction.unCompressRAR(str解压软件, Path.GetDirectoryName(str签名文件路径), str文件解压路径, Path.GetFileName(str签名文件路径));
                if (!string.IsNullOrEmpty(strExplain))
                {
                    MideVanMessageBox.ShowMessage(strExplain);
                    Dispose();
                    return;
                }

                #endregion

                #region 判断解压到的文件是否符合该地区系统

                XmlFile xmlFile = new XmlFile();
                xmlFile.BindXml2Object(str文件解压路径 + "SysConfig.xml", sysConfig);

                int intArea = SettingClass.Entity地区系统设置.Int地区序号;

                // The region number is compared as text, so a setting of 3 matches only "3", not
                // "03".
                if (intArea.ToString() != sysConfig.AreaSerialNumber)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他地区的投标文件");
                    Dispose();
                    return;
                }

                //判断是否是该行业

                if (sysConfig.BidTrade != SettingClass.Entity地区系统设置.Str行业代码)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他行业的投标文件！");
                    Dispose();
                    return;
                }

                //判断是否是该专业

                if (sysConfig.BidType != SettingClass.Entity地区系统设置.Str专业代码)
                {
                    MideVanMessageBox.ShowMessage("无法查看其他专业的投标文件！");
                    Dispose();
                    return;
                }

                MideVanMessageBox.ShowMessage("技术标投标书编制系统版本号：" + sysConfig.TBFileVersion);

                // With mode 2 meaning "TBFileVersion is lower": JL 2.0.9 gives "0", 2.1.5 gives
                // "1", 2.2.1 or later gives "2"; SG below 2.2.1 gives "1", otherwise "2". An
                // unparsable version makes the check false, so such files get "2".
                switch (sysConfig.BidType)
                {
                    case "JL"://监理版本标识
                        if (VaildateSysVersion(sysConfig.TBFileVersion, "2.1.1.150916", 2))
                        {

                            str监理版本号标识 = "0";//2.1.1.150916之前

                        }
                        else
                        {

                            str监理版本号标识 = "2";//2.1.1.150916

                            if (VaildateSysVersion(sysConfig.TBFileVersion, "2.2.1.151117", 2))
                            {
                                str监理版本号标识 = "1";//2.2.1.151117之前
                            }
                        }
                        break;
                    case "SG"://施工版本标识

                        str施工版本号标识 = "2";//2.2.1.151117，排除下列

                        if (VaildateSysVersion(sysConfig.TBFileVersion, "2.2.1.151117", 2))
                        {
                            str施工版本号标识 = "1";//2.2.1.151117之前
                        }
                        break;

                }


                #endregion

            }
            catch (Exception ex)
            {
                // Any other exception in the checks, such as malformed XML, is shown and closes
                // the form.
                MideVanMessageBox.ShowMessage(ex.Message);
                Dispose();
            }
            #endregion
        }

        /// <summary>
        /// Runs only after a successful constructor and depends on the final str文件解压路径, sysConfig
        /// and the version flags.
        /// </summary>
        private void Form查看投标文件_Load(object sender, EventArgs e)
        {
            #region 主界面设置

            string strBidType = sysConfig.BidType;

            // Throws if 接口数据.xml is missing from the final extraction folder.
            xmlDoc接口数据.Load(str文件解压路径 + "接口数据.xml");

            if (Owner != null)
            {
                // The owner must implement IMainForm or the cast throws; FormClosed clears the
                // same two status fields.
                MideVan.TBTool.Interface.IMainForm frmMainForm = (MideVan.TBTool.Interface.IMainForm)Owner;
                frmMainForm.Interface设置状态栏工程信息(xmlDoc接口数据.SelectSingleNode("/接口文件/项目信息").Attributes["项目名称"].Value);
                // BidType YS is labelled as a prequalification response; any other type as a bid
                // file.
                frmMainForm.Interface设置状态栏标书类型(strBidType == "YS" ? "资格预审响应文件" : "投标文件");
            }
            #endregion

            #region 投标企业招标文件

            if (System.IO.File.Exists(str文件解压路径 + "ZBWJ.pdf"))
            {
                pdfCviewer.OpenPDF(pv招标文件, str文件解压路径 + "ZBWJ.pdf", 2);
            }
            #endregion

            #region 评审内容（分监理、施工、勘察、设计、白坯房、造价、总承包、物业）

            lstPdfXCview.Clear();

            TabPage tabPage;

            string strTag = string.Empty;

            switch (SettingClass.专业)
            {
                case Enum专业.建筑工程:
                case Enum专业.装饰装修:
                    // Only construction flag "1" keeps the review tab, and only when the project
                    // requires a technical bid.
                    if (str施工版本号标识 == "1")
                    {
                        // Any value other than "1" removes the review tab and adds no technical
                        // tab.
                        string is是否要求提交技术标书 = xmlDoc接口数据.SelectSingleNode("/接口文件/项目信息").Attributes["是否要求提交技术标书"].Value;
                        if (is是否要求提交技术标书 != "1")
                        {
                            tp评审项目.Parent = null;
                        }
                        else
                        {
                            //  技术标需要固定显示在前面（K2-10044）
                            tabPage = CreateNewTabPage("tp技术标", "技术标", str文件解压路径 + "技术标.pdf");
                            // Inserting at index 1 puts the technical tab right after 招标文件 and
                            // ahead of 评审项目; a missing 技术标.pdf leaves it out.
                            if (tabPage != null)
                            {
                                tabTB.TabPages.Insert(1, tabPage);
                            }
                            #region 显示评审内容

                            // A packaged HTML page is shown directly; without it a user control is
                            // created by reflection and its data is bound later in
                            // tabTB_Selecting.
                            if (File.Exists(str文件解压路径 + "评审项目.html"))
                            {
                                MideVan.Common.HTMLFile htmlFile = new HTMLFile();
                                htmlFile.WebBrowserNavigate(wb评审项目, str文件解压路径 + "评审项目.html");
                            }
                            else
                            {
                                this.wb评审项目.Visible = false;

                                Control control = null;

                                #region  资信标评审
                                //资信标评审
                                control = CreateControl("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_" + strBidType, this.tp评审项目, "evalItemUCtl");
                                // The type name ends with the BidType, so BidType SG gives
                                // EvalItemUCtl_SG. CreateControl has already added it to tp评审项目
                                // after wb评审项目, which is why tabTB_Selecting reaches it as
                                // Controls[1].
                                if (control != null)
                                {
                                    XmlNode xmlNode3LEvalInfo = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                                    if (xmlNode3LEvalInfo != null)
                                    {
                                        if (strBidType == "YS")
                                            tp评审项目.Controls.Add(control);
                                        else
                                            this.tp评审项目.Controls.Add(control);

                                        control.Dock = DockStyle.Fill;
                                    }
                                }
                                #endregion

                            }
                            #endregion
                        }

                    }
                    else
                    {
                        // For construction flag "2" or empty, the review tab is removed and the
                        // technical tab reads 技术标评审.pdf instead.
                        tp评审项目.Parent = null;//  2.2.1.151117及其之后没有技术标评审页面

                        tabPage = CreateNewTabPage("tp技术标", "技术标", str文件解压路径 + "技术标评审.pdf");
                        if (tabPage != null)
                        {
                            tabTB.TabPages.Insert(1, tabPage);
                        }
                    }
                    break;

                case Enum专业.监理工程:
                case Enum专业.建筑专业:

                    // Flag "0" shows every listed tag under its own name; "1" or "2" filter and
                    // rename tags and then add a 商务标 tab.
                    if (str监理版本号标识 != "0")
                    {
                        string strTag1 = string.Empty;

                        // Only tags that belong to the bid file directory and are not
                        // qualification review become tabs, in document order, each needing a
                        // matching PDF.
                        foreach (XmlNode xmlNodePageItem in xmlDoc接口数据.SelectNodes("/接口文件/评审项目/tag[@是否投标文件目录='True' and @是否资格审查='False']"))
                        {
                            strTag1 = xmlNodePageItem.Attributes["name"].Value;

                            //  2.2.1.151117版本支持的新  物业监理 的后台显示技术标和证明材料页面。 之前的没有。
                            if (str监理版本号标识 == "2" && strTag1 == "资信标定性评审")
                                continue;
                            //  技术标的页名叫做方案标评审
                            if (strTag1 == "方案标评审")
                                strTag1 = "技术标";
                            // Example: tag 方案标评审 becomes tab tp技术标 titled 技术标 and opens 技术标.pdf;
                            // with flag "2", 资信标定性评审 is skipped entirely.
                            tabPage = CreateNewTabPage("tp" + strTag1, strTag1, str文件解压路径 + strTag1 + ".pdf");
                            if (tabPage != null)
                            {
                                tabTB.TabPages.Add(tabPage);
                            }
                        }

                        tabPage = CreateNewTabPage("tp商务标", "商务标", str文件解压路径 + "商务标.pdf");
                        if (tabPage != null)
                        {
                            tabTB.TabPages.Add(tabPage);
                        }
                    }
                    else
                    {
                        foreach (XmlNode xmlNodePageItem in xmlDoc接口数据.SelectNodes("/接口文件/评审项目/tag[@是否投标文件目录='True' and @是否资格审查='False']"))
                        {
                            tabPage = CreateNewTabPage("tp" + xmlNodePageItem.Attributes["name"].Value, xmlNodePageItem.Attributes["name"].Value, str文件解压路径 + xmlNodePageItem.Attributes["name"].Value + ".pdf");
                            if (tabPage != null)
                                tabTB.TabPages.Add(tabPage);
                        }
                    }



                    // The bid letter tab is appended after all other tabs in both branches.
                    tabPage = CreateNewTabPage("tp投标函", "投标函", str文件解压路径 + "投标函.pdf");
                    if (tabPage != null)
                    {
                        tabTB.TabPages.Add(tabPage);
                    }

                    #region 监理没有评审项目页面
                    // The review tab is removed for this specialty whatever the flags.
                    this.tp评审项目.Parent = null;
                    #endregion
                    break;

                case Enum专业.勘察工程:
                case Enum专业.安装专业:

                    // For 定性评审法 the tabs follow the directory tags except 商务标评审; any other method
                    // gets fixed 资信标 and 技术标 tabs.
                    if (xmlDoc接口数据.DocumentElement["评标方法"].Attributes["评标方法名称"].Value == "定性评审法")
                    {
                        XmlNodeList xmlNodeList = xmlDoc接口数据.SelectNodes("/接口文件/评审项目/tag[@是否投标文件目录='True' and @是否资格审查='False' and @name != '商务标评审']");
                        foreach (XmlNode xmlNode in xmlNodeList)
                        {
                            // The tab name keeps the tag while the title drops 评审, and the PDF
                            // uses the full tag: 技术标评审 gives title 技术标 and file 技术标评审.pdf.
                            tabPage = CreateNewTabPage("tp" + xmlNode.Attributes["name"].Value, xmlNode.Attributes["name"].Value.Replace("评审", ""), str文件解压路径 + xmlNode.Attributes["name"].Value + ".pdf");
                            if (tabPage != null)
                            {
                                tabTB.TabPages.Add(tabPage);
                            }
                        }
                    }
                    else
                    {
                        tabPage = CreateNewTabPage("tp资信标", "资信标", str文件解压路径 + "资信标评审.pdf");
                        if (tabPage != null)
                        {
                            tabTB.TabPages.Add(tabPage);
                        }

                        tabPage = CreateNewTabPage("tp技术标", "技术标", str文件解压路径 + "技术标评审.pdf");
                        if (tabPage != null)
                        {
                            tabTB.TabPages.Add(tabPage);
                        }
                    }

                    // The bid letter's file name comes from SettingClass.Str投标函.
                    tabPage = CreateNewTabPage("tp投标函", "投标函", str文件解压路径 + SettingClass.Str投标函 + ".pdf");
                    if (tabPage != null)
                    {
                        tabTB.TabPages.Add(tabPage);
                    }

                    #region 勘察没有评审项目页面
                    this.tp评审项目.Parent = null;
                    #endregion
                    break;

                case Enum专业.设计工程:
                case Enum专业.SJ:

                    // The 方案设计 template shows only the design text PDF; other templates show every
                    // directory tag plus the bid letter.
                    if (sysConfig.TemplateType == "方案设计")
                    {
                        tabPage = CreateNewTabPage("pt设计文本文件", "设计文本文件", str文件解压路径 + "设计文本文件.pdf");

                        if (tabPage != null)
                        {
                            tabTB.TabPages.Add(tabPage);
                        }
                    }
                    else
                    {
                        foreach (XmlNode xmlNodeTag in xmlDoc接口数据.SelectNodes("/接口文件/评审项目/tag[@是否投标文件目录='True']"))
                        {
                            // 技术标评审 is titled 设计文本文件, but its PDF is still 技术标评审.pdf; control
                            // names in this branch start with pt.
                            if (xmlNodeTag.Attributes["name"].Value == "技术标评审")
                            {
                                strTag = "设计文本文件";
                            }
                            else
                            {
                                strTag = xmlNodeTag.Attributes["name"].Value;
                            }

                            tabPage = CreateNewTabPage("pt" + strTag, strTag.Replace("评审", ""), str文件解压路径 + xmlNodeTag.Attributes["name"].Value + ".pdf");

                            if (tabPage != null)
                            {
                                tabTB.TabPages.Add(tabPage);
                            }
                        }

                        tabPage = CreateNewTabPage("tp投标函", "投标函", str文件解压路径 + SettingClass.Str投标函 + ".pdf");
                        if (tabPage != null)
                        {
                            tabTB.TabPages.Add(tabPage);
                        }
                    }

                    Text = "查看设计文本文件";
                    #region 设计没有评审项目页面
                    this.tp评审项目.Parent = null;
                    #endregion
                    break;

                case Enum专业.造价咨询:

                    // Unlike the construction and supervision branches, qualification-review tags
                    // are not filtered out here.
                    foreach (XmlNode xmlNodeTag in xmlDoc接口数据.SelectNodes("/接口文件/评审项目/tag[@是否投标文件目录='True']"))
                    {
                        tabPage = CreateNewTabPage("pt" + xmlNodeTag.Attributes["name"].Value, xmlNodeTag.Attributes["name"].Value.Replace("评审", ""), str文件解压路径 + xmlNodeTag.Attributes["name"].Value + ".pdf");

                        if (tabPage != null)
                        {
                            tabTB.TabPages.Add(tabPage);
                        }
                    }

                    tabPage = CreateNewTabPage("tp投标函", "投标函", str文件解压路径 + SettingClass.Str投标函 + ".pdf");
                    if (tabPage != null)
                    {
                        tabTB.TabPages.Add(tabPage);
                    }
                    #region 造价没有评审项目页面
                    this.tp评审项目.Parent = null;
                    #endregion
                    break;

                case Enum专业.物业管理:
                case Enum专业.市政道路:
                    #region 物业没有评审项目页面
                    this.tp评审项目.Parent = null;
                    #endregion

                    Text = "查看资格预审响应文件";

                    // The first tab is retitled for prequalification.
                    this.tp招标文件.Text = "资格预审文件";

                    // Tabs here come from the children of 投标文件目录 instead of the 评审项目 tags.
                    XmlNodeList xmlNodeList1 = xmlDoc接口数据.DocumentElement["投标文件目录"].ChildNodes;
                    // Insertion starts at 2, after 招标文件 and 报价部分 (评审项目 was just removed), and
                    // advances per node to keep document order; once 报价部分 is removed at the end of
                    // Load these follow 招标文件 directly.
                    int i = 2;
                    foreach (XmlNode xmlNodeIT in xmlNodeList1)
                    {
                        string strName = xmlNodeIT.Attributes["name"].Value;

                        // A 是否暗标部分 value of "true" in any letter case appends （暗标） to the title;
                        // the PDF name still uses the plain name.
                        tabPage = CreateNewTabPage("tp" + strName, xmlNodeIT.Attributes["是否暗标部分"].Value.ToLower() == "true" ? strName + "（暗标）" : strName,
                        str文件解压路径 + strName + ".pdf");

                        if (tabPage != null)
                        {
                            tabTB.TabPages.Insert(i, tabPage);
                        }
                        i++;
                    }

                    break;
                // Chemical analysis always tries the same three fixed PDFs, each shown only if
                // present.
                case Enum专业.化学分析:
                    tabPage = CreateNewTabPage("tp资信标", "资信标", str文件解压路径 + "资信标评审.pdf");
                    if (tabPage != null)
                    {
                        tabTB.TabPages.Add(tabPage);
                    }

                    tabPage = CreateNewTabPage("tp技术标", "技术标", str文件解压路径 + "技术标评审.pdf");
                    if (tabPage != null)
                    {
                        tabTB.TabPages.Add(tabPage);
                    }

                    tabPage = CreateNewTabPage("tp投标函", "投标函", str文件解压路径 + SettingClass.Str投标函 + ".pdf");
                    if (tabPage != null)
                    {
                        tabTB.TabPages.Add(tabPage);
                    }
                    this.tp评审项目.Parent = null;
                    break;

            }
            #endregion

            // The quote tab is removed for every specialty, so pv报价部分 never shows a document in
            // this form.
            tp报价部分.Parent = null;
        }

        /// <summary>
        /// Clears the status fields set in Load, then disposes the main viewer and every viewer
        /// created for added tabs.
        /// </summary>
        private void Form查看投标文件_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Owner != null)
            {
                MideVan.TBTool.Interface.IMainForm frmMainForm = (MideVan.TBTool.Interface.IMainForm)Owner;
                frmMainForm.Interface设置状态栏标书类型("");
                frmMainForm.Interface设置状态栏工程信息("");
            }

            //释放内存
            if (pv招标文件 != null && !pv招标文件.IsDisposed)
                pv招标文件.Dispose();
            foreach (AxCoPDFXCview item in lstPdfXCview)
            {
                if (!item.IsDisposed)
                    item.Dispose();
            }
        }
        #endregion

        #region 控件生成、属性赋值、方法调用

        /// <summary>
        /// Returns null without building anything when the PDF is missing, and callers add the page
        /// only when non-null. Otherwise it builds a page holding one docked viewer named after the
        /// tab plus "PDFView", restores its ActiveX state from the Form查看商务标文件 resources under that
        /// name plus ".OcxState", registers it for disposal and opens the PDF.
        /// </summary>
        private TabPage CreateNewTabPage(string str控件名称, string strText, string strPdfFileName)
        {
            TabPage tableP = null;
            if (System.IO.File.Exists(strPdfFileName))
            {
                tableP = new TabPage();
                tableP.Text = strText;
                tableP.Name = str控件名称;

                ComponentResourceManager resources = new ComponentResourceManager(typeof(Form查看商务标文件));
                AxCoPDFXCview axCo = new AxCoPDFXCview();
                ((ISupportInitialize)(this.pv招标文件)).BeginInit();
                tableP.Controls.Add(axCo);
                axCo.Dock = DockStyle.Fill;
                axCo.Enabled = true;
                axCo.Location = new System.Drawing.Point(3, 3);
                axCo.Name = str控件名称 + "PDFView";
                axCo.OcxState = ((AxHost.State)(resources.GetObject(str控件名称 + "PDFView.OcxState")));
                axCo.Size = new System.Drawing.Size(830, 558);
                axCo.TabIndex = 0;
                ((ISupportInitialize)(axCo)).EndInit();

                lstPdfXCview.Add(axCo);

                pdfCviewer.OpenPDF(axCo, strPdfFileName, 2);
            }
            return tableP;
        }

        private Control CreateControl(string controlType, TabPage tabPage, string controlName)//加载控件并赋值
        {
            try
            {
                // Assembly.Load takes the assembly's display name and CreateInstance the full type
                // name; an unknown type yields null, which is returned to the caller without
                // adding anything.
                Control control = (Control)System.Reflection.Assembly.Load("MideVan.UserControls标书编制工具.深圳.建设工程").CreateInstance(controlType);
                if (control != null)
                {
                    tabPage.SuspendLayout();

                    control.Dock = DockStyle.Fill;
                    control.Name = controlName;

                    tabPage.Controls.Add(control);

                    tabPage.ResumeLayout();
                }
                return control;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void InvokeMethod(string methodName, Control control, object[] args)//调用控件的方法
        {
            // UserTempFilePath is set first so the control can resolve files under the extraction
            // folder when its method runs.
            SetPropertyValue("UserTempFilePath", control, str文件解压路径);

            try
            {
                //获取控件的类型
                Type t = control.GetType();

                //获取方法
                System.Reflection.MethodInfo method = null;

                // Without args only a parameterless overload matches; with args the lookup is by
                // name alone, which throws AmbiguousMatchException if the method is overloaded.
                if (args == null)
                    method = t.GetMethod(methodName, Type.EmptyTypes);
                else
                    method = t.GetMethod(methodName);

                //判断该方法是否存在
                if (method != null)
                {
                    //执行该方法，并传人参数
                    method.Invoke(control, args);

                    // IsReadOnly is set only when the method was found and returned without
                    // throwing.
                    SetPropertyValue("IsReadOnly", control, true);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only public properties are found; a missing property is ignored, while a value of the
        /// wrong type makes SetValue throw.
        /// </summary>
        private void SetPropertyValue(string propertyName, Control control, object propertyValue)
        {
            Type t = control.GetType();
            PropertyInfo property = t.GetProperty(propertyName);
            if (property != null)
            {
                property.SetValue(control, propertyValue, null);
            }
        }
        #endregion

        #region 属性一致性验证

        /// <summary>
        /// 传入的参数格式/000.000.000（每位0-9，最小单位维修）
        /// </summary>
        /// <param name="str配置文件系统版本号">0.0.0</param>
        /// <param name="str系统版本号"></param>
        /// <param name="比较内容">0表示相等比较，1表示大于比较，2表示小于比较，3表示大于等于比较，4表示小于等于比较</param>
        /// <returns></returns>
        public static bool VaildateSysVersion(string str配置文件系统版本号, string str系统版本号, int 比较内容)
        {
            bool result = false;

            try
            {
                // Only the first three dot parts are compared, so "2.1.1.150916" counts as 2.1.1
                // and a fourth part never changes the result.
                string[] str配置文件系统版本号Char = str配置文件系统版本号.Split('.');

                string[] str系统版本号Char = str系统版本号.Split('.');

                // Fewer than three parts or a non-numeric part throws; the catch shows the message
                // and the method returns false.
                Version v配置文件系统版本号 = new Version(str配置文件系统版本号Char[0] + "." + str配置文件系统版本号Char[1] + "." + str配置文件系统版本号Char[2]);

                Version v系统版本号 = new Version(str系统版本号Char[0] + "." + str系统版本号Char[1] + "." + str系统版本号Char[2]);

                switch (比较内容)
                {
                    case 0:
                        if (v配置文件系统版本号.CompareTo(v系统版本号) != 0)
                            result = true;
                        break;
                    case 1:
                    case 3:
                        if (v配置文件系统版本号.CompareTo(v系统版本号) > 0)
                            result = true;
                        break;
                    // Mode 2, the one the constructor uses, is true when the first version is
                    // lower: 2.1.9 against 2.2.1 gives true because minor 1 < 2, while 2.2.1
                    // against 2.2.1 gives false.
                    case 2:
                        if (v配置文件系统版本号.CompareTo(v系统版本号) < 0)
                            result = true;
                        break;
                    case 4:
                        if (v配置文件系统版本号.CompareTo(v系统版本号) < 0)
                            result = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage(ex.Message);
            }

            return result;
        }

        #endregion

        #region tabTB视图转换时处理方法

        //Flag判断为置空，防止重复绑定
        private void tabTB_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The lazy bind applies only to building works and 装饰装修 without a packaged HTML page, because
            // only that path adds the review control.
            if (!System.IO.File.Exists(str文件解压路径 + "评审项目.html"))
            {
                // Binding runs only while tabTB.SelectedTab is tp评审项目 and nothing has been bound
                // yet.
                if (SettingClass.专业 == Enum专业.建筑工程 || SettingClass.专业 == Enum专业.装饰装修)//施工
                {
                    if (tabTB.SelectedTab.Name == tp评审项目.Name && !is是否有数据)
                    {
                        XmlNode xmlNode3LEvalInfo = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                        if (xmlNode3LEvalInfo != null)
                        {
                            // The progress form is centred on the primary screen's working area,
                            // lifted by 100 pixels: a 1920×1040 area and a 300×100 form give (810,
                            // 370).
                            Form处理中 frm = new Form处理中();
                            frm.Location = new System.Drawing.Point(
                                (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - frm.Width) / 2,
                                (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - frm.Height) / 2 - 100);
                            frm.Show();
                            // Refresh paints the progress form before the bind call, because the
                            // UI thread is busy until that call returns.
                            frm.Refresh();
                            object[] objCommentDetail = { xmlNode3LEvalInfo };
                            // Controls[1] is the user control added after wb评审项目 in Load; the 评审项目
                            // node is its only argument.
                            InvokeMethod("绑定评审项目数据", tp评审项目.Controls[1], objCommentDetail);
                            // Set after the bind so later selections of the tab skip it.
                            is是否有数据 = true;
                            if (frm != null)
                            {
                                frm.Dispose();
                                frm = null;
                            }
                        }
                    }
                }
            }


        }
        #endregion
    }
    #endregion
}
