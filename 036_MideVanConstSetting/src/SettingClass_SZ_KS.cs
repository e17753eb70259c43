/*
 * Supplies one fixed set of configuration values through ISettingClass: window titles, numbering
 * prefixes, UI visibility flags, version labels, upload paths and button captions. Database and
 * most FTP settings are not stored here; they are fetched on every property read from the native
 * library at "Resources/DataConfig" through P/Invoke. The connection-string getters let the native
 * export fill four caller-allocated buffers, then trim and format the results. Each FTP getter
 * calls one of three native exports that return host, user, password, port, passive flag and
 * encoding name together, and keeps only the field it needs. Nothing is cached and no member
 * depends on another being called first.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
    /// <summary>	
    /// 工程介质电子交易系统常量配置类
    /// 条形码专用
    /// </summary>
    internal class SettingClass_SZ_KS : ISettingClass
    {
        #region 引用dll

        /// <summary>
        /// StdCall export that writes into four caller-supplied ANSI buffers (server, database
        /// name, user, password); with LPStr each StringBuilder's capacity sets the buffer size
        /// passed to native code. BidBookCheckDBConnectionString reads it.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Same four-buffer signature as GetBaoAn_BeiAn_ServerInfo; WebDBConnectionString reads it.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Same four-buffer signature as the other server-info exports.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Same four-buffer signature; JYZXDBConnectionString reads it.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// FTP variant: three ANSI buffers for host, user and password, then the port and passive
        /// flag as out values, then a buffer for the encoding name. The bool uses the default
        /// marshalling, a 4-byte Win32 BOOL. The DefaultFtp* properties read it.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);

        /// <summary>
        /// Same FTP signature as JYZXBeiAn_FTPInfo; the WebFtp* properties read it.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);

        /// <summary>
        /// Same FTP signature as JYZXBeiAn_FTPInfo; the InsideFtp* properties read it.
        /// </summary>
        [DllImport("Resources/DataConfig", CallingConvention = CallingConvention.StdCall)]//StdCall
        private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);


        #endregion

        #region 1.工程介质常量
        #region 资格预审公告
        /// <summary>
        ///是否进行电子签名验证
        /// </summary>
        public bool IsSign
        {
            // Constant true; no native configuration is consulted.
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 资格预审公告 窗体标题
        /// </summary>
        public string ZB_FormTitle
        {
            get
            {
                // Among the ZB_*_FormTitle properties here, only this one and ZB_KS_FormTitle
                // return non-empty text. All the others return an empty string.
                return "资格预审公告编制";
            }
        }
        /// <summary>
        /// 资格预审公告标段施工 窗体标题
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段监理 窗体标题
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段设计 窗体标题
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段勘察 窗体标题
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get
            {
                // Same text as ZB_FormTitle. It is the only bid-section variant of this notice's
                // titles that is non-empty.
                return "资格预审公告编制";
            }
        }
        /// <summary>
        /// 资格预审公告标段货物 窗体标题
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段其它 窗体标题
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段代理 窗体标题
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段概算上限 窗体标题
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段所有类型 惠州专用窗体标题
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 资格预审公告标段延述 窗体标题
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region 投标邀请书
        /// <summary>
        /// 投标邀请书标段延述 窗体标题
        /// </summary>
        public string TB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段延述 窗体标题
        /// </summary>
        public string PB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 资格预审公告标段 窗体标题
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标邀请书标段 窗体标题
        /// </summary>
        public string TB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段 窗体标题
        /// </summary>
        public string PB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书 窗体标题
        /// </summary>
        public string TB_FormTitle
        {
            get
            {
                // Together with TB_KS_FormTitle, this is one of the two non-empty TB_*_FormTitle
                // values.
                return "投标邀请书编制";
            }
        }
        /// <summary>
        /// 投标邀请书标段施工 窗体标题
        /// </summary>
        public string TB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段监理 窗体标题
        /// </summary>
        public string TB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段设计 窗体标题
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段勘察 窗体标题
        /// </summary>
        public string TB_KS_FormTitle
        {
            get
            {
                // Same text as TB_FormTitle. All the other TB_ section titles here are empty.
                return "投标邀请书编制";
            }
        }
        /// <summary>
        /// 投标邀请书标段货物 窗体标题
        /// </summary>
        public string TB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段其它 窗体标题
        /// </summary>
        public string TB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段代理 窗体标题
        /// </summary>
        public string TB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段概算上限 窗体标题
        /// </summary>
        public string TB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 投标邀请书标段所有类型 惠州专用窗体标题
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region 开标记录表
        /// <summary>
        /// 开标记录表标段 窗体标题
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 开标记录表标段 窗体标题
        /// </summary>
        public string TB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 开标记录表标段 窗体标题
        /// </summary>
        public string PB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region 答疑补充文件通知书
        /// <summary>
        /// 答疑补充文件通知书标段答疑 窗体标题
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 创建标书模板Pic
        /// 为了是Wrod模板(xxx.doc)与Pic模板(xxx.jpg)名称一致.
        /// 【记得修改常量基类对应的惠州专用同名变量.】
        /// </summary>
        public string TB_CreateBidImageName
        {
            // A bare base name with no extension. Renaming it means renaming both template files
            // to match.
            get { return "tb_New"; }
        }

        /// <summary>
        /// 创建标书模板说明
        /// 【记得修改常量基类对应的惠州专用同名变量.】
        /// </summary>
        public string TB_CreateBidText
        {
            get { return "标段新模板"; }
        }

        /// <summary>
        /// 浏览标书模板
        /// 为了是Wrod模板(xxx.doc)与Pic模板(xxx.jpg)名称一致.
        /// 【记得修改常量基类对应的惠州专用同名变量.】
        /// </summary>
        public string TB_ViewBidImageName
        {
            // Also a bare base name, kept separate from TB_CreateBidImageName so the two templates
            // can differ.
            get { return "tb"; }
        }

        /// <summary>
        /// 查看标书模板说明
        /// 【记得修改常量基类对应的惠州专用同名变量.】
        /// </summary>
        public string TB_ViewBidText
        {
            get { return "标段通用模板"; }
        }
        #endregion
        #region 中标通知书
        public string PB_FormTitle
        {
            get
            {
                // Together with PB_KS_FormTitle, this is one of the two non-empty PB_*_FormTitle
                // values.
                return "中标通知书编制";
            }
        }
        /// <summary>
        /// 中标通知书标段施工 窗体标题
        /// </summary>
        public string PB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段监理 窗体标题
        /// </summary>
        public string PB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段设计 窗体标题
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段勘察 窗体标题
        /// </summary>
        public string PB_KS_FormTitle
        {
            get
            {
                // Same text as PB_FormTitle.
                return "中标通知书编制";
            }
        }
        /// <summary>
        /// 中标通知书标段货物 窗体标题
        /// </summary>
        public string PB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段其它 窗体标题
        /// </summary>
        public string PB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段代理 窗体标题
        /// </summary>
        public string PB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段所有类型 惠州专用窗体标题
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 中标通知书标段概算上限 窗体标题
        /// </summary>
        public string PB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        #endregion
        #region 工程介质工程编号系统配置
        /// <summary>
        ///标段编号首位
        /// </summary>
        public string BidBookStandardNumber
        {
            get
            {
                // A single-character prefix returned as a string.
                return "A";
            }
        }
        /// <summary>
        /// 地区名（拼音首字母简写）
        /// </summary>
        public string Area
        {
            get
            {
                // Returned as fixed text. It does not depend on AreaSerialNumber.
                return "SZKS";
            }
        }
        /// <summary>
        /// 地区序号
        /// </summary>
        public string AreaSerialNumber
        {
            get
            {
                // Kept as a string, so callers get digit text rather than a number, and a leading
                // zero would be kept.
                return "440300";
            }
        }
        /// <summary>
        /// 服务热线
        /// </summary>
        public string ServicePhone
        {
            get
            {
                return "0000-00000000";
            }
        }
        #endregion
        #region 其它工程介质项目系统配置
        /// <summary>
        /// 最大投标单位个数
        /// </summary>
        public int InputCount
        {
            get
            {
                // Returned as an int, unlike the decimal limits further down.
                return 1000;
            }
        }

        /// <summary>
        /// 招标价
        /// </summary>
        public string ZBJ
        {
            // This property and the similar code properties that follow each return their own
            // property name as text.
            get
            {
                return "ZBJ";
            }
        }

        /// <summary>
        /// 清招标价
        /// </summary>
        public string QZB
        {
            get
            {
                return "QZB";
            }
        }

        /// <summary>
        ///投标价 
        /// </summary>
        public string TBJ
        {
            get
            {
                return "TBJ";
            }
        }

        /// <summary>
        /// 清投标价
        /// </summary>
        public string QTB
        {
            get
            {
                return "QTB";
            }
        }

        /// <summary>
        /// Returns its own name as text, like ZBJ.
        /// </summary>
        public string TBZ
        {
            get
            {
                return "TBZ";
            }
        }

        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string TBH
        {
            get
            {
                return "TBH";
            }
        }

        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string TBY
        {
            get
            {
                return "TBY";
            }
        }

        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string TBM
        {
            get
            {
                return "TBM";
            }
        }


        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string TBT
        {
            get
            {
                return "TBT";
            }
        }

        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string ZXB
        {
            get
            {
                return "ZXB";
            }
        }

        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string ZBS
        {
            get
            {
                return "ZBS";
            }
        }

        /// <summary>
        /// Returns its own name as text.
        /// </summary>
        public string TBS
        {
            get
            {
                return "TBS";
            }
        }
        #endregion

        #region 工程介质系统升级配置
        /// <summary>
        /// 系统更新后台验证地址
        /// </summary>
        public string LicValidtaAddress
        {
            get
            {
                // Fixed string; unlike the database and most FTP settings, it is not read from the
                // native configuration.
                return "http://bidding.example:32539/MC_BackgroundUpLoad/BackgroundDispose.aspx";
            }
        }
        /// <summary>
        /// 系统升级包下载路径
        /// </summary>
        public string LicDownLoadPath
        {
            get
            {
                // The bracketed token is returned as is; this getter does no substitution, so any
                // replacement happens in the caller.
                return "http://bidding.example:32539/MC_BackgroundUpLoad/ClientDownLoad/[PackageVersion]/MideVan.PBClientSetup.zip";
            }
        }
        /// <summary>
        /// 系统版本号
        /// </summary>
        public string Version
        {
            get
            {
                // Same text as ZBAssemblyFileVersion, TBAssemblyFileVersion and
                // PJAssemblyFileVersion. Each is a separate literal, so changing one leaves the
                // others unchanged.
                return "5.7.1.0";
            }
        }
        /// <summary>
        /// 验证方式0：(注：每个地区都是固定的唯一一种验证方式)
        /// 到本地DB里的PlatForm_License验证,根据专业+地区+签名 验证
        /// 1：到文件Lic.dat验证
        /// </summary>
        public int LicValidWay
        {
            get
            {
                // A value of 1 selects the Lic.dat file check described in the summary rather than
                // the local database check.
                return 1;
            }
        }
        #endregion
        #endregion

        #region 2.评标常量(工程介质专用,从ConstSetting继承而来)

        /// <summary>
        /// 分数满分值
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                // The integer literal is cast to decimal, so the value is exactly 100 with no
                // rounding.
                return (decimal)100;
            }
        }

        /// <summary>
        /// 是否显示“专家打分”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                // Constant false, so this button is hidden.
                return false;
            }
        }

        /// <summary>
        /// 是否显示“水务专家打分”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowSWButton
        {
            get
            {
                // Constant true, so this button is shown.
                return true;
            }
        }
        #endregion

        #region 3.投标常量(工程介质专用,从ConstSetting继承而来)

        /// <summary>
        /// 是否显示创建标书演示文件按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                // Constant false, so the demo-file button is hidden.
                return false;
            }
        }

        /// <summary>
        /// 是否显示“点击开始  编制投标书”向导窗体
        /// </summary>
        public bool IsShowGuidForm
        {
            get
            {
                //当为true时:会对会员验证,需要该会员出账号.
                //当为true时:添加标段时如果会员信息未填准,是无法编制投标书的.
                return true;
            }
        }

        /// <summary>
        /// 是否显示右下角投标的动画
        /// </summary>
        public bool IsShowComposingTips
        {
            get
            {
                // Constant false, so the composing animation is hidden.
                return false;
            }
        }

        /// <summary>
        /// 是否显示“浏览标书模板”
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get
            {
                // Constant false, so the template preview entry is hidden.
                return false;
            }
        }

        /// <summary>
        /// 是否显示“众信证书”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowViewZXButton
        {
            get
            {
                // Constant true.
                return true;
            }
        }

        /// <summary>
        /// 是否显示“水务证书”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowViewSWButton
        {
            get
            {
                // Constant true.
                return true;
            }
        }

        /// <summary>
        /// 是否显示“投标号”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get
            {
                // Constant true.
                return true;
            }
        }

        /// <summary>
        /// 是否显示“专家打分”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowViewZSButton
        {
            get
            {
                // Constant false; it matches IsShowZSButton but is a separate literal.
                return false;
            }
        }

        /// <summary>
        /// 是否显示“法人打分”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowViewFAButton
        {
            get
            {
                // Constant false.
                return false;
            }
        }

        /// <summary>
        /// 是否显示“投标价”按钮
        /// true:显示
        /// false:隐藏
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get
            {
                // Constant true.
                return true;
            }
        }
        #endregion

        #region 4.投标程序常量(工程介质专用,从ConstSetting继承而来)
        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType
        {
            get
            {
                // Fixed key text returned verbatim.
                return "IrrigationFull";//工程介质 完整版
            }
        }
        /// <summary>
        /// 招标文件程序版本号
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get
            {
                // Same literal as Version; keep them aligned by editing both.
                return "5.7.1.0";
            }
        }

        /// <summary>
        /// 招标文件程序版本Time
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get
            {
                // Bracketed label returned verbatim, brackets included.
                return "[20220817v1]";
            }
        }

        /// <summary>
        /// 投标文件程序版本号
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get
            {
                // Same literal as Version and ZBAssemblyFileVersion.
                return "5.7.1.0";
            }
        }

        /// <summary>
        /// 投标文件程序版本号Time
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get
            {
                // Same bracketed label as ZBAssemblyFileVersionTime, as a separate literal.
                return "[20220817v1]";
            }
        }

        /// <summary>
        /// 投标文件最大值
        /// </summary>
        public decimal TBFileSize
        {
            get
            {
                // Decimal limit returned as a fixed value. This class does no unit conversion.
                return (decimal)1000;
            }
        }

        /// <summary>
        /// 登陆窗体标题图片名称
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                return "irr";
            }
        }

        /// <summary>
        /// 招标文件电子签名约束条件
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {

                // A new array is built on every read, so a caller that changes it does not affect
                // later reads. It has six elements: the first has no '|', the next three pair a
                // display label with a field name split by '|', and the last two are empty
                // strings.
                return new string[] { "章节名称", "工程名称|PrjName", "标段名称|BidSectionName", "投标截止时间|ZBFile_Ease_DeadLine", "", "" };
            }
        }

        /// <summary>
        /// 投标文件电子签名约束条件
        /// </summary>
        public string[] TBSignContent
        {
            get
            {

                // Also a new array on each read. Its four elements match the first four of
                // ZBSignContent.
                return new string[] { "章节名称", "工程名称|PrjName", "标段名称|BidSectionName", "投标截止时间|ZBFile_Ease_DeadLine" };
            }
        }
        #endregion

        #region 5.Web常量(工程介质专用,从ConstSetting继承而来)

        /// <summary>
        /// 系统维护接口窗体标题-----BA的FormTitle
        /// </summary>
        public string BA_FormTitle
        {
            get
            {
                // Fixed title text.
                return "全程电子化招投标系统";
            }
        }

        /// <summary>
        /// 标案备案库
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each buffer has capacity 100, which is the size of the ANSI buffer handed to the
                // native export. It is allocated fresh on every property read.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);

                // Fills the buffers in the order server, database, user, password. This differs
                // from the placeholder order in the format string below.
                GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
                string StrSql = "Data Source={0};User={1};Password={2};Initial Catalog={3}";
                // Each part is trimmed before formatting. For example, server "db01 ", user "u",
                // password "p" and database "bid" give "Data Source=db01;User=u;Password=p;Initial
                // Catalog=bid".
                return string.Format(StrSql, AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        /// <summary>
        ///     公司网站数据库
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                // Fresh 100-capacity buffers on each read, as in BidBookCheckDBConnectionString.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);

                // Same argument order as the other server-info calls: server, database, user,
                // password.
                GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
                string StrSql = "Data Source={0};User={1};Password={2};Initial Catalog={3}";
                // Same trimming and placeholder mapping as BidBookCheckDBConnectionString; only
                // the source export differs.
                return string.Format(StrSql, AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        /// <summary>
        /// 工程项目交易系统数据库（旧交易系统）
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                // Fresh buffers for each read.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);

                // The buffers are filled by GetNewTYXT, with the same argument order as the other
                // server-info exports.
                GetNewTYXT(AServer, ADBName, AUser, APwd);
                string StrSql = "Data Source={0};User={1};Password={2};Initial Catalog={3}";
                // Formatted the same way as the other two connection strings, with all four parts
                // trimmed.
                return string.Format(StrSql, AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        #region 录入交易专用的FTP数据(DefaultFtpServerIP)
        /// <summary>
        /// 录入交易专用的FTPServerIP
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                //格式:203.0.113.11:22222
                StringBuilder AServer = new StringBuilder(100);
                // These buffers are only filled so the call's signature is satisfied; this getter
                // returns only host and port.
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                // The initial false is replaced by the out value from the native call.
                bool usePassive = false;

                // All six values are fetched even though only host and port are used here. Each of
                // the five DefaultFtp* properties makes its own call.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);

                // Only the host is trimmed; the port is an int formatted as digits. For example,
                // host "ftp-host " and port 21 give "ftp-host:21".
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// 录入交易专用的FtpUserID
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                // The same six-value fetch is repeated here, with no sharing between properties.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned without trimming, unlike the host in DefaultFtpServerIP, so any padding
                // written by native code stays in the value.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 录入交易专用的FtpPassword
        /// </summary>
        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Also returned untrimmed.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 录入交易专用的 Encoding
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);


                // An exact, case-sensitive match: only "UTF-8" takes the first branch. Any other
                // text, including "utf-8" or an empty buffer, goes to Encoding.GetEncoding, which
                // throws ArgumentException for a name it does not recognise.
                switch (AEncoding.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                    default:
                        return Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }

        /// <summary>
        /// 录入交易专用的 是否被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);

                // Whatever the native call wrote as the out flag; the initial false does not
                // survive the call.
                return usePassive;
            }
        }
        #endregion

        #region 网络交易专用的FTP数据
        /// <summary>
        /// 网络交易专用的FtpServerIP
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                //格式:203.0.113.11:22222
                StringBuilder AServer = new StringBuilder(100);
                // Only host and port are used; the other buffers only satisfy the signature.
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                // Same six-value fetch as the DefaultFtp* properties, but from the online-trading
                // export.
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);

                // Host is trimmed and joined with the port by a colon, as in DefaultFtpServerIP.
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// 网络交易专用的FtpUserID
        /// </summary>
        public string WebFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned untrimmed, like DefaultFtpUserID.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 网络交易专用的FtpPassword
        /// </summary>
        public string WebFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned untrimmed.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 网络交易专用的 Encoding
        /// </summary>
        public Encoding WebFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);


                // Same rule as DefaultFtpEncoding: only the exact text "UTF-8" maps to
                // Encoding.UTF8, and everything else is resolved by name.
                switch (AEncoding.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                    default:
                        return Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }

        /// <summary>
        /// 网络交易专用的 是否被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);

                // The flag comes straight from the native out value.
                return usePassive;
            }
        }
        /// <summary>
        ///  专家库 FtpServerIP
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                // Fixed value with no port appended, unlike WebFtpServerIP, which returns host and
                // port.
                return "203.0.113.86";
            }
        }

        /// <summary>
        /// 专家库 FtpUserID
        /// </summary>
        public string WebZBRFtpUserID
        {
            get
            {
                // Fixed value rather than one read from the native export.
                return "net";
            }
        }

        /// <summary>
        /// 专家库 FtpPassword
        /// </summary>
        public string WebZBRFtpPassword
        {
            get
            {
                return "<FTP_PASSWORD>";
            }
        }

        /// <summary>
        /// 专家库 Encoding
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            get
            {
                // The encoding is looked up by name on every read rather than stored.
                return Encoding.GetEncoding("GB2312");
            }
        }

        /// <summary>
        ///  专家库 是否被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get
            {
                // Fixed true, independent of the native passive flags used by the other FTP
                // groups.
                return true;
            }
        }

        #endregion

        #region 内网交易专用的FTP数据
        /// <summary>
        /// 内网交易专用的FtpServerIP
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                //格式:203.0.113.11:22222
                StringBuilder AServer = new StringBuilder(100);
                // Only host and port are used here.
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                // Same six-value fetch pattern, from the third FTP export.
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);

                // Formatted as trimmed host, colon, port, matching the other two server-address
                // getters.
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// 内网交易专用的FtpUserID
        /// </summary>
        public string InsideFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned untrimmed.
                return AUser.ToString();
            }
        }

        /// <summary>
        /// 内网交易专用的FtpPassword
        /// </summary>
        public string InsideFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Returned untrimmed.
                return APwd.ToString();
            }
        }

        /// <summary>
        /// 内网交易专用的 Encoding
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);


                // Same exact-match rule: only "UTF-8" maps directly, and any other name goes
                // through Encoding.GetEncoding.
                switch (AEncoding.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                    default:
                        return Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }

        /// <summary>
        /// 内网交易专用的 是否被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive = false;

                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);

                // The flag comes straight from the native out value.
                return usePassive;
            }
        }
        #endregion

        #region 上交按钮
        /// <summary>
        /// 外网环境下上交按钮文本
        /// </summary>
        public string UploadToWeb
        {
            get
            {
                // Button caption used in the online environment.
                return "上交网络交易";
            }
        }

        /// <summary>
        /// 内网环境下上交按钮文本
        /// </summary>
        public string UploadToInside
        {
            get
            {
                // Button caption used in the internal-network environment.
                return "上交内网交易";
            }
        }

        /// <summary>
        /// 调用交易系统
        /// </summary>
        public string CallByJYXT
        {
            get
            {
                // Returns whatever UploadToWeb returns, so editing that caption changes this value
                // too.
                return UploadToWeb;
            }
        }

        /// <summary>
        /// 是否添加信任域
        /// </summary>
        public string IsAddPrj
        {
            get
            {
                // Returns the UploadToInside text as a string, so the two always change together.
                return UploadToInside;
            }
        }

        #endregion

        #region 全局变量提交至服务器的路径 类型示例 utf-8|http://host.example/force/
        /// <summary>
        /// 咨询招标文件 上传至WEB服务器的URL路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                // Encoding name, a '|' separator, then the target path, in the layout shown in the
                // region heading. This getter does no splitting.
                return "utf-8|http://tb.bidding.example/force/";
            }
        }

        /// <summary>
        /// 博议文件 上传至WEB服务器的URL路径
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            get
            {
                // Same encoding-name, '|', target layout as WebPath_ZBWJ_ZBR.
                return "utf-8|http://tb.bidding.example/Web_Itf/File_UploadBYWJ.aspx";
            }
        }
        #endregion
        #region 招标人登陆WEB系统URL地址

        /// <summary>
        /// 招标人登陆WEB系统URL地址
        /// </summary>
        public string WebLoginPageURL
        {
            get
            {
                // Fixed string returned verbatim.
                return "http://www.portal.example/html/tzgg_003/2017-05-17/Detail_229.htm";
            }
        }

        #endregion

        #region 评标安装包
        #region 评标施工常量
        /// <summary>
        /// 评标程序版本号
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get
            {
                // Kept separate from Version and is a different value, so it can change on its
                // own.
                return "1.8.0.1";
            }
        }

        /// <summary>
        /// 评标程序版本Time
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get
            {
                // Bracketed label returned verbatim.
                return "[20220817v1]";
            }
        }
        /// <summary>
        /// 登陆窗体标题图片名称
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                // Separate from LoginTileImageName, so the two login windows can use different
                // title images.
                return "irrpbjs";
            }
        }
        #endregion

        #region 评标打印安装常量
        /// <summary>
        /// 程序版本号
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get
            {
                return "5.7.1.0";
            }
        }

        /// <summary>
        /// 程序版本Time
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get
            {
                // This bracketed label differs from PBAssemblyFileVersionTime, so the two packages
                // carry their own labels.
                return "[20220818v1]";
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
