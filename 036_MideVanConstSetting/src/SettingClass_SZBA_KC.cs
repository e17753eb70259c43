/*
 * Supplies one fixed set of configuration values through ISettingClass: form titles, folder and
 * file names, UI visibility flags and version text are returned as literals, while database
 * connection strings and FTP endpoints are rebuilt from a native configuration library each time
 * they are read. Each connection getter allocates fresh 100-character buffers, calls one native
 * entry point, and keeps only the piece it needs. No state is kept between reads, so the
 * properties can be read in any order. Three database sources and three FTP sources are read
 * through the native library, while the WebZBRFtp group is returned as literals.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace MideVan.ConstSetting
{
    /// <summary>
    /// Has no fields or constructor, so every instance behaves the same. Callers holding it as
    /// ISettingClass get values that are either constants or are read again from the native library
    /// on each property access. The first access to any native-backed property loads the library,
    /// and that access throws DllNotFoundException if the library cannot be found.
    /// </summary>
    internal class SettingClass_SZBA_KC:ISettingClass
    {
        #region GetData From DataConfig.dll
        /// <summary>
        /// 报安-备案服务器连接信息
        /// </summary>
        /// <param name="AServer">服务器(大写)</param>
        /// <param name="ADBName">数据库(大写)</param>
        /// <param name="AUser">用户名</param>
        /// <param name="APwd">密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// JYZXWeb服务器连接信息
        /// </summary>
        /// <param name="AServer">服务器(大写)</param>
        /// <param name="ADBName">数据库(大写)</param>
        /// <param name="AUser">用户名</param>
        /// <param name="APwd">密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// 内网交易中心服务器连接信息
        /// </summary>
        /// <param name="AServer">服务器(大写)</param>
        /// <param name="ADBName">数据库(大写)</param>
        /// <param name="AUser">用户名</param>
        /// <param name="APwd">密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// 新同易信
        /// </summary>
        /// <param name="AServer">服务器(大写)</param>
        /// <param name="ADBName">数据库(大写)</param>
        /// <param name="AUser">用户名</param>
        /// <param name="APwd">密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// 交易中心备案服务器FTP信息
        /// </summary>
        /// <param name="AServer">FTP服务器地址</param>
        /// <param name="AUser">FTP用户名</param>
        /// <param name="APwd">FTP密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);

        /// <summary>
        /// Web服务器FTP连接信息
        /// </summary>
        /// <param name="AServer">服务器</param>
        /// <param name="AUser">用户名</param>
        /// <param name="APwd">密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);

        /// <summary>
        /// 内网备案FTP信息
        /// </summary>
        /// <param name="AServer">服务器(大写)</param>
        /// <param name="AUser">用户名</param>
        /// <param name="APwd">密码</param>
        [DllImport("Resources/DataConfig", CharSet = CharSet.Ansi)]
        private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);

        #endregion

        #region 是否开启认证 —— 2015-6-19更改开启认证
        /// <summary>
        /// 是否开启认证
        /// </summary>
        public bool IsSign { get { return true; } }
        #endregion

        #region 共享
        /// <summary>
        /// 招标文件生成标题
        /// </summary>
        public string ZB_FormTitle { get { return "TB20133500"; } }

        /// <summary>
        /// Returns an empty string. Of the ZB_*_FormTitle properties, only ZB_FormTitle and
        /// ZB_KC_FormTitle carry text, and the two return the same value.
        /// </summary>
        public string ZB_SG_FormTitle { get { return ""; } }

        public string ZB_JL_FormTitle { get { return ""; } }

        public string ZB_SJ_FormTitle { get { return ""; } }

        public string ZB_KS_FormTitle { get { return ""; } }

        /// <summary>
        /// 招标文件生成标题
        /// </summary>
        public string ZB_KC_FormTitle { get { return "TB20133500"; } }

        public string ZB_HW_FormTitle { get { return ""; } }

        public string ZB_QT_FormTitle { get { return ""; } }

        public string ZB_SL_FormTitle { get { return ""; } }

        public string ZB_GL_FormTitle { get { return ""; } }

        //全部
        public string ZB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// The YS and GT titles for the ZB, TB and PB groups are all empty strings as well, so
        /// these three pairs never carry text in this configuration.
        /// </summary>
        public string ZB_YS_FormTitle { get { return ""; } }

        public string TB_YS_FormTitle { get { return ""; } }

        public string PB_YS_FormTitle { get { return ""; } }

        public string ZB_GT_FormTitle { get { return ""; } }

        public string TB_GT_FormTitle { get { return ""; } }

        public string PB_GT_FormTitle { get { return ""; } }
        #endregion

        #region 招标
        /// <summary>
        /// 投标文件生成标题
        /// </summary>
        public string TB_FormTitle { get { return "TB20133600"; } }

        /// <summary>
        /// Follows the same pattern as the ZB group: only TB_FormTitle and TB_KC_FormTitle return
        /// text, and it is the same text for both, while the other TB_ titles here are empty.
        /// </summary>
        public string TB_SG_FormTitle { get { return ""; } }

        public string TB_JL_FormTitle { get { return ""; } }

        public string TB_SJ_FormTitle { get { return ""; } }

        public string TB_KS_FormTitle { get { return ""; } }

        /// <summary>
        /// 投标文件生成标题
        /// </summary>
        public string TB_KC_FormTitle { get { return "TB20133600"; } }

        public string TB_HW_FormTitle { get { return ""; } }

        public string TB_QT_FormTitle { get { return ""; } }

        public string TB_SL_FormTitle { get { return ""; } }

        public string TB_GL_FormTitle { get { return ""; } }

        //全部
        public string TB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// 代理标题
        /// </summary>
        public string ZB_DY_FormTitle { get { return ""; } }

        /// <summary>
        /// 生成的投标文件名称(专业+文件扩展名)，比如"招标文件.doc"
        /// </summary>
        public string TB_CreateBidImageName { get { return "TELON.ALLSET.TENDER"; } }

        /// <summary>
        /// 在生成投标文件时的显示文本(专业+文件扩展名)，如"招标文件.doc"
        /// </summary>
        public string TB_CreateBidText { get { return "TELON.ALLSET.TENDER文件"; } }

        /// <summary>
        /// 查看盖章投标文件的图片名称
        /// </summary>
        public string TB_ViewBidImageName { get { return "图像.bmp"; } }

        /// <summary>
        /// 查看盖章投标文件的图片文字
        /// </summary>
        public string TB_ViewBidText { get { return "得力公司"; } }
        #endregion

        #region 评标
        /// <summary>
        /// 评标窗体标题
        /// </summary>
        public string PB_FormTitle { get { return "TB20133700"; } }

        /// <summary>
        /// Follows the pattern again: PB_FormTitle and PB_KC_FormTitle share one value, and every
        /// other PB_ title in this region is empty.
        /// </summary>
        public string PB_SG_FormTitle { get { return ""; } }

        public string PB_JL_FormTitle { get { return ""; } }

        public string PB_SJ_FormTitle { get { return ""; } }

        public string PB_KS_FormTitle { get { return ""; } }

        /// <summary>
        /// 评标窗体标题
        /// </summary>
        public string PB_KC_FormTitle { get { return "TB20133700"; } }

        public string PB_HW_FormTitle { get { return ""; } }

        public string PB_QT_FormTitle { get { return ""; } }

        public string PB_SL_FormTitle { get { return ""; } }

        public string PB_ALL_FormTitle { get { return ""; } }

        public string PB_GL_FormTitle { get { return ""; } }

        #endregion

        #region 报安领域

        /// <summary>
        /// 预算编制规则-清单
        /// </summary>
        public string BidBookStandardNumber { get { return "DL_ZJY"; } }

        /// <summary>
        /// 预算编制规则-定額
        /// </summary>
        public string Area { get { return "Area21"; } }

        /// <summary>
        /// 预算编制规则-定額串号
        /// </summary>
        public string AreaSerialNumber { get { return "160"; } }

        /// <summary>
        /// 客服电话
        /// </summary>
        public string ServicePhone { get { return "15895078059"; } }

        /// <summary>
        /// 编制数量
        /// </summary>
        public int InputCount { get { return 1000; } }

        /// <summary>
        /// 招标价限价文件夹
        /// </summary>
        public string ZBJ { get { return "ZBJ_KC"; } }

        /// <summary>
        /// 全招标价文件夹
        /// </summary>
        public string QZB { get { return "QZBJ_KC"; } }

        /// <summary>
        /// 投标价控清单文件夹
        /// </summary>
        public string TBJ { get { return "TBJ_KC"; } }

        /// <summary>
        /// 全投标价控清单文件夹
        /// </summary>
        public string QTB { get { return "QTBJ_KC"; } }

        /// <summary>
        /// 投标文件组合件
        /// </summary>
        public string TBZ { get { return "切割文件"; } }

        /// <summary>
        /// 投标文件总 
        /// </summary>
        public string TBH { get { return "切割文件"; } }

        /// <summary>
        /// 投标文件原
        /// </summary>
        public string TBY { get { return "切割文件"; } }

        /// <summary>
        /// 投标文件目的
        /// </summary>
        public string TBM { get { return "切割文件"; } }

        /// <summary>
        /// 投标文件这种文件目录
        /// </summary>
        public string TBT { get { return "切割文件"; } }

        /// <summary>
        /// 估算书
        /// </summary>
        public string ZXB { get { return "ZXB"; } }

        /// <summary>
        /// Returned verbatim as a single folder name. The @ prefix has no effect here because the
        /// text contains no escapes.
        /// </summary>
        public string ZBS { get { return @"招标书"; } }
        /// <summary>
        /// Contains a backslash, so this value is a two-level relative path rather than a single
        /// folder name. The verbatim literal stops the backslash from being read as an escape, so
        /// removing the @ would change the value.
        /// </summary>
        public string TBS { get { return @"投标书_KC\切割文件"; } }

        /// <summary>
        /// 授权认证中心服务器地址
        /// </summary>
        public string LicValidtaAddress { get { return "5255.bentsoft/ashx/SingleRegister.ashx"; } }

        /// <summary>
        /// 授权认证中心服务器文件下载目录
        /// </summary>
        public string LicDownLoadPath { get { return "~DownLoad/lic/"; } }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get { return "1.0.0.1"; } }

        /// <summary>
        /// 加密服务器方式
        /// 0：3点通知服务器加密
        /// 1：招标文件加密
        /// 2：投标文件加密
        /// </summary>
        public int LicValidWay { get { return 1; } }

        /// <summary>
        /// 满分
        /// </summary>
        public decimal FullMarks { get { return 100; } }

        /// <summary>
        /// 是否显示电子招标按钮
        /// </summary>
        public bool IsShowZSButton { get { return false; } }

        /// <summary>
        /// 无锁投标
        /// </summary>
        public bool IsShowSWButton { get { return true; } }

        /// <summary>
        /// 招标标文件解密
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { get { return false; } }


        /// <summary>
        /// 对招标人的升级表单是否显示
        /// </summary>
        public bool IsShowGuidForm { get { return true; } }

        /// <summary>
        /// 编审招标文件时,显示密码弹出框
        /// </summary>
        public bool IsShowComposingTips { get { return false; } }

        /// <summary>
        /// 是否显示查看招标文件按钮
        /// </summary>
        public bool IsShowViewDemoFile { get { return false; } }

        /// <summary>
        /// 投标查看招标文件的中心按钮
        /// </summary>
        public bool IsShowViewZXButton { get { return true; } }

        /// <summary>
        /// 投标查看招标文件的无锁投标按钮
        /// </summary>
        public bool IsShowViewSWButton { get { return true; } }

        /// <summary>
        /// 投标查看招标文件的投标盒按钮
        /// </summary>
        public bool IsShowViewTBHButton { get { return true; } }

        /// <summary>
        /// 投标查看招标文件的招标书按钮
        /// </summary>
        public bool IsShowViewZSButton { get { return false; } }

        /// <summary>
        /// 投标查看招标文件的方案库按钮
        /// </summary>
        public bool IsShowViewFAButton { get { return false; } }

        /// <summary>
        /// 投标查看招标文件的投标稙按钮
        /// </summary>
        public bool IsShowViewTBJButton { get { return true; } }

        #endregion

        #region 备案管理

        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType { get { return @"报安_备案"; } }
        /// <summary>
        /// Version text for the ZB side is a fixed string. Nothing in this class reads the real
        /// assembly metadata, so these values must be edited by hand to stay in step.
        /// </summary>
        public string ZBAssemblyFileVersion { get { return "1.0.0.1"; } }
        /// <summary>
        /// Free display text paired with ZBAssemblyFileVersion. It is not parsed here, so it is not
        /// a DateTime and its format is not checked.
        /// </summary>
        public string ZBAssemblyFileVersionTime { get { return "2012年1月8日"; } }

        /// <summary>
        /// Same value as ZBAssemblyFileVersion and PBAssemblyFileVersion; only
        /// PJAssemblyFileVersion differs among the four.
        /// </summary>
        public string TBAssemblyFileVersion { get { return "1.0.0.1"; } }
        /// <summary>
        /// Display text for the TB side, kept as a plain string like the ZB counterpart.
        /// </summary>
        public string TBAssemblyFileVersionTime { get { return "2012年1月8日"; } }

        /// <summary>
        /// Plain decimal constant. No unit is stated in this code, so compare it only in the unit
        /// its readers expect.
        /// </summary>
        public decimal TBFileSize { get { return 25; } }

        /// <summary>
        /// 上传界面上的标题栏图片
        /// </summary>
        public string LoginTileImageName { get { return "123.gif"; } }

        /// <summary>
        /// 招标签章内容
        /// </summary>
        public string[] ZBSignContent { get { return new string[] { "Name", "Address", "Date", "ZBSN", "TBSN", "TenderKind" }; } }

        /// <summary>
        /// 投标签章内容
        /// </summary>
        public string[] TBSignContent { get { return new string[] { "Name", "Address", "Date", "ZBSN" }; } }

        /// <summary>
        /// 报安标题
        /// </summary>
        public string BA_FormTitle { get { return "JYZX_SYSTEM_20131120"; } }

        /// <summary>
        /// 数据库连接-报安
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // Builds the connection string on every read with no caching. A change in what the
            // native library returns appears on the next access, and each access costs one native
            // call.
            get
            {
                // Capacity 100 sets the size of the ANSI buffer the marshaler passes to native
                // code. The native side fills it in place, and ToString reads back the text up to
                // the first terminator.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // Arguments go in the order server, database, user, password, which differs from
                // the order in which the buffers are declared. Passing AUser second would put the
                // user name into the database slot. The string is formatted from whatever the
                // buffers hold after the call, whatever value ret has.
                int ret = GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
                // Example: server " S1 ", database "D", user "u" and password "p" give
                // "server=S1;database=D;uid=u;pwd=p;" followed by the fixed pool and timeout
                // settings (max 512, min 5, lifetime 30, timeouts 20). Each part is trimmed first,
                // so padding from the native buffers does not reach the connection string.
                return string.Format("server={0};database={1};uid={2};pwd={3};Max Pool Size=512;Min Pool Size=5;Connection Lifetime=30;Connection Timeout=20;Connect Timeout=20;Connect Pooling=true;",
                    new object[] { AServer.ToString().Trim(), ADBName.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim() });
            }
        }

        /// <summary>
        /// Built the same way as BidBookCheckDBConnectionString, but the four values come from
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
                // Arguments again go in the order server, database, user, password; the buffer
                // declaration order above does not matter.
                int ret = GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
                return string.Format("server={0};database={1};uid={2};pwd={3};Max Pool Size=512;Min Pool Size=5;Connection Lifetime=30;Connection Timeout=20;Connect Timeout=20;Connect Pooling=true;",
                    new object[] { AServer.ToString().Trim(), ADBName.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim() });
            }
        }

        /// <summary>
        /// Built with the same format and pool settings as the other two connection strings.
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // The four values come from GetNewTYXT, which takes the same four-buffer argument
                // order as the other server-info calls.
                int ret = GetNewTYXT(AServer, ADBName, AUser, APwd);
                return string.Format("server={0};database={1};uid={2};pwd={3};Max Pool Size=512;Min Pool Size=5;Connection Lifetime=30;Connection Timeout=20;Connect Timeout=20;Connect Pooling=true;",
                    new object[] { AServer.ToString().Trim(), ADBName.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim() });
            }
        }

        /// <summary>
        /// 报安电子招投标文件文件服务器
        /// </summary>
        public string DefaultFtpServerIP
        {
            // Returns host and port joined as "host:port". Each FTP getter in this class makes its
            // own JYZXBeiAn_FTPInfo call and keeps only one of the six outputs, so reading all
            // five Default* properties calls the native library five times.
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                // APort and usePassive are out parameters, so they need no initial value; the
                // native call assigns them.
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                // The call fills, in order, server, user, password, port, passive flag and
                // encoding name. There is no database argument here, unlike the server-info calls.
                int ret = JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Example: server "h " and port 2121 give "h:2121". The host is trimmed, and the
                // port is formatted as a plain integer.
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// 报安电子招投标文件文件服务器的用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Unlike the host in DefaultFtpServerIP, the user name is returned without Trim,
                // so any leading or trailing spaces from the native buffer are kept.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 报安电子招投标文件文件服务器的密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // The password is returned untrimmed, as in DefaultFtpUserID, so it reaches the
                // caller exactly as the native side wrote it.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 报安电子招投标文件文件服务器的编码
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // An exact, case-sensitive match on "UTF8" selects Encoding.UTF8 directly. Any
                // other text goes to Encoding.GetEncoding, which resolves names such as "utf-8" or
                // "us-ascii" and throws ArgumentException for a name it does not recognise.
                if (AEncoding.ToString() == "UTF8")
                    return Encoding.UTF8;
                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        /// <summary>
        /// 报安电子招投标文件文件服务器的IsPassive
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Only the passive-mode flag is returned; server, credentials, port and encoding
                // from the same call are dropped.
                return usePassive;
            }
        }

        /// <summary>
        /// 投标人开评标模块文件服务器
        /// </summary>
        public string WebFtpServerIP
        {
            // Works the same way as DefaultFtpServerIP, but reads from GetJYZXWeb_FTPInfo. Every
            // WebFtp* getter makes its own call to that entry point.
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Only the host is trimmed before it is joined with the port in "host:port" form.
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// 投标人开评标模块文件服务器的用户名
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned without Trim, matching DefaultFtpUserID.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 投标人开评标模块文件服务器的密码
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned without Trim, so spaces around the password from the native buffer are
                // kept.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 投标人开评标模块文件服务器的编码
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Resolves the encoding the same way as DefaultFtpEncoding: an exact "UTF8" gives
                // Encoding.UTF8, any other name goes to Encoding.GetEncoding, and an unknown name
                // throws ArgumentException.
                if (AEncoding.ToString() == "UTF8")
                    return Encoding.UTF8;
                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        /// <summary>
        /// 投标人开评标模块文件服务器的IsPassive
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returns only the passive flag from this call.
                return usePassive;
            }
        }

        /// <summary>
        /// 招标人开评标模块文件服务器
        /// </summary>
        public string WebZBRFtpServerIP { get { return "web.sjpbw.net"; } }

        /// <summary>
        /// 招标人开评标模块文件服务器的用户名
        /// </summary>
        public string WebZBRFtpUserID { get { return "sjpbw"; } }

        /// <summary>
        /// 招标人开评标模块文件服务器的密码
        /// </summary>
        public string WebZBRFtpPassword { get { return "sjpbw2013"; } }

        /// <summary>
        /// 招标人开评标模块文件服务器的编码
        /// </summary>
        public Encoding WebZBRFtpEncoding { get { return Encoding.GetEncoding("UTF8"); } }

        /// <summary>
        /// 招标人开评标模块文件服务器的IsPassive
        /// </summary>
        public bool WebZBRFtpUsePassive { get { return true; } }

        /// <summary>
        /// 内网备案FTP服务器
        /// </summary>
        public string InsideFtpServerIP
        {
            // This group mirrors the Default* and WebFtp* groups, but all five Inside* getters
            // read from SCKBeiAn_FTPInfo.
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Example: host "i" and port 21 give "i:21", with only the host trimmed.
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// 内网备案FTP服务器的用户名
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned without Trim, like the user names from the other two FTP sources.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 内网备案FTP服务器的密码
        /// </summary>
        public string InsideFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned without Trim, so any padding from the native buffer stays in the
                // password.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 内网备案FTP服务器的编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Same resolution as the other two FTP sources. Only the exact text "UTF8"
                // bypasses Encoding.GetEncoding.
                if (AEncoding.ToString() == "UTF8")
                    return Encoding.UTF8;
                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        /// <summary>
        /// 内网备案FTP服务器的IsPassive
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                int APort;
                bool usePassive;
                StringBuilder AEncoding = new StringBuilder(100);
                int ret = SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returns the passive flag and drops the other five outputs of the call.
                return usePassive;
            }
        }

        /// <summary>
        /// 是否上传到web服务器
        /// </summary>
        public string UploadToWeb { get { return "1"; } }

        /// <summary>
        /// 是否上传到内网服务器
        /// </summary>
        public string UploadToInside { get { return "0"; } }

        /// <summary>
        /// 是否由交易系统调用
        /// </summary>
        public string CallByJYXT { get { return "1"; } }

        /// <summary>
        /// 是否增加项目
        /// </summary>
        public string IsAddPrj { get { return "0"; } }

        /// <summary>
        /// Folder name returned verbatim. The @ prefix has no effect because the text contains no
        /// escapes.
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return @"中标文件"; } }

        /// <summary>
        /// Folder name returned verbatim, in the same style as WebPath_ZBWJ_ZBR.
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return @"开标文件"; } }

        /// <summary>
        /// 网站登录页面地址
        /// </summary>
        public string WebLoginPageURL { get { return "http://www.sjpbw.net/Login.aspx"; } }

        /// <summary>
        /// Fixed version text for the PB side. It has the same value as the ZB and TB versions,
        /// and, like them, it is not read from assembly metadata.
        /// </summary>
        public string PBAssemblyFileVersion { get { return "1.0.0.1"; } }
        /// <summary>
        /// Free display text paired with PBAssemblyFileVersion; nothing here parses it.
        /// </summary>
        public string PBAssemblyFileVersionTime { get { return "2012年2月2日"; } }

        /// <summary>
        /// 解密-上传界面上的标题栏图片
        /// </summary>
        public string PJLoginTileImageName { get { return "标题栏背景图.jpg"; } }

        /// <summary>
        /// The only one of the four *AssemblyFileVersion values that differs from the others, so
        /// update it separately when versions change.
        /// </summary>
        public string PJAssemblyFileVersion { get { return "1.0.1.1"; } }
        /// <summary>
        /// Display text paired with PJAssemblyFileVersion, kept as a plain string and not parsed
        /// here.
        /// </summary>
        public string PJAssemblyFileVersionTime { get { return "2012年5月11日"; } }
        #endregion
    }
}
