/*
 * Supplies one fixed set of configuration values through the ISettingClass contract: window
 * titles, branding text and image names, area identifiers, column-name keys, license and login
 * endpoints, version labels, score and file-size limits, toolbar visibility flags, database
 * connection strings and FTP settings. The class has no fields and no state. Every member is a
 * read-only property whose getter returns a literal or builds a new object, so reads can happen in
 * any order. Each getter is marked NoInlining, which stops the JIT from folding the value into
 * callers, so every read is a real call into this class. The encoding getters call
 * Encoding.GetEncoding on each read, and the array getters allocate a new array on each read.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 执业资格类SettingClass
    /// </summary>
    internal class SettingClass_GY_SG : ISettingClass
    {

        /// <summary>
        /// 是否发送签名请求
        /// </summary>
        public  bool IsSign
        {
            // A constant false with no input or state behind it. Every consumer reading this flag
            // through this implementation gets the same answer.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 评标办主任程序界面标题
        /// </summary>
        public  string ZB_FormTitle
        {
            // Returns the same text as ZB_SG_FormTitle, so both windows show one title. Edit both
            // getters together to keep them matching.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "评标管理-监督部门管理系统"; }
        }

        /// <summary>
        /// 评标办省管程序界面标题
        /// </summary>
        public  string ZB_SG_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "评标管理-监督部门管理系统"; }
        }

        /// <summary>
        /// 评标办建立程序界面标题
        /// </summary>
        public  string ZB_JL_FormTitle
        {
            // Returns String.Empty rather than null, so callers can concatenate or compare the
            // result without a null check. The same holds for every other title getter here that
            // returns String.Empty.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办施工主要负责人程序界面标题
        /// </summary>
        public  string ZB_SJ_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办货物程序界面标题
        /// </summary>
        public  string ZB_HW_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办勘察程序界面标题
        /// </summary>
        public  string ZB_QT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办设计程序界面标题
        /// </summary>
        public  string ZB_SL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办化工程序界面标题
        /// </summary>
        public  string ZB_GL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办电力程序界面标题
        /// </summary>
        public  string ZB_ALL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办市政程序界面标题
        /// </summary>
        public  string ZB_YS_FormTitle
        {
            // ZB_YS, TB_YS and PB_YS are three separate interface members. Each returns its own
            // literal, so changing one leaves the other two unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办市政程序界面标题
        /// </summary>
        public  string TB_YS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办市政程序界面标题
        /// </summary>
        public  string PB_YS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办公路程序界面标题
        /// </summary>
        public  string ZB_GT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办公路程序界面标题
        /// </summary>
        public  string TB_GT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办公路程序界面标题
        /// </summary>
        public  string PB_GT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办程序界面标题
        /// </summary>
        public  string TB_FormTitle
        {
            // Returns the same text as TB_SG_FormTitle, so both windows show one title.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "投标系统"; }
        }

        /// <summary>
        /// 投标办省管程序界面标题
        /// </summary>
        public  string TB_SG_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "投标系统"; }
        }

        /// <summary>
        /// 投标办建立程序界面标题
        /// </summary>
        public  string TB_JL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办施工主要负责人程序界面标题
        /// </summary>
        public  string TB_SJ_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办货物程序界面标题
        /// </summary>
        public  string TB_HW_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办勘察程序界面标题
        /// </summary>
        public  string TB_QT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办设计程序界面标题
        /// </summary>
        public  string TB_SL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办化工程序界面标题
        /// </summary>
        public  string TB_GL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办电力程序界面标题
        /// </summary>
        public  string TB_ALL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办快速评标数据程序界面标题
        /// </summary>
        public  string ZB_KS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办程序界面标题
        /// </summary>
        public  string TB_KS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办货物程序界面标题
        /// </summary>
        public  string PB_KS_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办勘察程序界面标题
        /// </summary>
        public  string ZB_DY_FormTitle
        {
            // The summary above repeats the one on ZB_QT_FormTitle. Go by the property name when
            // wiring it, because the two are distinct interface members.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        #region 个性化标书制作系统相关
        /// <summary>
        /// 标书制作系统界面图标文件名
        /// </summary>
        public  string TB_CreateBidImageName
        {
            // This name ends in a .jpg extension, while TB_ViewBidImageName has no extension. Code
            // that loads either image by name has to handle both forms.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "示例单位政府采购投标文件制作系统.jpg"; }
        }

        /// <summary>
        /// 标书制作系统界面文字显示内容
        /// </summary>
        public  string TB_CreateBidText
        {
            // The value is an HTML fragment, not plain text, so it must be shown by something that
            // renders markup. The <br /> splits it into two lines, and the run of &nbsp; entities
            // indents the second line.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "<font color=#3443555>示例单位政府采购投标文件 <br /> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp制作系统"; }
        }

        /// <summary>
        /// 查看标书系统界面图标文件名
        /// </summary>
        public string TB_ViewBidImageName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "示例单位政府采购电子标书"; }
        }

        /// <summary>
        /// 查看标书系统界面文字显示内容
        /// </summary>
        public  string TB_ViewBidText
        {
            // The same HTML layout as TB_CreateBidText, with a longer run of non-breaking spaces,
            // so this second line is indented further.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "<font color=#3443555>示例单位政府采购电子标书 <br />&nbsp;&nbsp;&nbsp;&nbsp;&nbsp&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;解密系统"; }
        }
        #endregion

        /// <summary>
        /// 评标办货物程序界面标题
        /// </summary>
        public  string PB_FormTitle
        {
            // The PB title getters that follow mirror the ZB and TB sets, one getter for each
            // suffix. Each returns its own value independently.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办省管程序界面标题
        /// </summary>
        public  string PB_SG_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办建立程序界面标题
        /// </summary>
        public  string PB_JL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办施工主要负责人程序界面标题
        /// </summary>
        public  string PB_SJ_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办货物程序界面标题
        /// </summary>
        public  string PB_HW_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办勘察程序界面标题
        /// </summary>
        public  string PB_QT_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办设计程序界面标题
        /// </summary>
        public  string PB_SL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办化工程序界面标题
        /// </summary>
        public  string PB_GL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办电力程序界面标题
        /// </summary>
        public  string PB_ALL_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }
        
        /// <summary>
        /// 评标办快速评标数据程序界面标题
        /// </summary>
        public  string ZB_KC_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 投标办程序界面标题
        /// </summary>
        public  string TB_KC_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 评标办勘察程序界面标题
        /// </summary>
        public  string PB_KC_FormTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 标书制作系统规范号
        /// </summary>
        public  string BidBookStandardNumber
        {
            // Returned as text rather than a number, so any comparison a caller makes against it
            // is a string comparison.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2011"; }
        }

        #region 取得Area相关信息
        /// <summary>
        /// 取得本标区域名称
        /// </summary>
        public  string Area
        {
            // Paired with AreaSerialNumber below. Change both together so the name and the
            // identifier keep describing the same area.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "全省"; }
        }

        /// <summary>
        /// 取得本标区域序列号
        /// </summary>
        public  string AreaSerialNumber
        {
            // Kept as a string, so the digits are returned exactly as written and no numeric
            // conversion can alter them.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "510000"; }
        }
        #endregion

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "000-00000000"; }
        }

        /// <summary>
        /// 系统中经常使用的循环最触发次数
        /// </summary>
        public int InputCount
        {
            // Returned as an int. Every consumer that reads it gets the same limit, so changing it
            // here changes it for all of them at once.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 1000; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string ZBJ
        {
            // ZBJ, TBJ, TBZ, TBH, TBY, ZBS and TBS each return a column name equal to the
            // property's own name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "ZBJ"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string QZB
        {
            // Unlike ZBJ, the column name returned here differs from the property name. Callers
            // must use the returned value rather than the property name when they address the
            // column.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "QZBea_status"; }
        }


        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBJ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBJ"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string QTB
        {
            // Like QZB, this returns a name with the ea_status suffix rather than the property's
            // own name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "QTBea_status"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBZ"; }

        }
        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBH
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBH"; }
        }


        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBY"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBM
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBY"; }
        }


        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBY"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string ZXB
        {
            // A third member following the QZB and QTB pattern, returning a column name with the
            // ea_status suffix.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "ZXBea_status"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string ZBS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "ZBS"; }
        }

        /// <summary>
        /// 表示评标办的列名
        /// </summary>
        public string TBS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TBS"; }
        }

        /// <summary>
        /// 在线升级许可证网址
        /// </summary>
        public string LicValidtaAddress
        {
            // LicDownLoadPath returns only the scheme, host and port of the same server as this
            // URL, with no trailing slash.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "http://203.0.113.10:8091/GX_Default.aspx"; }
        }

        /// <summary>
        /// 在线升级许可证网址
        /// </summary>
        public string LicDownLoadPath
        {
            // There is no trailing slash, so a caller that appends a relative path must add the
            // separator itself.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "http://203.0.113.10:8091"; }
        }

        /// <summary>
        /// 评标办当前版本
        /// </summary>
        public  string Version
        {
            // This literal is repeated in ZBAssemblyFileVersion, TBAssemblyFileVersion,
            // PBAssemblyFileVersion and PJAssemblyFileVersion. Update all five together or they
            // will report different versions.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2.17.12"; }
        }

        /// <summary>
        /// 指定许可证验证方式:手动 0 自动 1
        /// </summary>
        public  int LicValidWay
        {
            // The value 1 selects automatic validation under the 0/1 mapping in the summary. That
            // mapping defines no other values.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 1; }
        }

        #region FormulaSystem相关
        /// <summary>
        /// 满分值
        /// </summary>
        public decimal FullMarks
        {
            // The M suffix makes this a decimal literal. Score arithmetic against it therefore
            // uses base-10 decimal rounding instead of binary floating point, so a value like 37.5
            // stays exact.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 100M; }
        }
        #endregion

        #region 电子交易相关控制

        /// <summary>
        /// 投标系统主窗体上是否展示证书工具栏按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // This main-window certificate button is shown, while IsShowSWButton below hides the
            // business-response button. The two flags are independent.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 投标系统主窗体上是否展示商务应答工具栏按钮
        /// </summary>
        public bool IsShowSWButton
        {
            // This hides only the main-window business-response button. IsShowViewSWButton further
            // down still returns true for the separate view button.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 是否显示创建灌标文件功能按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            // This flag and IsShowGuidForm and IsShowComposingTips below are all constant false,
            // so the features they gate stay off under this configuration.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 制作系统是否显示GuidForm按钮及相关功能
        /// </summary>
        public bool IsShowGuidForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 制作系统是否显示制作标书时的温馨提示信息
        /// </summary>
        public bool IsShowComposingTips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 是否显示查看演示文件
        /// </summary>
        public bool IsShowViewDemoFile
        {
            // The five view-related flags from here on return true. IsShowViewFAButton and
            // IsShowViewTBJButton return false.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 是否显示“查看响应文件”按钮
        /// </summary>
        public bool IsShowViewZXButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 是否显示“查看商务应答”按钮
        /// </summary>
        public bool IsShowViewSWButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 是否显示“查看投标函”按钮
        /// </summary>
        public bool IsShowViewTBHButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 是否显示“查看证书”按钮
        /// </summary>
        public bool IsShowViewZSButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 是否显示“查看付款”按钮
        /// </summary>
        public bool IsShowViewFAButton
        {
            // Constant false, so the payment view button is hidden under this configuration.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 是否显示“查看投标单价”按钮
        /// </summary>
        public bool IsShowViewTBJButton
        {
            // Constant false, so the bid unit-price view button is hidden under this
            // configuration.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// 交易资质类别
        /// </summary>
        public string ProfessionalType
        {
            // A one-character code returned as a string. IsAddPrj returns the same literal, but
            // the two are separate members and can be changed independently.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "A"; }
        }

        #endregion

        /// <summary>
        /// 评标办当前客户端版本(版本文件的版本号)
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // Must stay in step with Version and the other assembly-version getters, which return
            // the same literal.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2.17.12"; }
        }

        /// <summary>
        /// 评标办当前客户端版本的生成时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            // The build time is dotted text, not a DateTime. A caller that parses it needs a
            // custom format matching the dots.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2013.12.30"; }
        }

        /// <summary>
        /// 投标办当前客户端版本(版本文件的版本号)
        /// </summary>
        public string TBAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2.17.12"; }
        }

        /// <summary>
        /// 投标办当前客户端版本的生成时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            // Matches ZBAssemblyFileVersionTime, so both clients report the same build time.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2013.12.30"; }
        }

        /// <summary>
        /// 电子投标文件的大小不得超过25M
        /// </summary>
        public decimal TBFileSize
        {
            // The limit is a decimal in megabytes, so a byte count must be converted before
            // comparing. If a megabyte is 1024 × 1024 bytes, 25 units equal 26,214,400 bytes.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 25M; }
        }

        /// <summary>
        /// 登录界面背景图片文件名（为空表示使用系统默认图片）
        /// </summary>
        public string LoginTileImageName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// 法人以及企业证书授权人签名下面的文字，往evaluation.DAT中存储
        /// </summary>
        public string[] ZBSignContent
        {
            // Each read builds a new four-element array, so a caller that modifies the array it
            // receives does not change what the next read returns.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new string[] { "报价", "总价", "证股比", "势技比" }; }
        }

        /// <summary>
        /// 法人以及授权人签名下面的文字，往ProjectInfo.txt中存储
        /// </summary>
        public string[] TBSignContent
        {
            // Each read builds a new six-element array, independent of ZBSignContent. The two
            // lists share their first two entries.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new string[] { "报价", "总价", "保证金", "部门编号", "标段号", "评标办验证码" }; }
        }

        /// <summary>
        /// 评标办主任程序界面标题
        /// </summary>
        public  string BA_FormTitle
        {
            // This is a separate member from ZB_FormTitle despite the matching summary. It returns
            // String.Empty rather than that getter's text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return String.Empty; }
        }

        /// <summary>
        /// Returns an ADO.NET-style connection string of semicolon-separated key=value pairs naming
        /// the server, database, user and password. The bracketed database name is passed through
        /// as part of the value.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "server=192.168.5.196;database=[Yearning.SandBox];UID=VPN;PWD=<password>"; }
        }

        /// <summary>
        /// The same database name as BidBookCheckDBConnectionString, but a different server and
        /// login. In SQL Server syntax, the comma in the server value separates host from TCP port.
        /// </summary>
        public string WebDBConnectionString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "server=sqlserver.example,22123;database=[Yearning.SandBox];UID=bidvpn;PWD=<password>"; }
        }

		/// <summary>
		/// The same server and login as BidBookCheckDBConnectionString, but a different database,
		/// so the two connections reach different catalogs on one host.
		/// </summary>
		public string JYZXDBConnectionString
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "server=192.168.5.196;database=e_trading_md;UID=VPN;PWD=<password>"; }
		}


        /// <summary>
        /// 默认FTP服务器IP
        /// </summary>
        public string DefaultFtpServerIP
        {
            // Starts the first of four FTP groups: Default, Web, WebZBR and Inside. Each group has
            // a server, user, password, encoding and passive flag. All four groups currently
            // return identical values and differ only by which property a caller reads.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "192.168.5.196"; }
        }

        /// <summary>
        /// 默认FTP服务器IP对应的用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            // Paired with DefaultFtpServerIP and DefaultFtpPassword. Change the three together so
            // the login matches the host.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "kcftp"; }
        }

        /// <summary>
        /// 默认FTP服务器IP对应的密码
        /// </summary>
        public string DefaultFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "<ftp-password>"; }
           
        }

        /// <summary>
        /// 默认FTP服务器IP对应的使用的编码
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            // A new Encoding lookup runs on each read. On .NET Core and later, GetEncoding with
            // this name throws unless a code-pages encoding provider has been registered first.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        /// 默认FTP服务器IP是否使用被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            // In passive mode the client opens the data connection to the server. This works
            // through client-side firewalls or NAT that block inbound connections.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 服务器IP
        /// </summary>
        public string WebFtpServerIP
        {
            // Web group: same host as the Default group. Editing one group does not change the
            // others.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "192.168.5.196"; }
        }
        /// <summary>
        /// 服务器IP对应的用户名
        /// </summary>
        public string WebFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "kcftp"; }
        }
        /// <summary>
        /// 服务器IP对应的密码
        /// </summary>
        public string WebFtpPassword
        {
            // The Web group password must match WebFtpUserID on the host returned by
            // WebFtpServerIP.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "<ftp-password>"; }
        }
        /// <summary>
        /// 服务器IP对应的使用的编码
        /// </summary>
        public Encoding WebFtpEncoding
        {
            // The same code-page lookup as DefaultFtpEncoding, with the same provider requirement
            // on .NET Core and later.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        ///公网服务器IP是否使用被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 服务器IP
        /// </summary>
        public string WebZBRFtpServerIP
        {
            // WebZBR group: a third copy of the same host, user, encoding and passive settings,
            // read through its own members.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "192.168.5.196"; }
        }
        /// <summary>
        /// 服务器IP对应的用户名
        /// </summary>
        public string WebZBRFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "kcftp"; }
        }
        /// <summary>
        /// 服务器IP对应的密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "<ftp-password>"; }
        }
        /// <summary>
        /// 服务器IP对应的使用的编码
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            // A new Encoding lookup runs on each read, as in the other groups. It uses the same
            // code page so file names sent to this server are encoded like those sent to the other
            // three.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        /// 公网服务器IP是否使用被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 服务器IP
        /// </summary>
        public string InsideFtpServerIP
        {
            // Inside group: the fourth copy of the FTP settings. Its passive flag and encoding
            // match the other three groups.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "192.168.5.196"; }
        }
        /// <summary>
        /// 服务器IP对应的用户名
        /// </summary>
        public string InsideFtpUserID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "kcftp"; }
        }
        /// <summary>
        /// 服务器IP对应的密码
        /// </summary>
        public string InsideFtpPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "<ftp-password>"; }
        }
        /// <summary>
        /// 服务器IP对应的使用的编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        ///公网服务器IP是否使用被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            // Like the other three passive flags, this returns true, so all four FTP groups use
            // passive mode.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 上传文件标记
        /// </summary>
        public string UploadToWeb { [MethodImpl(MethodImplOptions.NoInlining)] get { return "0"; } }
        /// <summary>
        /// 上传文件标记
        /// </summary>
        public string UploadToInside { [MethodImpl(MethodImplOptions.NoInlining)] get { return "0"; } }
        /// <summary>
        /// 上传文件标记
        /// </summary>
        public string CallByJYXT { [MethodImpl(MethodImplOptions.NoInlining)] get { return "0"; } }

        /// <summary>
        /// 指定是否添加交易体系增加当前项目到数据库
        /// </summary>
        public string IsAddPrj { [MethodImpl(MethodImplOptions.NoInlining)] get { return "A"; } }

        /// <summary>
        /// An ftp URL ending in a slash, so appending a file name yields a full path.
        /// WebPath_BYWJ_ZBR returns the same literal.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "ftp://203.0.113.20:23/"; }
        }
        /// <summary>
        /// Identical to WebPath_ZBWJ_ZBR. Both currently point at one location, but each can be
        /// changed on its own.
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "ftp://203.0.113.20:23/"; }
        }
        /// <summary>
        /// Uses the same host and port as the license getters above. Moving that server means
        /// updating all three URLs.
        /// </summary>
        public string WebLoginPageURL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
             get { return "http://203.0.113.10:8091/InternetSubSystem/project/login.htm"; }
        }


        /// <summary>
        /// 评标办当前客户端版本(版本文件的版本号)
        /// </summary>
        public string PBAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2.17.12"; }
        }

        /// <summary>
        /// 评标办当前客户端版本的生成时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            // Unlike the ZB, TB and PJ build-time getters, this returns an empty string, so code
            // that parses it as a date must handle empty input.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        #region PJ相关项目

        /// <summary>
        /// 登录页面背景图片
        /// </summary>
        public string PJLoginTileImageName
        {
            // Returns a concrete file name, whereas LoginTileImageName returns String.Empty, so
            // the two login screens get different background values.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "TitleBackGround.jpg"; }
        }
        /// <summary>
        /// The same version literal as the other assembly-version getters; keep them in step.
        /// </summary>
        public string PJAssemblyFileVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2.17.12"; }
        }
        /// <summary>
        /// The same dotted build-time text as ZBAssemblyFileVersionTime and
        /// TBAssemblyFileVersionTime, and the same parsing note applies.
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "2013.12.30"; }
        }
        #endregion
    }
     
}
