/*
 * Supplies one fixed set of configuration values through the ISettingClass interface: window
 * titles, feature flags, version labels, file paths and connection details. The class has no
 * fields, and most members are getters that return literals, so every read gives the same value.
 * Database connection strings and most FTP settings are fetched from a native library loaded from
 * Resources/DataConfig on every read. Each such read fills fresh StringBuilder buffers of capacity
 * 100, then trims and formats them. Each FTP property repeats the whole native call and keeps only
 * one of its outputs, so reading a group's server, user, password, encoding and passive mode takes
 * five separate calls. No member depends on another having been read first.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
    #region 对配置文件中各配置常量的封装
    /// <summary>
    /// 配置文件中各配置常量的封装
    /// </summary>
    class SettingClass_SZ_KC : ISettingClass
    {
        /// <summary>
        /// 投标后台数据库连接配置信息
        /// </summary>
        /// <param name="AServer">服务器名称或IP地址</param>
        /// <param name="ADBName">后台数据库名称</param>
        /// <param name="AUser">数据库用户名</param>
        /// <param name="APwd">数据库密码</param>
        /// <returns></returns>
        [DllImport("Resources/DataConfig")]
        static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// 交易中心FTP配置信息
        /// </summary>
        /// <param name="AServer">交投标后台FTP服务地址</param>
        /// <param name="AUser">交易中心后台FTP服务登陆名</param>
        /// <param name="APwd">交易中心后台FTP服务登陆密码</param>
        /// <param name="APort">交易中心后台FTP服务端口</param>
        /// <param name="usePassive">是否被动模式(为防火墙问题预留)</param>
        /// <param name="AEncoding">交易中心后台FTP服务编码集</param>
        /// <returns></returns>
        [DllImport("Resources/DataConfig")]
        static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// WEB投标系统FTP配置信息
        /// </summary>
        [DllImport("Resources/DataConfig")]
        static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
        /// <summary>
        /// 协议是否已经签订
        /// </summary>
        public bool IsSign
        {
            // Constant true with no native lookup behind it, so the check always passes for this
            // setting class.
            get { return true; }
        }
        #region 招标窗体配置
        /// <summary>
        /// 招标窗体的标题
        /// </summary>
        public string ZB_FormTitle
        {
            // Same text as ZB_KC_FormTitle and BA_FormTitle; all three are separate literals, so
            // changing the title means editing each of them.
            get { return "深圳市norrilia交易管理系统——招标文件上传"; }
        }
        /// <summary>
        /// 施工界面文字
        /// </summary>
        public string ZB_SG_FormTitle
        {
            // This category title is an empty string, as are most of the per-category ZB_, TB_ and
            // PB_ titles below; only the KC variants carry text.
            get { return ""; }
        }
        /// <summary>
        /// 监理界面文字
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 设计界面文字
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 勘察界面文字
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 勘察界面文字
        /// </summary>
        public string ZB_KC_FormTitle
        {
            // The only non-empty per-category ZB_ title, and it repeats ZB_FormTitle word for
            // word.
            get { return "深圳市norrilia交易管理系统——招标文件上传"; }
        }
        /// <summary>
        /// 货物界面文字
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 其他界面文字
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 服务界面文字
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 其他类界面文字
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 全部项目界面文字
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        ///预审  界面文字
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// Interface member with no doc comment; returns an empty string like its ZB_YS_FormTitle
        /// sibling.
        /// </summary>
        public string TB_YS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Empty string, matching the other YS titles.
        /// </summary>
        public string PB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        ///工贸  界面文字
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// Empty string; TB_GT_FormTitle and PB_GT_FormTitle are kept only alongside
        /// ZB_GT_FormTitle.
        /// </summary>
        public string TB_GT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Empty string, like the other GT titles.
        /// </summary>
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 投标窗体的标题，公开招标文件含澄清、修改文件上传
        /// </summary>
        public string TB_FormTitle
        {
            // Main title for the TB windows; TB_KC_FormTitle returns the same literal.
            get { return "深圳市norrilia交易管理系统——MD投标文件编制"; }
        }
        /// <summary>
        /// 施工界面文字
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 监理界面文字
        /// </summary>
        public string TB_JL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 设计界面文字
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 勘察界面文字
        /// </summary>
        public string TB_KS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 勘察界面文字
        /// </summary>
        public string TB_KC_FormTitle
        {
            // The only non-empty per-category TB_ title, a copy of TB_FormTitle.
            get { return "深圳市norrilia交易管理系统——MD投标文件编制"; }
        }
        /// <summary>
        /// 货物界面文字
        /// </summary>
        public string TB_HW_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 其他界面文字
        /// </summary>
        public string TB_QT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 服务界面文字
        /// </summary>
        public string TB_SL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 其他类界面文字
        /// </summary>
        public string TB_GL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 全部项目界面文字
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 公开招标添加含修改文件的方法
        /// </summary>
        public string ZB_DY_FormTitle
        {
            // Empty string, unlike ZB_FormTitle.
            get { return ""; }
        }
        /// <summary>
        /// 投标文件生成标版图片的名称
        /// </summary>
        public string TB_CreateBidImageName
        {
            // Relative image path using a forward slash; how it is resolved against a base
            // directory is left to the caller.
            get { return "Image/MD_Create_cn.png"; }
        }
        /// <summary>
        /// 生成标版窗体的描述文本
        /// </summary>
        public string TB_CreateBidText
        {
            // Fixed descriptive text shown with TB_CreateBidImageName on the create window.
            get { return "登陆指定区域的数字认证系统，为电子投标文件设置电子印章和电子签名。"; }
        }
        /// <summary>
        /// 投标文件浏览标版图片的名称
        /// </summary>
        public string TB_ViewBidImageName
        {
            // Relative image path for the view window, paired with TB_ViewBidText.
            get { return "Image/MD_Show_cn.png"; }
        }
        /// <summary>
        /// 浏览标版窗体的描述文本
        /// </summary>
        public string TB_ViewBidText
        {
            get { return "查看电子投标文件中加盖的各类电子印章和电子签名，及其是否有效。"; }
        }
        /// <summary>
        /// 评标窗体的标题
        /// </summary>
        public string PB_FormTitle
        {
            // Main title for the PB windows; PB_KC_FormTitle returns the same literal.
            get { return "深圳市norrilia交易管理系统——MD评标系统"; }
        }
        /// <summary>
        /// 施工界面文字
        /// </summary>
        public string PB_SG_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 监理界面文字
        /// </summary>
        public string PB_JL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 设计界面文字
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 勘察界面文字
        /// </summary>
        public string PB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 勘察界面文字
        /// </summary>
        public string PB_KC_FormTitle
        {
            // The only non-empty per-category PB_ title, a copy of PB_FormTitle.
            get { return "深圳市norrilia交易管理系统——MD评标系统"; }
        }
        /// <summary>
        /// 货物界面文字
        /// </summary>
        public string PB_HW_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 其他界面文字
        /// </summary>
        public string PB_QT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 服务界面文字
        /// </summary>
        public string PB_SL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 全部项目界面文字
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 其他类界面文字
        /// </summary>
        public string PB_GL_FormTitle
        {
            get { return ""; }
        }

        #endregion

        #region  暂时还没用到但不得不实现的配置
        /// <summary>
        /// 招标编号
        /// </summary>
        public string BidBookStandardNumber
        {
            // Prefix ending in a hyphen, so a caller can append a serial directly after it.
            get { return "SZKCJY-"; }
        }
        /// <summary>
        /// 区域
        /// </summary>
        public string Area
        {
            // Fixed literal; ZBSignContent and TBSignContent hold their own area text and do not
            // read this property, so the two do not change together.
            get { return "DGZY"; }
        }
        /// <summary>
        /// 区域流水号
        /// </summary>
        public string AreaSerialNumber
        {
            // Serial kept as a two-character string so the leading zero survives; the sign content
            // arrays repeat "02" as separate literals.
            get { return "02"; }
        }
        /// <summary>
        /// 服务热线【用于操作时报错】
        /// </summary>
        public string ServicePhone
        {
            // Phone number held as text rather than a number, so no digits are lost to numeric
            // formatting.
            get { return "4000000000"; }
        }
        #endregion

        #region 招标业务专用标题配置功能

        /// <summary>
        /// 输入文字框字数上限
        /// </summary>
        public int InputCount
        {
            // Upper limit of 1000 characters for input boxes, returned as a plain int constant.
            get { return 1000; }
        }

        /// <summary>
        /// 招标编号模块标题 
        /// </summary>
        public string ZBJ
        {
            // The same text as QZB, QTB and ZXB; each is an independent literal.
            get { return "交易中心"; }
        }

        /// <summary>
        /// 全国编模块标题 
        /// </summary>
        public string QZB
        {
            get { return "交易中心"; }
        }
        /// <summary>
        /// 投标编号模块标题 
        /// </summary>
        public string TBJ
        {
            // Differs from the neighbouring titles, which mostly return the same text for ZBJ, QZB
            // and QTB.
            get { return "投标人"; }
        }
        /// <summary>
        /// 全投编模块标题 
        /// </summary>
        public string QTB
        {
            get { return "交易中心"; }
        }
        /// <summary>
        /// 投标者类别模块标题 
        /// </summary>
        public string TBZ
        {
            get { return "投标者类别"; }
        }

        /// <summary>
        /// 投标者名称模块标题 
        /// </summary>
        public string TBH
        {
            get { return "投标者名称"; }
        }
        /// <summary>
        /// 投标人联系信息模块标题 
        /// </summary>
        public string TBY
        {
            get { return "投标人联系信息"; }
        }
        /// <summary>
        /// 投标日期模块标题 
        /// </summary>
        public string TBM
        {
            get { return "投标日期"; }
        }
        /// <summary>
        /// 开标时间模块标题 
        /// </summary>
        public string TBT
        {
            get { return "开标时间"; }
        }
        /// <summary>
        /// 交易中心模块标题 
        /// </summary>
        public string ZXB
        {
            get { return "交易中心"; }
        }
        /// <summary>
        /// 签字及盖章模块标题 
        /// </summary>
        public string ZBS
        {
            // ZBS and TBS return identical text from separate literals.
            get { return "签字及盖章"; }
        }
        /// <summary>
        /// 签字及盖章模块标题 
        /// </summary>
        public string TBS
        {
            get { return "签字及盖章"; }
        }

        /// <summary>
        /// 通用系统的验证服务器地址和子系统目录
        /// </summary>
        public string LicValidtaAddress
        {
            // Returned without a trailing slash, while LicDownLoadPath below adds one, so callers
            // building URLs from these two must treat them differently.
            get { return "http://203.0.113.10/SZKC"; }
        }

        public string LicDownLoadPath
        {
            // Same base as LicValidtaAddress but ends in a slash, so a file name can be appended
            // directly.
            get { return "http://203.0.113.10/SZKC/"; }
        }

        /// <summary>
        /// 系统版本
        /// </summary>
        public string Version
        {
            // Short label string, not a numeric version; the assembly version strings are separate
            // properties below.
            get { return "SZKC"; }
        }

        /// <summary>
        /// 使用暗码验证方式
        /// 1:使用暗码;2:CA验证
        /// </summary>
        public int LicValidWay
        {
            // Returns 1, which the doc comment maps to the first of its two validation modes; 2
            // would select the other.
            get { return 1; }
        }

        #endregion

        #region 投标系统所需的专有配置

        /// <summary>
        /// 为生成标版而设计的评分总分
        /// </summary>
        public decimal FullMarks
        {
            // Total score as decimal 100, so score arithmetic done by callers stays in decimal
            // without float rounding.
            get { return 100; }
        }

        /// <summary>
        /// 是否显示增删按钮
        /// true:为显示增删按钮,false:为不显示增删按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // Flag constant false; the getters in this region each return a fixed bool, so no
            // switch of behaviour is possible at run time without editing this class.
            get { return false; }
        }

        /// <summary>
        /// 是否显示生成标版任何按钮
        /// true:为显示生成标版按钮,false:为不显示生成标版按钮
        /// </summary>
        public bool IsShowSWButton
        {
            // Returns true, while IsShowZSButton above returns false.
            get { return true; }
        }

        /// <summary>
        /// 是否显示生成商务标数据按钮
        /// true:为显示提交按钮,false:为不显示提交按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否加载导标窗体
        /// true:需要加载导标窗体,false:不需要加载导标窗体
        /// </summary>
        public bool IsShowGuidForm
        {
            // True, so the guide form is loaded for this setting class.
            get { return true; }
        }
        /// <summary>
        /// 未编制完成是否要弹出提示框
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看示范文件功能
        /// true:显示查看示范文件的功能,false:不显示查看示范文件的功能
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看招标响应功能
        /// true:显示查看招标响应的功能,false:不显示查看招标响应的功能
        /// </summary>
        public bool IsShowViewZXButton
        {
            // The view flags returning true are ZX, SW, TBH and TBJ; ZS and FA return false.
            get { return true; }
        }

        /// <summary>
        /// 是否显示查看商务功能
        /// true:显示查看商务的功能,false:不显示查看商务的功能
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return true; }
        }
        /// <summary>
        /// 是否显示查看投标函功能
        /// true:显示查看投标函的功能,false:不显示查看投标函的功能
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return true; }
        }
        /// <summary>
        /// 是否显示查看商务标的增删功能
        /// true:显示商务标的增删功能,false:不显示商务标的增删功能
        /// </summary>
        public bool IsShowViewZSButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示附加文件功能
        /// true:显示查看附加文件的功能,false:不显示查看附加文件的功能
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看用户界面中的制作提交功能
        /// true:显示查看制作投标函功能,false:不显示查看制作投标文件功能
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return true; }
        }

        /// <summary>
        /// 专业名称
        /// </summary>
        public string ProfessionalType
        {
            // Two-letter code that ZBSignContent and TBSignContent repeat as text; changing it
            // here does not update them.
            get { return "WG"; }
        }

        /// <summary>
        /// 招标评标系统的版本
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // Version label shared with TBAssemblyFileVersion and copied into both sign content
            // arrays; the PB and PJ versions below use different labels.
            get { return "6.4.25.22axk_deep"; }
        }

        /// <summary>
        /// 招标评标系统的版本发布日期
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            // Release time kept as a string, not a DateTime, so any parsing or comparison is up to
            // the caller.
            get { return "2016-06-14 17:00:00"; }
        }

        /// <summary>
        /// 投标系统的版本
        /// </summary>
        public string TBAssemblyFileVersion
        {
            // Identical to ZBAssemblyFileVersion, kept as a separate literal.
            get { return "6.4.25.22axk_deep"; }
        }

        /// <summary>
        /// 投标系统的版本发布日期
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return "2016-06-14 17:00:00"; }
        }

        /// <summary>
        /// 招标商务文件的容量
        /// </summary>
        public decimal TBFileSize
        {
            // Capacity returned as decimal 25; the code attaches no unit to it.
            get { return 25; }
        }

        /// <summary>
        /// 登陆界面的Logo
        /// </summary>
        public string LoginTileImageName
        {
            // Relative image path for the login logo; PJLoginTileImageName below uses a different
            // file.
            get { return "Image/MD_spxcn.png"; }
        }

        /// <summary>
        /// 获取项目配置信息
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // Builds a new six-element array on every read, so a caller that edits the
                // returned array does not affect later reads; the last two entries are empty
                // strings.
                return new string[]{
                "专业类型：WG",
                "区域：SZKC",
                "区域流水号：02",
                "招评标版本：6.4.25.22axk_deep",
                "",
                ""
                };
            }
        }

        /// <summary>
        /// 获取投标配置信息
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // Also a fresh array each read, with the same first four lines as ZBSignContent
                // and without its two trailing empty entries.
                return new string[]{
                "专业类型：WG",
                "区域：SZKC",
                "区域流水号：02",
                "招评标版本：6.4.25.22axk_deep"
                };
            }
        }
        #endregion

        #region 投标文件全文检查配置信息
        /// <summary>
        /// 保安备案窗体名称
        /// </summary>
        public string BA_FormTitle
        {
            // Same literal as ZB_FormTitle and ZB_KC_FormTitle.
            get { return "深圳市norrilia交易管理系统——招标文件上传"; }
        }
        /// <summary>
        /// 保安备案系统数据库连接串
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each StringBuilder is created with capacity 100, which sets the size of the ANSI
                // buffer the native call writes into through the LPStr marshaling.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // Arguments go in the order the declaration expects: server, database name, user,
                // password; only the four buffers are read afterwards.
                GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
                // @AServer is the same variable as AServer; the @ only marks a verbatim
                // identifier. Trim drops padding the native side may leave in the buffer.
                string Server = @AServer.ToString().Trim();
                string DatabaseNmae = ADBName.ToString().Trim();
                string UserID = AUser.ToString().Trim();
                string Password = APwd.ToString().Trim();
                // Placeholders are out of order on purpose: {3} is the database name and {1},{2}
                // are user and password. Server "S", database "D", user "U", password "P" give
                // "Data Source=S;Initial Catalog=D;user id=U;password=P;".
                return String.Format("Data Source={0};Initial Catalog={3};user id={1};password={2};", Server, UserID, Password, DatabaseNmae);
            }
        }
        /// <summary>
        /// Web投标系统配置信息
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // Same steps as BidBookCheckDBConnectionString, but the four values come from
                // GetJYZXWeb_ServerInfo, declared further down.
                GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
                string Server = @AServer.ToString().Trim();
                string DatabaseNmae = ADBName.ToString().Trim();
                string UserID = AUser.ToString().Trim();
                string Password = APwd.ToString().Trim();
                // Same format with the same out-of-order placeholders, so the database name still
                // lands in Initial Catalog.
                return String.Format("Data Source={0};Initial Catalog={3};user id={1};password={2};", Server, UserID, Password, DatabaseNmae);
            }
        }
        /// <summary>
        /// 交易中心系统数据库连接字符串
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // Values here come from GetNewTYXT, not GetJYZX_ServerInfo, although both share
                // the same four-buffer signature.
                GetNewTYXT(AServer, ADBName, AUser, APwd);
                string Server = @AServer.ToString().Trim();
                string DatabaseNmae = ADBName.ToString().Trim();
                string UserID = AUser.ToString().Trim();
                string Password = APwd.ToString().Trim();
                return String.Format("Data Source={0};Initial Catalog={3};user id={1};password={2};", Server, UserID, Password, DatabaseNmae);
            }
        }

        /// <summary>
        /// Native import with the same server, database, user, password buffer order as
        /// GetBaoAn_BeiAn_ServerInfo.
        /// </summary>
        [DllImport("Resources/DataConfig")]
        static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
        /// <summary>
        /// Same four-buffer signature as the other server info imports.
        /// </summary>
        [DllImport("Resources/DataConfig")]
        static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
        /// <summary>
        /// Feeds JYZXDBConnectionString; argument order is server, database, user, password.
        /// </summary>
        [DllImport("Resources/DataConfig")]
        static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// 交易中心FTP服务地址
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                // The four buffers and two out values are rebuilt and refilled on each read;
                // nothing is cached between properties.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                // The native call fills all six outputs, but this getter uses only the server and
                // the port.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return String.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
        /// <summary>
        /// 交易中心FTP服务登陆名
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned untrimmed, unlike the server value, so any padding left in the buffer
                // reaches the caller.
                return AUser.ToString();
            }
        }
        /// <summary>
        ///交易中心FTP服务登陆密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Password buffer returned untrimmed, as with the user name.
                return APwd.ToString();
            }
        }
        /// <summary>
        /// 交易中心FTP服务编码
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // The buffer text picks the encoding: "Unicode" is mapped to UTF-8, any other text
                // is passed to Encoding.GetEncoding by name, which throws ArgumentException for an
                // empty or unknown name.
                switch (AEncoding.ToString())
                {
                    case "Unicode": return System.Text.Encoding.UTF8;
                    // A name such as "UTF-8" resolves to the matching Encoding; nothing is trimmed
                    // first, so trailing spaces make the lookup fail.
                    default: return System.Text.Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// 交易中心FTP服务是否是被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                // usePassive is an out bool with default P/Invoke marshaling, which reads a 4-byte
                // Win32 BOOL from the native side.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return usePassive;
            }
        }

        /// <summary>
        /// WEB投标系统FTP服务地址
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                // Same pattern as the default FTP group, but every Web FTP getter reads
                // GetJYZXWeb_FTPInfo instead.
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return String.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
        /// <summary>
        /// WEB投标系统登陆名
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return AUser.ToString();
            }
        }
        /// <summary>
        /// WEB投标系统登录密码
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }
        /// <summary>
        /// WEB投标系统编码集
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Same "Unicode"-to-UTF-8 mapping as DefaultFtpEncoding, with the same failure on
                // an unknown name.
                switch (AEncoding.ToString())
                {
                    case "Unicode": return System.Text.Encoding.UTF8;
                    default: return System.Text.Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// WEB投标系统FTP服务是否是被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                // Only the passive flag is kept from this native call.
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return usePassive;
            }
        }
        /// <summary>
        /// WEB 招标人系统 FTP 服务地址
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                // Unlike the other FTP groups, this group's values are literals and never call the
                // native library; the address also carries no port suffix.
                return "ftp://203.0.113.10";
            }
        }
        /// <summary>
        /// 招标人网站FTP服务器登陆名
        /// </summary>
        public string WebZBRFtpUserID
        {
            get
            {
                // Literal user name, not read from the native configuration.
                return "ftp_user";
            }
        }
        /// <summary>
        /// 招标人网站FTP服务器登陆密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get
            {
                // Literal password, not read from the native configuration.
                return "<FTP_PASSWORD>";
            }
        }
        /// <summary>
        /// 招标人网站FTP服务器编码
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            get
            {
                // Resolved by name on each read; "UTF-8" gives the same encoding the "Unicode"
                // case maps to in the other groups.
                return System.Text.Encoding.GetEncoding("UTF-8");
            }
        }
        /// <summary>
        /// 招标人网站FTP服务器是否是被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get
            {
                // Passive mode fixed to true for this group.
                return true;
            }
        }
        /// <summary>
        /// 保安备案FTP服务地址
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return String.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
        /// <summary>
        /// 保安备案FTP服务登陆名
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Untrimmed user buffer, as in the other native-backed FTP groups.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 保安备案FTP服务登陆密码
        /// </summary>
        public string InsideFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }
        /// <summary>
        /// 保安备案FTP服务编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Same encoding mapping as the other FTP groups: "Unicode" becomes UTF-8, anything
                // else is looked up by name.
                switch (AEncoding.ToString())
                {
                    case "Unicode": return System.Text.Encoding.UTF8;
                    default: return System.Text.Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// 保安备案FTP服务是否是被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort; bool usePassive;
                // The out bool is filled by SCKBeiAn_FTPInfo, and only that flag is returned.
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return usePassive;
            }
        }
        /// <summary>
        /// Native import shaped like JYZXBeiAn_FTPInfo: three string buffers, out port, out passive
        /// flag, then the encoding buffer.
        /// </summary>
        [DllImport("Resources/DataConfig")]
        static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// 上传到WEB站点参数（不为空则适用WEB站点URL）
        /// </summary>
        public string UploadToWeb
        {
            // The doc comment tests for a non-empty value; all four parameter properties here
            // return non-empty strings.
            get { return "UpToWeb"; }
        }
        /// <summary>
        /// 上传到内网保安备案系统参数（不为空则适用内网URL）
        /// </summary>
        public string UploadToInside
        {
            get { return "UpToInside"; }
        }
        /// <summary>
        /// 交易中心系统调用参数（不为空则同时上传到交易中心系统）
        /// </summary>
        public string CallByJYXT
        {
            // Returns the same literal as UploadToWeb.
            get { return "UpToWeb"; }
        }
        /// <summary>
        /// 项目界面参数（不为空则影藏不可编辑项）
        /// </summary>
        public string IsAddPrj
        {
            // Returns the same literal as UploadToInside.
            get { return "UpToInside"; }
        }


        /// <summary>
        /// 招标文件目录
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return "zb_online/zbwj_saveFile/KC/"; } }

        /// <summary>
        /// 备用文件目录
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return "zb_online/bywj_saveFile/KC/"; } }
        /// <summary>
        /// web端登录界面Url
        /// </summary>
        public string WebLoginPageURL { get { return "login/formlogin.aspx"; } }


        #endregion

        #region 评标系统参数配置

        /// <summary>
        /// 评标系统的版本
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // PB version label, different from the shared ZB/TB label and from the PJ label below.
            get { return "6.4.25.5axk_deep"; }
        }

        /// <summary>
        /// 评标系统的版本发布日期
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            // Release time as a plain string, like the ZB and TB version times.
            get { return "2016-06-14 17:00:00"; }
        }
        #endregion

        #region 评标专家参数配置

        /// <summary>
        /// 登陆界面的Logo
        /// </summary>
        public string PJLoginTileImageName
        {
            // Separate logo path for the PJ login, distinct from LoginTileImageName.
            get { return "Image/MD_pj_spxcn.png"; }
        }

        /// <summary>
        /// 评标专家的版本
        /// </summary>
        public string PJAssemblyFileVersion
        {
            // PJ version label, kept apart from the ZB, TB and PB labels.
            get { return "6.4.25.6axk_deep"; }
        }

        /// <summary>
        /// 评标专家的版本发布日期
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            // PJ release time as a string; this one differs from the other version times in this
            // class.
            get { return "2016-07-08 17:00:00"; }
        }
        #endregion
    }
    #endregion
}
