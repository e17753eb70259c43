/*
 * Supplies one region's settings through the ISettingClass members. Captions, button and feature
 * flags, signature declarations, tool file names and limits are returned as constants. Database
 * connection strings and three groups of FTP settings are read from the native
 * Resources/DataConfig library. Each native-backed getter allocates new buffers, calls one export
 * and keeps one field of the result, so reading a server, user and password takes three separate
 * native calls. Nothing is cached and no field holds state, so members can be read in any order
 * and as often as needed.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Implements ISettingClass with get-only instance properties and no fields. Any two instances
    /// therefore return the same values, apart from whatever the native library reports at the time
    /// of each read.
    /// </summary>
    class SettingClass_SZ_JL : ISettingClass
    {
        /// <summary>
        /// 获取标案数据库连接信息
        /// </summary>
        /// <param name="AServer"></param>
        /// <param name="ADBName"></param>
        /// <param name="AUser"></param>
        /// <param name="APwd"></param>
        /// <returns></returns>
        [DllImport(@"Resources/DataConfig")]
        private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
           [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);


        /// <summary>
        /// 获取Web数据库连接信息
        /// </summary>
        /// <param name="AServer"></param>
        /// <param name="ADBName"></param>
        /// <param name="AUser"></param>
        /// <param name="APwd"></param>
        /// <returns></returns>
        [DllImport(@"Resources/DataConfig")]
        private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
           [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// 获取交易中心数据库连接信息
        /// </summary>
        /// <param name="AServer"></param>
        /// <param name="ADBName"></param>
        /// <param name="AUser"></param>
        /// <param name="APwd"></param>
        /// <returns></returns>
        [DllImport(@"Resources/DataConfig")]
        private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
           [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// 获取交易中心_外网_工作站FTP交换服务器信息
        /// </summary>
        /// <param name="AServer"></param>
        /// <param name="AUser"></param>
        /// <param name="APwd"></param>
        /// <param name="APort"></param>
        /// <param name="usePassive"></param>
        /// <param name="AEncoding"></param>
        /// <returns></returns>
        [DllImport(@"Resources/DataConfig")]
        private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// 获取文件管理_外网_Web服务器FTP信息
        /// </summary>
        /// <param name="AServer"></param>
        /// <param name="AUser"></param>
        /// <param name="APwd"></param>
        /// <param name="APort"></param>
        /// <param name="usePassive"></param>
        /// <param name="AEncoding"></param>
        /// <returns></returns>
        [DllImport(@"Resources/DataConfig")]
        private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);


        /// <summary>
        /// 获取标案_内网_交换箱FTP信息
        /// </summary>
        /// <param name="AServer"></param>
        /// <param name="AUser"></param>
        /// <param name="APwd"></param>
        /// <param name="APort"></param>
        /// <param name="usePassive"></param>
        /// <param name="AEncoding"></param>
        /// <returns></returns>
        [DllImport(@"Resources/DataConfig")]
        private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
           [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        #region 是否对电子标书进行标识，方便后续建立收费审计机制
        /// <summary>
        /// Returns a constant, so this setting class gives callers no way to turn marking off at
        /// run time.
        /// </summary>
        public bool IsSign
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// In each of the ZB, TB and PB caption groups, only the general title and the JL variant
        /// carry text. Every other category variant in this class returns an empty string.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return "投标人项目经理（签字确认）"; }
        }
        public string ZB_SG_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Same text as ZB_FormTitle, so a JL-category form shows the general caption.
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get { return "投标人项目经理（签字确认）"; }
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

        /// <summary>
        /// The KS trio, and the YS and GT trios below it, each cover ZB, TB and PB, and all nine
        /// return empty strings.
        /// </summary>
        public string ZB_KS_FormTitle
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

        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }
        public string TB_GT_FormTitle
        {
            get { return ""; }
        }
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// ZB_DY has no TB or PB counterpart in this class, and it also returns an empty string.
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// The TB captions differ from the ZB and PB ones: besides a signature, they also ask for a
        /// seal.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "标段项目经理（签字盖章确认）"; }
        }
        public string TB_SG_FormTitle
        {
            get { return ""; }
        }
        public string TB_JL_FormTitle
        {
            get { return "标段项目经理（签字盖章确认）"; }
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
        /// <summary>
        /// The create entry and the view entry share one image file name. Only their accompanying
        /// text differs.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get { return "TBR_NodeImage.bmp"; }
        }
        public string TB_CreateBidText
        {
            get { return "标段文件创建与生成"; }
        }
        public string TB_ViewBidImageName
        {
            get { return "TBR_NodeImage.bmp"; }
        }
        public string TB_ViewBidText
        {
            get { return "中标通知书与标书发送"; }
        }
        /// <summary>
        /// Follows the same pattern as the ZB and TB groups: the general and JL titles match, and
        /// the other PB category titles are empty.
        /// </summary>
        public string PB_FormTitle
        {
            get { return "评标人项目经理（签字确认）"; }
        }
        public string PB_SG_FormTitle
        {
            get { return ""; }
        }
        public string PB_JL_FormTitle
        {
            get { return "评标人项目经理（签字确认）"; }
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

        /// <summary>
        /// The KC trio is empty for all three roles.
        /// </summary>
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
        /// <summary>
        /// 收费标准中的"投标文件编号"字符串
        /// </summary>
        public string BidBookStandardNumber
        {
            // The returned text ends with an opening parenthesis that is never closed. It is
            // returned exactly as written, with no number appended.
            get { return "标段编号:("; }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public string Area
        {
            get { return "示例市"; }
        }
        /// <summary>
        /// 地区的场序号
        /// </summary>
        public string AreaSerialNumber
        {
            // Although the name suggests a number, this is a short lower-case text code returned
            // as a string.
            get { return "jian"; }
        }
        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone
        {
            get { return "0000-0000000"; }
        }

        /// <summary>
        /// 投标文件输入数目
        /// </summary>
        public int InputCount
        {
            // A fixed integer count; nothing in this class enforces it or reads it.
            get { return 1000; }
        }

        /// <summary>
        /// ZBJ and QZB return identical text, and so do TBJ, QTB, TBZ and TBS. Entries are joined
        /// with the ideographic enumeration comma, so a caller that splits the list must split on
        /// that character, not on an ASCII comma.
        /// </summary>
        public string ZBJ
        {
            get { return "示例甲单位、示例乙单位、股份有限公司、示例丙分部、示例丁公司、国家电子政务(武)内网"; }
        }

        public string QZB
        {
            get { return "示例甲单位、示例乙单位、股份有限公司、示例丙分部、示例丁公司、国家电子政务(武)内网"; }
        }

        public string TBJ
        {
            get { return "示例甲单位、示例乙单位、股份有限公司示例丙分部"; }
        }

        public string QTB
        {
            get { return "示例甲单位、示例乙单位、股份有限公司示例丙分部"; }
        }

        public string TBZ
        {
            get { return "示例甲单位、示例乙单位、股份有限公司示例丙分部"; }
        }

        /// <summary>
        /// TBH holds a single name with no separator. TBY, TBM, TBT and ZBS below return empty
        /// strings.
        /// </summary>
        public string TBH
        {
            get { return "示例甲单位"; }
        }

        public string TBY
        {
            get { return ""; }
        }

        public string TBM
        {
            get { return ""; }
        }

        public string TBT
        {
            get { return ""; }
        }

        public string ZXB
        {
            get { return "示例甲单位、示例乙单位、股份有限公司示例丙分部、示例丁公司、国家电子政务(武)内网"; }
        }

        public string ZBS
        {
            get { return ""; }
        }

        public string TBS
        {
            get { return "示例甲单位、示例乙单位、股份有限公司示例丙分部"; }
        }

        /// <summary>
        /// 证书验证地址
        /// </summary>
        public string LicValidtaAddress
        {
            // Host and port only, with no scheme prefix. WebLoginPageURL, by contrast, returns a
            // full http URL.
            get { return "license.example:82"; }
        }

        /// <summary>
        /// 证书下载目录
        /// </summary>
        public string LicDownLoadPath
        {
            // Starts with a backslash but has no drive letter. On Windows such a path resolves
            // against the root of the current drive, not against the working directory.
            get { return @"\Temp"; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            get { return "公开中标系统5.3版本"; }
        }

        /// <summary>
        /// 证书验证方式
        /// </summary>
        public int LicValidWay
        {
            get { return 1; }
        }

        /// <summary>
        /// 专家评分满分分值
        /// </summary>
        public decimal FullMarks
        {
            // Declared as decimal with the M suffix, so scoring arithmetic against this maximum
            // stays in decimal and does not pass through floating point.
            get { return 100M; }
        }

        /// <summary>
        /// 评标界面是否显示中标按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // The two evaluation buttons differ: the ZS button is shown (true) and the SW button
            // is hidden (false).
            get { return true; }
        }
        /// <summary>
        /// 评标界面是否显示废标按钮
        /// </summary>
        public bool IsShowSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// 招标文件制作系统，是否显示生成样板，用于其它地区的招标单位模板制作
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            // False for this region, so the sample-file generation button is not offered.
            get { return false; }
        }

        /// <summary>
        /// 是否显示中标流程引导界面
        /// </summary>
        public bool IsShowGuidForm
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示开标过程中投标人编制投标文件进度的提示页面
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return true; }
        }

        /// <summary>
        /// 是否允许下载和使用模板文件，比如果用.doc制作模板，而又不想提供后续的制作工具软件的话
        /// </summary>
        public bool IsShowViewDemoFile
        {
            // False for this region, so template download and use are not offered.
            get { return false; }
        }

        /// <summary>
        /// 是否显示查阅技术标中准标按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示查阅技术标中废标按钮
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// The TBH and ZS view flags have no doc comments. Their values are true for TBH and false
        /// for ZS.
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return true; }
        }

        public bool IsShowViewZSButton
        {
            get { return false; }
        }


        /// <summary>
        /// 是否显示查阅技术标中方案按钮
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return true; }
        }

        /// <summary>
        /// Of the view-button flags, ZX, TBH and FA return true; SW, ZS and TBJ return false.
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return false; }
        }

        /// <summary>
        /// 投标人专业类别
        /// </summary>
        public string ProfessionalType
        {
            // Ends with a full-width colon, so it reads as a label prefix for the category text
            // that follows it.
            get { return "专业类别为："; }
        }

        /// <summary>
        /// 投标人工具软件的程序集名
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // A file name, not a version number, despite the property name. The matching ...Time
            // property returns a display string, not a DateTime.
            get { return "2015年公开中标系统标准官方版.exe"; }
        }

        /// <summary>
        /// 投标人工具软件的程序集发布时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get { return "2015年12月14日"; }
        }
        /// <summary>
        /// 招标人工具软件的程序集名
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "公开中标系统招标人工具软件V5.3.1.exe"; }
        }
        /// <summary>
        /// 招标人工具软件的程序集发布时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return "2015年12月21日"; }
        }

        /// <summary>
        /// 招标人工具软件的发布文件最大值
        /// </summary>
        public decimal TBFileSize
        {
            // The integer literal is converted implicitly to decimal. The unit of this limit is
            // decided by whoever compares against it, not here.
            get { return 25; }
        }

        /// <summary>
        /// 登录窗体的图片名
        /// </summary>
        public string LoginTileImageName
        {
            // Same image name as PJLoginTileImageName, so both login forms use one bitmap.
            get { return "标志.bmp"; }
        }

        #region 评标专家以下应该签字的字符串显示内容

        /// <summary>
        /// 评标专家以下应该签字的字符串显示内容
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // A new array is built on every read, so a caller that edits its copy does not
                // change what the next read returns. Item (2) keeps the literal token vs_name
                // inside its text.
                return new string[]{
                "(1)本人与本次评标没有现实的利害关系；",
                "(2)本人与本次评标的投标人vs_name没有任何直接的或者间接的经济、人事关系；",
                "(3)本人将公正、客观、独立地进行评标。评标结果无论如何都不会受到本人不规范行为或负面评论的影响；",
                "(4)本人知晓并了解评标专家自律规则和被投诉处理暂行规定；",
                "(5)在评标期间，本人将严格遵守评标规则；",
                "(6)本人承诺：对于本次评标的任何分歧和争端，本人会以真诚的合作态度提请评标委员会的集体讨论解决或继续表达我个人的真实想法。如果还未能解决我将个人签字保留不同意见，不会以任何极端方式造成对评标过程的破坏。"
                };
            }
        }

        /// <summary>
        /// 投标专家以下应该签字的字符串显示内容
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // Also built fresh on every read. It has six statements whose wording matches
                // ZBSignContent.
                return new string[]{
                "(1)本人与本次评标没有现实的利害关系；",
                "(2)本人与本次评标的投标人vs_name没有任何直接的或者间接的经济、人事关系；",
                "(3)本人将公正、客观、独立地进行评标。评标结果无论如何都不会受到本人不规范行为或负面评论的影响；",
                "(4)本人知晓并了解评标专家自律规则和被投诉处理暂行规定；",
                "(4)在评标期间，本人将严格遵守评标规则；",
                "(5)本人承诺：对于本次评标的任何分歧和争端，本人会以真诚的合作态度提请评标委员会的集体讨论解决或继续表达我个人的真实想法。如果还未能解决我将个人签字保留不同意见，不会以任何极端方式造成对评标过程的破坏。"
                };
            }
        }

        #endregion

        #region 备案系统的内容设置

        /// <summary>
        /// 备案系统的标题
        /// </summary>
        public string BA_FormTitle
        {
            get { return "示例甲单位工程报建备案交易系统"; }
        }
        #endregion
        #region 数据库连接字符串

        /// <summary>
        /// 三定备案数据库连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each buffer has a capacity of 100. The marshaler passes each one as an ANSI
                // character buffer of that size for the export to write into, so each stored value
                // has to fit within it.
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iDBName = new StringBuilder(100);
                StringBuilder iuserName = new StringBuilder(100);
                StringBuilder ipwd = new StringBuilder(100);
                // The export fills server, database, user and password, in parameter order. Its
                // int result is not read, so only the buffer contents shape the string.
                GetBaoAn_BeiAn_ServerInfo(iserverName, iDBName, iuserName, ipwd);
                // Values are trimmed and the password ({3}) is placed before the user ({2}). For
                // example, buffers "srv ", "bid", "u" and "p" give
                // server=srv;database=bid;pwd=p;user=u;pooling=true;min pool size=1;max pool
                // size=200;Connect Timeout=20000. The pool bounds and timeout are fixed text
                // shared by all three connection-string getters.
                return string.Format(@"server={0};database={1};pwd={3};user={2};pooling=true;min pool size=1;max pool size=200;Connect Timeout=20000", iserverName.ToString().Trim(), iDBName.ToString().Trim(), iuserName.ToString().Trim(), ipwd.ToString().Trim());
            }
        }
        /// <summary>
        /// Web数据库连接字符串
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                {
                    // The extra braces only scope the locals. Apart from the export it calls, this
                    // getter builds its string exactly as BidBookCheckDBConnectionString does.
                    StringBuilder iserverName = new StringBuilder(100);
                    StringBuilder iDBName = new StringBuilder(100);
                    StringBuilder iuserName = new StringBuilder(100);
                    StringBuilder ipwd = new StringBuilder(100);
                    GetJYZXWeb_ServerInfo(iserverName, iDBName, iuserName, ipwd);
                    return string.Format(@"server={0};database={1};pwd={3};user={2};pooling=true;min pool size=1;max pool size=200;Connect Timeout=20000", iserverName.ToString().Trim(), iDBName.ToString().Trim(), iuserName.ToString().Trim(), ipwd.ToString().Trim());
                }
            }
        }
        /// <summary>
        /// 交易中心数据库连接字符串
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iDBName = new StringBuilder(100);
                StringBuilder iuserName = new StringBuilder(100);
                StringBuilder ipwd = new StringBuilder(100);
                // Reads the trading-centre database settings; the formatting and trimming match
                // the two getters above.
                GetJYZX_ServerInfo(iserverName, iDBName, iuserName, ipwd);
                return string.Format(@"server={0};database={1};pwd={3};user={2};pooling=true;min pool size=1;max pool size=200;Connect Timeout=20000", iserverName.ToString().Trim(), iDBName.ToString().Trim(), iuserName.ToString().Trim(), ipwd.ToString().Trim());
            }
        }
        #endregion

        #region 投标人计算机相关属性
        /// <summary>
        /// 投标人计算机交易中心_外网_工作站FTP交换服务器IP
        /// </summary>
        public string DefaultFtpServerIP
        {
            get {
                // All four buffers and both out values are required by the export's signature,
                // even though this getter uses only the server name and the port.
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                JYZXBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                return string.Format(@"ftp://{0}:{1}", iserverName.ToString().Trim(), iport);
            }
        }

        /// <summary>
        /// 投标人计算机交易中心_外网_工作站FTP交换服务器用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                JYZXBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // The user ID is returned untrimmed, unlike the server name in DefaultFtpServerIP,
                // so any padding the library leaves stays in the value.
                return iuserID.ToString();
            }
        }

        /// <summary>
        /// 投标人计算机交易中心_外网_工作站FTP交换服务器密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                JYZXBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Returned untrimmed, like DefaultFtpUserID.
                return iPassWord.ToString();
            }
        }

        /// <summary>
        /// 投标人计算机交易中心_外网_工作站FTP交换服务器传输编码标准
        /// </summary>
        public Encoding DefaultFtpEncoding
        {

            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                JYZXBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);

                // The comparison is exact and case-sensitive. "UTF-8" maps to Encoding.UTF8, while
                // any other text, such as "utf-8" or "GBK", goes to Encoding.GetEncoding. That
                // method throws when the runtime does not recognise the name, for example when the
                // export writes nothing.
                if (iEncoding.ToString() == "UTF-8")
                {

                    return Encoding.UTF8;

                }
                else
                {

                    return Encoding.GetEncoding(iEncoding.ToString());
                }

            }
        }

        /// <summary>
        /// 投标人计算机交易中心_外网_工作站FTP交换服务器是否启用被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {

            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                JYZXBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Under default interop rules an out bool is marshaled as a four-byte Win32 BOOL,
                // so any non-zero value written by the export reads as true.
                return iusePassive;
            }
        }
        #endregion

        #region 招标人计算机相关属性

        /// <summary>
        /// 招标人计算机文件制作与管理_外网_Web服务器的FTP IP
        /// </summary>
        public string WebFtpServerIP
        {
            // The Web group repeats the DefaultFtp pattern but is backed by GetJYZXWeb_FTPInfo.
            // Each of its five properties triggers its own native call.
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                GetJYZXWeb_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Same URL shape as DefaultFtpServerIP: the trimmed server, a colon, then the
                // port.
                return string.Format(@"ftp://{0}:{1}", iserverName.ToString().Trim(), iport);
            }
        }

        /// <summary>
        /// 招标人计算机文件制作与管理_外网_Web服务器的FTP用户名
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                GetJYZXWeb_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // The user ID is returned without trimming.
                return iuserID.ToString();
            }
        }

        /// <summary>
        /// 招标人计算机文件制作与管理_外网_Web服务器的FTP密码
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                GetJYZXWeb_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                return iPassWord.ToString();
            }
        }

        /// <summary>
        /// 招标人计算机文件制作与管理_外网_Web服务器的FTP传输编码标准
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                GetJYZXWeb_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Uses the same case-sensitive "UTF-8" check as DefaultFtpEncoding; any other name
                // goes to GetEncoding and may throw.
                if (iEncoding.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                else
                {
                    return Encoding.GetEncoding(iEncoding.ToString());
                }
            }
        }

        /// <summary>
        /// 招标人计算机文件制作与管理_外网_Web服务器的FTP是否启用被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                GetJYZXWeb_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // The four-byte BOOL rule applies here too: any non-zero value becomes true.
                return iusePassive;
            }
        }

        /// <summary>
        /// 招标人计算机专用文件和标书文件下载与发送_外网_开标约标信息FTP IP
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get { return @"192.168.100.15"; }
        }

        /// <summary>
        /// 招标人计算机专用文件和标书文件下载与发送_外网_开标约标信息FTP的用户名
        /// </summary>
        public string WebZBRFtpUserID
        {
            get { return @"<FTP_USER>"; }
        }

        /// <summary>
        /// 招标人计算机专用文件和标书文件下载与发送_外网_开标约标信息FTP的用户密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get { return @"<FTP_PASSWORD>";}
        }

        /// <summary>
        /// 招标人计算机专用文件和标书文件下载与发送_外网_开标约标信息FTP的传输编码标准
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            // The encoding is looked up by name on every read. If the runtime cannot resolve the
            // name, GetEncoding throws.
            get { return Encoding.GetEncoding("GBK"); }
        }

        /// <summary>
        /// 招标人计算机专用文件和标书文件下载与发送_外网_开标约标信息FTP是否启用被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            // Passive mode is fixed on for this FTP target and cannot be changed through
            // DataConfig.
            get { return true;}
        }

        #endregion

        #region 交易中心计算机相关属性

        /// <summary>
        /// 交易中心FTP服务
        /// </summary>
        public string InsideFtpServerIP
        {
            // The Inside group is backed by SCKBeiAn_FTPInfo and otherwise repeats the DefaultFtp
            // and WebFtp pattern.
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                SCKBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                return string.Format(@"ftp://{0}:{1}", iserverName.ToString().Trim(), iport);
            }
        }
        /// <summary>
        /// 交易中心FTP服务用户名
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                SCKBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Returned untrimmed, like the other FTP user IDs.
                return iuserID.ToString();
            }
        }
        /// <summary>
        /// 交易中心FTP服务密码
        /// </summary>
        public string InsideFtpPassword
        {
            get
            { 
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                SCKBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                return iPassWord.ToString();
            }
        }
        /// <summary>
        /// 交易中心编码标准
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            { 
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                SCKBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Only an exact "UTF-8" takes the shortcut; every other name is resolved by
                // GetEncoding.
                if (iEncoding.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                else
                {
                    return Encoding.GetEncoding(iEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// 交易中心是否启用被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder iserverName = new StringBuilder(100);
                StringBuilder iuserID = new StringBuilder(100);
                StringBuilder iPassWord = new StringBuilder(100);
                StringBuilder iEncoding = new StringBuilder(100);
                int iport;
                bool iusePassive;
                SCKBeiAn_FTPInfo(iserverName, iuserID, iPassWord, out iport, out iusePassive, iEncoding);
                // Each read is a fresh native call, so this flag can differ from the values read
                // by the other Inside properties if the library's data changes between reads.
                return iusePassive;
            }
        }
        #endregion

        #region 交易信息界面按钮配置内容

        /// <summary>
        /// 向外网Web服务器上传文件的操作显示的文本内容
        /// </summary>
        public string UploadToWeb
        {
            get { return "向外网传文件"; }
        }
        /// <summary>
        /// 向内网FTP相关主机上传文件的操作显示的文本内容
        /// </summary>
        public string UploadToInside
        {
            get { return "向内网传文件"; }
        }


        /// <summary>
        /// 将开标结果汇总并与交易系统交换显示的文本内容
        /// </summary>
        public string CallByJYXT
        {
            // Returns the same caption text as UploadToWeb.
            get { return "向外网传文件"; }
        }

        /// <summary>
        /// 建立远程标段显示的文本内容
        /// </summary>
        public string IsAddPrj
        {
            // Returns the same caption text as UploadToInside, even though the type is string and
            // the name reads like a flag.
            get { return "向内网传文件"; }
        }

        #endregion

        #region 招标人计算机提供Web服务的Web端文件路径URL地址

        /// <summary>
        /// 招标人Web网站在Web服务器上的物理文件根路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // Both physical paths end with a backslash, so a file name can be appended directly
            // without adding a separator.
            get { return @"c:\NTKY_ZBR\"; }
        }

        /// <summary>
        /// 标书文件编制系统在招标人Web网站在Web服务器上的物理文件根路径
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            get { return @"c:\NTFiles\NTTDS\"; }
        }

        /// <summary>
        /// 交易中心Web系统首页登录的URL地址
        /// </summary>
        public string WebLoginPageURL
        {
            // A fixed absolute URL that is not read from DataConfig. Moving the login page means
            // changing this constant.
            get { return @"http://127.0.0.1:8081/AboutBidCheck_New/Login/Login.aspx"; }
        }

        #endregion


        #region 工程交易系统及登录界面
        /// <summary>
        /// The file names in this region are plain constants, like the ZB and TB assembly names
        /// above.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "2015年公开招投标平台系统标准官方版-交易系统.exe"; }
        }

        public string PBAssemblyFileVersionTime
        {
            // Unlike the other ...Time properties, this one is empty.
            get { return ""; }
        }
        public string PJLoginTileImageName
        {
            // Same image name as LoginTileImageName.
            get { return "标志.bmp"; }
        }
        public string PJAssemblyFileVersion
        {
            get { return "二零一五（全国统一）电子评标系统-标准官方版.exe"; }
        }

        public string PJAssemblyFileVersionTime
        {
            get { return "2015年12月31日"; }
        }
        #endregion
    }
}
