/*
 * Supplies one fixed set of configuration values through ISettingClass: window titles, help texts
 * and image names for bid creation and viewing, short file-type codes, version strings, display
 * switches, sample signature content, database connection strings and FTP settings. Every member
 * is a get-only property with no backing field and no shared state, so callers can read them in
 * any order and repeated reads give equal values. The array properties build a new array on every
 * read, so a caller that changes a returned array does not affect later reads. Many title
 * properties return an empty string rather than null.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 墨云概算配置类
    /// </summary>
    internal class SettingClass_MY_GT : ISettingClass
    {
        #region 参数属性

        /// <summary>
        /// 是否签章
        /// </summary>
        public bool IsSign
        {
            // Fixed at true; no input or state can change it for this configuration.
            get { return true; }
        }

        /// <summary>
        /// 文件信息-标题
        /// </summary>
        public string ZB_FormTitle
        {
            // Returns the same text as ZB_GT_FormTitle, so the general tender title and the GT
            // tender title read alike.
            get { return "墨云概算编制系统(招标)"; }
        }

        /// <summary>
        /// This title and the other empty-string titles below carry no text, so a caller that shows
        /// them gets a blank title, not null.
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return ""; }
        }

        public string ZB_JL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }

        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }

        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }

        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }

        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }

        public string TB_YS_FormTitle
        {
            get { return ""; }
        }

        public string PB_YS_FormTitle
        {
            get { return ""; }
        }

        public string TB_KS_FormTitle
        {
            get { return ""; }
        }

        public string PB_KS_FormTitle
        {
            get { return ""; }
        }

        public string TB_FormTitle
        {
            // Returns the same text as TB_GT_FormTitle.
            get { return "墨云概算编制系统(投标)"; }
        }

        public string ZB_GT_FormTitle
        {
            get { return "墨云概算编制系统(招标)"; }
        }

        public string TB_GT_FormTitle
        {
            get { return "墨云概算编制系统(投标)"; }
        }

        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

        public string TB_SG_FormTitle
        {
            get { return ""; }
        }

        public string TB_JL_FormTitle
        {
            get { return ""; }
        }

        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }

        public string TB_HW_FormTitle
        {
            get { return ""; }
        }

        public string TB_QT_FormTitle
        {
            get { return ""; }
        }

        public string TB_SL_FormTitle
        {
            get { return ""; }
        }

        public string TB_GL_FormTitle
        {
            get { return ""; }
        }

        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }

        public string TB_KC_FormTitle
        {
            get { return ""; }
        }

        public string PB_KC_FormTitle
        {
            get { return ""; }
        }

        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }

        public string TB_CreateBidImageName
        {
            // Returns a bare file name with no folder part.
            get { return "OpenFile2.gif"; }
        }

        public string TB_CreateBidText
        {
            // Multi-line help text. Lines are split by \n and sub-items start with four spaces, so
            // the numbered layout only holds where the display keeps line feeds and leading
            // spaces.
            get { return "一、投标文件件制作需要相应的硬件和软件，要求如下：\n    1、预算版笔记本电脑或台式电脑\n    2、Microsoft Windows XP 或Microsoft Windows 7 操作系统\n    3、Microsoft Office Excel 2003及以上版本；推荐使用Microsoft office 2010\n    4、Microsoft .net工具包\n二、投标文件件制作分为两个步骤：\n    1、招标人编制设置投标书，并发给投标人（或网上下载）\n    2、投标人读入设置投标书，以该书设置为依据生成投标文件件\n三、投标范本是根据招标文件中的双方约定和投标书编制范本所提供的各类投标文件格式而生成的供投标人使用的投标文件件文本，它不直接参与评标工作，仅供投标人参考使用。\n四、投标人必须严格遵照投标文件件所规定的格式填写自己的投标资料。\n五、投标文件件制作使用注意事项：\n    1、任何投标件操作不能离开投标书设置文件件\n    2、考虑到安全管理，管理人员不能将投标书设置文件件公布给投标人，只能公布投标文件件范本。\n    3、投标书设置文件件可以脱离招标管理系统单独发布，故投标书设置文件件不能用作编制电子投标书修订版要求等新功能使用。"; }
        }

        public string TB_ViewBidImageName
        {
            // Returns a bare file name with no folder part, like TB_CreateBidImageName.
            get { return "ViewBidApplyFileInBiddingBook.gif"; }
        }

        public string TB_ViewBidText
        {
            // Help text for the viewing side, built the same way as TB_CreateBidText, with \n
            // breaks and four-space indents for sub-items.
            get { return "一、投标文件件及相关附件是投标方依据投标文件件范本所生成的投标资料文件。\n二、标书校验系统用于招标人读取投标人所送达的投标文件件及相关附件，以实现非解密读取投标文件件\n    1、非解密读取是指不设密码就可以读取；\n    2、再加清单组价校验模块可以获取相应的分析统计结果。\n三、读取投标文件件的硬件和软件要求如下：\n    1、计算机 建议硬盘至少有5G空间\n    2、Microsoft XP 或Microsoft Windows7 系统\n    3、Microsoft Office Excel 2003及以上版本；推荐使用Microsoft office 2010\n四、读取投标文件件及相关附件要注意使用和安全管理:\n    1、系统只校验投标文件版本号，版本一致的文件就可以读取。\n    2、读入投标文件件时要确定文件件清单类型的一致性\n    3、由于系统校验文件版本号，要求读取文件一致，如不一致将无法读入文件。\n五、当出现无法读取其投标文件件文件时，可以采用以下办法：\n    1、刷新系统版本文件后，再次读取\n    2、建议进行病毒检查，防止非法病毒破坏文件件\n    3、重新编写投标文件件\n    4、如投标文件件在无法读取，可转成文本文件打开。即打开Excel，采用导入数据方式，选择类型为文本文件件。\n六、读取标书校验系统不能离开招标安全管理系统的要求。招标人管理人员不能将标书校验系统提供给投标人使用。"; }
        }

        public string PB_FormTitle
        {
            get { return ""; }
        }

        public string PB_SG_FormTitle
        {
            get { return ""; }
        }

        public string PB_JL_FormTitle
        {
            get { return ""; }
        }

        public string PB_SJ_FormTitle
        {
            get { return ""; }
        }

        public string PB_HW_FormTitle
        {
            get { return ""; }
        }

        public string PB_QT_FormTitle
        {
            get { return ""; }
        }

        public string PB_SL_FormTitle
        {
            get { return ""; }
        }

        public string PB_GL_FormTitle
        {
            get { return ""; }
        }

        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }

        public string BidBookStandardNumber
        {
            // Returned exactly as written, including the text in parentheses.
            get { return "BGT-2-3.0.12.0.0(墨云投标会)"; }
        }

        public string Area
        {
            get { return "珠三角"; }
        }

        public string AreaSerialNumber
        {
            // Kept as a string, not a number, so the leading zero survives. Parsed to an integer,
            // "020000010001" would become 20000010001 and lose a digit.
            get { return "020000010001"; }
        }

        public string ServicePhone
        {
            // Free text shown as is. The separate contact items sit in one string and are not
            // split into fields.
            get { return "020-00000000；QQ：000000000（bellaza）   2011-06-30"; }
        }

        public int InputCount
        {
            get { return 1000; }
        }

        public string ZBJ
        {
            // Each of these short codes returns its own name as text.
            get { return "ZBJ"; }
        }

        public string QZB
        {
            get { return "QZB"; }
        }

        public string TBJ
        {
            get { return "TBJ"; }
        }

        public string QTB
        {
            get { return "QTB"; }
        }

        public string TBZ
        {
            get { return "TBZ"; }
        }

        public string TBH
        {
            get { return "TBH"; }
        }

        public string TBY
        {
            get { return "TBY"; }
        }

        public string TBM
        {
            get { return "TBY"; }
        }

        public string TBT
        {
            get { return "TBY"; }
        }

        public string ZXB
        {
            get { return "ZXB"; }
        }

        public string ZBS
        {
            get { return "ZBS"; }
        }

        public string TBS
        {
            get { return "TBS"; }
        }

        public string LicValidtaAddress
        {
            // Returns a full absolute address, query string included, as one string.
            get { return "http://bid.estimate.example/Platform/ProjectLicence/CheckLicence.aspx?HandlerName=HandlerWorkSupport.ashx"; }
        }

        public string LicDownLoadPath
        {
            get { return "http://bid.estimate.example/Platform/Gt/MideVan.GtClientNoUI.exe"; }
        }

        public string Version
        {
            // Same text as ZBAssemblyFileVersion, TBAssemblyFileVersion, PBAssemblyFileVersion and
            // PJAssemblyFileVersion. Changing one does not change the others.
            get { return "1.0.0.0"; }
        }

        public int LicValidWay
        {
            get { return 1; }
        }

        public decimal FullMarks
        {
            // Returned as a decimal, so callers that work with it keep decimal precision rather
            // than floating point.
            get { return 100; }
        }

        public bool IsShowZSButton
        {
            // These display switches are constants. Changing one here changes it for every reader
            // of this configuration.
            get { return true; }
        }

        public bool IsShowSWButton
        {
            get { return false; }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        public bool IsShowGuidForm
        {
            get { return false; }
        }

        public bool IsShowComposingTips
        {
            get { return false; }
        }

        public bool IsShowViewDemoFile
        {
            get { return true; }
        }

        public bool IsShowViewZXButton
        {
            get { return true; }
        }

        public bool IsShowViewSWButton
        {
            get { return true; }
        }

        public bool IsShowViewTBHButton
        {
            get { return true; }
        }

        public bool IsShowViewZSButton
        {
            get { return true; }
        }

        public bool IsShowViewFAButton
        {
            get { return false; }
        }

        public bool IsShowViewTBJButton
        {
            get { return false; }
        }

        public string ProfessionalType
        {
            get { return "GT"; }
        }

        public string ZBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string ZBAssemblyFileVersionTime
        {
            // A timestamp kept as text, not as a DateTime. Callers that need a time value must
            // parse it.
            get { return "2011-07-25 10:00:00"; }
        }

        public string TBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string TBAssemblyFileVersionTime
        {
            get { return "2011-07-25 10:00:00"; }
        }

        public decimal TBFileSize
        {
            get { return 25; }
        }

        public string LoginTileImageName
        {
            // Empty, unlike PJLoginTileImageName, which returns a file name.
            get { return string.Empty; }
        }

        public string[] ZBSignContent
        {
            // Builds a new four-element array of XML fragments on each read. Three entries share
            // one element layout and the last uses a different child element.
            get { return new string[] { "<SignatureContent><CN>123</CN><SN>123</SN><Auth>ZB</Auth></SignatureContent>", "<SignatureContent><CN>123</CN><SN>123</SN><Auth>ZB</Auth></SignatureContent>", "<SignatureContent><CN>w</CN><SN>12</SN><Auth>ZB</Auth></SignatureContent>", "<SignatureContent><Code>fs</Code></SignatureContent>" }; }
        }

        public string[] TBSignContent
        {
            // Builds a new six-element array on each read. The entries use differing child
            // elements and the last element is an empty string, so code that walks every entry
            // meets one with no content.
            get { return new string[] { "<SignatureContent><CN>123</CN><SN>123</SN><Auth>ZB</Auth></SignatureContent>", "<SignatureContent><CN>123</CN><SN>123</SN><Auth>ZB</Auth></SignatureContent>", "<SignatureContent><Address>示例市示例路1号101</Address><PhoneNumber>+86 20 00000000</PhoneNumber><EmailAddress>service@estimate.example</EmailAddress><Auth>TB</Auth></SignatureContent>", "<SignatureContent><ProjectName>概算示例工程</ProjectName><CN>示例工程造价咨询有限公司</CN><CreateName>示例用户</CreateName><CreateDate>2018-05-28	 20:00:01.000</CreateDate><CertificateInfo></CertificateInfo></SignatureContent>", "<SignatureContent><HardDiskInfo>SAMPLEDISK0001 SAMPLE-PC</HardDiskInfo><Domain>00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00	SAMPLE-PC</Domain><Mac1>000000000000</Mac1><Mac2>0000000000000000000000000000000000000000</Mac2><PhoneNumber>SAMPLE-PC</PhoneNumber><Auth>TB</Auth></SignatureContent>", "" }; }
        }

        public string BA_FormTitle
        {
            get { return ""; }
        }

        public string BidBookCheckDBConnectionString
        {
            // Uses integrated Windows authentication, so the string holds no login. The two
            // strings below name a SQL login inside the string instead.
            get { return "Data Source=dbserver.example;Initial Catalog=MideVan_App;Integrated Security=True"; }
        }

        public string WebDBConnectionString
        {
            // Network Library=DBMSSOCN makes the SQL Server client connect over TCP/IP.
            get { return "Data Source=203.0.113.10;Initial Catalog=MideVan_App;Network Library=DBMSSOCN;User ID=midevan;Password=YOUR_DB_PASSWORD"; }
        }

        public string JYZXDBConnectionString
        {
            get { return "Data Source=203.0.113.11;Initial Catalog=MideVan_App;Network Library=DBMSSOCN;User ID=midevan;Password=YOUR_DB_PASSWORD"; }
        }

        public string DefaultFtpServerIP
        {
            // Each of the four FTP groups (Default, Web, WebZBR, Inside) has a server, user,
            // password, encoding and passive flag. All four groups return identical values here.
            get { return "192.168.0.157"; }
        }

        public string DefaultFtpUserID
        {
            get { return "ftp01"; }
        }

        public string DefaultFtpPassword
        {
            get { return "YOUR_FTP_PASSWORD"; }
        }

        public Encoding DefaultFtpEncoding
        {
            // On .NET Framework this code page is built in. On .NET Core and later the lookup
            // throws unless a code-pages encoding provider has been registered first. The same
            // holds for the other FTP encodings below.
            get { return Encoding.GetEncoding("GB2312"); }
        }

        public bool DefaultFtpUsePassive
        {
            // In passive mode the client opens the data connection to the server, which suits
            // clients behind NAT or a firewall.
            get { return true; }
        }

        public string WebFtpServerIP
        {
            // Returns the same server as DefaultFtpServerIP.
            get { return "192.168.0.157"; }
        }

        public string WebFtpUserID
        {
            get { return "ftp01"; }
        }

        public string WebFtpPassword
        {
            get { return "YOUR_FTP_PASSWORD"; }
        }

        public Encoding WebFtpEncoding
        {
            get { return Encoding.GetEncoding("GB2312"); }
        }

        public bool WebFtpUsePassive
        {
            get { return true; }
        }

        public string WebZBRFtpServerIP
        {
            // Returns the same server as DefaultFtpServerIP.
            get { return "192.168.0.157"; }
        }

        public string WebZBRFtpUserID
        {
            get { return "ftp01"; }
        }

        public string WebZBRFtpPassword
        {
            get { return "YOUR_FTP_PASSWORD"; }
        }

        public Encoding WebZBRFtpEncoding
        {
            get { return Encoding.GetEncoding("GB2312"); }
        }

        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        public string InsideFtpServerIP
        {
            // Returns the same server as DefaultFtpServerIP.
            get { return "192.168.0.157"; }
        }

        public string InsideFtpUserID
        {
            get { return "ftp01"; }
        }

        public string InsideFtpPassword
        {
            get { return "YOUR_FTP_PASSWORD"; }
        }

        public Encoding InsideFtpEncoding
        {
            get { return Encoding.GetEncoding("GB2312"); }
        }

        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        public string UploadToWeb
        {
            // UploadToWeb, UploadToInside and CallByJYXT all return the same text.
            get { return "Upload"; }
        }

        public string UploadToInside
        {
            get { return "Upload"; }
        }

        public string CallByJYXT
        {
            get { return "Upload"; }
        }

        public string IsAddPrj
        {
            // Returns text, not a bool, and the same value as ProfessionalType.
            get { return "GT"; }
        }

        public string WebPath_ZBWJ_ZBR
        {
            // Relative path with a trailing slash, so a file name can be appended directly. For
            // example, adding "a.zip" gives "Client/File/ZBRDownload/a.zip". WebPath_BYWJ_ZBR
            // returns the same path.
            get { return "Client/File/ZBRDownload/"; }
        }

        public string WebPath_BYWJ_ZBR
        {
            get { return "Client/File/ZBRDownload/"; }
        }

        public string WebLoginPageURL
        {
            // Returns a full absolute address as one string.
            get { return "http://az.portal.example/platform/eTrusteeship/Project/login.aspx"; }
        }

        public string PBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string PBAssemblyFileVersionTime
        {
            // Empty, while the ZB, TB and PJ version-time properties hold a timestamp, so callers
            // that parse it get no value to work with.
            get { return ""; }
        }

        public string PJLoginTileImageName
        {
            // Returns a bare file name with no folder part.
            get { return "MYLoginTitle1.gif"; }
        }

        public string PJAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string PJAssemblyFileVersionTime
        {
            // Same timestamp text as ZBAssemblyFileVersionTime and TBAssemblyFileVersionTime.
            get { return "2011-07-25 10:00:00"; }
        }

        #endregion
    }
}
