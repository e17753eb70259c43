/*
 * Supplies one fixed set of settings through the ISettingClass interface: window titles, image and
 * folder names, bid-document limits, license and version strings, signature content, database
 * connection strings and four FTP endpoint profiles. Every member is a read-only property whose
 * getter returns a literal or a library value. The class therefore holds no fields, shares no
 * state and needs no particular call order, and reading a property twice gives equal values.
 * Settings left unset here come back as empty strings rather than null, so callers testing for
 * absence must check for emptiness.
 */
using System;
using System.Text;
using System.Data.SqlClient;


namespace MideVan.ConstSetting
{
    /// <summary>
    /// Implements the interface with hard-coded values only. Nothing is read from a file, the
    /// registry or a database at run time, so changing any setting means editing a literal here and
    /// rebuilding.
    /// </summary>
    class SettingClass_TY_HW : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// 是否是签名版
        /// </summary>
        public bool IsSign
        {
            // Always false for this configuration; no other member in this class reads it.
            get { return false; }
        }

        /// <summary>
        /// 招标会话窗体头
        /// </summary>
        public string ZB_FormTitle
        {
            // Only the general bidding title and the HW-named bidding title return this text;
            // every other bidding-category title in this block returns an empty string, not null.
            get { return "示范电子交易服务平台"; }
        }

        /// <summary>
        /// 招标-施工会话窗体头
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-监管会话窗体头
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-设计会话窗体头
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-货物会话窗体头
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return "示范电子交易服务平台"; }
        }

        /// <summary>
        /// 招标-其它会话窗体头
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-勘察会话窗体头
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-工料会话窗体头
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-综合会话窗体头
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-勘察会话窗体头
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-勘察会话窗体头
        /// </summary>
        public string TB_KS_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 评标-勘察会话窗体头
        /// </summary>
        public string PB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-测绘会话窗体头
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-测绘会话窗体头
        /// </summary>
        public string TB_YS_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 评标-测绘会话窗体头
        /// </summary>
        public string PB_YS_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 招标-岩土会话窗体头
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-岩土会话窗体头
        /// </summary>
        public string TB_GT_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 评标-岩土会话窗体头
        /// </summary>
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-工勘会话窗体头
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-工勘会话窗体头
        /// </summary>
        public string TB_KC_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 评标-工勘会话窗体头
        /// </summary>
        public string PB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标会话窗体头
        /// </summary>
        public string TB_FormTitle
        {
            // The tender side splits the same way as the bidding side: only this general title and
            // TB_HW_FormTitle are non-empty.
            get { return "示范电子交易服务平台"; }
        }

        /// <summary>
        /// 投标-施工会话窗体头
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-监管会话窗体头
        /// </summary>
        public string TB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-设计会话窗体头
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-货物会话窗体头
        /// </summary>
        public string TB_HW_FormTitle
        {
            get { return "示范电子交易服务平台"; }
        }

        /// <summary>
        /// 投标-其它会话窗体头
        /// </summary>
        public string TB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-勘察会话窗体头
        /// </summary>
        public string TB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-工料会话窗体头
        /// </summary>
        public string TB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标-综合会话窗体头
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标-电仪会话窗体头
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 制作标书过程中的图片文件名
        /// </summary>
        public string TB_CreateBidImageName
        {
            // The doubled backslash is a C# escape, so the returned relative path has one
            // backslash between folder and file name. The path is not rooted, so a file API given
            // it directly resolves it against the process's current directory.
            get { return "Image\\ForTB_3.jpg"; }
        }

        /// <summary>
        /// 制作标书过程中的文字
        /// </summary>
        public string TB_CreateBidText
        {
            // The phone text is embedded in this literal rather than taken from ServicePhone,
            // which returns an empty string. The creation and viewing texts are separate but
            // identical literals, so editing one leaves the other unchanged.
            get { return "若有问题请联系服务电话:000-00000000"; }
        }

        /// <summary>
        /// 查看标书过程中的图片文件名
        /// </summary>
        public string TB_ViewBidImageName
        {
            get { return "Image\\ForTB_4.jpg"; }
        }

        /// <summary>
        /// 查看标书过程中的文字
        /// </summary>
        public string TB_ViewBidText
        {
            get { return "若有问题请联系服务电话:000-00000000"; }
        }

        /// <summary>
        /// 评标会话窗体头
        /// </summary>
        public string PB_FormTitle
        {
            get { return "示范电子交易服务平台"; }
        }

        /// <summary>
        /// 评标-施工会话窗体头
        /// </summary>
        public string PB_SG_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标-监管会话窗体头
        /// </summary>
        public string PB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标-设计会话窗体头
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标-货物会话窗体头
        /// </summary>
        public string PB_HW_FormTitle
        {
            get { return "示范电子交易服务平台"; }
        }

        /// <summary>
        /// 评标-其它会话窗体头
        /// </summary>
        public string PB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标-勘察会话窗体头
        /// </summary>
        public string PB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标-工料会话窗体头
        /// </summary>
        public string PB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标-综合会话窗体头
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 标书标准号
        /// </summary>
        public string BidBookStandardNumber
        {
            get { return "QITEC-JY-L-401-2-0001"; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string Area
        {
            get { return "供应商空格"; }
        }

        /// <summary>
        /// 单位编号
        /// </summary>
        public string AreaSerialNumber
        {
            // Returned as a four-character string rather than a number, so its leading zeros
            // survive when shown or compared as text.
            get { return "0000"; }
        }

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone
        {
            get { return ""; }
        }

        /// <summary>
        /// 输入框字符个数
        /// </summary>
        public int InputCount
        {
            // A plain int limit of 800 characters; it is the same for every caller and every input
            // box that reads it.
            get { return 800; }
        }

        /// <summary>
        /// 招标书路径
        /// </summary>
        public string ZBJ
        {
            // The same folder name reappears inside ZBS as a separate literal, so renaming it here
            // leaves ZBS pointing at the old folder unless that literal is edited too.
            get { return "招标文件"; }
        }

        /// <summary>
        /// 清标书路径
        /// </summary>
        public string QZB
        {
            get { return "清标文件"; }
        }

        /// <summary>
        /// 投标书路径
        /// </summary>
        public string TBJ
        {
            // TBJ, TBZ, TBH, TBY, TBM and TBT all return this same text as independent literals,
            // so a caller can tell them apart only by which property it read, never by the value.
            get { return "投标文件"; }
        }

        /// <summary>
        /// 清投标书路径
        /// </summary>
        public string QTB
        {
            get { return "清投标文件"; }
        }

        /// <summary>
        /// 投标正本路径
        /// </summary>
        public string TBZ
        {
            get { return "投标文件"; }
        }

        /// <summary>
        /// 投标副本路径
        /// </summary>
        public string TBH
        {
            get { return "投标文件"; }
        }

        /// <summary>
        /// 投标右键菜单名称
        /// </summary>
        public string TBY
        {
            get { return "投标文件"; }
        }

        /// <summary>
        /// 投标目录右键菜单名称
        /// </summary>
        public string TBM
        {
            get { return "投标文件"; }
        }

        /// <summary>
        /// 投标七部分终端
        /// </summary>
        public string TBT
        {
            get { return "投标文件"; }
        }

        /// <summary>
        /// 投标正本
        /// </summary>
        public string ZXB
        {
            get { return ""; }
        }

        /// <summary>
        /// 招标书路径
        /// </summary>
        public string ZBS
        {
            // A relative path of three segments, Temp, the bidding folder name and Doc, joined by
            // escaped backslashes. It has no trailing separator, so appending a file name needs an
            // explicit separator or Path.Combine.
            get { return "Temp\\招标文件\\Doc"; }
        }

        /// <summary>
        /// 投标书路径
        /// </summary>
        public string TBS
        {
            // Mirrors ZBS for the tender side; its middle segment equals the TBJ value, but as a
            // separate literal it does not follow changes to TBJ.
            get { return "Temp\\投标文件\\Doc"; }
        }

        /// <summary>
        /// 许可证是否在线校验连接地址
        /// </summary>
        public string LicValidtaAddress
        {
            // Returns this dotted text itself; no configuration lookup happens in the getter, so
            // callers receive these words, not a value resolved from them. LicDownLoadPath,
            // Version, TBAssemblyFileVersion, PBAssemblyFileVersion and PJAssemblyFileVersion work
            // the same way.
            get { return "Setting.License.LicValidtaAddress"; }
        }

        /// <summary>
        /// 许可证站点补丁下载路径
        /// </summary>
        public string LicDownLoadPath
        {
            get { return "Setting.License.DownLoadPath"; }
        }

        /// <summary>
        /// 客户端版本
        /// </summary>
        public string Version
        {
            get { return "Setting.Version"; }
        }

        /// <summary>
        /// 在线24小时时，二级间校验时许可证过期方式
        /// 0:提示签名验证不通过退出；1:提示授权过期退出；-1:不退出;
        /// (取代IsShowLicValidAlert属性)
        /// </summary>
        public int LicValidWay
        {
            // Set to 1, which selects the expired-license prompt and exit from the three codes
            // listed in the summary. Setting 0 or -1 switches to the other listed behaviours; no
            // other value is described.
            get { return 1; }
        }

        /// <summary>
        /// 满分
        /// </summary>
        public decimal FullMarks
        {
            // Decimal, so score arithmetic against it avoids binary floating-point rounding: a
            // score of 87.5 divided by this value gives exactly 0.875.
            get { return 100; }
        }

        /// <summary>
        /// 是否显示制作图纸按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // Drawing buttons are off in both places: this creation flag and IsShowViewZSButton
            // both return false, while the business-bid creation flag and its print flag both
            // return true.
            get { return false; }
        }

        /// <summary>
        /// 是否显示制作商务标按钮
        /// </summary>
        public bool IsShowSWButton
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示投标窗口中的生成示范商务标按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        /// <summary>
        /// 是否显示"会话界面" 
        /// </summary>
        public bool IsShowGuidForm { get { return false; } }

        /// <summary>
        /// 是否显示正在制作需要一定时间提示
        /// </summary>
        public bool IsShowComposingTips { get { return false; } }

        /// <summary>
        /// 是否出现查看示范商务标
        /// </summary>
        public bool IsShowViewDemoFile { get { return false; } }

        /// <summary>
        /// 是否出现 制作的招标书打印按钮
        /// </summary>
        public bool IsShowViewZXButton { get { return false; } }

        /// <summary>
        /// 是否出现 制作的商务标打印按钮
        /// </summary>
        public bool IsShowViewSWButton { get { return true; } }

        /// <summary>
        /// 是否出现 制作的投标函打印按钮
        /// </summary>
        public bool IsShowViewTBHButton { get { return true; } }

        /// <summary>
        /// 是否出现 制作的图纸打印按钮
        /// </summary>
        public bool IsShowViewZSButton { get { return false; } }

        /// <summary>
        /// 是否出现 制作的反爱文件打印按钮
        /// </summary>
        public bool IsShowViewFAButton { get { return false; } }

        /// <summary>
        /// 是否出现 制作的技术标打印按钮
        /// </summary>
        public bool IsShowViewTBJButton { get { return true; } }

        /// <summary>
        /// 专业类别（对于勘察，测绘，岩土，工勘，电仪类别）
        /// </summary>
        public string ProfessionalType
        {
            // Returned as fixed text. Nothing here checks it against the category titles above,
            // and ZB_DY_FormTitle, the title whose summary names the same category, is empty.
            get { return "电仪"; }
        }

        /// <summary>
        /// 招标程序集文件版本
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // The bidding version is descriptive text, while the tender and evaluation version
            // properties return dotted key text. All version-time properties are strings, not
            // DateTime, so callers needing a date must parse them. PBAssemblyFileVersionTime is
            // empty, so parsing it fails.
            get { return "Develop Version"; }
        }

        /// <summary>
        /// 招标程序集文件版本时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get { return "2009-10-15 00:00"; }
        }

        /// <summary>
        /// 投标程序集文件版本
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "Setting.Version"; }
        }

        /// <summary>
        /// 投标程序集文件版本时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return "2009-10-15 00:00"; }
        }

        /// <summary>
        /// 投标标书文件最大值(M)
        /// </summary>
        public decimal TBFileSize
        {
            // Decimal, in megabytes per its summary, so a caller comparing byte counts must
            // convert first. Taking megabytes as binary, 25 × 1024 × 1024 = 26,214,400 bytes.
            get { return 25; }
        }

        /// <summary>
        /// 登陆界面图片名称
        /// </summary>
        public string LoginTileImageName
        {
            get { return "Image\\ForAbout.jpg"; }
        }

        /// <summary>
        /// 招标端签章内容
        /// </summary>
        public string[] ZBSignContent
        {
            // A new four-element array is built on every read, so a caller that modifies the
            // returned array does not affect later reads or TBSignContent. All four elements are
            // strings, including the numeric-looking last one, which callers must convert
            // themselves.
            get { return new string[] { "BZSignType", "同意申请", "UseTime", "36" }; }
        }

        /// <summary>
        /// 投标端签章内容
        /// </summary>
        public string[] TBSignContent
        {
            // Same contents as ZBSignContent but a separate literal, so the bidding and tender
            // sides diverge if only one is edited.
            get { return new string[] { "BZSignType", "同意申请", "UseTime", "36" }; }
        }

        /// <summary>
        /// 保函窗口标题
        /// </summary>
        public string BA_FormTitle
        {
            get { return ""; }
        }


        /// <summary>
        /// 【保函】检查文件的保证金缴纳情况以及投标单位投标情况压缩包的完整路径的文件名
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get { return ""; }
        }

        /// <summary>
        /// WEBDB数据库连接字符串
        /// 存储交易中心发布的交易文件，投标企业下载当前交易文件
        /// </summary>
        public string WebDBConnectionString
        {
            // Uses SqlClient connection-string syntax. The comma in Data Source separates host
            // from TCP port, Initial Catalog names the database, and User ID with Password select
            // SQL Server authentication rather than Windows authentication.
            get { return "Data Source=203.0.113.10,2233;Initial Catalog=JYDB;User ID=sa;Password=<password>"; }
        }

        /// <summary>
        /// 企业交易中心的数据库 连接字符串
        /// </summary>
        public string JYZXDBConnectionString
        {
            // Same server, port and login as WebDBConnectionString, with only Initial Catalog
            // differing. Moving the server therefore means editing both literals.
            get { return "Data Source=203.0.113.10,2233;Initial Catalog=JYZD;User ID=sa;Password=<password>"; }
        }

        /// <summary>
        /// The Default FTP profile has five properties: server, user, password, encoding and
        /// passive mode. The Web, WebZBR and Inside groups below repeat the same five-part shape,
        /// and callers pick a profile by which group of properties they read.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get { return "203.0.113.10"; }
        }

        public string DefaultFtpUserID
        {
            get { return "admin"; }
        }

        public string DefaultFtpPassword
        {
            get { return "<password>"; }
        }

        public Encoding DefaultFtpEncoding
        {
            // Encoding.UTF8 is a shared static instance, so every read returns the same object.
            get { return Encoding.UTF8; }
        }

        public bool DefaultFtpUsePassive
        {
            // Passive mode is true in all four profiles. In passive FTP the client opens the data
            // connection, which usually works through client-side NAT and firewalls.
            get { return true; }
        }

        /// <summary>
        /// The Web profile uses a different server from Default and Inside. WebZBR points at this
        /// same server but logs in as a different user.
        /// </summary>
        public string WebFtpServerIP
        {
            get { return "203.0.113.11"; }
        }

        public string WebFtpUserID
        {
            get { return "ftpuser"; }
        }

        public string WebFtpPassword
        {
            get { return "<password>"; }
        }

        public Encoding WebFtpEncoding
        {
            get { return Encoding.UTF8; }
        }

        public bool WebFtpUsePassive
        {
            get { return true; }
        }

        public string WebZBRFtpServerIP
        {
            get { return "203.0.113.11"; }
        }

        public string WebZBRFtpUserID
        {
            get { return "zbruser"; }
        }

        public string WebZBRFtpPassword
        {
            get { return "<password>"; }
        }

        public Encoding WebZBRFtpEncoding
        {
            // Unlike the other three profiles, this one uses GB2312 instead of UTF-8, so names
            // sent over this connection are encoded differently. GetEncoding looks the code page
            // up by name on each read and throws ArgumentException if the runtime does not provide
            // it.
            get { return Encoding.GetEncoding("GB2312"); }
        }

        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the same server, user, password, encoding and passive values as the Default
        /// profile, but through separate literals, so editing one group leaves the other unchanged.
        /// </summary>
        public string InsideFtpServerIP
        {
            get { return "203.0.113.10"; }
        }

        public string InsideFtpUserID
        {
            get { return "admin"; }
        }

        public string InsideFtpPassword
        {
            get { return "<password>"; }
        }

        public Encoding InsideFtpEncoding
        {
            get { return Encoding.UTF8; }
        }

        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        public string UploadToWeb
        {
            // UploadToWeb, UploadToInside, CallByJYXT and IsAddPrj are strings rather than bool,
            // so callers compare text. Each returns the same four-character value as
            // AreaSerialNumber.
            get { return "0000"; }
        }

        public string UploadToInside
        {
            get { return "0000"; }
        }

        public string CallByJYXT
        {
            get { return "0000"; }
        }

        public string IsAddPrj
        {
            get { return "0000"; }
        }

        /// <summary>
        /// 招标文件在招标人客户端的WEB路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // Both web paths and the login URL below return empty strings, not null, so a URL
            // built from them contains only what the caller appends.
            get { return ""; }
        }

        /// <summary>
        /// 招标文件在投标企业交易投标客户端，交易平台在招标文件流转结束信息中提供的项目文件夹（报名截至时间后投标企业下载招标文件的路径）
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            get { return ""; }
        }

        /// <summary>
        /// 用户登录页面URL（交易中心网站的登陆页面）
        /// </summary>
        public string WebLoginPageURL 
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标程序集文件版本
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "Setting.PBAssemblyFileVersion"; }
        }

        /// <summary>
        /// 评标程序集文件版本时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标登陆界面图片名称
        /// </summary>
        public string PJLoginTileImageName
        {
            // A relative image path with an escaped backslash, resolved the same way as the other
            // Image paths in this class.
            get { return "Image\\ForPB_PJSWLypeongtai.jpg"; }
        }

        /// <summary>
        /// 评标程序集文件版本
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "Setting.Version"; }
        }

        /// <summary>
        /// 评标程序集文件版本时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get { return "2009-10-15 00:00"; }
        }

        #endregion
    }
}
