/*
 * Supplies one fixed configuration profile through ISettingClass: window titles, feature flags,
 * mapping names, version text and prompts come back as literals. Database connection strings and
 * most FTP settings are instead read from the native DataConfig library each time the property is
 * read. Nothing is cached and no field is kept, so every connection or FTP getter allocates its
 * own buffers and makes a fresh native call. Reading the server, user, password, encoding and
 * passive flag for one FTP target therefore calls the same native function five times. The WEBZBR
 * FTP group is the exception and returns literals, and no call order is required between any
 * members.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 保安备案系统－设计文件
    /// </summary>
    internal class SettingClass_SZBA_SJ : ISettingClass
    {
        #region DataConfig接口
        /// <summary>
        /// Fills four ANSI string buffers in the order server, database name, user, password. The
        /// capacity each caller sets on its StringBuilder becomes the size of the buffer the native
        /// side writes into. Every getter in this class discards the int result, so a failure code
        /// is never checked and the returned text is built from whatever the buffers hold.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetBaoAn_BeiAn_ServerInfo")]
        private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// Same shape as GetBaoAn_BeiAn_ServerInfo, feeding WebDBConnectionString.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_ServerInfo")]
        private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// Same shape again, feeding JYZXDBConnectionString.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZX_ServerInfo")]
        private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// FTP variant that returns server, user and password in ANSI buffers, port and passive
        /// mode as out values, and the encoding name in the last buffer. Callers pass a
        /// StringBuilder named db for that last buffer. A bool out parameter marshals by default as
        /// a four-byte Win32 BOOL, so zero reads as false and any nonzero value as true.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "JYZXBeiAn_FTPInfo")]
        private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// Same signature as JYZXBeiAn_FTPInfo; every WebFtp getter except the WEBZBR group calls
        /// it.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_FTPInfo")]
        private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// Same signature again; every InsideFtp getter calls it.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "SCKBeiAn_FTPInfo")]
        private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
        #endregion

        #region 综合设计

        /// <summary>
        /// 签章
        /// </summary>
        public bool IsSign
        {
            // Fixed at true in this profile; nothing in the class changes it at run time.
            get { return true; }
        }

        /// <summary>
        /// 施工总承包－主窗口标题
        /// </summary>
        public string ZB_FormTitle
        {
            // The generic ZB, TB and PB titles and their SJ variants all return this same text.
            // Every other category title in those three families returns an empty string.
            get { return "施工决算管理器"; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 施工
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 监理
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 设计
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get { return "施工决算管理器"; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 货物
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 其他
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 设备
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 工程量
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 全过程造价
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 勘察
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工围标－主窗口标题 勘察
        /// </summary>
        public string TB_KS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Has no summary, but it follows ZB_KS_FormTitle and TB_KS_FormTitle and returns an empty
        /// string.
        /// </summary>
        public string PB_KS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 野设
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 书面
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// The TB and PB YS titles return an empty string, matching ZB_YS_FormTitle.
        /// </summary>
        public string TB_YS_FormTitle
        {
            get { return ""; }
        }
        public string PB_YS_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 地勘类
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// The TB and PB GT titles return an empty string, matching ZB_GT_FormTitle.
        /// </summary>
        public string TB_GT_FormTitle
        {
            get { return ""; }
        }
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工围标－主窗口标题
        /// </summary>
        public string TB_FormTitle
        {
            // Same text as ZB_FormTitle and PB_FormTitle.
            get { return "施工决算管理器"; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 施工
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 监理
        /// </summary>
        public string TB_JL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 设计
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get { return "施工决算管理器"; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 货物
        /// </summary>
        public string TB_HW_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 其他
        /// </summary>
        public string TB_QT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 设备
        /// </summary>
        public string TB_SL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 工程量
        /// </summary>
        public string TB_GL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 全过程造价
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工总承包－主窗口标题 勘测
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 施工围标－主窗口标题 勘测
        /// </summary>
        public string TB_KC_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Completes the KC trio with ZB_KC_FormTitle and TB_KC_FormTitle; all three are empty.
        /// </summary>
        public string PB_KC_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 投标人 ： 创建投标文件窗口TB_CreateBidForm 上的图片框，图片的层次压在最底层,同时造价标即 LIST/B6%.gsl的图片点击事件自动打开
        /// </summary>
        public string TB_CreateBidImageName
        {
            // A bare file name with no directory part; TB_ViewBidImageName returns the same name.
            get { return "gcjsIMG.jpg"; }
        }
        /// <summary>
        /// 投标人 ： 创建投标文件窗口TB_CreateBidForm 上点击创建投标文件时的提示，如果不需要，就返回空或者不给值
        /// </summary>
        public string TB_CreateBidText
        {
            // Returns a full prompt sentence here rather than the empty value the summary allows.
            get { return "该文件能根据设计文件自动生成!各单位在保安时为了减少造价人员工作量,A9标的工程量计算书和计价表刚才使用保安收集并排列代码"; }
        }
        /// <summary>
        /// 投标人 ： 创建投标文件窗口TB_ViewBidForm 层次压于第一层
        /// </summary>
        public string TB_ViewBidImageName
        {
            get { return "gcjsIMG.jpg"; }
        }
        /// <summary>
        /// 投标人 ： 创建投标文件窗口TB_ViewBidForm 上点击查看投标文件时的提示，如果不需要，就返回空或者不给值
        /// </summary>
        public string TB_ViewBidText
        {
            // Likewise a full prompt sentence, used for the view window rather than the create
            // window.
            get { return "请根据生成的文件测试，没有错误提示，就是成功。"; }
        }
        /// <summary>
        /// 评标器－主窗口标题
        /// </summary>
        public string PB_FormTitle
        {
            get { return "施工决算管理器"; }
        }
        /// <summary>
        /// 评标器－主窗口标题 施工
        /// </summary>
        public string PB_SG_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 评标器－主窗口标题 监理
        /// </summary>
        public string PB_JL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 评标器－主窗口标题 设计
        /// </summary>
        public string PB_SJ_FormTitle
        {
            // Same text as PB_FormTitle, matching the SJ pattern in the ZB and TB families.
            get { return "施工决算管理器"; }
        }
        /// <summary>
        /// 评标器－主窗口标题 货物
        /// </summary>
        public string PB_HW_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 评标器－主窗口标题 其他
        /// </summary>
        public string PB_QT_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 评标器－主窗口标题 设备
        /// </summary>
        public string PB_SL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 评标器－主窗口标题 工程量
        /// </summary>
        public string PB_GL_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 评标器－主窗口标题 全过程造价
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }
        #endregion

        #region 保安备案设计
        /// <summary>
        /// 标准号
        /// </summary>
        public string BidBookStandardNumber
        {
            // Returned as text, not as an int.
            get { return "308"; }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public string Area
        {
            // The region name is a literal; it is not read through the native library.
            get { return "四川省甘孜州"; }
        }

        /// <summary>
        /// 地区序列号：预留
        /// </summary>
        public string AreaSerialNumber
        {
            // Returns the same text as ProfessionalType, not a serial number.
            get { return "施工"; }
        }

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone
        {
            get { return "010-12345678"; }
        }

        /// <summary>
        /// 工卡最大输入次数
        /// </summary>
        public int InputCount
        {
            // An int limit of 1000 for the input count; the class itself does no counting.
            get { return 1000; }
        }

        /// <summary>
        /// 造价标的映射名
        /// </summary>
        public string ZBJ
        {
            // ZBJ and TBJ return identical text.
            get { return "工程量清单"; }
        }

        /// <summary>
        /// 清造价标的映射名
        /// </summary>
        public string QZB
        {
            get { return "清造价标"; }
        }

        /// <summary>
        /// 投标编制-造价投标文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBJ
        {
            get { return "工程量清单"; }
        }

        /// <summary>
        /// 投标编制-清造价投标文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string QTB
        {
            get { return "清造价投标"; }
        }

        /// <summary>
        /// 投标编制-组织措施造价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBZ
        {
            get { return "分部分项"; }
        }

        /// <summary>
        /// 投标编制-组织措施造价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBH
        {
            get { return "补充定额"; }
        }

        /// <summary>
        /// 投标编制-材料单价表造价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBY
        {
            // TBY returns the same text as ZXB, and TBM the same as ZBS, so each pair can't be
            // told apart by value alone.
            get { return "组织措施项目清单"; }
        }

        /// <summary>
        /// 投标编制-材料设备文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBM
        {
            get { return "其他项目清单"; }
        }

        /// <summary>
        /// 投标编制-清造价恢复价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBT
        {
            get { return "清单计价"; }
        }

        /// <summary>
        /// 审定标造价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string ZXB
        {
            get { return "组织措施项目清单"; }
        }

        /// <summary>
        /// 审核标造价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string ZBS
        {
            get { return "其他项目清单"; }
        }

        /// <summary>
        /// 审核标造价文件的后缀名即投标程序中映射的目录名称
        /// </summary>
        public string TBS
        {
            get { return "总费用计算"; }
        }

        /// <summary>
        /// 退出登录时，发送登录验证程序到该URL
        /// </summary>
        public string LicValidtaAddress
        {
            // An absolute HTTP address returned verbatim; LicDownLoadPath points at a page on the
            // same host.
            get { return "http://www.license.example/LicenseValidta.aspx"; }
        }

        /// <summary>
        /// 弹出用户自动登录验证程序下载页面
        /// </summary>
        public string LicDownLoadPath
        {
            get { return "http://www.license.example/LicenseDownload.aspx"; }
        }

        /// <summary>
        /// 版本信息－该版本用于网上公众查看
        /// </summary>
        public string Version
        {
            // PJAssemblyFileVersion returns this same text, so that property carries a name rather
            // than a version number.
            get { return "保安备案-施工预算管理器"; }
        }

        /// <summary>
        /// 用户是否连网登录验证程序，如连接网络可用密钥自动登录，并且退出后通过网络通信告警服务器
        /// </summary>
        public int LicValidWay
        {
            // Typed as int rather than bool, so callers test a numeric value; this profile returns
            // 1.
            get { return 1; }
        }

        /// <summary>
        /// 评标器得分满分
        /// </summary>
        public decimal FullMarks
        {
            // A decimal, so scores held against it avoid binary floating-point rounding; 100M is
            // the full score.
            get { return 100M; }
        }

        /// <summary>
        /// 是否显示咨询按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // Among the display flags that follow, this one is off, as are the IsShowView flags
            // for ZX, SW, TBH, ZS and TBJ. The SW button, demo-file, guide-form, composing-tips,
            // view-demo and FA flags are on.
            get { return false; }
        }

        /// <summary>
        /// 是否显示审委按钮
        /// </summary>
        public bool IsShowSWButton
        {
            get { return true; }
        }

        /// <summary>
        /// 投标人是否生成演示文件
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示引导窗口
        /// </summary>
        public bool IsShowGuidForm
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示预览演示文件
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示查看演示文件按钮
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示查看审定标清单的按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看审核标价清单的按钮
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看投标措施费清单的按钮
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看执业章清单的按钮
        /// </summary>
        public bool IsShowViewZSButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看投标文件按钮
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示查看投标价清单的按钮
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return false; }
        }

        /// <summary>
        /// 保安所涉入的专业类型，无其他类型传空或“施工”
        /// </summary>
        public string ProfessionalType
        {
            // Matches AreaSerialNumber. The summary allows either an empty value or this text when
            // no other type applies.
            get { return "施工"; }
        }

        /// <summary>
        /// 审定与审核的各的映射版本号
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // The version members are plain strings, so any parsing or ordering is left to the
            // caller. ZBAssemblyFileVersion and ZBAssemblyFileVersionTime return identical text.
            get { return "2015-07-29"; }
        }

        /// <summary>
        /// 审定与审核的各的映射版本号时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get { return "2015-07-29"; }
        }

        /// <summary>
        /// 投标人最新投标程序映射版本号
        /// </summary>
        public string TBAssemblyFileVersion
        {
            // Unlike the ZB pair, the TB version and its time member return different text.
            get { return "2015-05-25"; }
        }

        /// <summary>
        /// 投标人最新投标程序映射版本号时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return "2015-07-29"; }
        }

        /// <summary>
        /// 投标程序大小 ： 全部完整生成的大小
        /// </summary>
        public decimal TBFileSize
        {
            // A decimal whose unit the code doesn't state.
            get { return 1000M; }
        }

        /// <summary>
        /// 登录背景图片
        /// </summary>
        public string LoginTileImageName
        {
            // A file name only, with a .png extension, unlike the .jpg images used by the bid
            // windows.
            get { return "静亚白罗马工程htmlr.png"; }
        }

        /// <summary>
        /// 审定与审核签章提示
        /// </summary>
        public string[] ZBSignContent
        {
            // Builds a new array on every read, so a caller that edits the returned array doesn't
            // change what the next read returns.
            get
            {
                // Six numbered lines. TBSignContent repeats the first four exactly and leaves out
                // the last two.
                return new string[] {
                    "1、在复核左侧图章列表的造价文件对应的H5章与开标后投标文件单位工程造价上的H5章保持一致",
                    "2、在复核电子签章是否有效，若有效无H5v标志且H5章可移动。如果H5章不可移动，说明H5章无效。",
                    "3、H5c标志说明只有H5章有效，立项作为招标方的审定与工作仅需要看该提示，不需要去核对H5c后面的选项。",
                    "4、H5c后面的选项作为投标文件复核阶段仅需要H5c后面选项都通过。",
                    "5、当H5章成功后,点击文件,完成H5章签章,",
                    "6、打开已签章的文件,读取已签章文件中的H5章,验证已签章文件是否修改成功"
                };
            }
        }

        /// <summary>
        /// 投标人制作电子签章提示
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // Also freshly allocated on each read, holding four lines.
                return new string[] {
                    "1、在复核左侧图章列表的造价文件对应的H5章与开标后投标文件单位工程造价上的H5章保持一致",
                    "2、在复核电子签章是否有效，若有效无H5v标志且H5章可移动。如果H5章不可移动，说明H5章无效。",
                    "3、H5c标志说明只有H5章有效，立项作为招标方的审定与工作仅需要看该提示，不需要去核对H5c后面的选项。",
                    "4、H5c后面的选项作为投标文件复核阶段仅需要H5c后面选项都通过。"
                                   };
            }
        }

        #endregion

        #region 保安备案设计管理器
        /// <summary>
        /// 保安备案的主窗口名称
        /// </summary>
        public string BA_FormTitle
        {
            // A distinct title, different from the text shared by the ZB, TB and PB main titles.
            get { return "保安备案－施工预决算管理器专用版"; }
        }
        #endregion

        #region 连接字符串构造规则
        /// <summary>
        /// 保安数据库连接字符串</summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each buffer gets capacity 100, and the marshaller passes that capacity as the
                // native buffer size.
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                // Arguments go in the order server, database, user, password, which differs from
                // the order the template below uses them in.
                GetBaoAn_BeiAn_ServerInfo(ip, db, user, pwd);

                // Placeholders are indexed out of argument order: {0} server, {3} database, {1}
                // user, {2} password. For server srv, database d1, user u and password p, the
                // result is Data Source=srv;Initial Catalog=d1;User ID=u;Password=p;packet
                // size=512.
                string conn = "Data Source={0};Initial Catalog={3};User ID={1};Password={2};packet size=512";

                // Every part is trimmed, so padding or surrounding spaces in a buffer don't end up
                // inside the key values.
                return string.Format(conn, ip.ToString().Trim(), user.ToString().Trim(),
                                 pwd.ToString().Trim(), db.ToString().Trim());
            }
        }
        #region WebDB        
        /// <summary>
        /// 指标填报延迟加快数据库服务连接字符串
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                // Built the same way as BidBookCheckDBConnectionString; only the native entry
                // point differs.
                GetJYZXWeb_ServerInfo(ip, db, user, pwd);

                // The same template appears in all three connection getters, so a change to one
                // needs the same edit in the other two to keep them consistent.
                string conn = "Data Source={0};Initial Catalog={3};User ID={1};Password={2};packet size=512";

                return string.Format(conn, ip.ToString().Trim(), user.ToString().Trim(),
                                 pwd.ToString().Trim(), db.ToString().Trim());
            }
        }
        #endregion

        #region JYZX
        /// <summary>
        /// 指标填报延迟加快数据库服务连接字符串
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                // Same construction again, this time through GetJYZX_ServerInfo.
                GetJYZX_ServerInfo(ip, db, user, pwd);

                string conn = "Data Source={0};Initial Catalog={3};User ID={1};Password={2};packet size=512";

                return string.Format(conn, ip.ToString().Trim(), user.ToString().Trim(),
                                 pwd.ToString().Trim(), db.ToString().Trim());
            }
        }

        /// <summary>
        /// 默认FTP服务器
        /// </summary>
        /// 保安－经营部
        public string DefaultFtpServerIP
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                // Only the host and port are used here. The user, password, passive flag and the
                // encoding name in db are read and then dropped.
                int port;
                bool usePassive;
                JYZXBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return string.Format("ftp://{0}:{1}", ip.ToString().Trim(), port);
            }
        }

        /// <summary>
        /// 默认FTP用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                JYZXBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Returned without Trim, unlike the host in DefaultFtpServerIP.
                return user.ToString();
            }
        }

        /// <summary>
        /// 默认FTP密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                JYZXBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Also returned untrimmed, straight from the buffer.
                return pwd.ToString();
            }
        }

        /// <summary>
        /// 默认FTP编码
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                JYZXBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Only the exact, case-sensitive text UTF-8 takes the first branch. Any other
                // name, including lowercase utf-8, goes to Encoding.GetEncoding, which throws
                // ArgumentException for a name it doesn't recognise.
                switch (db.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                    default:
                        return Encoding.GetEncoding(db.ToString());
                }
            }
        }

        /// <summary>
        /// 默认FTP是否被动
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                JYZXBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // The passive flag comes straight from the out parameter; the other buffers are
                // ignored.
                return usePassive;
            }
        }
        #endregion

        #region WebFtpInfo
        /// <summary>
        /// WEBFTP服务器
        /// </summary>
        /// 保安－web服务器
        public string WebFtpServerIP
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                GetJYZXWeb_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return string.Format("ftp://{0}:{1}", ip.ToString().Trim(), port);
            }
        }

        /// <summary>
        /// WEBFTP用户名
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                GetJYZXWeb_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Untrimmed, as in the default group.
                return user.ToString();
            }
        }

        /// <summary>
        /// WEBFTP密码
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                GetJYZXWeb_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return pwd.ToString();
            }
        }

        /// <summary>
        /// WEBFTP编码
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                GetJYZXWeb_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Same UTF-8 check and GetEncoding fallback as DefaultFtpEncoding, so the same
                // exception applies to an unrecognised name.
                switch (db.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                    default:
                        return Encoding.GetEncoding(db.ToString());
                }
            }
        }

        /// <summary>
        /// WEBFTP是否被动
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                GetJYZXWeb_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return usePassive;
            }
        }
        #endregion        
        #region WEBZBR
        /// <summary>
        /// WEBFTP服务器
        /// </summary>
        /// 保安－web服务器
        public string WebZBRFtpServerIP
        {
            get
            {
                return "ftp://10.0.0.72:21";
            }
        }

        /// <summary>
        /// WEBFTP用户名
        /// </summary>
        public string WebZBRFtpUserID
        {
            get
            {
                return "administrator";
            }
        }

        /// <summary>
        /// WEBFTP密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get
            {
                return "YOUR_FTP_PASSWORD";
            }
        }

        /// <summary>
        /// WEBFTP编码
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            // A fixed encoding, with no name lookup and no UTF-8 branch.
            get
            {
                // The code page is passed as an integer, so GetEncoding resolves it through the
                // integer code-page overload rather than by name.
                return Encoding.GetEncoding(936);
            }
        }

        /// <summary>
        /// WEBFTP是否被动
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get
            {
                // Passive mode is always on for this group.
                return true;
            }
        }
        #endregion
        #region InsideFtpInfo

        /// <summary>
        /// 生产库对外服务器
        /// </summary>
        /// 保安－内ftp
        public string InsideFtpServerIP
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                // Same pattern as the other server getters, through SCKBeiAn_FTPInfo.
                SCKBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return string.Format("ftp://{0}:{1}", ip.ToString().Trim(), port);
            }
        }

        /// <summary>
        /// 生产库对外用户名
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                SCKBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Untrimmed, like the user names in the other two native-backed groups.
                return user.ToString();
            }
        }

        /// <summary>
        /// 生产库对外密码
        /// </summary>
        public string InsideFtpPassword
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                SCKBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return pwd.ToString();
            }
        }

        /// <summary>
        /// 生产库对外编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                SCKBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                // Same UTF-8 check and GetEncoding fallback as the other two native-backed
                // encoding getters.
                switch (db.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                    default:
                        return Encoding.GetEncoding(db.ToString());
                }
            }
        }

        /// <summary>
        /// 生产库对外是否被动
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder ip = new StringBuilder(100);
                StringBuilder pwd = new StringBuilder(100);
                StringBuilder user = new StringBuilder(100);
                StringBuilder db = new StringBuilder(100);
                int port;
                bool usePassive;
                SCKBeiAn_FTPInfo(ip, user, pwd, out port, out usePassive, db);
                return usePassive;
            }
        }
        #endregion
        #endregion

        #region 参数设置
        /// <summary>
        /// 上传到网站目录的前缀
        /// </summary>
        public string UploadToWeb
        {
            // UploadToWeb, UploadToInside and CallByJYXT all return the same relative prefix
            // ending in a forward slash, so a file name appended directly sits under that
            // directory.
            get { return "ShenSuanWenJian/"; }
        }

        /// <summary>
        /// 上传到内网目录的前缀
        /// </summary>
        public string UploadToInside
        {
            get { return "ShenSuanWenJian/"; }
        }

        /// <summary>
        /// 被计价系统调用
        /// </summary>
        public string CallByJYXT
        {
            get { return "ShenSuanWenJian/"; }
        }

        /// <summary>
        /// 是工程建设备案
        /// </summary>
        public string IsAddPrj
        {
            // Returns a short code string, not a bool, despite the Is prefix.
            get { return "sgys"; }
        }

        /// <summary>
        /// Has no summary and returns an empty string, as do WebPath_BYWJ_ZBR and WebLoginPageURL.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                return "";
            }
        }

        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return "";
            }
        }

        public string WebLoginPageURL
        {
            get
            {
                return "";
            }
        }
        #region 注册机设置
        /// <summary>
        /// 版本信息－该版本用于网上公众查看
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // Mixes a dash-separated prefix with a four-part dotted suffix, so
            // System.Version.Parse would reject the whole string.
            get { return "2012-06-01-1.0.0.1"; }
        }

        /// <summary>
        /// 版本信息－该版本用于网上公众查看
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return "2015-07-29"; }
        }

        #region 评标登录
        /// <summary>
        /// 评标登录背景图片
        /// </summary>
        public string PJLoginTileImageName
        {
            // An image file name only, with no directory part.
            get { return "splitloogin_H5.png"; }
        }
        #endregion

        #region 评标器设置
        /// <summary>
        /// 评标程序最新映射版本号
        /// </summary>
        public string PJAssemblyFileVersion
        {
            // Returns the same text as Version rather than a version number.
            // PJAssemblyFileVersionTime next to it differs from the other Time members.
            get { return "保安备案-施工预算管理器"; }
        }

        /// <summary>
        /// 评标程序最新映射版本号时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get { return "2015-07-15"; }
        }

        #endregion
        #endregion
        #endregion
    }
}
