/*
 * Supplies one fixed settings profile through the ISettingClass interface: every member is a
 * read-only property whose getter returns a literal or a freshly built value, so the class holds
 * no fields, no state and needs no call order. Callers read it for window titles, progress texts,
 * local and shared folder paths, version labels, UI button switches, database connection strings
 * and four groups of FTP settings. Many title properties return empty strings instead of null, so
 * a caller can use them directly without a null check. Changing a value here changes it everywhere
 * the profile is read; no other member derives from another.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 接口ISettingClass的实体类
    /// </summary>
    class SettingClass_RZ_YS : ISettingClass
    {
        /// <summary>
        /// Hard-coded true; the two sign-content arrays further down are filled, but nothing in
        /// this class links them to this switch.
        /// </summary>
        public bool IsSign
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the same text as ZB_YS_FormTitle; the other ZB_ title variants below return
        /// empty strings, not null.
        /// </summary>
        public  string ZB_FormTitle
        {
            get
            {
                return "巡展文件编制系统[清标组]";
            }
        }

        public  string ZB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Matches ZB_FormTitle, so both the plain and the YS variant of the ZB title show the same
        /// caption.
        /// </summary>
        public  string ZB_YS_FormTitle
        {
            get
            {
                return "巡展文件编制系统[清标组]";
            }
        }

        public  string TB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string ZB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Same text as TB_YS_FormTitle; as with the ZB group, the other TB_ variants are empty
        /// strings.
        /// </summary>
        public  string TB_FormTitle
        {
            get
            {
                return "巡展文件编制系统[投标组]";
            }
        }

        public  string TB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_YS_FormTitle
        {
            get
            {
                return "巡展文件编制系统[投标组]";
            }
        }

        public  string ZB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string TB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Declared with normal single spacing unlike its neighbours; it behaves the same and
        /// returns an empty string.
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Relative path with forward slashes; it is paired with TB_CreateBidText, and
        /// TB_ViewBidImageName is paired with TB_ViewBidText in the same way.
        /// </summary>
        public  string TB_CreateBidImageName
        {
            get
            {
                return "WebPrj/TB_CreateBidImageName.APP";
            }
        }

        public  string TB_CreateBidText
        {
            get
            {
                return "正在生成投标文件...";
            }
        }

        public  string TB_ViewBidImageName
        {
            get
            {
                return "WebPrj/TB_ViewBidImageName.APP";
            }
        }

        public  string TB_ViewBidText
        {
            get
            {
                return "正在生成打开投标文件...";
            }
        }

        /// <summary>
        /// Unlike the ZB and TB groups, the plain PB title is empty while only PB_YS_FormTitle
        /// carries a caption.
        /// </summary>
        public  string PB_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        public  string PB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// The only non-empty PB_ title in this profile.
        /// </summary>
        public  string PB_YS_FormTitle
        {
            get
            {
                return "巡展文件编制系统[评标组]";
            }
        }

        /// <summary>
        /// Empty string; AreaSerialNumber below is empty as well, while Area carries a place name.
        /// </summary>
        public  string BidBookStandardNumber
        {
            get
            {
                return "";
            }
        }

        public  string Area
        {
            get
            {
                return "郑州市市辖区";
            }
        }

        public  string AreaSerialNumber
        {
            get
            {
                return "";
            }
        }

        public  string ServicePhone
        {
            get
            {
                return "000-00000000";
            }
        }

        /// <summary>
        /// Plain int constant; no range check or use of it happens in this class.
        /// </summary>
        public int InputCount
        {
            get
            {
                return 1000;
            }
        }

        /// <summary>
        /// Absolute paths on the D: drive: QZB is a subfolder of ZBJ, and QTB is likewise a
        /// subfolder of TBJ, so moving a parent folder means editing both of its properties.
        /// </summary>
        public  string ZBJ
        {
            get
            {
                return @"D:\清标";
            }
        }

        public  string QZB
        {
            get
            {
                return @"D:\清标\标书";
            }
        }

        public  string TBJ
        {
            get
            {
                return @"D:\投标";
            }
        }

        public  string QTB
        {
            get
            {
                return @"D:\投标\标书";
            }
        }

        /// <summary>
        /// Relative path; TBY, TBM, TBT, ZXB, ZBS and TBS return this same string, so a change here
        /// may need repeating in each of them.
        /// </summary>
        public  string TBZ
        {
            get
            {
                return @"投标\标书";
            }
        }

        /// <summary>
        /// UNC share path whose last two segments equal the relative path returned by TBZ.
        /// </summary>
        public  string TBH
        {
            get
            {
                return @"\\fileserver.example\共享目录\投标\标书";
            }
        }

        public string TBY
        {
            get
            {
                return @"投标\标书";
            }
        }

        public string TBM
        {
            get
            {
                return @"投标\标书";
            }
        }

        public string TBT
        {
            get
            {
                return @"投标\标书";
            }
        }

        public string ZXB
        {
            get
            {
                return @"投标\标书";
            }
        }

        public string ZBS
        {
            get
            {
                return @"投标\标书";
            }
        }

        public string TBS
        {
            get
            {
                return @"投标\标书";
            }
        }

        /// <summary>
        /// Absolute HTTP URL with an explicit port; LicDownLoadPath below ends with a slash, so a
        /// file name can be appended with no extra separator.
        /// </summary>
        public  string LicValidtaAddress
        {
            get
            {
                return "http://licence.example:82/WebAPI/api/GetLicValidaService";
            }
        }

        public  string LicDownLoadPath
        {
            get
            {
                return "http://files.example/LicFileUplaod/";
            }
        }

        /// <summary>
        /// Uses a "v" prefix and the same string as PBAssemblyFileVersion and
        /// PJAssemblyFileVersion, whereas ZB and TB assembly versions use four-part numbers with no
        /// prefix.
        /// </summary>
        public  string Version
        {
            get
            {
                return @"v2021.5.18";
            }
        }

        /// <summary>
        /// An int selector rather than a bool; only the value 1 appears in this profile.
        /// </summary>
        public int LicValidWay
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Decimal rather than double, so score arithmetic against this maximum avoids binary
        /// floating-point rounding; for example 100m * 0.3m gives exactly 30.0m.
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                return 100m;
            }
        }

        /// <summary>
        /// UI switches follow; in this profile only IsShowGuidForm, IsShowViewTBHButton and
        /// IsShowViewTBJButton return true.
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowSWButton
        {
            get
            {
                return false;
            }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowGuidForm
        {
            get
            {
                return true;
            }
        }

        public bool IsShowComposingTips
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewDemoFile
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewZXButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewSWButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewTBHButton
        {
            get
            {
                return true;
            }
        }

        public bool IsShowViewZSButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewFAButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewTBJButton
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returned as the string "0", not as a number, so callers compare it as text.
        /// </summary>
        public string ProfessionalType
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// ZB and TB share the same four-part version string; the matching Time properties are
        /// eight-digit strings with no separators.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get
            {
                return "1.0.0.195";
            }
        }

        public string ZBAssemblyFileVersionTime
        {
            get
            {
                return "20210518";
            }
        }

        public string TBAssemblyFileVersion
        {
            get
            {
                return "1.0.0.195";
            }
        }

        public string TBAssemblyFileVersionTime
        {
            get
            {
                return "20210518";
            }
        }

        /// <summary>
        /// Decimal constant with no unit stated in this class.
        /// </summary>
        public decimal TBFileSize
        {
            get
            {
                return 25M;
            }
        }

        /// <summary>
        /// Relative image path inside a subfolder; PJLoginTileImageName points to the same folder.
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                return "TalreRo/YS/投标.jpg";
            }
        }

        /// <summary>
        /// Each read builds a new array, so a caller that changes its copy never alters what later
        /// reads return; TBSignContent returns the same four entries in the same order.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                return new string[] { "郑州市建筑业协会", "郑州市造价管理站", "郑州大学质量检测实验室", "水利部黄河水利委员会工程质量监督总站" };
            }
        }

        public string[] TBSignContent
        {
            get
            {
                return new string[] { "郑州市建筑业协会", "郑州市造价管理站", "郑州大学质量检测实验室", "水利部黄河水利委员会工程质量监督总站" };
            }
        }

        public string BA_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// SQL Server style key=value connection string; Connection Timeout is in seconds, so 300
        /// allows five minutes to open a connection.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                return @"Data Source=dbserver.example;Initial Catalog=GZSJTB;User ID = sa;Password = YOUR_DB_PASSWORD;Connection Timeout=300;";
            }
        }

        /// <summary>
        /// Same format and timeout as the other two connection strings but a different host and
        /// catalog.
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                return @"Data Source=webserver.example;Initial Catalog=BidAuthenticitySystem_PRO;User ID = sa;Password = YOUR_DB_PASSWORD;Connection Timeout=300;";
            }
        }

        /// <summary>
        /// Same host as BidBookCheckDBConnectionString with a different Initial Catalog, so
        /// changing that server means editing both strings.
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                return @"Data Source=dbserver.example;Initial Catalog=GCJYZX_ZZ;User ID = sa;Password = YOUR_DB_PASSWORD;Connection Timeout=300;";
            }
        }

        /// <summary>
        /// First of four FTP groups (Default, Web, Inside, WebZBR); all four return the same
        /// server, user, password, encoding and passive flag, so a server change must be made in
        /// each group.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                return "172.16.1.202";
            }
        }

        public string DefaultFtpUserID
        {
            get
            {
                return "BidAuthenticity";
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                return "YOUR_FTP_PASSWORD";
            }
        }

        public System.Text.Encoding DefaultFtpEncoding
        {
            get
            {
                // GetEncoding runs on every read; on .NET Core and later, gb2312 resolves only
                // after a code-pages encoding provider is registered, otherwise this getter throws
                // ArgumentException.
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        public bool DefaultFtpUsePassive
        {
            get
            {
                // In passive FTP mode the client opens the data connection to the server, which is
                // the mode that works when the client sits behind NAT or a firewall.
                return true;
            }
        }

        /// <summary>
        /// Web group; identical values to the Default group above.
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                return "172.16.1.202";
            }
        }

        public string WebFtpUserID
        {
            get
            {
                return "BidAuthenticity";
            }
        }

        public string WebFtpPassword
        {
            get
            {
                return "YOUR_FTP_PASSWORD";
            }
        }

        public System.Text.Encoding WebFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        public bool WebFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Inside group; again the same server, credentials, encoding and passive mode as the
        /// Default group.
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                return "172.16.1.202";
            }
        }

        public string InsideFtpUserID
        {
            get
            {
                return "BidAuthenticity";
            }
        }

        public string InsideFtpPassword
        {
            get
            {
                return "YOUR_FTP_PASSWORD";
            }
        }

        public System.Text.Encoding InsideFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        public bool InsideFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Switches in this block are returned as the strings "1" or "0", so callers must compare
        /// text, not bools or ints.
        /// </summary>
        public string UploadToWeb
        {
            get
            {
                return "1";
            }
        }

        public string UploadToInside
        {
            get
            {
                return "1";
            }
        }

        public string CallByJYXT
        {
            get
            {
                return "1";
            }
        }

        public string IsAddPrj
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Forward-slash relative paths, unlike the backslash folder paths above.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                return "巡展文件/系统委托书上传路径";
            }
        }

        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return "巡展文件/巡展文件上传路径";
            }
        }

        public string WebLoginPageURL
        {
            get
            {
                return "http://portal.example/";
            }
        }

        public string PBAssemblyFileVersion
        {
            get
            {
                return "v2021.5.18";
            }
        }

        /// <summary>
        /// Empty, while PJAssemblyFileVersionTime holds an eight-digit value; PBAssemblyFileVersion
        /// itself uses the "v"-prefixed form.
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Fourth FTP group, WebZBR; values again match the Default group.
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                return "172.16.1.202";
            }
        }

        public string WebZBRFtpUserID
        {
            get
            {
                return "BidAuthenticity";
            }
        }

        public string WebZBRFtpPassword
        {
            get
            {
                return "YOUR_FTP_PASSWORD";
            }
        }

        public System.Text.Encoding WebZBRFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("gb2312");
            }
        }

        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Same folder as LoginTileImageName, differing only in file name.
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                return "TalreRo/YS/评标.jpg";
            }
        }

        public string PJAssemblyFileVersion
        {
            get
            {
                return "v2021.5.18";
            }
        }

        /// <summary>
        /// Same eight-digit format as the ZB and TB version time strings.
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get
            {
                return "20210518";
            }
        }
    }
}
