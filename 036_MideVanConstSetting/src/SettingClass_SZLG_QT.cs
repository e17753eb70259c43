/*
 * Supplies the fixed captions, prompts, flags, version strings and connection settings for one
 * configuration of the tender software, exposed through ISettingClass. Most members return
 * constants. Among the form titles, only the base titles, the QT titles and BA_FormTitle carry
 * text; every other title is an empty string. Database connection strings and FTP settings are not
 * stored here. Each of those getters calls a native DataConfig function that fills
 * caller-allocated StringBuilder buffers, then formats or returns one piece of the result. Nothing
 * is cached, so every property read repeats its native call.
 */
namespace MideVan.ConstSetting
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Every native-backed getter below follows one pattern: allocate four buffers of capacity 100,
    /// make one native call, then read the single field it needs. Reading all five FTP properties
    /// of one group therefore makes five separate native calls, and each read can see different
    /// data.
    /// </summary>
    internal class SettingClass_SZLG_QT : ISettingClass
    {
        /// <summary>
        /// The StringBuilder arguments are filled in place as ANSI strings (LPStr), and the
        /// marshaler passes each buffer's capacity to the native side. The int each extern returns
        /// is discarded by every getter in this class.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint="GetBaoAn_BeiAn_ServerInfo")]
        private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
        /// <summary>
        /// The database-style imports take their buffers in the order server, database name, user,
        /// password. Callers must match that order, because the buffers are only told apart by
        /// position.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint="GetJYZX_ServerInfo")]
        private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
        [DllImport("Resources/DataConfig", EntryPoint="GetJYZXWeb_ServerInfo")]
        private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
        /// <summary>
        /// The FTP-style imports take server, user and password first, then the port and passive
        /// flag as out values, then an encoding-name buffer. The out bool uses the default interop
        /// marshaling as a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint="GetJYZXWeb_FTPInfo")]
        private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
        [DllImport("Resources/DataConfig", EntryPoint="GetNewTYXT")]
        private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
        [DllImport("Resources/DataConfig", EntryPoint="JYZXBeiAn_FTPInfo")]
        private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
        [DllImport("Resources/DataConfig", EntryPoint="SCKBeiAn_FTPInfo")]
        private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SettingClass_SZLG_QT()
        {
        }

        public bool IsSign
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Window captions are looked up by product (ZB, TB, PB) and by a suffix. In this
        /// configuration the base caption and the QT caption of each product are identical, so
        /// either lookup gives the same title.
        /// </summary>
        public string ZB_FormTitle =>
            "广东省水利工程施工评标软件（暨评标系统）镇街";

        public string ZB_SG_FormTitle =>
            "";

        public string ZB_JL_FormTitle =>
            "";

        public string ZB_SJ_FormTitle =>
            "";

        public string ZB_HW_FormTitle =>
            "";

        public string ZB_QT_FormTitle =>
            "广东省水利工程施工评标软件（暨评标系统）镇街";

        public string ZB_KS_FormTitle =>
            "";

        public string ZB_SL_FormTitle =>
            "";

        public string ZB_GL_FormTitle =>
            "";

        public string ZB_ALL_FormTitle =>
            "";

        public string ZB_YS_FormTitle =>
            "";

        public string TB_YS_FormTitle =>
            "";

        public string PB_YS_FormTitle =>
            "";

        public string ZB_GT_FormTitle =>
            "";

        public string TB_GT_FormTitle =>
            "";

        public string PB_GT_FormTitle =>
            "";

        public string TB_FormTitle =>
            "广东省水利工程施工招标投标软件（暨开评标系统）镇街";

        public string TB_SG_FormTitle =>
            "";

        public string TB_JL_FormTitle =>
            "";

        public string TB_SJ_FormTitle =>
            "";

        public string TB_HW_FormTitle =>
            "";

        public string TB_QT_FormTitle =>
            "广东省水利工程施工招标投标软件（暨开评标系统）镇街";

        public string TB_KS_FormTitle =>
            "";

        public string TB_SL_FormTitle =>
            "";

        public string TB_GL_FormTitle =>
            "";

        public string TB_ALL_FormTitle =>
            "";

        public string ZB_KC_FormTitle =>
            "";

        public string TB_KC_FormTitle =>
            "";

        public string PB_KC_FormTitle =>
            "";

        public string ZB_DY_FormTitle =>
            "";

        public string TB_CreateBidImageName =>
            "TBStepImage_ZBPeople.png";

        /// <summary>
        /// The &amp;nbsp; sequences are HTML entities, so the spacing shows correctly only where
        /// this text is rendered as HTML. In plain-text controls they appear literally.
        /// </summary>
        public string TB_CreateBidText =>
            "投标准备步骤：&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;(1)导入工程清单；(2)导入招标文件；(3)导入技术条款；(4)制作投标文件；(5)制作投标工资。";

        public string TB_ViewBidImageName =>
            "TBStepImage_ViewPeople.png";

        /// <summary>
        /// This text lists the same first three steps as TB_CreateBidText and differs only in steps
        /// 4 and 5.
        /// </summary>
        public string TB_ViewBidText =>
            "投标文件查阅步骤：&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;(1)导入工程清单；(2)导入招标文件；(3)导入技术条款；(4)读取投标文件；(5)检查投标文件。";

        public string PB_FormTitle =>
            "广东省水利工程施工招标投标软件（评标系统）镇街";

        public string PB_SG_FormTitle =>
            "";

        public string PB_JL_FormTitle =>
            "";

        public string PB_SJ_FormTitle =>
            "";

        public string PB_HW_FormTitle =>
            "";

        public string PB_QT_FormTitle =>
            "广东省水利工程施工招标投标软件（评标系统）镇街";

        public string PB_KS_FormTitle =>
            "";

        public string PB_SL_FormTitle =>
            "";

        public string PB_GL_FormTitle =>
            "";

        public string PB_ALL_FormTitle =>
            "";

        public string BidBookStandardNumber =>
            "GF-2023-0105";

        public string Area =>
            "水利水电工程";

        public string AreaSerialNumber =>
            "024";

        public string ServicePhone =>
            "000-00000000";

        public int InputCount =>
            500;

        /// <summary>
        /// The input-hint properties from here to TBS are only message texts. Nothing in this class
        /// checks input against them, so changing a text does not change any validation rule.
        /// </summary>
        public string ZBJ =>
            "请输入整数";

        public string QZB =>
            "初始投标价不得为负，且必须为数字，是大于等于0的数，可带两位小数点";

        public string TBJ =>
            "请输入整数";

        public string QTB =>
            "修改的投标价不得为负，且必须为数字，是大于等于0的数，可带两位小数点";

        public string TBZ =>
            "请输入整数";

        public string TBH =>
            "请输入整数";

        public string TBY =>
            "请输入字符";

        public string TBM =>
            "请输入字符";

        public string TBT =>
            "请输入字符";

        public string ZXB =>
            "整数，百分符";

        public string ZBS =>
            "对清单项的偏差值是负数的情况，可带两位小数点";

        public string TBS =>
            "对清单项的偏差值是负数的情况，可带两位小数点";

        public string LicValidtaAddress =>
            "http://license.example/";

        public string LicDownLoadPath =>
            @"\\files.example\share\解密许可文件下载地址-非生产区作废-水利\0-通用版解密许可";

        public string Version =>
            "1.16.0.0";

        public int LicValidWay =>
            1;

        /// <summary>
        /// Returned as a decimal literal (100M), so callers that compare or sum scores against it
        /// stay in decimal arithmetic.
        /// </summary>
        public decimal FullMarks =>
            100M;

        public bool IsShowZSButton =>
            true;

        public bool IsShowSWButton =>
            true;

        public bool TB_IsShowCreateDemoFileButton =>
            false;

        public bool IsShowGuidForm =>
            true;

        public bool IsShowComposingTips =>
            false;

        public bool IsShowViewDemoFile =>
            false;

        public bool IsShowViewZXButton =>
            true;

        public bool IsShowViewSWButton =>
            true;

        public bool IsShowViewTBHButton =>
            true;

        public bool IsShowViewZSButton =>
            false;

        public bool IsShowViewFAButton =>
            false;

        public bool IsShowViewTBJButton =>
            true;

        public string ProfessionalType =>
            "工程类";

        public string ZBAssemblyFileVersion =>
            "1.16.0.0";

        public string ZBAssemblyFileVersionTime =>
            "2023-11-07";

        public string TBAssemblyFileVersion =>
            "4.16.0.0";

        public string TBAssemblyFileVersionTime =>
            "2023-11-07";

        /// <summary>
        /// Also a decimal. The unit is not stated in this class, so check the callers before
        /// changing it.
        /// </summary>
        public decimal TBFileSize =>
            25M;

        public string LoginTileImageName =>
            "loginTitle.png";

        /// <summary>
        /// The getter builds a new array on every read. A caller that changes an element does not
        /// change what the next reader gets.
        /// </summary>
        public string[] ZBSignContent =>
            new string[] { "本人", "承诺", "认真", "合法", "遵守", "水利工程施工招标投标活动中廉政建设的有关规定" };

        /// <summary>
        /// This list holds the first four entries of ZBSignContent in the same order.
        /// </summary>
        public string[] TBSignContent =>
            new string[] { "本人", "承诺", "认真", "合法" };

        public string BA_FormTitle =>
            "广东省水利工程施工招标投标文件报审客户端";

        /// <summary>
        /// Built on each read from GetBaoAn_BeiAn_ServerInfo. All four fields are trimmed before
        /// formatting.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // The database-name buffer is the second argument, even though the locals are
                // declared in server, user, password, database order.
                GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
                // The placeholder indexes do not follow the order of the keys in the string. {0}
                // is the server, {1} the user, {2} the password and {3} the database. For example,
                // server "srv", user "u", password "p" and database "d" give "data
                // source=srv;password=p;persist security info=True;user id=u;initial catalog=d".
                return string.Format("data source={0};password={2};persist security info=True;user id={1};initial catalog={3}", new object[] { AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim() });
            }
        }

        /// <summary>
        /// Same format and trimming as BidBookCheckDBConnectionString, but filled by
        /// GetJYZXWeb_ServerInfo.
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
                return string.Format("data source={0};password={2};persist security info=True;user id={1};initial catalog={3}", new object[] { AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim() });
            }
        }

        /// <summary>
        /// Same format as the other connection strings, but the values come from GetNewTYXT.
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                GetNewTYXT(AServer, ADBName, AUser, APwd);
                return string.Format("data source={0};password={2};persist security info=True;user id={1};initial catalog={3}", new object[] { AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim() });
            }
        }

        /// <summary>
        /// The five DefaultFtp properties all read from JYZXBeiAn_FTPInfo. Each one makes its own
        /// call and keeps only one of the returned values.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                // usePassive is not used by this getter, but the native signature requires it as
                // an out parameter.
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return string.Format("ftp://{0}:{1}/{{0}}/{{1}}/{{2}}", AServer.ToString().Trim(), port);
            }
        }

        public string DefaultFtpUserID
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                // The server is trimmed in DefaultFtpServerIP, but the user name here is returned
                // exactly as the buffer holds it.
                return AUser.ToString();
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }

        public Encoding DefaultFtpEncoding
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                // StringBuilder.ToString never returns null, so the null test always passes and
                // the choice depends only on the string comparison.
                string str = AEncoding.ToString();
                // Any name other than gb2312 goes to Encoding.GetEncoding. That call throws
                // ArgumentException if the platform does not recognize the name, and it would
                // throw here as well when the native call leaves the buffer empty.
                return (((str != null) && (str == "gb2312")) ? Encoding.UTF8 : Encoding.GetEncoding(AEncoding.ToString()));
            }
        }

        public bool DefaultFtpUsePassive
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                // The native call's out value is returned as is. No default is applied here.
                return usePassive;
            }
        }

        /// <summary>
        /// The WebFtp properties mirror the DefaultFtp ones, including the template form of the
        /// server string, but take their values from GetJYZXWeb_FTPInfo.
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                // As in DefaultFtpServerIP, this returns a three-placeholder template, not a
                // finished address.
                return string.Format("ftp://{0}:{1}/{{0}}/{{1}}/{{2}}", AServer.ToString().Trim(), port);
            }
        }

        public string WebFtpUserID
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return AUser.ToString();
            }
        }

        public string WebFtpPassword
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }

        public Encoding WebFtpEncoding
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                string str = AEncoding.ToString();
                // Same encoding choice as DefaultFtpEncoding: gb2312 maps to UTF8, and any other
                // name goes through Encoding.GetEncoding.
                return (((str != null) && (str == "gb2312")) ? Encoding.UTF8 : Encoding.GetEncoding(AEncoding.ToString()));
            }
        }

        public bool WebFtpUsePassive
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return usePassive;
            }
        }

        /// <summary>
        /// Unlike the native-backed server templates, this one is a constant with a single {0}
        /// placeholder. It is completed with one argument, not three.
        /// </summary>
        public string WebZBRFtpServerIP =>
            "ftp://ftp.example:21/toBA/{0}/投标文件";

        public string WebZBRFtpUserID =>
            "YOUR_FTP_USER";

        public string WebZBRFtpPassword =>
            "YOUR_FTP_PASSWORD";

        /// <summary>
        /// Resolves the code page of Encoding.Default through GetEncoding, so the result depends on
        /// the runtime and on the system's settings.
        /// </summary>
        public Encoding WebZBRFtpEncoding =>
            Encoding.GetEncoding(Encoding.Default.CodePage);

        /// <summary>
        /// A constant, while the other two passive flags come from native calls.
        /// </summary>
        public bool WebZBRFtpUsePassive =>
            true;

        /// <summary>
        /// The InsideFtp properties follow the same pattern as the other two FTP groups, but read
        /// from SCKBeiAn_FTPInfo.
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                // The port goes into the template as a number. The native out value is used
                // unchecked, whatever the port and server turn out to be.
                return string.Format("ftp://{0}:{1}/{{0}}/{{1}}/{{2}}", AServer.ToString().Trim(), port);
            }
        }

        public string InsideFtpUserID
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return AUser.ToString();
            }
        }

        public string InsideFtpPassword
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }

        public Encoding InsideFtpEncoding
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                string str = AEncoding.ToString();
                // Same gb2312 test and GetEncoding fallback as the other two FTP encodings.
                return (((str != null) && (str == "gb2312")) ? Encoding.UTF8 : Encoding.GetEncoding(AEncoding.ToString()));
            }
        }

        public bool InsideFtpUsePassive
        {
            get
            {
                int port;
                bool usePassive;
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out port, out usePassive, AEncoding);
                // Like the other passive getters, this makes a full native call just to return one
                // flag.
                return usePassive;
            }
        }

        public string UploadToWeb =>
            "۹йؽӿУʹƱۻʦۺƱ";

        public string UploadToInside =>
            "еļ";

        public string CallByJYXT =>
            "۹йؽӿУʹƱۻʦۺƱ";

        public string IsAddPrj =>
            "еļ";

        /// <summary>
        /// The template uses placeholders {0} and {2} but not {1}. string.Format still needs at
        /// least three arguments, or it throws FormatException, and whatever is passed second is
        /// ignored.
        /// </summary>
        public string WebPath_ZBWJ_ZBR =>
            "ftp://ftp.example:21/toBA/{0}/招标文件/招标文件_{2}.rar";

        /// <summary>
        /// Same placeholder layout as WebPath_ZBWJ_ZBR, so callers pass the same three arguments.
        /// </summary>
        public string WebPath_BYWJ_ZBR =>
            "ftp://ftp.example:21/toBA/{0}/补疑文件/补疑文件_{2}.rar";

        /// <summary>
        /// The address ends with an open query parameter, so callers append its value directly,
        /// without adding a separator.
        /// </summary>
        public string WebLoginPageURL =>
            "http://web.example/account/login?rurl=";

        public string PBAssemblyFileVersion =>
            "1.0.0.0";

        public string PBAssemblyFileVersionTime =>
            "1900-01-01";

        public string PJLoginTileImageName =>
            "loginTitle_Blue.png";

        /// <summary>
        /// Same version text as Version and ZBAssemblyFileVersion. If they are meant to match,
        /// change all three together.
        /// </summary>
        public string PJAssemblyFileVersion =>
            "1.16.0.0";

        public string PJAssemblyFileVersionTime =>
            "2023-11-07";
    }
}
