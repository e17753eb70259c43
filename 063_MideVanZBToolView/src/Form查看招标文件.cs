/*
 * Opens a packaged tender file for read-only viewing. BidBookViewForm_Init unpacks the archive and
 * checks its interface file, extension, nested signed file, area and, where enabled, its
 * signature. It then reads SysConfig.xml to derive version flags and builds the tabs from user
 * controls, which are created by type name from a separate assembly and driven through reflection
 * with nodes of 接口数据.xml. userTempPathFullName is shared state: Init moves it to a fresh GUID
 * subfolder, and every later file read, control and export uses that folder. Callers use the
 * five-argument constructor and call Init before showing the form; Init returns false on any
 * failure.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using MideVan.Common;
using MideVan.PDF;
using MideVan.CA.深圳;
using MideVan.ConstSetting2;
using MideVan.UserControls标书编制工具.深圳.建设工程;

namespace MideVan.ZBTool.View.深圳.建设工程
{
    public partial class Form查看招标文件 : MideVan.ZBTool.BaseUI.BaseForm
    {
        #region 声明变量
        /// <summary>
        /// 用户的标书临时文件的目录(完整目录，如：C:\C2B\Storage\Temp\UID00005_WKP\)
        /// </summary>
        string userTempPathFullName = string.Empty;

        /// <summary>
        /// 投标书文件目录（如：C:\C2B\Storage\BidBook\）
        /// </summary>
        string bidBookFilePath = string.Empty;

        /// <summary>
        /// 投标书文件名（如：E21432_20111017140226.ztbp8y7）
        /// </summary>
        string bidBookFileName = string.Empty;

        /// <summary>
        /// WinRAR解压工具的执行路径（如：C:\\C2B\\Plug-in\\WinRAR.exe）
        /// </summary>
        string rarRunPath = string.Empty;

        /// <summary>
        /// 投标书文件的所属地区（"长沙"、"岳阳"等，与服务器上的目录名称对应，便于文件在服务器、客户端的通用性）
        /// </summary>
        string bidBookArea = string.Empty;

        /// <summary>
        /// 用于装载接口文档数据
        /// </summary>
        XmlDocument xmlDoc接口数据 = new XmlDocument();

        /// <summary>
        /// Version flags set by BidBookViewForm_Init. Both are "0" for files older than 2.1.1. For
        /// newer files, 监理 gets "1", "2" or "3" for JL files and 施工 gets "1" or "2" for SG files,
        /// while the flag not matching the bid type stays empty. They reach the controls as strings
        /// through the IsNew property.
        /// </summary>
        string str监理版本号标识 = string.Empty;
        string str施工版本号标识 = string.Empty;

        /// <summary>
        /// 评审项目是否已绑定数据
        /// </summary>
        bool is是否有数据;

        /// <summary>
        /// 是否为新型招标文件
        /// </summary>
        bool bl是否新文件;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form查看招标文件()
        {
            // With this constructor every path field stays empty, so BidBookViewForm_Init returns
            // false at its first check.
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="userTempPathFullName">用户临时目录的完整路径（如：C:\C2B\Storage\Temp\UID008\）</param>
        /// <param name="bidBookFilePath">投标书压缩包所在的文件目录</param>
        /// <param name="bidBookFileName">投标书压缩包的名称（含后缀）</param>
        /// <param name="rarRunPath">WinRAR解压工具所在的完整路径，主程序目录下的节点下有该值；如需修改该值只需重新启动程序即可</param>
        /// <param name="bidBookArea">投标书所属的地区名称（如：长沙、岳阳等，该名称需与服务器上的《招标文件模板》该层目录一致，如：E:\\Program Files\\BidBookServer\\fileToXml\\长沙；作用：便于所在地区的通用性）</param>
        public Form查看招标文件(string userTempPathFullName, string bidBookFilePath, string bidBookFileName, string rarRunPath, string bidBookArea)
        {
            // Both directory arguments must be non-empty, since Substring(Length - 1) is taken
            // before any check and throws on an empty string. A missing trailing backslash is
            // appended so later code can join file names by plain concatenation, e.g. "D:\work"
            // becomes "D:\work\".
            InitializeComponent();
            this.userTempPathFullName = userTempPathFullName;
            if (this.userTempPathFullName.Substring(this.userTempPathFullName.Length - 1) != "\\")
            { this.userTempPathFullName += "\\"; }

            this.bidBookFilePath = bidBookFilePath;
            if (this.bidBookFilePath.Substring(this.bidBookFilePath.Length - 1) != "\\")
            { this.bidBookFilePath += "\\"; }

            this.bidBookFileName = bidBookFileName;
            // rarRunPath and bidBookArea are stored as given; Init only checks that they are
            // non-empty.
            this.rarRunPath = rarRunPath;
            this.bidBookArea = bidBookArea;
        }

        /// <summary>
        /// BidBookViewForm初始化
        /// </summary>
        /// <returns>如果初始化成功则返回true，失败则返回false</returns>
        public bool BidBookViewForm_Init()
        {
            // Any empty field fails here, before anything is extracted.
            if (string.IsNullOrEmpty(userTempPathFullName) || string.IsNullOrEmpty(bidBookFilePath) || string.IsNullOrEmpty(bidBookFileName) || string.IsNullOrEmpty(rarRunPath) || string.IsNullOrEmpty(bidBookArea))
            { return false; }

            //解压已签名的招标文件
            string str = CommonFunction.unCompressRAR(rarRunPath, bidBookFilePath, userTempPathFullName, bidBookFileName);
            // unCompressRAR reports through its return value: a non-empty string is an error
            // message to show, and an empty one means the archive was extracted into
            // userTempPathFullName.
            if (!string.IsNullOrEmpty(str))
            {
                MideVanMessageBox.ShowMessage(str);
                return false;
            }

            // From here on, any exception (a missing XML file, node or attribute, or a failed
            // reflection call) is caught at the end, shown as a message, and turned into a false
            // result.
            try
            {
                #region vsersion v2.1.1.150916
                string str配置文件路径 = userTempPathFullName + "BidFileInterface.xml";
                // A package without BidFileInterface.xml is rejected as an older format before
                // anything else is read.
                if (!File.Exists(str配置文件路径))
                {
                    MideVanMessageBox.ShowWarning("无法查看旧版本的招标文件！");
                    return false;
                }
                XmlDocument doc配置文件 = new XmlDocument();
                doc配置文件.Load(userTempPathFullName + "BidFileInterface.xml");

                XmlNode nd文件扩展名 = doc配置文件.DocumentElement.SelectSingleNode("fileExtension");
                // The check is skipped when there is no fileExtension node; otherwise the stored
                // text must equal the configured suffix with every dot removed, e.g. a suffix
                // ".abc" is compared as "abc".
                if (nd文件扩展名 != null && nd文件扩展名.InnerText != SettingClass.Entity地区系统设置.ZBJ后缀.Replace(".",""))
                {
                    MideVanMessageBox.ShowWarning("招标文件扩展名不一致！");
                    return false;
                }

                // bidBookFileName is overwritten so that the second extraction and the signature
                // check below both work on SignedBidFile.p7s.
                bidBookFileName = "SignedBidFile.p7s";
                if (!File.Exists(userTempPathFullName + bidBookFileName))
                {
                    MideVanMessageBox.ShowWarning("已签名招标文件不存在！");
                    return false;
                }

                // Order matters: bidBookFilePath is pointed at the first extraction folder before
                // userTempPathFullName moves to a new GUID subfolder inside it, so the signed file
                // is extracted from the old folder into the new one. Each call gets a fresh
                // subfolder.
                bidBookFilePath = userTempPathFullName;
                userTempPathFullName = userTempPathFullName + Guid.NewGuid().ToString() + "\\";
                if (!Directory.Exists(userTempPathFullName))
                { Directory.CreateDirectory(userTempPathFullName); }

                // Same contract as the first extraction: a non-empty string is an error message
                // and ends initialization.
                str = CommonFunction.unCompressRAR(rarRunPath, bidBookFilePath, userTempPathFullName, bidBookFileName);
                if (!string.IsNullOrEmpty(str))
                {
                    MideVanMessageBox.ShowMessage(str);
                    return false;
                }

                //解析文件获取版本号
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // SysConfig.xml comes from the nested archive. Each SelectSingleNode below must
                // find its node, because InnerText on a missing node throws and lands in the
                // catch.
                doc.Load(userTempPathFullName + "SysConfig.xml");

                string str工程序号 = doc.SelectSingleNode("TechBid/ProjectSavedSerialNumber").InnerText;
                string str地区序号 = doc.SelectSingleNode("TechBid/AreaSerialNumber").InnerText;
                string str标书类型 = doc.SelectSingleNode("TechBid/BidType").InnerText;
                string str模板类型 = doc.SelectSingleNode("TechBid/TemplateType").InnerText;
                string str配置文件版本 = doc.SelectSingleNode("TechBid/FileVersion").InnerText;

                //bl是否新文件，标识是否为新型招标文件
                if (VaildateSysVersion(str配置文件版本, "2.1.1.150916", 2))
                {
                    // Mode 2 means "older than" on three segments only, so "2.1.0.x" counts as an
                    // old file, while any 2.1.1 build, whatever its fourth segment, counts as new.
                    this.bl是否新文件 = false;

                    str监理版本号标识 = "0";
                    str施工版本号标识 = "0";
                }
                else
                {
                    this.bl是否新文件 = true;

                    // Only JL and SG set a flag here; any other bid type leaves both flags empty
                    // while bl是否新文件 is true.
                    switch (str标书类型)
                    {
                        #region 监理
                        case "JL":
                            // The JL flag steps down from "3": 2.3.1 or later keeps "3", 2.2.1 up
                            // to 2.3.0 gets "2", and 2.1.1 up to 2.2.0 gets "1". For example,
                            // 2.2.5.160101 is below 2.3.1, so it falls through to "2", and it is
                            // not below 2.2.1, so it stops there.
                            str监理版本号标识 = "3";
                            if (!VaildateSysVersion(str配置文件版本, "2.3.1.160409", 2))
                                break;

                            str监理版本号标识 = "2";
                            if (!VaildateSysVersion(str配置文件版本, "2.2.1.151117", 2))
                                break;

                            str监理版本号标识 = "1";
                            break;
                        #endregion


                        #region 施工
                        case "SG":
                            // SG has two levels: below 2.2.1 gives "1", and 2.2.1 or later keeps
                            // "2"; e.g. 2.1.8.151201 yields "1".
                            str施工版本号标识 = "2";
                            if (VaildateSysVersion(str配置文件版本, "2.2.1.160409", 2))
                                str施工版本号标识 = "1";
                            break;
                            #endregion
                    }
                }

                //打开招标文件时校验使用的工程编号与场内外工程编号的地区是否一致
                if (SettingClass.Entity地区系统设置.Int地区序号.ToString() != str地区序号)
                {
                    // The area number is compared as text, so the configured integer must print
                    // exactly as the file stores it; "5" and "05" do not match.
                    MideVanMessageBox.ShowWarning("无法查看其他地区的招标文件");
                    return false;
                }

                str配置文件版本 = doc.SelectSingleNode("TechBid/FileVersion").InnerText;
                System.Version v1 = new System.Version(str配置文件版本);
                System.Version v2 = new System.Version(SettingClass.Entity地区系统设置.Str招标编制系统版本号);

                // Runs only when the area setting enables electronic signatures; otherwise no
                // signature check is made.
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    ////使用电子签名的地区才进行验签
                    string str验签失败 = string.Empty;

                    //验签
                    string str要验签的文件 = bidBookFilePath + "\\" + bidBookFileName, str验签后生成的文件输出目录 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
                    // Verifies the nested signed file, writing output to a new GUID folder under
                    // the user temp path. The return is used as a format template: the configured
                    // signature content fills {0} and each "|" becomes a line break before the
                    // result is shown and put in lbl签名信息. An empty return ends initialization with
                    // false.
                    str验签失败 = CACertCommon.验签(str要验签的文件, str验签后生成的文件输出目录, true);
                    //{0}|工程编号：{1}|数据提交日期：{2}"
                    if (!string.IsNullOrEmpty(str验签失败))
                    {
                        string str签名信息 = string.Format(str验签失败, SettingClass.Entity地区系统设置.Str招标文件签名内容).Replace("|", "\r\n");
                        MideVanMessageBox.ShowMessage(str签名信息 + "\n版本号：" + str工程序号 + "\n技术标招标书编制系统版本号：" + doc.SelectSingleNode("TechBid/FileVersion").InnerText);
                        lbl签名信息.Text = str签名信息;
                    }
                    else
                    { return false; }
                }

                // For YS files the same tabs, title and button are relabelled, and the button is
                // widened to 110 for the longer text.
                if (str标书类型 == "YS")
                {
                    this.tp招标文件.Text = "资格预审文件";
                    this.tp投标文件目录.Text = "资格预审响应文件构成";
                    this.Text = "查看资格预审文件";
                    this.btn导出招标文件.Text = "导出资格预审文件";
                    this.btn导出招标文件.Width = 110;
                }

                #region 绑定数据

                //进入界面时绑定工程基本信息
                //绑定文件接口数据
                xmlDoc接口数据.Load(userTempPathFullName + "接口数据.xml");
                // The control is chosen by bid type, e.g. QT builds ProjectInfoUCtl_QT; an unknown
                // type makes CreateControl return null and leaves the tab empty. IsNew gets a
                // string flag for the four named specialities and the bool bl是否新文件 for any other,
                // so each control's property type must match what is passed, or SetValue throws.
                Control control0 = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.ProjectInfoUCtl_{0}", str标书类型), tp工程信息摘要, "projectInfoUCtl");
                if (control0 != null)
                {
                    switch (SettingClass.专业)
                    {
                        case Enum专业.施工:
                        case Enum专业.装饰装修:
                            SetPropertyValue("IsNew", control0, str施工版本号标识);
                            break;
                        case Enum专业.监理:
                        case Enum专业.建筑专业:
                            SetPropertyValue("IsNew", control0, str监理版本号标识);
                            break;
                        default:
                            SetPropertyValue("IsNew", control0, bl是否新文件);
                            break;
                    }

                    // Because args is null, BindXml2Project is looked up as a parameterless
                    // method.
                    InvokeMethod("BindXml2Project", control0, null);
                    SetPropertyValue("IsReadOnly", control0, true);

                    if (SettingClass.专业 == Enum专业.施工 || SettingClass.专业 == Enum专业.装饰装修)
                    {
                        // For 施工 and 装饰装修, the same flag is also given to 是否查看招标文件. The project info
                        // control uses it to decide whether to show the section on content bidders
                        // must submit.
                        SetPropertyValue("是否查看招标文件", control0, str施工版本号标识);///施工招标文件项目信息界面，传入的非新模板才能显示【投标人须提交的相关内容】
                    }
                }

                #region 绑定招标文件
                PDFXCviewer pdf = new PDFXCviewer();
                // The tender PDF is opened from the nested extraction folder.
                pdf.OpenPDF(this.pdfViewer, userTempPathFullName + "ZBWJ.pdf", 2);
                #endregion
                #region 绑定招标情况介绍
                // The tab starts detached and is reattached only when project info has a 工程地址
                // attribute.
                this.tp招标情况介绍.Parent = null;
                // A missing 评标方法 node or 评标方法名称 attribute throws on first use below and ends in
                // the catch.
                XmlNode nd評標方法 = xmlDoc接口数据.SelectSingleNode("/接口文件/评标方法");
                // blMethod is only ever set for 施工 and 装饰装修. For every other speciality, only the 记名投票法
                // test below can hide the directory tabs.
                bool blMethod = false;
                if (SettingClass.专业 == Enum专业.施工 || SettingClass.专业 == Enum专业.装饰装修)
                {
                    XmlDocument doc评标方法 = new XmlDocument();
                    // Only 施工 and 装饰装修 load ZBBidMethod.xml, and it must be in the extraction
                    // folder or Load throws.
                    doc评标方法.Load(userTempPathFullName + "ZBBidMethod.xml");
                    XmlNode nd是否要求提交技术标书 = doc评标方法.SelectSingleNode("/TechBid/是否要求提交技术标书");
                    // 信用商务评审法 sets blMethod, which later hides the eval-items, directory and
                    // report-format tabs.
                    blMethod = nd評標方法.Attributes["评标方法名称"].Value == "信用商务评审法";

                    Control control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.ProjectInfoSummary_{0}", str标书类型), tp招标情况介绍, "evalItemUCtl");
                    if (control != null)
                    {
                        XmlNode ndXmlProIF = this.xmlDoc接口数据.DocumentElement["项目信息"];
                        // Only 工程地址 is tested, but the other eight attributes must also exist,
                        // since reading Value on a missing one throws. The list order is the order
                        // in which 绑定摘要信息 receives the nine texts.
                        if (ndXmlProIF != null && ndXmlProIF.Attributes["工程地址"] != null)
                        {
                            this.tp招标情况介绍.Parent = this.tabProject;
                            List<string> slist = new List<string>();
                            slist.Add(ndXmlProIF.Attributes["工程地址"].Value);
                            slist.Add(ndXmlProIF.Attributes["工程规模"].Value);
                            slist.Add(ndXmlProIF.Attributes["工期及质量要求"].Value);
                            slist.Add(ndXmlProIF.Attributes["现场条件及周围环境情况"].Value);
                            slist.Add(ndXmlProIF.Attributes["工程地质情况"].Value);
                            slist.Add(ndXmlProIF.Attributes["工程主要部位特征"].Value);
                            slist.Add(ndXmlProIF.Attributes["其它"].Value);
                            slist.Add(ndXmlProIF.Attributes["工程主要特点"].Value);
                            slist.Add(ndXmlProIF.Attributes["建议的评标要点"].Value);

                            this.InvokeMethod("绑定摘要信息", control, new object[] { slist });
                            this.tp招标情况介绍.Controls.Add(control);
                            // Setting Anchor after CreateControl docked the control clears the
                            // Fill dock, so the summary keeps its own size at the top left.
                            control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        }
                    }
                }
                #endregion
                #region 绑定评审项目
                // All three eval-items tabs start detached, and each branch below reattaches at
                // most one of them.
                this.tp评审项目.Parent = null;
                this.tp评审项目2.Parent = null;
                this.tp评审项目3.Parent = null;
                // With blMethod set or 记名投票法 as the method, the eval-items tabs stay hidden and
                // the directory and report-format tabs are removed too.
                if (blMethod || nd評標方法.Attributes["评标方法名称"].Value == "记名投票法")
                {
                    this.tp投标文件目录.Parent = null;
                    this.tp评标报告格式.Parent = null;
                }
                else
                {
                    if (str标书类型 == "YS")
                    {
                        PDFXCviewer pdfOpen = new PDFXCviewer();
                        // Only YS keeps the report-format and directory tabs: it opens 评标报告格式.pdf,
                        // then fills tp评审项目2 with one sub-tab per eval item and tp投标文件目录 with one
                        // sub-tab per directory entry.
                        pdfOpen.OpenPDF(this.pv评标报告格式, userTempPathFullName + "评标报告格式.pdf", 2);

                        绑定项目基本信息(str标书类型);
                        this.tp评审项目2.Parent = this.tabProject;
                        绑定评审项目数据(str标书类型);
                        绑定投标文件构成数据(str标书类型);
                    }
                    else
                    {
                        Control control = null;
                        switch (str标书类型)
                        {
                            #region 一般工程
                            case "QT":
                                // The tab is attached before the control is created, so it shows
                                // even when CreateControl returns null; all tag nodes are passed
                                // as one list.
                                tp评审项目.Parent = this.tabProject;

                                //绑定 评审项目 数据
                                XmlNodeList xmlList = xmlDoc接口数据.SelectNodes("/接口文件/评审项目/tag");
                                control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", str标书类型), tp评审项目, "evalItemUCtl");
                                if (control != null && xmlList != null)
                                {
                                    control.Dock = DockStyle.Fill;
                                    tp评审项目.Controls.Add(control);
                                    InvokeMethod("绑定评审项目数据", control, new object[] { xmlList });
                                }
                                break;
                            #endregion
                            #region 施工电子投标文件格式
                            case "SG":

                                //绑定 评审项目 数据
                                if (str施工版本号标识 == "2")
                                {
                                    XmlNode nd字典库 = xmlDoc接口数据.SelectSingleNode("/接口文件/项目信息");
                                    // Flag "2" SG files show eval items only when 是否要求提交技术标书 is
                                    // "1". The break leaves only the switch, so the tab removal
                                    // after it still runs.
                                    if (nd字典库.Attributes["是否要求提交技术标书"].Value != "1")
                                        break;

                                    control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", str标书类型), tp评审项目, "evalItemUCtl");
                                    if (control != null)
                                    {
                                        // Only the first tag node is bound, and the tab is
                                        // attached only after binding returns.
                                        XmlNode xmlNode = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目/tag");
                                        if (xmlNode == null)
                                            break;

                                        InvokeMethod("绑定评审项目数据", control, new object[] { xmlNode });
                                        tp评审项目.Parent = this.tabProject;
                                        tp评审项目.Controls.Add(control);
                                        control.Dock = DockStyle.Fill;
                                    }
                                }
                                else
                                {
                                    // Flag "1" files show eval items unless the method is
                                    // 信用商务定性评审法 or 其他评标方法; old files with flag "0" get no eval tab
                                    // here.
                                    if (str施工版本号标识 == "1" && (nd評標方法.Attributes["评标方法名称"].Value != "信用商务定性评审法" && nd評標方法.Attributes["评标方法名称"].Value != "其他评标方法"))
                                    {
                                        // A prebuilt 评审项目.html takes priority and is shown in the
                                        // browser tab; attaching that tab also stops
                                        // tabProject_Selecting from binding later.
                                        if (File.Exists(userTempPathFullName + "评审项目.html"))
                                        {
                                            this.tp评审项目3.Parent = this.tabProject;
                                            MideVan.Common.HTMLFile html = new MideVan.Common.HTMLFile();
                                            html.WebBrowserNavigate(this.wb评审项目, this.userTempPathFullName + "评审项目.html");
                                        }
                                        else
                                        {
                                            // Without the HTML, an EvalItemUCtl_SGOld control is
                                            // added unbound, and tabProject_Selecting binds it
                                            // once its test passes.
                                            control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", "SGOld"), tp评审项目, "evalItemUCtl");
                                            if (control != null)
                                            {
                                                XmlNode xmlNode = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                                                if (xmlNode == null)
                                                    break;

                                                this.tp评审项目.Parent = this.tabProject;
                                                this.tp评审项目.Controls.Add(control);
                                                control.Dock = DockStyle.Fill;
                                            }
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region 监理电子投标文件格式
                            case "JL":

                                //绑定 评审项目 数据
                                this.tp评审项目.Parent = this.tabProject;
                                // JL passes the 监理 flag as a second argument, so the control's
                                // 绑定评审项目数据 must take two parameters.
                                control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", str标书类型), tp评审项目, "evalItemUCtl");
                                if (control != null)
                                {
                                    //绑定 内容 数据
                                    XmlNode xmlNode = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                                    if (xmlNode != null)
                                    {
                                        InvokeMethod("绑定评审项目数据", control, new object[] { xmlNode, str监理版本号标识 });
                                        tp评审项目.Controls.Add(control);
                                        control.Dock = DockStyle.Fill;
                                    }
                                }

                                //绑定 招标情况介绍 数据
                                control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.ProjectInfoSummary_{0}", str标书类型), tp招标情况介绍, "evalItemUCtl");
                                // JL builds its own summary with ten texts, adding 变动情况介绍 before
                                // 建议的评标要点; every attribute must exist here too.
                                if (control != null)
                                {
                                    XmlNode ndXmlProIF = this.xmlDoc接口数据.DocumentElement["项目信息"];
                                    if (ndXmlProIF != null && ndXmlProIF.Attributes["工程地址"] != null)
                                    {
                                        this.tp招标情况介绍.Parent = this.tabProject;
                                        List<string> slist = new List<string>();
                                        slist.Add(ndXmlProIF.Attributes["工程地址"].Value);
                                        slist.Add(ndXmlProIF.Attributes["工程规模"].Value);
                                        slist.Add(ndXmlProIF.Attributes["工期及质量要求"].Value);
                                        slist.Add(ndXmlProIF.Attributes["现场条件及周围环境情况"].Value);
                                        slist.Add(ndXmlProIF.Attributes["工程地质情况"].Value);
                                        slist.Add(ndXmlProIF.Attributes["工程主要部位特征"].Value);
                                        slist.Add(ndXmlProIF.Attributes["其它"].Value);
                                        slist.Add(ndXmlProIF.Attributes["工程主要特点"].Value);
                                        slist.Add(ndXmlProIF.Attributes["变动情况介绍"].Value);
                                        slist.Add(ndXmlProIF.Attributes["建议的评标要点"].Value);

                                        this.InvokeMethod("绑定摘要信息", control, new object[] { slist });
                                        this.tp招标情况介绍.Controls.Add(control);
                                        control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                                    }
                                }
                                break;
                            #endregion
                            #region 市政设计电子投标文件格式
                            case "SJ":
                                // SJ shows eval items only for template type 市政设计; any other
                                // template leaves the tab detached.
                                switch (str模板类型)
                                {
                                    case "市政设计":
                                        #region
                                        tp评审项目.Parent = this.tabProject;
                                        control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", str标书类型), tp评审项目, "evalItemUCtl");
                                        if (control != null)
                                        {
                                            XmlNode xmlNodeOther = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                                            if (xmlNodeOther != null)
                                            {
                                                this.InvokeMethod("绑定评审项目数据", control, new object[] { xmlNodeOther });
                                                this.tp评审项目.Controls.Add(control);
                                                control.Dock = DockStyle.Fill;
                                            }
                                        }
                                        #endregion
                                        break;

                                    default:
                                        tp评审项目.Parent = null;
                                        break;
                                }

                                break;
                            #endregion
                            #region 施工老版本招标文件兼容
                            default:
                                // Any other bid type attaches the eval tab and binds the whole
                                // 评审项目 node into EvalItemUCtl_{type}.
                                this.tp评审项目.Parent = this.tabProject;

                                control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", str标书类型), tp评审项目, "evalItemUCtl");
                                if (control != null)
                                {
                                    XmlNode nd评审项目节点 = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                                    if (nd评审项目节点 != null)
                                    {
                                        this.InvokeMethod("绑定评审项目数据", control, new object[] { nd评审项目节点 });
                                        this.tp评审项目.Controls.Add(control);
                                        control.Dock = DockStyle.Fill;
                                    }
                                }
                                break;
                                #endregion
                        }
                        // Outside YS these three tabs are removed whichever case ran above.
                        this.tp投标文件目录.Parent = null;
                        this.tp评标报告格式.Parent = null;
                        this.tp评审项目2.Parent = null;
                    }
                }
                #endregion
                #endregion
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                // Tabs and controls added before the failure stay in place; only the false result
                // tells the caller that initialization did not finish.
                MideVanMessageBox.ShowMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 比较招标文件版本号与指定版本号（只比较前三段）
        /// </summary>
        /// <param name="str配置文件系统版本号"></param>
        /// <param name="str系统版本号"></param>
        /// <param name="比较内容">0时不等于，1、3大于，2、4小于</param>
        /// <returns></returns>
        public static bool VaildateSysVersion(string str配置文件系统版本号, string str系统版本号, int 比较内容)
        {
            // Starts false, so an unknown mode or any parse failure returns false.
            bool blFlag = false;

            try
            {
                //获取招标文件版本号  >2.1.1.150916
                string[] temp1 = str配置文件系统版本号.Split('.');
                //3.3.534.xxxxxx版本要质疑，版本号规则：Ln.Mm.Rp。故String[n]分别表示：0-一级版本号，1-二级版本号，2-补加号
                string[] temp2 = str系统版本号.Split('.');
                // Only the first three segments are used, so both strings need at least three
                // numeric parts. Fewer parts or a non-numeric one throws, shows the message and
                // returns false. E.g. "2.1.0.150101" against "2.1.1.150916" builds 2.1.0 and
                // 2.1.1.
                System.Version v1 = new System.Version(temp1[0] + "." + temp1[1] + "." + temp1[2]);
                System.Version v2 = new System.Version(temp2[0] + "." + temp2[1] + "." + temp2[2]);

                // Mode 0 tests inequality, 1 and 3 test greater than, and 2 and 4 test less than.
                // With the example above, mode 2 returns true, while "2.1.1.999999" returns false
                // because the fourth segment is ignored.
                switch (比较内容)
                {
                    case 0:
                        if (v1.CompareTo(v2) != 0)
                            blFlag = true;
                        break;
                    case 1:
                    case 3:
                        if (v1.CompareTo(v2) > 0)
                            blFlag = true;
                        break;
                    case 2:
                        if (v1.CompareTo(v2) < 0)
                            blFlag = true;
                        break;
                    case 4:
                        if (v1.CompareTo(v2) < 0)
                            blFlag = true;
                        break;
                }

            }
            catch (Exception exMsg)
            {
                // Although the method is static, a failure still raises a message box before false
                // is returned.
                MideVanMessageBox.ShowMessage(exMsg.Message);
            }

            return blFlag;
        }

        #region 绑定项目基本信息
        /// <summary>
        /// 绑定项目基本信息
        /// </summary>
        /// <param name="bidType">标书类型：QT、SJ、SG、JL等</param>
        private void 绑定项目基本信息(string bidType)
        {
            // Creates, binds and locks the project-info control for the given type on tp工程信息摘要; no
            // IsNew value is set on this path.
            Control control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.ProjectInfoUCtl_{0}", bidType), tp工程信息摘要, "projectInfoUCtl");
            if (control != null)
            {
                InvokeMethod("BindXml2Project", control, null);
                SetPropertyValue("IsReadOnly", control, true);
            }
        }
        #endregion
        #region 绑定评审项目数据
        /// <summary>
        /// 绑定评审项目数据
        /// </summary>
        /// <param name="bidType">标书类型：QT、SJ、SG、JL等</param>
        private void 绑定评审项目数据(string bidType)
        {
            // Each child of the 评审项目 element becomes one sub-tab. The element must exist and every
            // child needs a name attribute, or the loop throws into Init's catch.
            XmlNode vedForPro = xmlDoc接口数据.DocumentElement["评审项目"];
            TabPage newTabpage = null;
            string str评审项目名称 = string.Empty;

            foreach (XmlNode node in vedForPro.ChildNodes)
            {
                str评审项目名称 = node.Attributes["name"].Value;

                // CreateControl first adds the control to tp评审项目; adding it to the new page below
                // moves it, since a control has only one parent.
                Control control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_{0}", bidType), tp评审项目, "evalItemUCtl");
                if (control != null)
                {
                    newTabpage = new TabPage();
                    newTabpage.Text = str评审项目名称;
                    // Names are not checked for uniqueness, so two items with the same name give
                    // two pages with the same Name.
                    newTabpage.Name = "tp" + str评审项目名称;

                    control.Dock = DockStyle.Fill;
                    control.Tag = node;
                    newTabpage.Controls.Add(control);
                    //动态增加TabPage
                    this.tab评审项目.TabPages.Add(newTabpage);

                    // 设置相关参数 receives the item node before 绑定数据到TreeGridView控件 receives its
                    // children; Tag also keeps the node on the control.
                    this.InvokeMethod("设置相关参数", control, new object[] { node });
                    this.InvokeMethod("绑定数据到TreeGridView控件", control, new object[] { node.ChildNodes });
                }
            }
        }
        #endregion
        #region 绑定投标文件构成数据
        /// <summary>
        /// 绑定投标文件构成数据
        /// </summary>
        /// <param name="bidType">标书类型：QT、SJ、SG、JL等</param>
        private void 绑定投标文件构成数据(string bidType)
        {
            // The 投标文件目录 element must exist, and each child needs name and 是否暗标部分 attributes.
            XmlNodeList ndList = this.xmlDoc接口数据.DocumentElement["投标文件目录"].ChildNodes;

            TabPage newTabpage = null;
            foreach (XmlNode node in ndList)
            {
                Control control = CreateControl(string.Format("MideVan.UserControls标书编制工具.深圳.建设工程.投标文件目录UCtl_{0}", bidType), tp投标文件目录, "投标文件目录UCtl");
                if (control != null)
                {
                    newTabpage = new TabPage();
                    // Hidden sections are marked only in the caption: name 商务标 with 是否暗标部分 "True"
                    // shows 商务标（暗标）, while Name stays tp商务标.
                    newTabpage.Text = node.Attributes["name"].Value + (node.Attributes["是否暗标部分"].Value.ToLower() == "true" ? "（暗标）" : string.Empty);
                    newTabpage.Name = "tp" + node.Attributes["name"].Value;

                    control.Dock = DockStyle.Fill;
                    newTabpage.Controls.Add(control);
                    //动态增加TabPage
                    this.tab投标文件目录.TabPages.Add(newTabpage);

                    // Unlike the eval items, the whole directory node is passed here, not its
                    // children.
                    this.InvokeMethod("绑定数据到TreeGridView控件", control, new object[] { node });
                }
            }
        }
        #endregion
        #region 通用方法
        /// <summary>
        /// 通用方法，创建实例并添加控件到界面窗口上
        /// </summary>
        /// <param name="controlType">命名空间+控件名称，如：MideVan.UserControls标书编制工具.深圳.建设工程.EvalItemUCtl_QT</param>
        /// <param name="tabPage">在哪个界面窗口上显示</param>
        /// <param name="controlName">控件名称</param>
        /// <returns>返回用户控件实例</returns>
        private Control CreateControl(string controlType, TabPage tabPage, string controlName)
        {
            try
            {
                // The assembly is loaded by name on every call and the type is built with its
                // parameterless constructor. An unknown type name gives null, and a type that is
                // not a Control throws on the cast.
                Control con = (Control)Assembly.Load("MideVan.UserControls标书编制工具.深圳.建设工程").CreateInstance(controlType);

                if (con != null)
                {
                    // Layout is suspended while Dock and Name are set and the control is added, so
                    // the page lays out once.
                    tabPage.SuspendLayout();
                    con.Dock = DockStyle.Fill;
                    con.Name = controlName;

                    tabPage.Controls.Add(con);
                    tabPage.ResumeLayout();
                }

                return con;
            }
            catch (Exception ex)
            {
                // Load, creation and cast errors propagate to the caller.
                throw ex;               
            }
        }

        /// <summary>
        /// 通用方法，动态调用用户控件的方法来绑定数据
        /// </summary>
        /// <param name="methodName">要调用的方法的名称</param>
        /// <param name="control">控件实例</param>
        /// <param name="args">方法的参数值</param>
        private void InvokeMethod(string methodName, Control control, object[] args)
        {
            // UserTempFilePath is set before every call, so the control resolves files against the
            // current extraction folder.
            SetPropertyValue("UserTempFilePath", control, this.userTempPathFullName);
            try
            {
                //方法的参数类型，当参数为null时也为Type.EmptyTypes类型的空Type数组
                MethodInfo methodInfo = null;

                Type type = control.GetType();
                if (args == null)
                {
                    // With null args only a parameterless overload matches. With args the method
                    // is found by name alone, which throws AmbiguousMatchException if overloads
                    // exist, and the argument count must then fit the method.
                    methodInfo = type.GetMethod(methodName, Type.EmptyTypes);
                }
                else
                {
                    methodInfo = type.GetMethod(methodName);
                }

                // A missing method is skipped silently, leaving IsReadOnly untouched; after a call
                // that returns, the control is set read-only.
                if (methodInfo != null)
                {
                    methodInfo.Invoke(control, args);
                    SetPropertyValue("IsReadOnly", control, true);
                }
            }
            catch (Exception ex)
            {
                // Errors raised inside the control's method arrive wrapped in
                // TargetInvocationException, so Init shows the wrapper's message.
                throw ex;
            }
        }

        /// <summary>
        /// 通用方法，赋值属性
        /// </summary>
        /// <param name="propertyName">要赋值的属性的名称</param>
        /// <param name="control">控件实例</param>
        /// <param name="propertyValue">属性的值</param>
        private void SetPropertyValue(string propertyName, Control control, object propertyValue)
        {
            Type type = control.GetType();
            // Looks up a public instance property by name and does nothing if there is none. The
            // value is not converted, so it must already have the property's type.
            PropertyInfo proInfo = type.GetProperty(propertyName);
            if (proInfo != null)
            {
                proInfo.SetValue(control, propertyValue, null);
            }
        }
        #endregion

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn打印_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a PDFPrintForm over ZBWJ.pdf in the current extraction folder and
                // disposes it straight away; any exception is reported as a print error.
                PDFPrintForm pf = new PDFPrintForm(this.userTempPathFullName + "ZBWJ.pdf");
                pf.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("打印出错！\n" + ex.Message);
            }
        }

        private void tabProject_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Lazy binding for the unbound SGOld control. It runs only for 施工 or 装饰装修, while the
            // HTML tab is detached, when SelectedTab's Name equals tp评审项目's, and only until
            // is是否有数据 is set.
            if (this.tp评审项目3.Parent == null && (MideVan.ConstSetting2.SettingClass.专业 == Enum专业.施工 || MideVan.ConstSetting2.SettingClass.专业 == Enum专业.装饰装修) && this.tabProject.SelectedTab.Name == this.tp评审项目.Name && !this.is是否有数据)
            {
                XmlNode vedForPro = xmlDoc接口数据.SelectSingleNode("/接口文件/评审项目");
                if (vedForPro != null)
                {
                    MideVan.ZBTool.ZBUI.Form处理中 f = new MideVan.ZBTool.ZBUI.Form处理中();
                    // Centres the busy form horizontally, 100 pixels above vertical centre: for a
                    // 1920x1040 working area and a 300x100 form, X is (1920-300)/2 = 810 and Y is
                    // (1040-100)/2-100 = 370.
                    f.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - f.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - f.Height) / 2 - 100);
                    f.Show();
                    // Refresh paints the busy form before the synchronous bind blocks the UI
                    // thread.
                    f.Refresh();
                    // Binds into the first control on tp评审项目, so the tab must already hold one;
                    // the flag is set only after the call returns.
                    this.InvokeMethod("绑定评审项目数据", this.tp评审项目.Controls[0], new object[] { vedForPro });
                    this.is是否有数据 = true;

                    if (f != null)
                    {
                        f.Dispose();
                        f = null;
                    }
                }
            }
        }

        /// <summary>
        /// 导出招标文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn导出招标文件_Click(object sender, EventArgs e)
        {
            List<string> lstWord = new List<string>();
            // Looks for ZBWJ.docx and then ZBWJ.doc in the current extraction folder.
            string userTemp = userTempPathFullName + "ZBWJ.docx";
            if (System.IO.File.Exists(userTemp)) lstWord.Add(userTemp);
            userTemp = userTempPathFullName + "ZBWJ.doc";
            if (System.IO.File.Exists(userTemp)) lstWord.Add(userTemp);

            if (lstWord.Count == 0)
            {
                MideVanMessageBox.ShowMessage("招标Word文档不存在！");
                return;
            }

            //如果压缩包中存在doc、docx两种格式的文件时取最后修改的一份作为文件导出,否则取原文件
            string fileName = string.Empty;
            // With both files present the newer LastWriteTime wins, and on a tie the strict >
            // keeps the .docx found first; e.g. a .docx at 10:00 and a .doc at 10:05 exports the
            // .doc.
            if (lstWord.Count == 1) { fileName = lstWord[0]; }
            else
            {
                System.IO.FileInfo info = null;
                foreach (string item in lstWord)
                {
                    info = new System.IO.FileInfo(item);
                    if (string.IsNullOrEmpty(fileName))
                    {
                        fileName = item;
                        continue;
                    }

                    if (info.LastWriteTime.CompareTo(new System.IO.FileInfo(fileName).LastWriteTime) > 0)
                    { fileName = item; }
                }
            }

            // The dialog offers only the chosen file's extension, e.g. 招标文件(*.doc)|*.doc, and the
            // default name appends the current time as yyyyMMddHHmmss.
            string strExtension = System.IO.Path.GetExtension(fileName);
            SaveFileDialog sfdNewProj = new SaveFileDialog();
            sfdNewProj.Title = "导出招标文件";
            sfdNewProj.FileName = "招标文件" + DateTime.Now.ToString("yyyyMMddHHmmss");
            sfdNewProj.DefaultExt = strExtension;
            sfdNewProj.Filter = "招标文件(*" + strExtension + ")|*" + strExtension;
            if (sfdNewProj.ShowDialog(this) != DialogResult.OK)
                return;

            // Overwrite is true, so a target the user confirmed in the dialog is replaced.
            System.IO.File.Copy(fileName, sfdNewProj.FileName, true);    //覆盖，导出不支持多选
            MideVan.Common.MideVanMessageBox.ShowMessage("导出成功！");
        }
    }
}
