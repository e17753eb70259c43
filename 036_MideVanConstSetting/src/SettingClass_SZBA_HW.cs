/*
 * Supplies one fixed set of configuration values behind the ISettingClass contract. These cover
 * window titles, guide texts, price-label prefixes, display flags, size and score limits and
 * licence settings. For remote databases and FTP servers, the connection details are fetched at
 * read time from the native DataConfig library. Most members are constant getters with no state,
 * while each connection getter allocates fresh buffers, calls one native export, and formats or
 * picks one field from the result. Nothing is cached or shared between calls, so members may be
 * read in any order and repeatedly, and every read of a connection member repeats its native call.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// SZ-BA 深圳计价平台（HW签名数据\制标\读标发布到HW网站）
    /// </summary>
	internal class SettingClass_SZBA_HW : ISettingClass
    {
        /// <summary>
        /// Native export that fills four ANSI buffers with server, database name, user and password
        /// for BidBookCheckDBConnectionString. The marshaller passes each StringBuilder as a
        /// writable buffer sized by its capacity, so callers must allocate the room before the
        /// call. The database name is the second argument, ahead of the user.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("Resources/DataConfig", EntryPoint = "GetBaoAn_BeiAn_ServerInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int GetBaoAn_BeiAn_ServerInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder ADBName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder APwd);

        /// <summary>
        /// Same four-buffer signature as above, backing WebDBConnectionString; the argument order
        /// (server, database, user, password) differs from the order the parts appear in the
        /// formatted connection string.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("Resources/DataConfig", EntryPoint = "GetJYZXWeb_ServerInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int GetJYZXWeb_ServerInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder ADBName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder APwd);
        /// <summary>
        /// Same signature again, backing JYZXDBConnectionString; the three database exports differ
        /// only in entry point, so which database a connection string targets is decided solely by
        /// which export its getter calls.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("Resources/DataConfig", EntryPoint = "GetJYZX_ServerInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int GetJYZX_ServerInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder ADBName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder APwd);

        /// <summary>
        /// FTP export that fills server, user, password and encoding-name buffers and returns port
        /// and passive mode through out parameters; it backs every DefaultFtp* member. The bool out
        /// parameter uses default bool marshalling, a four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("Resources/DataConfig", EntryPoint = "JYZXBeiAn_FTPInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int JYZXBeiAn_FTPInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder APwd, out int APort, out bool usePassive, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AEncoding);
        /// <summary>
        /// Same FTP signature, backing all WebFtp* members.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("Resources/DataConfig", EntryPoint = "GetJYZXWeb_FTPInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int GetJYZXWeb_FTPInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder APwd, out int APort, out bool usePassive, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AEncoding);
        
        /// <summary>
        /// Same FTP signature, backing all InsideFtp* members.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("Resources/DataConfig", EntryPoint = "SCKBeiAn_FTPInfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int SCKBeiAn_FTPInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AServer, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AUser, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder APwd, out int APort, out bool usePassive, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AEncoding);
        #region 标书制作工具 - 阅读工具 系统配置

        #region 一.程序资讯
        #region 1.一般信息

        /// <summary>
        /// 是否附加数字签名
        /// </summary>
        public bool IsSign
        {
            get { return true; }
        }

        #region a.窗体标题(首页、工作台、文件标签)

        /// <summary>
        /// 窗体标题(不要轻易改)
        /// </summary>
        public string ZB_FormTitle
        {
            // Title for the maker tool; ZB_HW_FormTitle below carries the same text as a separate
            // literal, so changing one leaves the other unchanged.
            get { return "标书制作工具"; }
        }
        /// <summary>
        /// Among the ZB_*_FormTitle variants in this class, only ZB_HW_FormTitle returns non-empty
        /// text; SG, JL, SJ, QT, SL, GL, ALL, KS, YS, GT, KC and DY all return an empty string.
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
            get { return "标书制作工具"; }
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
        /// <summary>
        /// The KS, YS and GT groups each give one empty title per tool (ZB, TB, PB) and sit
        /// together here rather than beside each tool's other titles; the KC group follows the same
        /// pattern further down.
        /// </summary>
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
        /// 窗体标题(不要轻易改)
        /// </summary>
        public string TB_FormTitle
        {
            // Title for the reader tool, duplicated as its own literal in TB_HW_FormTitle.
            get { return "标书阅读工具"; }
        }
        /// <summary>
        /// As with ZB, only TB_HW_FormTitle among the TB_*_FormTitle variants returns non-empty
        /// text.
        /// </summary>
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
            get { return "标书阅读工具"; }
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
        /// 专业类型（主窗体右下角年月）
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }
        #region 投标文件制作部分

        /// <summary>
        /// 制作投标文件向导窗体
        /// </summary>
        public string TB_CreateBidImageName
        {
            // Returns caption text with no file extension, despite the ImageName suffix;
            // TB_CreateBidText below supplies the step text for the same wizard form.
            get { return "查看电子招标文件详细步骤"; }
        }
        /// <summary>
        /// 制作投标文件向导窗体
        /// </summary>
        public string TB_CreateBidText
        {
            get
            {
                // Verbatim string: the line breaks inside the literal are part of the value, so
                // the six steps arrive as six lines. Each break is whatever the source file uses
                // (CRLF or LF), and indenting these lines would add spaces to the text.
                return @"请赋予计算机相应的权限后再操作；
请先从招标/代售平台下载招标文件；
导入招标文件（包括招标文件中的工程量清单）；
依次编制各分册；
合并文件；
生成扫描件和电子文件。";
            }
        }
        /// <summary>
        /// 查看电子招标文件窗体
        /// </summary>
        public string TB_ViewBidImageName
        {
            get { return "答标操作流程"; }
        }
        /// <summary>
        /// 查看电子招标文件窗体
        /// </summary>
        public string TB_ViewBidText
        {
            get
            {
                // Same verbatim-string rules apply; each of the five steps begins with its step
                // label and an ASCII colon, unlike the full-width colons used in the price
                // prefixes.
                return @"第一步:确保计算机满足软件运行设定的安全性、进入打标系统的相关权限;
第二步:从代售平台下载现成的招标文件;
第三步:开始逐章及相关分册编制，在编制的过程中可以根据情况，单独的随时导出统一的单分册文件;
第四步:当需要导出完整的投标文件时，执行合并文件功能;
第五步:需要打印的时候执行生成扫描件功能。";
            }
        }
        #endregion

        #endregion

        #region b.复函

        /// <summary>
        /// 窗体标题(不要轻易改)
        /// </summary>
        public string PB_FormTitle
        {
            // Title for the print tool, duplicated as a separate literal in PB_HW_FormTitle; the
            // other PB_*_FormTitle variants return empty text.
            get { return "标书打印工具"; }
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
            get { return "标书打印工具"; }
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
        /// KC group: one empty title for each of the three tools, placed under the reply region
        /// rather than with the other title variants.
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
        /// 定制单位、版本用于替换预留的窗体题眼。
        /// </summary>
        public string BidBookStandardNumber
        {
            // Returned exactly as written, spaces and hyphen included, for insertion into the
            // reserved title slot named in the summary.
            get { return "Sz QD 1002-2008"; }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public string Area
        {
            get { return "AREA"; }
        }

        /// <summary>
        /// 地区编号
        /// </summary>
        public string AreaSerialNumber
        {
            get { return "AREA_SERIAL_NUMBER"; }
        }
        #endregion

        #region c.二维码

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone
        {
            get { return "000-00000000"; }
        }

        /// <summary>
        /// 题号输入界面的专业分类数量
        /// </summary>
        public int InputCount
        {
            get { return 500; }
        }

        #endregion

        #endregion

        #region 2.算法系数
        /// <summary>
        /// 招标价前缀
        /// </summary>
        public string ZBJ
        {
            // The price prefixes end with a full-width colon, so appended amounts follow without
            // an extra space; ZBJ/QZB and TBJ/QTB pairs differ only by the leading 清.
            get { return "招标价："; }
        }

        /// <summary>
        /// 清招标价前缀
        /// </summary>
        public string QZB
        {
            get { return "清招标价："; }
        }
        /// <summary>
        /// 投标价前缀
        /// </summary>
        public string TBJ
        {
            get { return "投标报价："; }
        }
        /// <summary>
        /// 清投标价前缀
        /// </summary>
        public string QTB
        {
            get { return "清投标报价："; }
        }

        /// <summary>
        /// 投标总价
        /// </summary>
        public string TBZ
        {
            // TBZ and TBH also end in a full-width colon, whereas TBY, TBM and TBT below are bare
            // words with no colon.
            get { return "投标单位总造价："; }
        }
        /// <summary>
        /// 投标合计
        /// </summary>
        public string TBH
        {
            get { return "投标合计："; }
        }

        public string TBY
        {
            get { return "投标元"; }
        }
        /// <summary>
        /// 投标码
        /// </summary>
        public string TBM
        {
            get { return "投标码"; }
        }
        public string TBT
        {
            get { return "投标填"; }
        }
        /// <summary>
        /// ZXB, ZBS and TBS return their own property names as text, so name and value are
        /// identical.
        /// </summary>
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
        /// <summary>
        /// Returns a generic tool title that is not part of the ZB/TB/PB title families above.
        /// </summary>
        public string BA_FormTitle
        {
            get { return "制作工具"; }
        }

        #endregion

        #region 3.界面设置

        /// <summary>
        /// 控制是否显示主界面专业图标
        /// </summary>
        public bool IsShowZSButton
        {
            // Display flags in this profile: IsShowZSButton, IsShowSWButton and IsShowGuidForm are
            // true, while TB_IsShowCreateDemoFileButton, IsShowComposingTips and
            // IsShowViewDemoFile are false.
            get { return true; }
        }

        /// <summary>
        /// 控制是否显示主界面汉王护盾图片
        /// </summary>
        public bool IsShowSWButton
        {
            get { return true; }
        }
        /// <summary>
        /// 控制是否显示主界面生成样表文件按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }
        /// <summary>
        /// 控制是否显示制作投标文件向导窗体
        /// </summary>
        public bool IsShowGuidForm
        {
            get { return true; }
        }

        /// <summary>
        /// 控制是否显示标书上的提示标签
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return false; }
        }
        /// <summary>
        /// 控制是否显示预览样例按钮
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get { return false; }
        }

        #region 答标界面显示控制
        /// <summary>
        /// 控制是否显示专业按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            // In the answer-screen group, only IsShowViewFAButton is false; the other five flags
            // are true.
            get { return true; }
        }
        /// <summary>
        /// 控制是否显示汉王指纹识别按钮
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return true; }
        }
        /// <summary>
        /// 控制是否显示投标信息查看
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return true; }
        }
        /// <summary>
        /// 控制是否显示专业资料查看
        /// </summary>
        public bool IsShowViewZSButton
        {
            get { return true; }
        }
        /// <summary>
        /// 控制是否显示法律法规
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return false; }
        }
        /// <summary>
        /// 控制是否显示工程量查看
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return true; }
        }
        #endregion

        #endregion

        #region 9.系统配置

        #region a.公用设置

        /// <summary>
        /// 专业类型简称
        /// </summary>
        public string ProfessionalType
        {
            // Same text as Version in the licence section; the two are separate literals, so
            // editing one leaves the other unchanged.
            get { return "SZBA"; }
        }

        #region 程序版本

        #region 1.制标程序
        /// <summary>
        /// 制标程序版本
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // The ZB and TB version members return the same text, each as its own literal, and so
            // do their time members.
            get { return "V4.10.03.01"; }
        }
        /// <summary>
        /// 制标程序版本号发布时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get { return "2018-08-21"; }
        }
        #endregion

        #region 2.读标程序
        /// <summary>
        /// 读标程序版本
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "V4.10.03.01"; }
        }
        /// <summary>
        /// 读标程序版本号发布时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return "2018-08-21"; }
        }
        #endregion

        #endregion

        #endregion

        #region b.制标部分

        #region 投标文件大小设置

        /// <summary>
        /// 投标文件大小限制（25M）
        /// </summary>
        public decimal TBFileSize
        {
            // Returns the bare number 25 with no unit attached; converting to bytes or any other
            // unit is left to the caller.
            get { return 25m; }
        }
        #endregion



        #region 登录界面LOGO

        /// <summary>
        /// File name with a png extension, whereas PJLoginTileImageName returns a jpg name.
        /// </summary>
        public string LoginTileImageName
        {
            get { return "Login.png"; }
        }

        #endregion

        #region 电子印章及签名
        /// <summary>
        /// 制标操作员电子签名部分配置信息
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // A new six-element array is built on every read, so a caller may modify it
                // without affecting later reads. Entries 2 and 3 keep a trailing space after the
                // full-width colon, and the last two are upper-case literals with no colon.
                return new string[] { "制表人：", "日期：", "投标码： ", "投标单位： ", "SIGN_CONTENT_5", "SIGN_CONTENT_6" };
            }
        }

        /// <summary>
        /// 读标操作员电子签名部分配置信息
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // Four elements, equal to the first four entries of ZBSignContent and also freshly
                // allocated on each read; code indexing entry 4 or 5 works only with ZBSignContent
                // and would throw IndexOutOfRangeException here.
                return new string[] { "制表人：", "日期：", "投标码： ", "投标单位： "};
            }
        }

        #endregion

        #endregion

        #region c.答标部分
        #region 加密狗部分
        /// <summary>
        /// 供应商授权文件下载地址
        /// </summary>
        public string LicValidtaAddress
        {
            // Absolute HTTP address returned unchanged; LicDownLoadPath below shares its host and
            // path prefix and ends with a slash, so a file name can be appended directly.
            get { return "http://licence.example/hllic/index.aspx"; }
        }
        public string LicDownLoadPath
        {
            get { return "http://licence.example/hllic/License/contractor/"; }
        }
        /// <summary>
        /// 授权版本验证
        /// </summary>
        public string Version
        {
            get { return "SZBA"; }
        }

        /// <summary>
        /// 授权文件验证方式。
        /// 0-按单位名称查询，1-按单位ID查询
        /// </summary>
        public int LicValidWay
        {
            // Returns 1, the second of the two lookup ways listed in the summary.
            get { return 1; }
        }
        #endregion
        #region 满分设置

        /// <summary>
        /// 答标满分设置
        /// </summary>
        public decimal FullMarks
        {
            get { return 100m; }
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #region 4.地方差异
        /// <summary>
        /// 读写功能远程连接数据库数据库
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each buffer is created with capacity 100, which sets the size of the buffer
                // handed to native code for that value.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // Arguments follow the native order (server, database, user, password), not the
                // order the buffers are declared in; swapping ADBName and AUser here would put the
                // user name into Initial Catalog.
                GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
                // Each part is trimmed before insertion. For example, buffers " srv ", "db", "sa "
                // and "pw" produce "Data Source=srv;User ID=sa;Password=pw;Initial Catalog=db".
                return string.Format("Data Source={0};User ID={1};Password={2};Initial Catalog={3}", AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        public string WebDBConnectionString
        {
            get
            {
                // Same four-buffer pattern as BidBookCheckDBConnectionString; only the native
                // entry point differs, so this string describes whichever database
                // GetJYZXWeb_ServerInfo reports.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
                return string.Format("Data Source={0};User ID={1};Password={2};Initial Catalog={3}", AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        public string JYZXDBConnectionString
        {
            get
            {
                // Third copy of the pattern, using GetJYZX_ServerInfo; all three getters produce
                // the same key layout and trimming.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                GetJYZX_ServerInfo(AServer, ADBName, AUser, APwd);
                return string.Format("Data Source={0};User ID={1};Password={2};Initial Catalog={3}", AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim(), ADBName.ToString().Trim());
            }
        }

        public string DefaultFtpServerIP
        {
            get { 
                // Each FTP getter makes a full native call and keeps only one output, so reading
                // address, user, password, encoding and passive mode costs five calls. Values are
                // read fresh each time and reflect the native source at that moment.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                // As out arguments, APort and usePassive need no initial value; they hold whatever
                // the export writes.
                int APort;
                bool  usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out  APort, out  usePassive, AEncoding);
                // Joins the trimmed host and the port as "host:port"; for example, " ftpsrv " with
                // port 21 gives "ftpsrv:21". The value always carries the port suffix despite the
                // IP in the property name.
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool  usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out  APort, out  usePassive, AEncoding);
                // Returned without Trim, unlike the server part of DefaultFtpServerIP, so any
                // surrounding spaces written by native code reach the caller.
                return AUser.ToString();
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool  usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out  APort, out  usePassive, AEncoding);
                // Also untrimmed, for the same reason as the user ID above.
                return APwd.ToString();
            }
        }

        public Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool  usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out  APort, out  usePassive, AEncoding);
                // The comparison is exact and case-sensitive: "UTF-8" maps to Encoding.UTF8.
                // "utf-8" or "UTF8" falls through to GetEncoding, which matches names
                // case-insensitively and still returns a UTF-8 encoding.
                switch (AEncoding.ToString())
                {
                    case "UTF-8": return Encoding.UTF8;
                    // GetEncoding throws ArgumentException for a name it does not recognise, so an
                    // unknown encoding name from the native configuration surfaces as an exception
                    // from this getter.
                    default: return Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }

        public bool DefaultFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool  usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out  APort, out  usePassive, AEncoding);
                // Only the passive flag is used, but all four buffers must still be supplied
                // because the export writes into each of them.
                return usePassive;
            }
        }

        /// <summary>
        /// The WebFtp* getters mirror DefaultFtp* with GetJYZXWeb_FTPInfo as the source, so the
        /// same "host:port" format, untrimmed user and password, and encoding switch apply.
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
        public string WebFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return AUser.ToString();
            }
        }
        public string WebFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }
        /// <summary>
        /// Same case-sensitive switch as DefaultFtpEncoding, with the same fallthrough to
        /// GetEncoding and the same exception for unknown names.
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
                bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                switch (AEncoding.ToString())
                {
                    case "UTF-8": return Encoding.UTF8;
                    default: return Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }

        /// <summary>
        /// Reads the passive flag from GetJYZXWeb_FTPInfo; a new native call is made on each read.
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
                bool usePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return usePassive;
            }
        }

        /// <summary>
        /// The WebZBRFtp* members return literals instead of calling native code, so their values
        /// change only by editing this class. This server value has no ":port" suffix, unlike
        /// WebFtpServerIP and InsideFtpServerIP.
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get { return "203.0.113.10"; }
        }
        public string WebZBRFtpUserID
        {
            get { return "ftpuser"; }
        }

        public string WebZBRFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        public Encoding WebZBRFtpEncoding
        {
            get
            {
                // Looked up by name on each read; the result equals Encoding.UTF8, which the
                // switch branches return for the name "UTF-8".
                return Encoding.GetEncoding("UTF-8");
            }
        }

        /// <summary>
        /// Fixed at true, while the other two passive-mode members take their value from native
        /// output.
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// ftp的服务器地址
        /// </summary>
        public string InsideFtpServerIP
        {
            // The InsideFtp* members use SCKBeiAn_FTPInfo with the same pattern: the trimmed
            // server is joined with the port, and user and password are passed through untrimmed.
            get 
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return string.Format("{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        /// <summary>
        /// ftp的用户ID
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
                bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return AUser.ToString();
            }
        }

        public string InsideFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }

        public Encoding InsideFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // Same case-sensitive "UTF-8" check as the other two FTP encoding getters, falling
                // back to GetEncoding for any other name.
                switch (AEncoding.ToString())
                {
                    case "UTF-8": return Encoding.UTF8;
                    default: return Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }

        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return usePassive;
            }
        }

        /// <summary>
        /// Web版发布上传
        /// </summary>
        public string UploadToWeb
        {
            // UploadToWeb, UploadToInside and CallByJYXT all return the same label text, each as
            // its own literal. CallByJYXT therefore yields that label rather than a yes/no value.
            get { return "制标上传"; }
        }

        /// <summary>
        /// 内部发布上传
        /// </summary>
        public string UploadToInside
        {
            get { return "制标上传"; }
        }

        /// <summary>
        /// Web版答标环节是不是调用制标上传功能
        /// </summary>
        public string CallByJYXT
        {
            get { return "制标上传"; }
        }

        /// <summary>
        /// 制标时投标单位是否可以新增工程
        /// </summary>
        public string IsAddPrj { get { return "false"; } }

        #region 下载网页ID

        /// <summary>
        /// 招标人由网页下载的招投标资料目录
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // IsAddPrj, just above, is a string, so callers must compare or parse "false"
            // (bool.Parse accepts it). Both download-folder paths and WebLoginPageURL return empty
            // strings in this profile.
            get { return ""; }
        }

        /// <summary>
        /// 招标人由网页下载的备案文件目录
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            get { return ""; }
        }

        public string WebLoginPageURL
        {
            get { return ""; }
        }

        #endregion
        #endregion

        #region PB打印程序版本号
        /// <summary>
        /// PB程序版本
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // PB version member; its time member below returns empty text, unlike the ZB, TB and
            // PJ time members, which return a literal.
            get { return "V3.97.03.19"; }
        }
        /// <summary>
        /// PB程序发布时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }
        #endregion

        #region PJ程序版本

        /// <summary>
        /// PJ登录界面LOGO
        /// </summary>
        public string PJLoginTileImageName
        {
            // Uses a jpg extension, unlike LoginTileImageName, which returns a png name.
            get { return "Login.jpg"; }
        }

        /// <summary>
        /// PJ程序版本
        /// </summary>
        public string PJAssemblyFileVersion
        {
            // Written in a different format from the other version members, with no leading V and
            // no zero padding, so code comparing version strings across tools must allow for both
            // forms.
            get { return "1.0.1.1"; }
        }

        /// <summary>
        /// PJ程序版本号发布时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get { return "2017-01-13"; }
        }

        #endregion

        #endregion
	}
}
