/*
 * Supplies one fixed deployment's settings through ISettingClass: window titles, button-visibility
 * flags, document-format and licence values, and database and FTP connection details. Most getters
 * return literals. The database connection strings and most FTP settings are instead read from the
 * native library Resources/DataConfig on every access: fixed 100-character StringBuilder buffers
 * are passed in, filled by the native call, then trimmed and formatted. The class has no fields,
 * so there is no shared state and no call order to respect, but each FTP property repeats the
 * whole native call and keeps only one of its outputs.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace MideVan.ConstSetting
{
    /// <summary>
    /// Stateless implementation: every member is a getter that either returns a literal or builds
    /// its value from a fresh native call, so separate instances always give the same answers as
    /// long as the native configuration is unchanged.
    /// </summary>
    internal class SettingClass_SZ_QT : MideVan.ConstSetting.ISettingClass
    {
        /// <summary>
        /// The constructor does nothing, so an instance is ready to use at once; no native call
        /// happens until a connection or FTP property is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SettingClass_SZ_QT()
        {
        }

        #region DLL函数的定义
        /// <summary>
        /// The native library is loaded lazily on the first call through one of these imports, not
        /// when the class loads. A missing library therefore surfaces as DllNotFoundException, and
        /// a missing export as EntryPointNotFoundException, at the first property that needs it,
        /// while the literal-only getters keep working.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetBaoAn_BeiAn_ServerInfo")]
        extern static Int32 GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// Each of these database imports fills four StringBuilder buffers in the order server,
        /// database name, user, password. With LPStr marshaling, each buffer is handed to native
        /// code as an ANSI character buffer sized by its capacity, and the text is converted back
        /// into the StringBuilder when the call returns.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_ServerInfo")]
        extern static Int32 GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZX_ServerInfo")]
        extern static Int32 GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// 获取数据库连接字符串
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetNewTYXT")]
        extern static Int32 GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// 获取服务器FTP连接信息
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "JYZXBeiAn_FTPInfo")]
        extern static Int32 JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out Int32 APort, out Boolean usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// 获取服务器FTP连接信息
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_FTPInfo")]
        extern static Int32 GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out Int32 APort, out Boolean usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// 获取服务器FTP连接信息
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "SCKBeiAn_FTPInfo")]
        extern static Int32 SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out Int32 APort, out Boolean usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        #endregion

        #region ISettingClass Members

        /// <summary>
        /// 是否加密
        /// </summary>
        public Boolean IsSign
        {
            // Like every getter in this class, this one carries NoInlining, so the JIT emits a
            // real call for each read instead of folding the returned constant into the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed true; nothing in this class makes it vary.
                return true;
            }
        }

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The same title text is returned by ZB_QT_FormTitle, TBZ through TBS, ZXB, ZBS,
                // LoginTileImageName and PJLoginTileImageName. Each getter holds its own literal,
                // so changing one does not change the others.
                return "示范区采购咨询联合会招投标文件编制";
            }
        }
        #region 施工名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_SG_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Of the ZB_ category titles, only ZB_QT_FormTitle returns text; this getter and
                // the other category getters return an empty string.
                return "";
            }
        }

        #endregion
        #region 监理名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_JL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string, like the other category-specific ZB_ titles.
                return "";
            }
        }

        #endregion
        #region 设计名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_SJ_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 货物采购名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_HW_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion

        #region 其他服务替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_QT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same text as ZB_FormTitle; this is the only ZB_ category title that is not
                // empty.
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        #endregion
        #region 设备租赁替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_SL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string, matching the other non-QT category titles.
                return "";
            }
        }

        #endregion
        #region 物业管理替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_GL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 综采系统替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_ALL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string for this category.
                return "";
            }
        }

        #endregion
        #region 勘察替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_KS_FormTitle
        {
            // The three getters with the KS suffix (ZB_, TB_, PB_) all return empty strings.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String TB_KS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String PB_KS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 设计替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_YS_FormTitle
        {
            // All three getters with the YS suffix return empty strings.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String TB_YS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String PB_YS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 勘察设计 替换

        /// <summary>
        /// 勘察设计 标题
        /// </summary>
        public String ZB_GT_FormTitle
        {
            // All three getters with the GT suffix return empty strings.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String TB_GT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String PB_GT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 单元系统替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_DY_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string for this category.
                return "";
            }
        }

        #endregion

        /// <summary>
        /// 投标窗口标题节点
        /// </summary>
        public String TB_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This text is also returned by TB_QT_FormTitle, PB_FormTitle, PB_QT_FormTitle,
                // TBJ and QTB, and it differs from the ZB_FormTitle text.
                return "示范区项目评标";
            }
        }
        #region 施工名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_SG_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Empty, as are all TB_ category titles except TB_QT_FormTitle.
                return "";
            }
        }

        #endregion
        #region 监理名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_JL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 设计名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_SJ_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 货物采购名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_HW_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion

        #region 其他服务替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_QT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same text as TB_FormTitle; this is the only TB_ category title that is not
                // empty.
                return "示范区项目评标";
            }
        }

        #endregion
        #region 设备租赁替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_SL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string for this category.
                return "";
            }
        }

        #endregion
        #region 物业管理替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_GL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 综采系统替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String TB_ALL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 勘察变更替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String ZB_KC_FormTitle
        {
            // All three getters with the KC suffix return empty strings.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String TB_KC_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 窗口标题节点
        /// </summary>
        public String PB_KC_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        /// <summary>
        /// 生成报价书/投标报价书 图片名称
        /// </summary>
        public String TB_CreateBidImageName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A bare image file name with a .png extension and no directory part.
                return "投标承诺书1.png";
            }
        }

        /// <summary>
        /// 生成报价书/投标报价书 提示文字
        /// </summary>
        public String TB_CreateBidText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed prompt sentence paired with TB_CreateBidImageName.
                return "请使用投标报价软件生成投标报价的电子签章件。";
            }
        }

        /// <summary>
        /// 查看报价书 图片名称
        /// </summary>
        public String TB_ViewBidImageName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Another bare .png name with no directory, distinct from TB_CreateBidImageName.
                return "授权委托书1.png";
            }
        }

        /// <summary>
        /// 查看报价书 提示文字
        /// </summary>
        public String TB_ViewBidText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A prompt paired with TB_ViewBidImageName; it differs from TB_CreateBidText only
                // in the verb.
                return "请使用投标报价软件查看投标报价的电子签章件。";
            }
        }

        /// <summary>
        /// 评标窗口标题节点
        /// </summary>
        public String PB_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same text as TB_FormTitle.
                return "示范区项目评标";
            }
        }
        #region 施工名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_SG_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Empty, as are all PB_ category titles except PB_QT_FormTitle.
                return "";
            }
        }

        #endregion
        #region 监理名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_JL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 设计名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_SJ_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 货物采购名称替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_HW_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion

        #region 其他服务替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_QT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same text as PB_FormTitle; this is the only PB_ category title that is not
                // empty.
                return "示范区项目评标";
            }
        }

        #endregion
        #region 设备租赁替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_SL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 物业管理替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_GL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        #endregion
        #region 综采系统替换

        /// <summary>
        /// 主窗口标题节点
        /// </summary>
        public String PB_ALL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string for this category.
                return "";
            }
        }

        #endregion
        /// <summary>
        /// 投标/报价书格式标准编号
        /// </summary>
        public String BidBookStandardNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed code string returned as a literal, not read from the native
                // configuration.
                return "SZJSZJ/LS-2013";
            }
        }

        /// <summary>
        /// 交易场所名称
        /// </summary>
        public String Area
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The same text appears as the prefix of ZB_FormTitle.
                return "示范区采购咨询联合会";
            }
        }

        /// <summary>
        /// 交易场所编号
        /// </summary>
        public String AreaSerialNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Kept as a string so the leading zeros survive. As an int, "0001" would become 1,
                // and any code that pads or compares it as text would see a different value.
                return "0001";
            }
        }

        /// <summary>
        /// 服务网站控制电话
        /// </summary>
        public String ServicePhone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string.
                return "";
            }
        }

        /// <summary>
        /// 限制长度
        /// </summary>
        public int InputCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed int limit of 500; no unit is given here.
                return 500;
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String ZBJ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // ZBJ and QZB return identical text, which differs from both ZB_FormTitle and
                // TB_FormTitle.
                return "示范区预算审查所";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String QZB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区预算审查所";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBJ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // TBJ and QTB return the same text as TB_FormTitle.
                return "示范区项目评标";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String QTB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区项目评标";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // TBZ and the following TBH, TBY, TBM, TBT, ZXB, ZBS and TBS getters all return
                // the ZB_FormTitle text, each from its own literal.
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBH
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBM
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String ZXB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String ZBS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 窗口名称,将显示在标题位置
        /// </summary>
        public String TBS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 授权验证地址
        /// </summary>
        public String LicValidtaAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed service address literal, not read from the native configuration.
                return "http://licence.example:7777/CALService";
            }
        }

        /// <summary>
        /// lic 更新地址
        /// </summary>
        public String LicDownLoadPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Extends the LicValidtaAddress address with a further path and ends with a slash,
                // so a name can be joined onto it with no extra separator.
                return "http://licence.example:7777/CALService/client/down/";
            }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public String Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // PBAssemblyFileVersion and PJAssemblyFileVersion return this same text, each from
                // its own literal.
                return "V2019.6.13";
            }
        }

        /// <summary>
        /// 授权验证方式
        /// </summary>
        public int LicValidWay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed int code of 1; this class produces no other value.
                return 1;
            }
        }

        /// <summary>
        /// 投标评审系统满分
        /// </summary>
        public decimal FullMarks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The M suffix makes the literal a decimal, so scores summed against this maximum
                // avoid binary floating-point rounding, e.g. 33.3M + 33.3M + 33.4M is exactly
                // 100M.
                return 100M;
            }
        }

        /// <summary>
        /// 专家端是否显示完全解密按钮
        /// </summary>
        public bool IsShowZSButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed true.
                return true;
            }
        }

        /// <summary>
        /// 专家端是否显示生成签章表按钮
        /// </summary>
        public bool IsShowSWButton
        { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        /// <summary>
        /// 是否显示生成示范文件按钮,默认隐藏
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed false.
                return false;
            }
        }

        /// <summary>
        /// 是否显示系统签章指导
        /// </summary>
        public bool IsShowGuidForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed true.
                return true;
            }
        }

        /// <summary>
        /// 是否显示综合单价分析表编制提示
        /// </summary>
        public bool IsShowComposingTips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed false.
                return false;
            }
        }

        /// <summary>
        /// 是否显示查看示范文件
        /// </summary>
        public bool IsShowViewDemoFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed false.
                return false;
            }
        }

        /// <summary>
        /// 是否显示查看完全解密按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed true.
                return true;
            }
        }

        /// <summary>
        /// 是否显示生成签章表按钮
        /// </summary>
        public bool IsShowViewSWButton
        { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        /// <summary>
        /// 是否显示投标承诺书按钮
        /// </summary>
        public bool IsShowViewTBHButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // IsShowViewTBHButton and IsShowViewTBJButton both return true.
                return true;
            }
        }

        /// <summary>
        /// 是否显示生成报价书按钮
        /// </summary>
        public bool IsShowViewZSButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed false.
                return false;
            }
        }

        /// <summary>
        /// 是否显示生成法人授权委托书按钮
        /// </summary>
        public bool IsShowViewFAButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed false.
                return false;
            }
        }

        /// <summary>
        /// 是否显示投标承诺书按钮
        /// </summary>
        public bool IsShowViewTBJButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 专业类别
        /// </summary>
        public String ProfessionalType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed category label.
                return "建设工程类别";
            }
        }

        /// <summary>
        /// 招标文档的文件版本号
        /// </summary>
        public String ZBAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string.
                return "";
            }
        }

        /// <summary>
        /// 招标文档的文件版本时间
        /// </summary>
        public String ZBAssemblyFileVersionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A slash-separated date and a 24-hour time held as text, not as a DateTime, so
                // any parsing depends on the caller's chosen format or culture.
                return "09/08/2011 10:52:25";
            }
        }

        /// <summary>
        /// 投标文档的文件版本号
        /// </summary>
        public String TBAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty string.
                return "";
            }
        }

        /// <summary>
        /// 投标文档的文件版本时间
        /// </summary>
        public String TBAssemblyFileVersionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Text in the same format as ZBAssemblyFileVersionTime.
                return "09/08/2011 10:53:30";
            }
        }

        /// <summary>
        /// 投标文档文件大小
        /// </summary>
        public decimal TBFileSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A decimal 25 with no unit given here.
                return 25M;
            }
        }

        /// <summary>
        /// 登陆窗口的标题图片名称
        /// </summary>
        public String LoginTileImageName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Although the name refers to an image, the value is the title text with no file
                // extension, unlike the .png names above.
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 招标文件的章签字盖章需要签姓名的内容
        /// </summary>
        public String[] ZBSignContent
        {
            // A new six-element array is built on every read, so a caller that changes the
            // returned array does not affect later reads. The first entry ends with a space, so
            // exact-text comparisons must keep it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new String[] { "第一章 投 标 人 须 知 ", "第二章 评 标 办 法", "第三章 合 同 条 款", "第四章 粮食采购项目技术规范", "第五章 投标文件格式", "第六章 项目计划书" }; }
        }

        /// <summary>
        /// 投标文件需要签字盖章需要签姓名的内容
        /// </summary>
        public String[] TBSignContent
        {
            // The four entries match the first four entries of ZBSignContent exactly, including
            // the trailing space on the first one; the array is also freshly built on every read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new String[] { "第一章 投 标 人 须 知 ", "第二章 评 标 办 法", "第三章 合 同 条 款", "第四章 粮食采购项目技术规范" }; }
        }
        /// <summary>
        /// 保安窗口标题节点
        /// </summary>
        public String BA_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed title.
                return "示范区采购咨询联合会保安端功能";
            }
        }
        #endregion

        #region ISettingClass 成员

        /// <summary>
        /// 报安备案系统窗口数据库ConnectionString
        /// </summary>
        public String BidBookCheckDBConnectionString
        {
            // Every read repeats the native call, so a change in the native configuration appears
            // on the next read; nothing is cached.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each buffer has a capacity of 100 characters, which is the space the native side
                // gets for each value.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);

                // The Int32 result is not inspected; the string is built from whatever text the
                // four buffers hold after the call.
                GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);

                // The native argument order (server, database, user, password) differs from the
                // placeholder order here (server, user, password, database). Each value is
                // trimmed. Example: server " srv ", user "u", password "p", database "d" gives
                // "Data Source=srv;User ID=u;password=p;Initial Catalog=d; Persist Security
                // Info=True". The connection-string parser ignores the space before Persist.
                return String.Format("Data Source={0};User ID={1};password={2};Initial Catalog={3}; Persist Security Info=True",
                    AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        /// <summary>
        /// 网站数据库ConnectionString
        /// </summary>
        public String WebDBConnectionString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);

                // Uses the web export, but builds the string the same way as
                // BidBookCheckDBConnectionString.
                GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);

                // Same format and trimming as the other two connection strings, so the three
                // differ only in the export that fills the buffers.
                return String.Format("Data Source={0};User ID={1};password={2};Initial Catalog={3}; Persist Security Info=True",
                    AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        /// <summary>
        /// 交易系统数据库ConnectionString
        /// </summary>
        public String JYZXDBConnectionString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);

                // This connection string is filled by GetNewTYXT.
                GetNewTYXT(AServer, ADBName, AUser, APwd);

                // Same format, trimming and argument reordering as above.
                return String.Format("Data Source={0};User ID={1};password={2};Initial Catalog={3}; Persist Security Info=True",
                    AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        /// <summary>
        /// 默认FTP配置的主服务器IP地址
        /// </summary>
        public String DefaultFtpServerIP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // All four buffers are required by the native signature, even though this getter
                // uses only the server text and the port.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                // Receives the port through an out parameter; the native call supplies its value.
                Int32 AProt;
                Boolean usePassive;

                // The FTP exports fill server, user and password buffers, write the port and
                // passive flag through out parameters, and fill an encoding-name buffer. By
                // default a P/Invoke Boolean is marshaled as a 4-byte Win32 BOOL, so any nonzero
                // value becomes true.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), AProt);
            }
        }

        /// <summary>
        /// 默认FTP配置的服务器账户ID
        /// </summary>
        public String DefaultFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                // The full native call runs again just to get the user buffer; reading several
                // Default FTP properties makes one native call each.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Unlike the server text, the user name is returned without Trim, so any padding
                // written by the native side stays in the value.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 默认FTP配置的服务器密码
        /// </summary>
        public String DefaultFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Also returned without Trim, matching DefaultFtpUserID.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 默认FTP配置的编码格式
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                // The encoding name comes back as text in the AEncoding buffer, and only that
                // buffer is used.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncoding);

                // The match is exact and case-sensitive, with no trimming: only the text "UT8"
                // takes this branch. "UTF-8" or "ut8" falls through to GetEncoding.
                if (AEncoding.ToString() == "UT8")
                {
                    return Encoding.UTF8;
                }
                // Any other name is looked up by Encoding.GetEncoding, e.g. "GB2312"; a name the
                // runtime does not recognize makes it throw ArgumentException.
                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        /// <summary>
        /// 默认FTP配置的是否使用被动模式
        /// </summary>
        public Boolean DefaultFtpUsePassive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Returns the out flag as marshaled; the buffers are ignored.
                return usePassive;
            }
        }

        /// <summary>
        /// FTP配置的主服务器IP地址
        /// </summary>
        public String WebFtpServerIP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                // The Web group uses the same steps as the Default group, but the values come from
                // GetJYZXWeb_FTPInfo.
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Same shape as DefaultFtpServerIP: trimmed server, a colon, and the port.
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), AProt);
            }
        }

        /// <summary>
        /// FTP配置的服务器账户ID
        /// </summary>
        public String WebFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Returned untrimmed, like the Default user.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// FTP配置的服务器密码
        /// </summary>
        public String WebFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Returned untrimmed.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// FTP配置的编码格式
        /// </summary>
        public Encoding WebFtpEncoding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncoding);

                // Same exact, case-sensitive "UT8" check as DefaultFtpEncoding.
                if (AEncoding.ToString() == "UT8")
                {
                    return Encoding.UTF8;
                }
                // An unrecognized name makes GetEncoding throw ArgumentException.
                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        /// <summary>
        /// FTP配置的是否使用被动模式
        /// </summary>
        public Boolean WebFtpUsePassive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncoding);

                // Returns only the passive flag from this call.
                return usePassive;
            }
        }

        /// <summary>
        /// 招标人接收备份文件FTP配置的主服务器IP地址
        /// </summary>
        public String WebZBRFtpServerIP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Unlike the Default, Web and Inside groups, all five WebZBR values are literals
                // and never call the native library. This address also has no port part, so it has
                // no colon after the host.
                return "ftp://203.0.113.10";
            }
        }

        /// <summary>
        /// 招标人接收备份文件FTP配置的服务器账户ID
        /// </summary>
        public String WebZBRFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed account name.
                return "uploaddata";
            }
        }

        /// <summary>
        /// 招标人接收备份文件FTP配置的服务器密码
        /// </summary>
        public String WebZBRFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "<FTP_PASSWORD>";
            }
        }

        /// <summary>
        /// 招标人接收备份文件FTP配置的编码格式
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed encoding name, looked up anew on every read rather than taken from the
                // native configuration.
                return Encoding.GetEncoding("GB2312");
            }
        }

        /// <summary>
        /// 招标人接收备份文件FTP配置的是否使用被动模式
        /// </summary>
        public Boolean WebZBRFtpUsePassive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed true.
                return true;
            }
        }

        /// <summary>
        /// 非交易平台地方像交易中心传输正式文件FTP配置的主服务器IP地址
        /// </summary>
        public String InsideFtpServerIP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                // The Inside group follows the same steps as the Default group, but the values
                // come from SCKBeiAn_FTPInfo.
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Trimmed server and port, formatted like the other FTP addresses.
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), AProt);
            }
        }

        /// <summary>
        /// 非交易平台地方像交易中心传输正式文件FTP配置的服务器账户ID
        /// </summary>
        public String InsideFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Returned untrimmed.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 非交易平台地方像交易中心传输正式文件FTP配置的服务器密码
        /// </summary>
        public String InsideFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncodeing = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncodeing);

                // Returned untrimmed.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 非交易平台地方像交易中心传输正式文件FTP配置的编码格式
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncoding);

                // Same exact "UT8" special case as the other two FTP groups.
                if (AEncoding.ToString() == "UT8")
                {
                    return Encoding.UTF8;
                }
                // An unrecognized name makes GetEncoding throw ArgumentException.
                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        /// <summary>
        /// 非交易平台地方像交易中心传输正式文件FTP配置的是否使用被动模式
        /// </summary>
        public Boolean InsideFtpUsePassive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                Int32 AProt;
                Boolean usePassive;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out AProt, out usePassive, AEncoding);

                // Returns only the passive flag from this call.
                return usePassive;
            }
        }

        /// <summary>
        /// 省平台直接对接交易平台（即不管其历史代码）
        /// </summary>
        public String UploadToWeb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This flag and the next three are strings holding "0" rather than bool values, so
                // callers must compare text.
                return "0";
            }
        }

        /// <summary>
        /// 非交易平台省平台直接对接交易中心/变更备案新增项目/网盘投标保证金缴纳
        /// </summary>
        public String UploadToInside
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed "0" string.
                return "0";
            }
        }

        /// <summary>
        /// 是否采用交易系统的调用方式
        /// </summary>
        public String CallByJYXT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed "0" string.
                return "0";
            }
        }

        /// <summary>
        /// 是否由专家端为投标/报价文档添加项目信息（交易平台的要求）
        /// </summary>
        public String IsAddPrj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed "0" string.
                return "0";
            }
        }

        #endregion

        #region ISettingClass 成员

        /// <summary>
        /// 招标人FTP存放招标文件的路径后缀
        /// </summary>
        public String WebPath_ZBWJ_ZBR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Begins with a slash and has no trailing slash, so appending it to a server
                // address that has no trailing slash gives exactly one separator.
                return "/ZF/招标文件";
            }
        }

        /// <summary>
        /// 招标人FTP存放备用文件的路径后缀
        /// </summary>
        public String WebPath_BYWJ_ZBR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same leading-slash form as WebPath_ZBWJ_ZBR, sharing the same first directory.
                return "/ZF/备用";
            }
        }

        /// <summary>
        /// JYZX网站登陆网页
        /// </summary>
        public String WebLoginPageURL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A fixed page address literal, not taken from the native configuration.
                return "http://203.0.113.20:8080/cgweb/default.htm";
            }
        }

        /// <summary>
        /// 评标文档的文件版本号
        /// </summary>
        public String PBAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The same text as Version, held in its own literal.
                return "V2019.6.13";
            }
        }

        /// <summary>
        /// 评标文档的文件版本时间
        /// </summary>
        public String PBAssemblyFileVersionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A date-and-time text in the same format as the other version-time values.
                return "09/08/2011 10:55:15";
            }
        }

        /// <summary>
        /// 评审系统登陆窗口的标题图片名称
        /// </summary>
        public String PJLoginTileImageName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The same text as LoginTileImageName and ZB_FormTitle.
                return "示范区采购咨询联合会招投标文件编制";
            }
        }

        /// <summary>
        /// 监察系统评审文档的文件版本号
        /// </summary>
        public String PJAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The same text as Version and PBAssemblyFileVersion.
                return "V2019.6.13";
            }
        }

        /// <summary>
        /// 监察系统专家端评审文档的文件版本时间
        /// </summary>
        public String PJAssemblyFileVersionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A date-and-time text in the same format as the other version-time values.
                return "09/09/2011 10:37:25";
            }
        }

        #endregion
    }
}
