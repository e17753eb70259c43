/*
 * Supplies one fixed set of configuration values through ISettingClass: window titles, toolbar
 * image names and texts, signature lists, database connection strings, FTP endpoints, upload
 * switches and path and URL templates. Every member is a get-only property whose getter returns a
 * literal or a value built on the spot. The class therefore keeps no state, and its members can be
 * read in any order and as often as needed. Another ISettingClass implementation can supply a
 * different set of values through the same members.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal: only code in this assembly
    /// can name it directly, and other code sees it only as ISettingClass.
    /// </summary>
    class SettingClass_SN_GT:ISettingClass
    {
        public bool IsSign
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the same text as ZB_GT_FormTitle, but the two are separate literals, so editing
        /// one leaves the other unchanged.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return "招标书标书文件制作"; }
        }

        /// <summary>
        /// Returns an empty string rather than null, so a caller can concatenate or measure it
        /// without a null check. The same holds for every other property below that returns "".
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
            get { return ""; }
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
            get { return "招标书标书文件制作"; }
        }

        /// <summary>
        /// Matches TB_GT_FormTitle, again as an independent literal that must be edited in both
        /// places to keep them equal.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "投标书标书文件制作"; }
        }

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
            get { return ""; }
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

        public string TB_GT_FormTitle
        {
            get { return "投标书标书文件制作"; }
        }

        public string ZB_DY_FormTitle
        {
            get { return "";}
        }
        /// <summary>
        /// Image names are bare file names with no folder, so whatever loads them must resolve them
        /// against its own image location.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get { return "CreateBid.gif"; }
        }

        public string TB_CreateBidText
        {
            get { return "投标书组卷工具"; }
        }

        public string TB_ViewBidImageName
        {
            get { return "openbid.gif"; }
        }

        /// <summary>
        /// Returns the same text as TB_CreateBidText even though the two properties pair with
        /// different image files.
        /// </summary>
        public string TB_ViewBidText
        {
            get { return "投标书组卷工具"; }
        }

        public string PB_FormTitle
        {
            get { return ""; }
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
            get { return ""; }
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

        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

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

        public string BidBookStandardNumber
        {
            get { return "国家技术监督质量总局 建设部非文本集中组卷 2002 FTB102 699-2003"; }
        }

        public string Area
        {
            get { return "AREA1";}
        }
        public string AreaSerialNumber
        {
            get { return "AreaSerialNumber1"; }
        }
        public string ServicePhone
        {
            get { return "021-55501234 13800000000"; }
        }

        public int InputCount
        {
            get { return 1000; }
        }

        public string ZBJ
        {
            get { return ""; }
        }

        public string QZB
        {
            get { return ""; }
        }

        public string TBJ
        {
            get { return "";}
        }

        public string QTB
        {
            get { return ""; }
        }

        public string TBZ
        {
            get { return ""; }
        }

        public string TBH
        {
            get { return ""; }
        }

        public string TBY
        {
            get { return ""; }
        }

        public string TBM
        {
            get { return ""; }
        }

        public string TBT
        {
            get { return ""; }
        }

        public string ZXB
        {
            get { return ""; }
        }

        public string ZBS
        {
            get { return ""; }
        }

        public string TBS
        {
            get { return ""; }
        }

        public string LicValidtaAddress
        {
            get { return "";}
        }

        public string LicDownLoadPath
        {
            get { return "";}
        }

        public string Version
        {
            get { return "1.0.0.0"; }
        }

        public int LicValidWay
        {
            get { return 1; }
        }

        /// <summary>
        /// The cast converts the double literal to decimal, giving exactly 100. Writing 100m would
        /// yield the same value.
        /// </summary>
        public decimal FullMarks
        {
            get { return (decimal)100.0; }
        }

        /// <summary>
        /// Each IsShow flag is a constant, so its value cannot change while the program runs.
        /// Altering one here changes it for every reader of this settings set.
        /// </summary>
        public bool IsShowZSButton
        {
            get { return true; }
        }

        public bool IsShowSWButton
        {
            get { return false; }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        public bool IsShowGuidForm
        {
            get { return false; }
        }

        public bool IsShowComposingTips
        {
            get { return false; }
        }

        public bool IsShowViewDemoFile
        {
            get { return true; }
        }

        public bool IsShowViewZXButton
        {
            get { return true; }
        }

        public bool IsShowViewSWButton
        {
            get { return true; }
        }

        public bool IsShowViewTBHButton
        {
            get { return true; }
        }

        public bool IsShowViewZSButton
        {
            get { return true; }
        }

        public bool IsShowViewFAButton
        {
            get { return false; }
        }

        public bool IsShowViewTBJButton
        {
            get { return false; }
        }

        public string ProfessionalType
        {
            get { return "SG"; }
        }

        public string ZBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string ZBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        public string TBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string TBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        /// <summary>
        /// Same cast pattern as FullMarks, giving exactly 25.
        /// </summary>
        public decimal TBFileSize
        {
            get { return (decimal)25.0; }
        }

        /// <summary>
        /// string.Empty and "" are the same value, so this behaves like the other empty properties.
        /// </summary>
        public string LoginTileImageName
        {
            get { return string.Empty; }
        }

        public string[] ZBSignContent
        {
            get
            {
                // A new array is allocated on every read. A caller that changes an entry never
                // affects later reads, but each access costs an allocation, so loops should read
                // the property once and keep the result.
                string[] signContent = new string[4];
                signContent[0] = "卡";
                signContent[1] = "补码";
                signContent[2] = "纯";
                signContent[3] = "重删恒河沙";
                return signContent;                
            }
        }

        public string[] TBSignContent
        {
            get
            {
                // Holds six entries where ZBSignContent holds four. The first two entries are
                // identical in both lists and the rest differ.
                string[] signContent = new string[6];
                signContent[0] = "卡";
                signContent[1] = "补码";
                signContent[2] = "绿豆粥";
                signContent[3] = "哈哈呼呼";
                signContent[4] = "李四";
                signContent[5] = "王五";
                return signContent;
            }
        }

        public string BA_FormTitle
        {
            get { return ""; }
        }

        public string BidBookCheckDBConnectionString
        {
            // "server=." names the default SQL Server instance on the local machine. "integrated
            // security=true" makes the connection use the Windows account of the running process,
            // so the string carries no user name or password.
            get { return "server=.;database=midevanbase;integrated security=true;"; }
        }

        public string WebDBConnectionString
        {
            // Uses the same Windows authentication as the string above. It differs in server and
            // database, so each of these connection strings can be moved to another host
            // independently.
            get { return "server=dbhost.example;database=dbmidevanbid;integrated security=true;"; }
        }

        public string JYZXDBConnectionString
        {
            get { return "server=dbhost.example;database=dbWINBIDWZ;integrated security=true;"; }
        }

        public string DefaultFtpServerIP
        {
            get { return "127.0.0.1"; }
        }

        public string DefaultFtpUserID
        {
            get { return "A"; }
        }

        public string DefaultFtpPassword
        {
            get { return "A"; }
        }

        public Encoding DefaultFtpEncoding
        {
            // The code page is looked up by name on every read. On .NET Core and .NET 5 or later,
            // this lookup succeeds only after CodePagesEncodingProvider has been registered with
            // Encoding.RegisterProvider, and it throws otherwise. Every FTP encoding property
            // below uses the same lookup.
            get { return Encoding.GetEncoding("gb2312"); }
        }

        public bool DefaultFtpUsePassive
        {
            // True selects passive FTP, where the client opens the data connection to a port the
            // server announces.
            get { return true; }
        }

        public string WebFtpServerIP
        {
            get { return "127.0.0.1"; }
        }

        public string WebFtpUserID
        {
            get { return "A"; }
        }

        public string WebFtpPassword
        {
            get { return "A"; }
        }

        public Encoding WebFtpEncoding
        {
            get { return Encoding.GetEncoding("gb2312"); }
        }

        public bool WebFtpUsePassive
        {
            get { return true; }
        }

        public string WebZBRFtpServerIP
        {
            get { return "127.0.0.1"; }
        }

        public string WebZBRFtpUserID
        {
            get { return "A"; }
        }

        public string WebZBRFtpPassword
        {
            get { return "A"; }
        }

        public Encoding WebZBRFtpEncoding
        {
            get { return Encoding.GetEncoding("gb2312"); }
        }

        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        public string InsideFtpServerIP
        {
             get { return "127.0.0.1"; }
        }

        public string InsideFtpUserID
        {
            get { return "A"; }
        }

        public string InsideFtpPassword
        {
            get { return "A"; }
        }

        public Encoding InsideFtpEncoding
        {
            get { return Encoding.GetEncoding("gb2312"); }
        }

        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// The switch is the text "YES", not a bool. A caller must match that exact text, including
        /// case under ordinal comparison, and any other value, including "yes", reads as a
        /// different answer.
        /// </summary>
        public string UploadToWeb
        {
            get { return "YES"; }
        }

        public string UploadToInside
        {
            get { return "YES"; }
        }

        public string CallByJYXT
        {
            get { return "YES"; }
        }

        public string IsAddPrj
        {
            // Returns the same "SG" as ProfessionalType, but as a separate literal, so the two can
            // drift apart if only one is edited.
            get { return "SG"; }
        }

        public string WebPath_ZBWJ_ZBR
        {
            // This is a composite format string with two placeholders, and the verbatim @ keeps
            // its backslashes literal. For example, string.Format(WebPath_ZBWJ_ZBR, "P01",
            // "a.zip") puts P01 in the first folder level and a.zip at the end. Passing fewer than
            // two arguments throws FormatException.
            get { return @"TormeFen\{0}\标书制作成品文件\{1}"; }
        }

        public string WebPath_BYWJ_ZBR
        {
            // Has the same two-placeholder shape as WebPath_ZBWJ_ZBR and differs only in its
            // middle folder, so callers can fill both templates with the same argument order.
            get { return @"TormeFen\{0}\提供补遗文件\{1}"; }
        }

        public string WebLoginPageURL
        {
            // The single placeholder sits inside the query value. string.Format inserts the
            // argument unchanged, so an ID containing spaces or & must be URL-encoded before
            // formatting.
            get { return @"http://www.ixbefen.example/Bidbook/WebBidSelect.aspx?WBStndPrjID={0}"; }
        }

        public string PBAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        public string PJLoginTileImageName
        {
            get { return "pj.gif"; }
        }

        public string PJAssemblyFileVersion
        {
            get { return "1.0.0.0"; }
        }

        public string PJAssemblyFileVersionTime
        {
            // The timestamp is stored as text, not DateTime, so readers must parse it. The other
            // *VersionTime properties return "", and DateTime.Parse throws FormatException on that
            // value.
            get { return "2008-01-01 18:00:00"; }
        }
    }
}
