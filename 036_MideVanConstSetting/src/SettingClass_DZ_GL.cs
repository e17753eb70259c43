/*
 * Supplies one fixed set of settings through the ISettingClass contract: window titles, prompt
 * text and image names, bid-document signing keywords, display toggles, licence-check and download
 * addresses, database connection strings, FTP endpoints and upload paths. Every member is a
 * get-only property whose body returns a literal, a constant from Const.SettingClass, or a value
 * built on each call. The class holds no fields, so it keeps no state and properties can be read
 * in any order. Each getter carries MethodImplOptions.NoInlining, which stops the JIT from copying
 * the body into callers, so every read runs the getter itself. The two keyword arrays are
 * allocated anew on each read, and the four Encoding properties look up their code page each time.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 电子招标管理系统的设置.
    /// </summary>
    class SettingClass_DZ_GL : ISettingClass
    {
        #region ISettingClass 接口实现

        #region 招投标文件签名许可
        ///<summary>
        ///招投标文件签名许可，如果招标和投标文件计算签名关键词从证书中得到
        ///则此参数为true；否则,签名关键词从本类指定的 ZBSignContent 和 TBSignContent 属性值得到
        ///</summary>
        public bool IsSign
        {
            // Fixed at true. If the rule in the summary holds, the signing keywords come from the
            // certificate, and the ZBSignContent and TBSignContent arrays further down are the
            // fallback that this settings class does not select.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        #endregion

        #region 操作窗体名称
        /// <summary>
        /// 招标系统非超级管理
        /// </summary>
        public string ZB_FormTitle
        {
            // Reads its title from a constant in Const.SettingClass rather than holding a literal.
            // Changing that constant changes this title and ZB_GL_FormTitle together. These two
            // are the only ZB titles in this region that are not empty.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Const.SettingClass.ZhaoBiaoGuanLiBuFen; }
        }
        /// <summary>
        /// 水工系统非超级管理
        /// </summary>
        public string ZB_SG_FormTitle
        {
            // Returns the empty string, not null. A caller that tests with string.IsNullOrEmpty
            // sees it as unset, while a plain null check would treat it as a real title. Most
            // titles in this region follow this pattern.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 建筑系统管理
        /// </summary>
        public string ZB_JL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 设计系统管理
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 货物系统管理
        /// </summary>
        public string ZB_HW_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 其他系统管理
        /// </summary>
        public string ZB_QT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 税利系统
        /// </summary>
        public string ZB_SL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 管理系统
        /// </summary>
        public string ZB_GL_FormTitle
        {
            // Uses the same constant as ZB_FormTitle, so the general tender window and this
            // management window show identical text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Const.SettingClass.ZhaoBiaoGuanLiBuFen; }
        }
        /// <summary>
        /// 全监测系统
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            // Returns empty text like the other sub-system titles. A caller that picks a title by
            // sub-system therefore gets no text for this case.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// The YS and GT titles for ZB, TB and PB have no summary, and all six return empty text.
        /// </summary>
        public string ZB_YS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string TB_YS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string PB_YS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string ZB_GT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string TB_GT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string PB_GT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// Reads a different Const.SettingClass constant from the one ZB_FormTitle uses.
        /// TB_GL_FormTitle further down returns the same value as this property.
        /// </summary>
        public string TB_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Const.SettingClass.TouBiaoGuanLiBuFen; }
        }
        /// <summary>
        /// 水工系统非超级管理
        /// </summary>
        public string TB_SG_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 建筑系统管理
        /// </summary>
        public string TB_JL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 设计系统管理
        /// </summary>
        public string TB_SJ_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 货物系统管理
        /// </summary>
        public string TB_HW_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 其他系统管理
        /// </summary>
        public string TB_QT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 税利系统
        /// </summary>
        public string TB_SL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 管理系统
        /// </summary>
        public string TB_GL_FormTitle
        {
            // Shares its constant with TB_FormTitle, so these two are the only non-empty TB
            // titles. Every other TB sub-system title returns empty text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Const.SettingClass.TouBiaoGuanLiBuFen; }
        }
        /// <summary>
        /// 全监测系统
        /// </summary>
        public string TB_ALL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        /// <summary>
        /// The KS and KC titles for ZB, TB and PB, together with ZB_DY_FormTitle, have no summary
        /// and each return empty text.
        /// </summary>
        public string ZB_KS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string TB_KS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string PB_KS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_KC_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string TB_KC_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string PB_KC_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_DY_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// A bare file name with no folder, so the caller decides which directory it is loaded
        /// from. It pairs with TB_CreateBidText as the picture and the prompt of the create-bid
        /// screen.
        /// </summary>
        public string TB_CreateBidImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "创建投标文件主界面.jpg"; }
        }
        /// <summary>
        /// Plain prompt text with no {0}-style placeholders, so it is shown as it stands next to
        /// the image named by TB_CreateBidImageName.
        /// </summary>
        public string TB_CreateBidText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "请点击创建投标文件进行操作"; }
        }
        /// <summary>
        /// Image for the view-bid screen. It pairs with TB_ViewBidText in the same way as the
        /// create-bid pair above.
        /// </summary>
        public string TB_ViewBidImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "查看检查投标文件主界面.jpg"; }
        }
        public string TB_ViewBidText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "请点击查看投标文件打开投标文件"; }
        }

        /// <summary>
        /// Every PB title in this region returns empty text, this general one and PB_GL_FormTitle
        /// included. The ZB and TB groups differ: their general and GL titles read a constant.
        /// </summary>
        public string PB_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 水工系统非超级管理
        /// </summary>
        public string PB_SG_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 建筑系统管理
        /// </summary>
        public string PB_JL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 设计系统管理
        /// </summary>
        public string PB_SJ_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 货物系统管理
        /// </summary>
        public string PB_HW_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 其他系统管理
        /// </summary>
        public string PB_QT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 税利系统
        /// </summary>
        public string PB_SL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 管理系统
        /// </summary>
        public string PB_GL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        /// <summary>
        /// 全监测系统
        /// </summary>
        public string PB_ALL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        #endregion

        #region 中标通知书基本参数设置
        /// <summary>
        /// 编写评标报告中引用招标标准文本名称
        /// </summary>
        public string BidBookStandardNumber
        {
            // A full document title that already includes its book-title brackets. A report can
            // insert it as it stands, without adding its own quotation marks.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "《葡萄全电子招投标管理系统V5.0软件招标文件示范文本（2015版）》"; }
        }
        /// <summary>
        /// 该工程所属区域，如“山东省”
        /// </summary>
        public string Area
        {
            // Paired with AreaSerialNumber, whose code JS is made of the initials of this name.
            // Changing one without the other makes the two disagree.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "JiangSu"; }
        }
        /// <summary>
        /// 该区域的编号，如山东省为SD，参考地区标识表
        /// </summary>
        public string AreaSerialNumber
        {
            // Short region code that matches Area. It has to be kept in step with that property.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "JS"; }
        }
        /// <summary>
        /// 技术服务电话
        /// </summary>
        public string ServicePhone
        {
            // Display text with a parenthesised label after the number. It cannot be parsed or
            // dialled as digits without first stripping that suffix.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "119（紧急电话）"; }
        }
        /// <summary>
        /// 一次性录入的最大数
        /// </summary>
        public int InputCount
        {
            // A plain int limit on how many entries one batch may take in. Callers compare their
            // count against it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return 1000; }
        }
        /// <summary>
        /// ZBJ through TBS each return a fixed Chinese label. A caller that matches on this text
        /// must use exactly these strings.
        /// </summary>
        public string ZBJ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "招标标价"; }
        }
        public string QZB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "前招标评标结果"; }
        }
        public string TBJ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标总价"; }
        }
        public string QTB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "前投标评标结果"; }
        }
        public string TBZ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标函中标的大写总价"; }
        }
        public string TBH
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标唯一编号"; }
        }
        public string TBY
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标总价运算结果的字符串"; }
        }
        public string TBM
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标总价运算结果的字符串"; }
        }
        public string TBT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标总价运算结果的字符串"; }
        }
        public string ZXB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "最终评标表"; }
        }
        public string ZBS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "招标书"; }
        }
        public string TBS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "投标书"; }
        }
        /// <summary>
        /// 加密锁有效性验证URL
        /// </summary>
        public string LicValidtaAddress
        {
            // LicValidWay further down returns 1, which its summary lists as the HTTP method, so
            // this is the address that path uses. The address already ends in a query string, so
            // any parameter a caller appends must start with an ampersand, not a question mark.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "http://203.0.113.10:9003/(S(12vftn55aejofvzzactss1y2))/WebUsys/AjaxPages/UserLicenseRegisterValid.ashx?v=1.0"; }
        }
        /// <summary>
        /// 加密锁版本更新文件下载路径
        /// </summary>
        public string LicDownLoadPath
        {
            // Download location of an archive. Its path contains Chinese folder names, which
            // travel over HTTP in percent-encoded form, so the request line differs from this raw
            // text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "http://203.0.113.10:9003/(S(12vftn55aejofvzzactss1y2))/AttachFiles/软件下载模块/验证模块/EBPAtuthorize.zip"; }
        }
        /// <summary>
        /// 软件版本号
        /// </summary>
        public string Version
        {
            // The same text appears in PBAssemblyFileVersion and PJAssemblyFileVersion, and with a
            // prefix in the ZB and TB plugin properties. Raising the version means editing each of
            // these properties.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "V5.0.1.7"; }
        }
        /// <summary>
        /// 加密锁有效性验证方式
        /// 1：是http方式验证
        /// 2：是webservice方式
        /// </summary>
        public int LicValidWay
        {
            // A plain int rather than an enum. Any value other than the two listed in the summary
            // would reach callers unchecked.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return 1; }
        }
        /// <summary>
        /// 评标满分
        /// </summary>
        public decimal FullMarks
        {
            // Typed as decimal, so a score such as 87.5 out of 100 stays exact when it is summed
            // or compared against this maximum.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return 100; }
        }
        /// <summary>
        /// 是否显示制作保证金保函按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // The bid-bond button is shown while IsShowSWButton hides the performance-bond button.
            // The two flags are read independently of each other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 是否显示制作履约保证金保函按钮
        /// </summary>
        public bool IsShowSWButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return false; }
        }
        /// <summary>
        /// 是否显示生成演示投标签名文件按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return false; }
        }
        /// <summary>
        /// 是否显示GUID窗体——为了判断加密锁序列号
        /// </summary>
        public bool IsShowGuidForm
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return false; }
        }
        /// <summary>
        /// 是否显示投标书编写辅助提示[弹出信息告诉投标人该开始编写商务标和技术标]
        /// </summary>
        public bool IsShowComposingTips
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return false; }
        }
        /// <summary>
        /// 是否显示查看示范投标书按钮
        /// </summary>
        public bool IsShowViewDemoFile
        {
            // On, while TB_IsShowCreateDemoFileButton above is off. These flags are separate, so
            // the demo can be viewed even though generating a demo signing file stays hidden.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 查看投标书查看表函和签章页签是否显示
        /// </summary>
        public bool IsShowViewZXButton
        {
            // This and the five flags that follow control the view-bid tabs. Four of them are
            // true; the legal-representative ID flag and the bid-price flag are false.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 查看投标书查看履约保证金保函是否显示
        /// </summary>
        public bool IsShowViewSWButton
        {
            // Shows the performance-bond tab in the viewer even though IsShowSWButton hides the
            // button that makes such a bond. Viewing and making are governed separately.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 查看投标书查看投标函是否显示
        /// </summary>
        public bool IsShowViewTBHButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 查看投标书查看投标保证金保函是否显示
        /// </summary>
        public bool IsShowViewZSButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }
        /// <summary>
        /// 查看投标书查看法定代表人身份证件是否显示
        /// </summary>
        public bool IsShowViewFAButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return false; }
        }
        /// <summary>
        /// 查看投标书查看投标价是否显示
        /// </summary>
        public bool IsShowViewTBJButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return false; }
        }
        #endregion

        #region 工程分类代码
        /// <summary>
        /// 工程分类代码
        /// </summary>
        public string ProfessionalType
        {
            // Returned as the string "1", not an int. A caller that compares it with the number 1
            // has to parse it first.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "1"; }
        }
        #endregion

        #region 插件文件和验证方式，以及查看投标书时下载条件设置
        /// <summary>
        /// 招标系统插件所在目录
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // Carries a prefix that PBAssemblyFileVersion and PJAssemblyFileVersion lack. As a
            // result, the ZB and TB plugin folder names differ from the PB and PJ ones.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "HW_V5.0.1.7"; }
        }
        /// <summary>
        /// 招标系统插件加密时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            // Free-form display text written in Chinese date style. It is not a value that
            // DateTime.Parse with the invariant culture will read.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "2015年12月6日"; }
        }
        /// <summary>
        /// 投标系统插件所在目录
        /// </summary>
        public string TBAssemblyFileVersion
        {
            // Returns the same value as ZBAssemblyFileVersion, so the tender plugin and the bid
            // plugin resolve to a folder of the same name.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "HW_V5.0.1.7"; }
        }
        /// <summary>
        /// 投标系统插件加密时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "2015年12月6日"; }
        }
        /// <summary>
        /// 投标书文件大小
        /// </summary>
        public decimal TBFileSize
        {
            // The M suffix is C#'s decimal literal marker, not megabytes. The value is 25, and
            // this property does not state the unit.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return 25M; }
        }
        #endregion

        #region 公共类使用变量

        #region LoginTilePicture
        /// <summary>
        /// 存储登录窗体标题背景图片的图片文件名，并要求该图片文件存储在应用程序执行目录下一级文件夹[ImageFiles]
        /// </summary>
        public string LoginTileImageName
        {
            // Returns string.Empty. Path.Combine with the image folder and this value yields just
            // the folder path, so a caller has to treat empty as meaning there is no title image
            // before it loads a file.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return string.Empty; }
        }
        #endregion

        #region SettingClass_DZ_GL
        /// <summary>
        /// 招标文件签章关键字段(针对电子招投标一体化系统)[文件自动生成为带CA签章的电子投标书提示用到]
        /// </summary>
        public string[] ZBSignContent
        {
            // Allocates a new four-element array on every read. A caller may therefore modify the
            // returned array without changing what the next caller receives.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // These four keywords, in this order, are also the first four entries of
                // TBSignContent. Indexes 0 to 3 therefore name the same field in both arrays.
                return new string[4] { "工程名称", "标段名称", "工程编号", "招标编号" };
            }
        }
        /// <summary>
        /// 投标文件签章关键字段(针对电子招投标一体化系统)[文件自动生成为带CA签章的电子投标书提示用到]
        /// </summary>
        public string[] TBSignContent
        {
            // Builds a six-element array on each read. The local variable shares the property's
            // name but refers only to this array.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                //电子招投标一体化关键字段[文件自动生成为带CA签章的电子投标书提示用到]
                string[] TBSignContent = new string[6] 
                { "工程名称", "标段名称"
                ,"工程编号","招标编号","投标单位","投标签章单位"
                };
                // Returns the fresh array, so changes made by one caller are not shared, as with
                // ZBSignContent. The two entries beyond ZBSignContent's four are bidder fields.
                return TBSignContent;
            }
        }
        #endregion

        #region BA_FormTitle
        /// <summary>
        /// FormBA_ZhengBiaoInfoSetting 窗体标题
        /// </summary>
        public string BA_FormTitle
        {
            // Returns empty text like most of the titles in this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        #endregion

        #region FormBidCheckTool字节集版数据设置
        /// <summary>
        /// 项目文件真伪性检查操作字节集表连接字符串——投标书编写中工具的连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // SqlClient-style connection string. The number after the comma in Data Source is the
            // TCP port, so the server is reached on a non-default port. Current Language sets the
            // SQL Server session language, which affects date formats and message text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "Data Source=203.0.113.10,9002;Persist Security Info=True;Initial Catalog=Tender_V50;User ID=sa;Password=YOUR_DB_PASSWORD;Current Language=简体中文;"; }
        }
        #endregion

        #region FtpParam配置
        /// <summary>
        /// 系统默认FTP服务器数据库参数
        /// </summary>
        public string WebDBConnectionString
        {
            // Here the password value is wrapped in single quotes, unlike in
            // BidBookCheckDBConnectionString. Connection-string parsing removes such quotes, so
            // both strings yield the same password.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "Data Source=203.0.113.10,9002;Persist Security Info=True;Initial Catalog=Tender_V50;User ID=sa;Password='YOUR_DB_PASSWORD';Current Language=简体中文;"; }
        }
        /// <summary>
        /// 交易中心数据库连接字符串[20140707添此参数]
        /// </summary>
        public string JYZXDBConnectionString
        {
            // Identical text to WebDBConnectionString, so both open the same server and catalog.
            // Either can be pointed elsewhere without affecting the other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "Data Source=203.0.113.10,9002;Persist Security Info=True;Initial Catalog=Tender_V50;User ID=sa;Password='YOUR_DB_PASSWORD';Current Language=简体中文;"; }
        }
        /// <summary>
        /// 默认系统FTP服务器IP[20140707添此参数]
        /// </summary>
        public string DefaultFtpServerIP
        {
            // First of four FTP groups: Default, Web, WebZBR and Inside. Each group has a host,
            // user, password, encoding and passive flag, and in this class all four groups hold
            // the same values.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "203.0.113.10"; }
        }
        /// <summary>
        /// 默认系统FTP服务器用户ID[20140707添此参数]
        /// </summary>
        public string DefaultFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "ftpuser"; }
        }
        /// <summary>
        /// 默认系统FTP服务器用户密码[20140707添此参数]
        /// </summary>
        public string DefaultFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "YOUR_FTP_PASSWORD"; }
        }
        /// <summary>
        /// 默认系统FTP服务器编码[20140707添此参数]
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            // Looks up the GB2312 code page on every read. On .NET Core and later, GetEncoding
            // finds this name only after CodePagesEncodingProvider.Instance has been registered;
            // otherwise it throws.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return System.Text.Encoding.GetEncoding("GB2312"); }
        }
        /// <summary>
        /// 是否使用被动方式连接默认系统FTP服务器[20140707添此参数]
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            // In FTP passive mode the client opens the data connection to a port that the server
            // announces, instead of the server connecting back to the client.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 系统上传FTP服务器IP
        /// </summary>
        public string WebFtpServerIP
        {
            // Web group. It holds the same host and account as the Default group, but edits to one
            // group do not carry over to the other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "203.0.113.10"; }
        }
        /// <summary>
        /// 系统上传FTP服务器用户ID
        /// </summary>
        public string WebFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "ftpuser"; }
        }
        /// <summary>
        /// 系统上传FTP服务器用户密码
        /// </summary>
        public string WebFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "YOUR_FTP_PASSWORD"; }
        }
        /// <summary>
        /// 系统上传FTP服务器编码
        /// </summary>
        public Encoding WebFtpEncoding
        {
            // Decides how Chinese characters in file names become bytes for this group. A mismatch
            // with the server's encoding turns those names into unreadable text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return System.Text.Encoding.GetEncoding("GB2312"); }
        }
        /// <summary>
        /// 是否使用被动方式连接系统上传FTP服务器
        /// </summary>
        public bool WebFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 招标人系统上传FTP服务器IP【内网】
        /// </summary>
        public string WebZBRFtpServerIP
        {
            // WebZBR group, marked internal in its summary. Its values match those of the other
            // three groups.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "203.0.113.10"; }
        }
        /// <summary>
        /// 招标人系统上传FTP服务器用户ID
        /// </summary>
        public string WebZBRFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "ftpuser"; }
        }
        /// <summary>
        /// 招标人系统上传FTP服务器用户密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "YOUR_FTP_PASSWORD"; }
        }
        /// <summary>
        /// 系统上传FTP服务器编码
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return System.Text.Encoding.GetEncoding("GB2312"); }
        }
        /// <summary>
        /// 是否使用被动方式连接招标人上传FTP服务器
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// 内网系统上传FTP服务器IP
        /// </summary>
        public string InsideFtpServerIP
        {
            // Inside group, the fourth FTP set. It uses the same host, account, encoding and
            // passive setting as the other groups.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "203.0.113.10"; }
        }
        /// <summary>
        /// 内网系统FTP服务器用户ID
        /// </summary>
        public string InsideFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "ftpuser"; }
        }
        /// <summary>
        /// 内网系统FTP服务器用户密码
        /// </summary>
        public string InsideFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "YOUR_FTP_PASSWORD"; }
        }
        /// <summary>
        /// 内网系统FTP服务器编码
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return System.Text.Encoding.GetEncoding("GB2312"); }
        }
        /// <summary>
        /// 是否使用被动方式连接内网FTP服务器
        /// </summary>
        public bool InsideFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return true; }
        }


        #endregion

        #region 上传到互联网的FTP服务器
        /// <summary>
        /// 控制专门上传到网站的2个按钮的可用性，true:可用 false:不可用
        /// </summary>
        public string UploadToWeb
        {
            // The flag is returned as a string. A caller must compare text or call bool.Parse;
            // bool.Parse accepts "true" in any letter case, while a plain == comparison does not.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "true"; }
        }
        /// <summary>
        /// 控制专门上传到内网的2个按钮的可用性，true:可用 false:不可用
        /// </summary>
        public string UploadToInside
        {
            // Uses the same string form as UploadToWeb, so the same parsing rule applies.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "true"; }
        }
        #endregion

        #region 交易局系统调用
        /// <summary>
        /// 是否被交易局系统调用local [true-需要显示返回按钮 false-不显示返回按钮]
        /// </summary>
        public string CallByJYXT
        {
            // Also a text flag. With "true", the summary says the return button is shown.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "true"; }
        }

        /// <summary>
        /// 1:新增标段
        /// 2:取消招标
        /// 3:其他操作
        /// </summary>
        public string IsAddPrj
        {
            // A code kept as text: "1" selects the first case in the summary's list. A caller that
            // compares it with an int has to parse it first.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "1"; }
        }
        #endregion

        #region 上传文件到服务器上的那个路径

        /// <summary>
        /// 上传文件到服务器上的那个路径,专供招标人用
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // Relative server path with forward slashes and a trailing slash, so a file name can
            // be appended directly. It shares its parent folder with WebPath_BYWJ_ZBR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return @"InstallFiles/2014_09_26_10_51_42/项目招标文件/"; }
        }


        /// <summary>
        /// 上传文件到服务器上的那个路径,专供招标人用
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            // Sibling of WebPath_ZBWJ_ZBR under the same parent folder, used for the
            // change-appendix files.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return @"InstallFiles/2014_09_26_10_51_42/项目变更附录/"; }
        }
        #endregion

        #region WebLoginPageURL
        /// <summary>
        /// 专供加密锁注册窗体调用，系统登录入口页面URL
        /// </summary>
        public string WebLoginPageURL
        {
            // Verbatim literal; nothing in it needs escaping. It shares host, port and path prefix
            // with LicValidtaAddress and LicDownLoadPath, so moving the server means editing all
            // three.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return @" http://203.0.113.10:9003/(S(12vftn55aejofvzzactss1y2))/WebUsys/DfTologin.aspx"; }
        }
        #endregion

        #region 评标插件和文件设置
        /// <summary>
        /// 评标插件所在目录
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // Same text as Version, with no prefix, unlike the ZB and TB plugin folder values.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "V5.0.1.7"; }
        }
        /// <summary>
        /// 评标插件加密时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            // Empty, while the ZB, TB and PJ plugin times hold text. A caller that displays it
            // gets a blank.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        #endregion

        #region 评价系统参数设置
        /// <summary>
        /// 评价系统登录窗体标题背景图片的图片文件名
        /// </summary>
        public string PJLoginTileImageName
        {
            // A bare image file name. Of the two login title images in this class, only this one
            // names a file, since LoginTileImageName is empty.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return @"评标委员会网络评分管理系统.jpg"; }
        }
        /// <summary>
        /// 评价系统插件所在目录
        /// </summary>
        public string PJAssemblyFileVersion
        {
            // Same value as PBAssemblyFileVersion.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "V5.0.1.7"; }
        }
        /// <summary>
        /// 评价系统插件加密时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            // Same text as the ZB and TB plugin time properties.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return "2015年12月6日"; }
        }
        #endregion

        #endregion 公共类使用变量


        #endregion ISettingClass 接口实现
    }

}
