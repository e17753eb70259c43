/// <summary>
/// 评分各种固定参数设定-北京市-水工
/// </summary>
namespace MideVan.ConstSetting
{
    /// <summary>
    /// Beijing hydraulic-engineering implementation of ISettingClass. Every member is a get-only
    /// property that returns a literal or builds a fresh object, and the class holds no fields. Two
    /// instances therefore give identical answers, and the only side effect of creating one is the
    /// constructor's configuration call. Being internal, it is reachable only inside this assembly
    /// or through the interface.
    /// </summary>
    internal class SettingClass_BJ_SG : ISettingClass
    {
        /// <summary>
        /// 是否已加载数字证书打印控件的标记
        /// </summary>
        public bool IsSign
        {
            // Hard-wired to true for this setting; nothing here reads a control's real load state,
            // so callers that branch on it always take the "loaded" path.
            get { return true; }
        }

        #region Form窗体抬头
        /// <summary>
        /// 在ZB_ZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_FormTitle
        {
            // The tendering, bidding and evaluation main titles and their 水工 variants all repeat
            // the same product-and-specialty pattern. Edit each literal separately, because no
            // shared constant ties them together.
            get { return "selvidex - 评标系统 - 水工"; }
        }

        /// <summary>
        /// 在ZB_SGZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return "selvidex - 评标系统 - 水工"; }
        }

        /// <summary>
        /// 在ZB_JLZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_JL_FormTitle
        {
            // Specialties other than 水工 return an empty string rather than null in this setting,
            // so string operations on the result do not need a null check.
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_SJZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_HWZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_QTZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_SLZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_GLZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_ALFile中设置的窗体抬头
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_KSZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_KSZBFile中设置的窗体抬头
        /// </summary>
        public string TB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_KSPBFile中设置的窗体抬头
        /// </summary>
        public string PB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_YSZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在ZB_DYZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_YSZBFile中设置的窗体抬头
        /// </summary>
        public string TB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_YSPBFile中设置的窗体抬头
        /// </summary>
        public string PB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_GTZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_GTZBFile中设置的窗体抬头
        /// </summary>
        public string TB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_GTPBFile中设置的窗体抬头
        /// </summary>
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在KC_KCZBFile中设置的窗体抬头
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_KCZBFile中设置的窗体抬头
        /// </summary>
        public string TB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_KCPBFile中设置的窗体抬头
        /// </summary>
        public string PB_KC_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// 在TB_TBFile中设置的窗体抬头
        /// </summary>
        public string TB_FormTitle
        {
            // Bidding-side title; it differs from the tendering and evaluation titles only in the
            // middle segment.
            get { return "selvidex - 投标系统 - 水工"; }
        }

        /// <summary>
        /// 在TB_SGTBFile中设置的窗体抬头
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return "selvidex - 投标系统 - 水工"; }
        }

        /// <summary>
        /// 在TB_JLTBFile中设置的窗体抬头
        /// </summary>
        public string TB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_SJTBFile中设置的窗体抬头
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_HWTBFile中设置的窗体抬头
        /// </summary>
        public string TB_HW_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_QTTBFile中设置的窗体抬头
        /// </summary>
        public string TB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_SLTBFile中设置的窗体抬头
        /// </summary>
        public string TB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_GLTBFile中设置的窗体抬头
        /// </summary>
        public string TB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在TB_ALFile中设置的窗体抬头
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在投标系统【投标下装】功能中生产的标书封面图片文件的名称（不带路径）
        /// </summary>
        public string TB_CreateBidImageName
        {
            // The generated cover and the viewed cover use different image file names. Both are
            // bare names, so the caller must combine them with a directory before opening the
            // file.
            get { return "BidBook.jpg"; }
        }

        /// <summary>
        /// 在投标系统【投标下装】功能中生成的标书封面中显示的文本
        /// </summary>
        public string TB_CreateBidText
        {
            get { return "水工"; }
        }

        /// <summary>
        /// 在投标系统【阅读标书】中查看不同类型标书时所使用的封面图片文件的名称（不带路径）
        /// </summary>
        public string TB_ViewBidImageName
        {
            get { return "KCBidBook.jpg"; }
        }

        /// <summary>
        /// 在投标系统【阅读标书】中查看不同类型标书时所使用的封面文本
        /// </summary>
        public string TB_ViewBidText
        {
            // The text drawn on the viewed cover is the same literal as the generated cover text
            // and as Area and ProfessionalType. Changing the specialty means editing each of them.
            get { return "水工"; }
        }

        /// <summary>
        /// 在PB_PBFile中设置的窗体抬头
        /// </summary>
        public string PB_FormTitle
        {
            get { return "selvidex - 评标系统 - 水工"; }
        }

        /// <summary>
        /// 在PB_SGPBFile中设置的窗体抬头
        /// </summary>
        public string PB_SG_FormTitle
        {
            get { return "selvidex - 评标系统 - 水工"; }
        }

        /// <summary>
        /// 在PB_JLPBFile中设置的窗体抬头
        /// </summary>
        public string PB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_SJPBFile中设置的窗体抬头
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_HWPBFile中设置的窗体抬头
        /// </summary>
        public string PB_HW_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_QTPBFile中设置的窗体抬头
        /// </summary>
        public string PB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_SLPBFile中设置的窗体抬头
        /// </summary>
        public string PB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_GLPBFile中设置的窗体抬头
        /// </summary>
        public string PB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 在PB_ALFile中设置的窗体抬头
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }
        #endregion //end 窗体抬头

        #region 标书及厂批编号
        /// <summary>
        /// 专业标准名
        /// </summary>
        public string BidBookStandardNumber
        {
            // Returned as a region word, not a numeric code; callers that build a bid number
            // concatenate it as text.
            get { return "北京"; }
        }

        /// <summary>
        /// 现场名字简称
        /// </summary>
        public string Area
        {
            get { return "水工"; }
        }

        /// <summary>
        /// 现场编号（判断是否是当前现场）
        /// </summary>
        public string AreaSerialNumber
        {
            // A four-character string, so comparisons must be string comparisons: "0000" and "0"
            // are not equal even though both read as zero.
            get { return "0000"; }
        }
        #endregion //end 标书及其厂批编号

        /// <summary>
        /// 服务电话
        /// </summary>
        public string ServicePhone
        {
            get { return ""; }
        }

        /// <summary>
        /// 输入长度
        /// </summary>
        public int InputCount
        {
            // Plain int limit with no unit attached here; callers decide whether it counts
            // characters or bytes.
            get { return 500; }
        }

        /// <summary>
        /// 招标文件扩展名
        /// </summary>
        public string ZBJ
        {
            // Each extension starts with the dot, so it can be appended straight to a base name,
            // e.g. "标书" + ".vszbw" gives "标书.vszbw". It can also be compared with the result of
            // System.IO.Path.GetExtension, which includes the dot.
            get { return ".vszbw"; }
        }

        /// <summary>
        /// 清招标文件扩展名
        /// </summary>
        public string QZB
        {
            get { return ".vsqzbw"; }
        }

        /// <summary>
        /// 投标文件扩展名
        /// </summary>
        public string TBJ
        {
            get { return ".vstbw"; }
        }

        /// <summary>
        /// 清投标文件扩展名
        /// </summary>
        public string QTB
        {
            get { return ".vsqtbw"; }
        }

        /// <summary>
        /// 投标备忘录扩展名（2012-02-14废弃）
        /// </summary>
        public string TBZ
        {
            get { return ".vsbjlw"; }
        }

        /// <summary>
        /// 投标函扩展名
        /// </summary>
        public string TBH
        {
            get { return ".vstbhw"; }
        }

        /// <summary>
        /// 投标授权委托书扩展名(2012-3-2新增）
        /// </summary>
        public string TBY
        {
            // TBY, TBM and TBT return the same literal, so a file name alone cannot tell which of
            // the three kinds a file is.
            get { return ".vsjjrw"; }
        }

        /// <summary>
        /// 投标保证金扩展名(2012-3-2新增）
        /// </summary>
        public string TBM
        {
            get { return ".vsjjrw"; }
        }

        /// <summary>
        /// 投标声明函扩展名(2012-3-2新增）
        /// </summary>
        public string TBT
        {
            get { return ".vsjjrw"; }
        }

        /// <summary>
        /// 澄清文件扩展名
        /// </summary>
        public string ZXB
        {
            get { return ".vszxw"; }
        }

        /// <summary>
        /// 招标项目评标报告扩展名
        /// </summary>
        public string ZBS
        {
            get { return ".vspbw"; }
        }

        /// <summary>
        /// 投标人评标分数文件扩展名
        /// </summary>
        public string TBS
        {
            // Longer than the other extensions, but the dot-prefixed form is the same, so it can
            // be used in the same way.
            get { return ".vspbtbrfsw"; }
        }

        /// <summary>
        /// 客户端授权用户管理器地址
        /// </summary>
        public string LicValidtaAddress
        {
            // The license-manager address and the download location both end with a slash, so
            // relative names can be appended without adding a separator.
            get { return "http://license.example/LicManager/"; }
        }

        /// <summary>
        /// 备案企业数据临时文件（压缩文件）下载存储位置
        /// </summary>
        public string LicDownLoadPath
        {
            get { return "http://license.example/LicDownload/"; }
        }

        /// <summary>
        /// 当前发布的评标、招标及投标系统的软件版本号
        /// 若修改此版本号，请保证其格式为五位版本号或八位版本号
        /// </summary>
        public string Version
        {
            // "2.9.1" is five characters including the dots, which fits the five-character form
            // the summary allows. The same literal is returned by TBAssemblyFileVersion,
            // PBAssemblyFileVersion and PJAssemblyFileVersion.
            get { return "2.9.1"; }
        }

        /// <summary>
        /// 授权载体设置：0-机器狗授权；1-客户端授权管理器授权
        /// </summary>
        public int LicValidWay
        {
            // Returned as an int, so callers switch on the number itself; 1 selects the second of
            // the two documented carriers.
            get { return 1; }
        }

        /// <summary>
        /// 满分
        /// </summary>
        public decimal FullMarks
        {
            // Decimal, so score ratios keep their fraction: a score of 87.5 divided by this value
            // gives 0.875 with no integer truncation.
            get { return 100; } //满分
        }

        /// <summary>
        /// 是否在招标文件助手售文界面显示证书按钮
        /// 北京、上海不需要证书，客户端授权即可
        /// </summary>
        public bool IsShowZSButton
        {
            // Both helper buttons are off in this setting, so code that is gated only by these
            // flags does not show them.
            get { return false; }
        }

        /// <summary>
        /// 是否在招标文件助手售文界面显示水印按钮
        /// </summary>
        public bool IsShowSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// 投标文件助手是否有【制作试用文件】按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        /// <summary>
        /// 2014-10-23 新功能：在评标主系统登录后，首先调出投标人指南窗口
        /// </summary>
        public bool IsShowGuidForm
        {
            // On: after login the guide window is opened, while the decrypt-reminder, demo-file
            // and clarification views below stay off.
            get { return true; }
        }

        /// <summary>
        /// 2014-10-23 新功能：在评标主系统登录后，判断是否有未解密标书，调出一键解密提醒窗口
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return false; }
        }

        /// <summary>
        /// 2014-10-28 新功能：查看试用文件功能
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get { return false; }
        }
        /// <summary>
        /// 2014-10-22 查看澄清文件
        /// </summary>
        public bool IsShowViewZXButton
        {
            get { return false; }
        }

        /// <summary>
        /// 2014-10-23 查看水务局评标备忘录
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// Has no summary. It is off here, like most view buttons in this group.
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return false; }
        }

        /// <summary>
        /// 2014-10-22 查看招标人评标备忘录
        /// </summary>
        public bool IsShowViewZSButton
        {
            get { return false; }
        }

        /// <summary>
        /// 2014-10-22 查看水务局评分返还
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike its neighbours, this view flag is on, so the matching view is offered after
        /// login.
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return true; }
        }

        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType
        {
            get { return "水工"; }
        }

        /// <summary>
        /// 评标系统所在的物理服务器的文件版本和日期
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // The tendering assembly version differs from the bidding, evaluation and project
            // versions, which all equal Version. Check each value separately when comparing them.
            get { return "2.0.2.0"; }
        }

        /// <summary>
        /// The time strings for the tendering, bidding and evaluation assemblies are empty. Only
        /// the project-management entry below carries a value.
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        /// <summary>
        /// 投标系统所在的物理服务器的文件版本和日期
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "2.9.1"; }
        }

        public string TBAssemblyFileVersionTime
        {
            get { return ""; }
        }


        /// <summary>
        /// 投标文件所容许的文件大小（M）
        /// </summary>
        public decimal TBFileSize
        {
            // Decimal size limit in megabytes per the summary. If a caller converts with
            // 1024×1024, the limit becomes 25 × 1,048,576 = 26,214,400 bytes.
            get { return 25; }
        }

        /// <summary>
        /// 评标管理系统的登录页面左侧顶部图片文件的名称（不带路径）
        /// </summary>
        public string LoginTileImageName
        {
            // Bare file name; callers must join it with an image directory before loading it.
            get { return "MideVanImage.bmp"; }
        }

        /// <summary>
        /// 评标系统上挂载的数字证书签名内容
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // A new four-element array is built on every get. A caller that changes one
                // element does not affect later reads, but repeated reads allocate again, so cache
                // the result if it is read in a loop.
                return new string[] { "评标管理系统-水工", "MideVan Corp", "workshop", "2365E01E8C6E4BBFE033FE084ED4E7A898205EEE" };
            }
        }

        /// <summary>
        /// 投标系统上挂载的数字证书签名内容
        /// </summary>
        public string[] TBSignContent
        {
            // Same four values as ZBSignContent, but in a separately built array. Changing one
            // property does not change the other, and reference equality between the two results
            // is always false.
            get { return new string[] { "评标管理系统-水工", "MideVan Corp", "workshop", "2365E01E8C6E4BBFE033FE084ED4E7A898205EEE" }; }
        }

        /// <summary>
        /// 2015-06-10 标书卷标(标书制作中对Siginals的样式操作相对PB_FormTitle单独出来)
        /// </summary>
        public string BA_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 检测评标数据库连接的字符串注册表地址
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // Verbatim strings keep the single backslashes of a registry subkey path. The hive is
            // not part of the string, so the caller chooses which root key to open it under.
            get { return @"SOFTWARE\MideVan\VSBidSoftware\Eval\CheckDBConnectionString"; }
        }

        /// <summary>
        /// 检测网站数据库的连接字符串注册表地址
        /// </summary>
        public string WebDBConnectionString
        {
            get { return @"SOFTWARE\MideVan\VSBidSoftware\Eval\WebDBConnectionString"; }
        }

        /// <summary>
        /// 2014-10-24 检测交易中心的数据库连接的字符串注册表地址
        /// </summary>
        public string JYZXDBConnectionString
        {
            // Sits under the same Eval subkey as the two entries above; only the final value name
            // differs.
            get { return @"SOFTWARE\MideVan\VSBidSoftware\Eval\JYZXDBConnectionString"; }
        }

        /// <summary>
        /// 默认FTP服务器IP地址
        /// </summary>
        public string DefaultFtpServerIP
        {
            // The default, web, web-backup and inside FTP groups each repeat the same server, user
            // and password literals. Changing one group leaves the others pointing at the old
            // values.
            get { return "203.0.113.10"; }
        }

        /// <summary>
        /// 默认FTP服务器用户ID
        /// </summary>
        public string DefaultFtpUserID
        {
            get { return "ftp"; }
        }

        /// <summary>
        /// 默认FTP服务器登录密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        /// <summary>
        /// 默认FTP服务器编码
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding
        {
            // A new lookup runs on each get. On .NET Core or later, GetEncoding("gb2312") throws
            // unless a code-pages encoding provider has been registered first, while .NET
            // Framework resolves it directly.
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }

        /// <summary>
        /// 服务端Ftp主动模式开关(false:主动模式, true:被动模式，默认被动)
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            // All four FTP groups return true, so every transfer configured from this setting uses
            // passive mode.
            get { return true; }
        }

        /// <summary>
        /// Web采集上传FTP服务器IP
        /// </summary>
        public string WebFtpServerIP
        {
            get { return "203.0.113.10"; }
        }

        /// <summary>
        /// Web采集上传FTP服务器用户ID
        /// </summary>
        public string WebFtpUserID
        {
            get { return "ftp"; }
        }

        /// <summary>
        /// Web采集上传FTP服务器登录密码
        /// </summary>
        public string WebFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        /// <summary>
        /// Web采集上传FTP服务器编码
        /// </summary>
        public System.Text.Encoding WebFtpEncoding
        {
            // Same code page as the default group; file names sent with another encoding would not
            // round-trip for Chinese characters.
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }

        /// <summary>
        /// Web采集上传FTP服务器主动模式开关(false:主动模式, true:被动模式，默认被动)
        /// </summary>
        public bool WebFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// Web采集上传中转文件备份FTP服务器IP
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get { return "203.0.113.10"; }
        }

        /// <summary>
        /// Web采集上传中转文件备份FTP服务器用户ID
        /// </summary>
        public string WebZBRFtpUserID
        {
            get { return "ftp"; }
        }

        /// <summary>
        /// Web采集上传中转文件备份FTP服务器登录密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        /// <summary>
        /// Web采集上传中转文件备份FTP服务器编码
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding
        {
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }

        /// <summary>
        /// Web采集上传中转文件备份FTP服务器主动模式开关(false:主动模式, true:被动模式，默认被动)
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            // The backup group mirrors the web group's mode, so both uploads behave the same
            // through a firewall.
            get { return true; }
        }

        /// <summary>
        /// 内部采集上传FTP服务器IP
        /// </summary>
        public string InsideFtpServerIP
        {
            get { return "203.0.113.10"; }
        }

        /// <summary>
        /// 内部采集上传FTP服务器用户ID
        /// </summary>
        public string InsideFtpUserID
        {
            get { return "ftp"; }
        }

        /// <summary>
        /// 内部采集上传FTP服务器登录密码
        /// </summary>
        public string InsideFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        /// <summary>
        /// 内部采集上传FTP服务器编码
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding
        {
            // Built on each read like the other encoding getters, so the same code-page provider
            // requirement applies.
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }

        /// <summary>
        /// 内部采集上传FTP服务器主动模式开关(false:主动模式, true:被动模式，默认被动)
        /// </summary>
        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// UploadType:0=》专业评标系统
        /// UploadType:1=》投标系统
        /// UploadType:2=》云平台服务
        /// </summary>
        public string UploadToWeb
        {
            // Returned as a string, so compare it with "0" rather than the integer 0. Both upload
            // targets select the first documented type here.
            get { return "0"; }
        }

        /// <summary>
        /// UploadType:0=》专业评标系统
        /// UploadType:1=》投标系统
        /// UploadType:2=》云平台服务
        /// </summary>
        public string UploadToInside
        {
            get { return "0"; }
        }

        /// <summary>
        /// 接口调用配置
        /// </summary>
        public string CallByJYXT
        {
            // String flag set to "0"; no other values are documented here.
            get { return "0"; }
        }

        /// <summary>
        /// 专家库中，点击人工抽取专家时是否显示该专家所在的项目信息，若为"1"则显示,此项一般不用设置
        /// </summary>
        public string IsAddPrj
        {
            // Only "1" turns the display on per the summary, so the "0" here leaves it off.
            get { return "0"; }
        }

        /// <summary>
        /// 网上评标室(招标文件服务器)wwwroot目录下个标段招标文件的物理路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // Escaped backslashes with a trailing separator, so a bid file name can be appended
            // directly. For example, the path plus "a.doc" yields a full path inside the
            // 原招标人上传招标文件 folder.
            get { return "d:\\websites\\UpLoadData\\BidFileSoft\\原招标人上传招标文件\\"; }
        }

        /// <summary>
        /// 网上评标室(招标文件服务器)wwwroot目录下各标段报名登记表的物理路径
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            // Same drive-and-root layout as the path above, differing only in the last folder.
            get { return "d:\\websites\\UpLoadData\\BidFileSoft\\原投标人报送备用文件\\"; }
        }

        /// <summary>
        /// 评标管理系统，备选专家抽取控件的页面地址
        /// </summary>
        public string WebLoginPageURL
        {
            // An absolute page address returned as-is; callers navigate to it without adding a
            // base address.
            get { return "http://203.0.113.20/PBGZXT/provider/query/query_app.asp"; }
        }

        /// <summary>
        /// 评标系统的文件版本和日期
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "2.9.1"; }
        }

        /// <summary>
        /// Empty, like the other assembly time strings except the project-management one.
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        /// <summary>
        /// 评标项目管理系统的登录页面左侧顶部图片文件的名称（不带路径）
        /// </summary>
        public string PJLoginTileImageName
        {
            // Bare image name for the project-management login, separate from LoginTileImageName,
            // so the two logins can use different images.
            get { return "PJMideVanImage.bmp"; }
        }

        /// <summary>
        /// 评标项目管理系统所在的物理服务器的文件版本和日期
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "2.9.1"; }
        }

        /// <summary>
        /// The only assembly time property with a non-empty value in this setting.
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get { return "2014-10-18"; }
        }

        /// <summary>
        /// Creating an instance is the only way to trigger the configuration call below, so code
        /// that depends on it must construct this class first.
        /// </summary>
        public SettingClass_BJ_SG()
        {
            // Every construction passes ProValues.CONFIGFILE to
            // XmlDepository.InitialConfigXmlDocument, so creating several instances repeats the
            // call each time. Any exception it raises propagates out of the constructor, and no
            // instance is returned.
            XmlDepository.InitialConfigXmlDocument(ProValues.CONFIGFILE);
        }
    }
}
