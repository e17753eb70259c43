/*
 * Supplies one fixed configuration profile through ISettingClass: window titles, file extensions,
 * license and web URL templates, database connection strings, FTP settings and UI toggles. Every
 * member is a get-only property whose getter returns a literal or a value built fresh on each
 * read. The class therefore holds no state, and its properties can be read in any order and any
 * number of times. Several string properties are format templates with unfilled placeholders that
 * the caller must fill with string.Format, and a few properties return null rather than a string.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly; outside code reaches
    /// it only through ISettingClass or from code in the same assembly.
    /// </summary>
    class SettingClass_ZB_ALL : ISettingClass
    {
        #region 窗体相关设置
        public bool IsSign { get { return false; } }

        /// <summary>
        /// The generic title and the ALL-specific title return the same text, while the other
        /// specialty titles here return empty strings, so the text a window shows depends on which
        /// property the caller reads.
        /// </summary>
        public string ZB_FormTitle { get { return "建设工程专业电子标书制作系统"; } }
        public string ZB_SG_FormTitle { get { return ""; } }
        public string ZB_JL_FormTitle { get { return ""; } }
        public string ZB_SJ_FormTitle { get { return ""; } }
        public string ZB_HW_FormTitle { get { return ""; } }
        public string ZB_QT_FormTitle { get { return ""; } }
        public string ZB_SL_FormTitle { get { return ""; } }
        public string ZB_GL_FormTitle { get { return ""; } }
        public string ZB_ALL_FormTitle { get { return "建设工程专业电子标书制作系统"; } }
        public string ZB_KS_FormTitle { get { return ""; } }
        public string TB_KS_FormTitle { get { return ""; } }
        public string PB_KS_FormTitle { get { return ""; } }

        public string ZB_YS_FormTitle { get { return ""; } }
        public string TB_YS_FormTitle { get { return ""; } }
        public string PB_YS_FormTitle { get { return ""; } }

        public string ZB_GT_FormTitle { get { return ""; } }
        public string TB_GT_FormTitle { get { return ""; } }
        public string PB_GT_FormTitle { get { return ""; } }

        public string TB_FormTitle { get { return "建设工程专业电子投标书制作系统"; } }
        public string TB_SG_FormTitle { get { return ""; } }
        public string TB_JL_FormTitle { get { return ""; } }
        public string TB_SJ_FormTitle { get { return ""; } }
        public string TB_HW_FormTitle { get { return ""; } }
        public string TB_QT_FormTitle { get { return ""; } }
        public string TB_SL_FormTitle { get { return ""; } }
        public string TB_GL_FormTitle { get { return ""; } }
        public string TB_ALL_FormTitle { get { return "建设工程专业电子投标书制作系统"; } }

        public string ZB_KC_FormTitle { get { return ""; } }
        public string TB_KC_FormTitle { get { return ""; } }
        public string PB_KC_FormTitle { get { return ""; } }

        public string ZB_DY_FormTitle { get { return ""; } }

        /// <summary>
        /// The name uses the dot-separated namespace.folder.file form of embedded manifest
        /// resources; GetManifestResourceStream returns null for it unless the image is embedded
        /// under exactly this path.
        /// </summary>
        public string TB_CreateBidImageName { get { return "MideVan.ConstSetting.DefaultImage.GZB_TB2.jpg"; } }
        public string TB_CreateBidText { get { return "建设工程专业电子投标书"; } }
        public string TB_ViewBidImageName { get { return "MideVan.ConstSetting.DefaultImage.GZB_View2.jpg"; } }
        public string TB_ViewBidText { get { return "建设工程专业电子投标书"; } }
        #endregion

        #region 评标系统设置
        public string PB_FormTitle { get { return "建设工程专业电子投标书评标系统"; } }
        public string PB_SG_FormTitle { get { return ""; } }
        public string PB_JL_FormTitle { get { return ""; } }
        public string PB_SJ_FormTitle { get { return ""; } }
        public string PB_HW_FormTitle { get { return ""; } }
        public string PB_QT_FormTitle { get { return ""; } }
        public string PB_SL_FormTitle { get { return ""; } }
        public string PB_GL_FormTitle { get { return ""; } }
        public string PB_ALL_FormTitle { get { return "建设工程专业电子投标书评标系统"; } }
        #endregion

        #region 标书相关设置
        /// <summary>
        /// 标书合同
        /// </summary>
        public string BidBookStandardNumber { get { return "FZHT347-44505-844TC-F"; } }
        /// <summary>
        /// 标书区域
        /// </summary>
        public string Area { get { return "APP"; } }
        /// <summary>
        /// 区域序列号
        /// </summary>
        public string AreaSerialNumber { get { return "1.0"; } }

        /// <summary>
        /// 服务热线
        /// </summary>
        public string ServicePhone { get { return "400-000-0000"; } }
        #endregion

        #region 招标文件投标文件相关设置
        public int InputCount { get { return 1000; } }

        /// <summary>
        /// Each extension includes the leading dot, the same form Path.GetExtension returns, so
        /// values can be compared with it or appended to a base name without adding a dot.
        /// </summary>
        public string ZBJ { get { return ".zbj"; } }
        public string QZB { get { return ".qzb"; } }
        public string TBJ { get { return ".tbj"; } }
        public string QTB { get { return ".qtb"; } }
        public string TBZ { get { return ".tbz"; } }
        public string TBH { get { return ".tbh"; } }
        public string TBY { get { return ".tby"; } }
        public string TBM { get { return ".tbm"; } }
        public string TBT { get { return ".tbt"; } }
        public string ZXB { get { return ".zxb"; } }
        public string ZBS { get { return ".zbs"; } }
        public string TBS { get { return ".tbs"; } }
        #endregion

        #region 标书系统设置
        /// <summary>
        /// string.Format fills {0} and {1} with the two literals, while the doubled braces {{0}}
        /// are an escape that comes out as a single {0}. The result is therefore itself a template
        /// whose machineID value a caller must supply with a second string.Format call; using it
        /// unformatted leaves the literal text {0} in the query.
        /// </summary>
        public string LicValidtaAddress { get { return string.Format(@"http://127.0.0.1:8081/MideVanWebAPI/api/Client/UserLicense/?appName={0}&area={1}&machineID={{0}}", "ZB_ALL", "APP"); } }
        /// <summary>
        /// Formatted here, so the result has no placeholders left; the two literals become
        /// consecutive path segments.
        /// </summary>
        public string LicDownLoadPath { get { return string.Format(@"http://127.0.0.1:8082/ClientFile/{0}/{1}", "ZB_ALL", "UserLicense"); } }
        public string Version { get { return "1.0.0.0"; } }
        public int LicValidWay { get { return 0; } }

        /// <summary>
        /// Returned as decimal, so arithmetic against it stays in decimal without binary
        /// floating-point rounding.
        /// </summary>
        public decimal FullMarks { get { return 100; } }

        public bool IsShowZSButton { get { return false; } }
        public bool IsShowSWButton { get { return false; } }
        public bool TB_IsShowCreateDemoFileButton { get { return false; } }

        public bool IsShowGuidForm { get { return false; } }
        public bool IsShowComposingTips { get { return false; } }
        public bool IsShowViewDemoFile { get { return false; } }

        public bool IsShowViewZXButton { get { return false; } }
        public bool IsShowViewSWButton { get { return false; } }
        /// <summary>
        /// Only the TBH and TBJ view buttons return true in this group; the others return false.
        /// </summary>
        public bool IsShowViewTBHButton { get { return true; } }
        public bool IsShowViewZSButton { get { return false; } }
        public bool IsShowViewFAButton { get { return false; } }
        public bool IsShowViewTBJButton { get { return true; } }


        public string ProfessionalType { get { return "全专业"; } }
        #endregion

        #region 密钥信息
        public string ZBAssemblyFileVersion { get { return "1.0.0.0"; } }
        public string ZBAssemblyFileVersionTime { get { return ""; } }

        public string TBAssemblyFileVersion { get { return "1.0.0.0"; } }
        public string TBAssemblyFileVersionTime { get { return ""; } }

        public decimal TBFileSize { get { return 25.0M; } }

        public string LoginTileImageName { get { return "MideVan.ConstSetting.ImageSource.20130806202114.png"; } }
        #endregion

        #region 窗体签章内容
        /// <summary>
        /// A new four-element array is built on every read, so a caller that changes an element
        /// affects neither later reads nor TBSignContent, although both start with the same values.
        /// </summary>
        public string[] ZBSignContent { get { return new string[] { "示例学院", "示例软件有限公司", "2012-08-10 12:05:20", "示例软件有限公司提供技术支持" }; } }
        public string[] TBSignContent { get { return new string[] { "示例学院", "示例软件有限公司", "2012-08-10 12:05:20", "示例软件有限公司提供技术支持" }; } }

        #endregion

        #region 标书系统
        #region 窗体相关设置
        public string BA_FormTitle { get { return ""; } }
        #endregion
        #endregion

        #region 标书库配置信息
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Pooling=true lets SqlClient reuse open connections whose strings match exactly,
                // and Connection Timeout is the number of seconds allowed for opening a
                // connection, here 3600.
                return "Data Source=127.0.0.1,1500;Initial Catalog=MIDEVAN;User ID=sa;Password=<db-password>;Pooling=true;Connection Timeout=3600;";
            }
        }
        #endregion

        #region 创标系统Web库配置信息
        public string WebDBConnectionString
        {
            get
            {
                // Differs from BidBookCheckDBConnectionString only in Initial Catalog, so it gets
                // its own connection pool, since pooling keys on the exact string.
                return "Data Source=127.0.0.1,1500;Initial Catalog=MIDEVAN_OLD;User ID=sa;Password=<db-password>;Pooling=true;Connection Timeout=3600;";
            }
        }
        #endregion

        #region 交易系统配置信息
        public string JYZXDBConnectionString
        {
            get
            {
                return "Data Source=127.0.0.1,1500;Initial Catalog=MIDEVAN_JYZX;User ID=sa;Password=<db-password>;Pooling=true;Connection Timeout=3600;";
            }
        }
        #endregion

        #region Ftp上传配置信息
        #region 创标系统
        public string DefaultFtpServerIP { get { return "127.0.0.1"; } }
        public string DefaultFtpUserID { get { return "abc"; } }
        public string DefaultFtpPassword { get { return "<ftp-password>"; } }
        /// <summary>
        /// GetEncoding runs on every read. On .NET Framework the GBK name resolves directly, while
        /// on .NET Core and later it throws ArgumentException unless CodePagesEncodingProvider has
        /// been registered first; the other three FTP encoding properties share this requirement.
        /// </summary>
        public Encoding DefaultFtpEncoding { get { return Encoding.GetEncoding("GBK"); } }
        public bool DefaultFtpUsePassive { get { return true; } }
        #endregion

        #region Web系统
        public string WebFtpServerIP { get { return "127.0.0.1"; } }
        public string WebFtpUserID { get { return "abc"; } }
        public string WebFtpPassword { get { return "<ftp-password>"; } }
        public Encoding WebFtpEncoding { get { return Encoding.GetEncoding("GBK"); } }
        public bool WebFtpUsePassive { get { return true; } }
        #endregion

        #region 招标人Web系统
        public string WebZBRFtpServerIP { get { return "127.0.0.1"; } }
        public string WebZBRFtpUserID { get { return "abc"; } }
        public string WebZBRFtpPassword { get { return "<ftp-password>"; } }
        public Encoding WebZBRFtpEncoding { get { return Encoding.GetEncoding("GBK"); } }
        public bool WebZBRFtpUsePassive { get { return true; } }
        #endregion

        #region 内部测试系统
        public string InsideFtpServerIP { get { return "127.0.0.1"; } }
        public string InsideFtpUserID { get { return "abc"; } }
        public string InsideFtpPassword { get { return "<ftp-password>"; } }
        public Encoding InsideFtpEncoding { get { return Encoding.GetEncoding("GBK"); } }
        public bool InsideFtpUsePassive { get { return true; } }
        #endregion

        #region 是否上传到正式系统
        /// <summary>
        /// These four return null, not an empty string, so comparisons or method calls on the
        /// result must handle null; string.IsNullOrEmpty treats it as empty.
        /// </summary>
        public string UploadToWeb { get { return null; } }
        public string UploadToInside { get { return null; } }
        public string CallByJYXT { get { return null; } }
        public string IsAddPrj { get { return null; } }
        #endregion
        #endregion

        #region Web路径
        #region 招标人
        #region 招标文件保存路径
        /// <summary>
        /// Left unformatted with three placeholders, {0}, {1} and {2}, so string.Format needs at
        /// least three arguments here or throws FormatException.
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return @"http://127.0.0.1:9999/{0}/ClientFile/{1}/ZBWJ/{2}"; } }
        #endregion

        #region 备用文件保存路径
        /// <summary>
        /// Same three-placeholder shape as WebPath_ZBWJ_ZBR, differing only in the fixed folder
        /// segment.
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return @"http://127.0.0.1:9999/{0}/ClientFile/{1}/BYWJ/{2}"; } }
        #endregion
        #endregion
        #endregion

        #region Web系统URL
        /// <summary>
        /// Needs one argument for {0}; extra arguments are ignored, and none throws
        /// FormatException.
        /// </summary>
        public string WebLoginPageURL { get { return @"http://127.0.0.1:9999/{0}/"; } }
        #endregion

        #region 密钥信息
        public string PBAssemblyFileVersion { get { return "1.0.0.0"; } }
        public string PBAssemblyFileVersionTime { get { return ""; } }

        public string PJLoginTileImageName { get { return "MideVan.ConstSetting.ImageSource.pb_login.jpg"; } }
        public string PJAssemblyFileVersion { get { return "1.0.0.0"; } }
        /// <summary>
        /// Unlike the other version-time properties in this class, this one returns a non-empty
        /// value.
        /// </summary>
        public string PJAssemblyFileVersionTime { get { return "2013-12-09 15:20:00"; } }
      
        #endregion
    }
}
