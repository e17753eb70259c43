/*
 * Supplies one fixed set of configuration values through ISettingClass: form titles, menu and
 * button captions, display flags, version strings, resource names, database connection strings and
 * FTP settings. Most members return literals. The three connection strings and three of the four
 * FTP groups are read from native entry points in the DataConfig library, which fill
 * caller-allocated StringBuilder buffers and out parameters. Nothing is cached between calls, so
 * every property read repeats its native call. Each property of one FTP group makes that group's
 * call on its own and keeps just one field of the result.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace MideVan.ConstSetting
{
	/// <summary>
	/// Has no fields or constructor, and every member is a read-only property whose getter builds
	/// its value on each access. Two reads of the same native-backed property can therefore differ
	/// if the library's data changes between them.
	/// </summary>
	internal class SettingClass_SZ_SJ : ISettingClass
	{
        /// <summary>
        /// The four server-info imports share one shape: server, database name, user and password
        /// buffers, in that order. The library name has no extension, so the runtime probes for it
        /// with the platform's library suffix. None of the getters in this class checks the int
        /// these functions return.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetBaoAn_BeiAn_ServerInfo")]
        extern static int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// Supplies WebDBConnectionString; same buffer order as GetBaoAn_BeiAn_ServerInfo, so
        /// arguments must stay positional: server, database, user, password.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_ServerInfo")]
        extern static int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZX_ServerInfo")]
        extern static int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// Despite its different name this has the same four-buffer signature, and it is the source
        /// JYZXDBConnectionString reads, not GetJYZX_ServerInfo.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetNewTYXT")]
        extern static int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        /// <summary>
        /// The FTP-info imports take three string buffers (server, user, password), then an out
        /// port, an out passive flag and finally an encoding buffer. An out bool in P/Invoke is
        /// marshalled as a 4-byte Win32 BOOL by default, so the native side must write that width.
        /// This one feeds every DefaultFtp* property.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "JYZXBeiAn_FTPInfo")]
        extern static int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// Feeds every WebFtp* property; same parameter layout as JYZXBeiAn_FTPInfo.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_FTPInfo")]
        extern static int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        /// <summary>
        /// Feeds every InsideFtp* property; same parameter layout as the other two FTP-info
        /// imports.
        /// </summary>
        [DllImport("Resources/DataConfig", EntryPoint = "SCKBeiAn_FTPInfo")]
        extern static int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);


        /// <summary>
        /// Constant true; no getter in this class reads it or varies it.
        /// </summary>
        public bool IsSign
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The ZB titles follow one pattern: this base title and ZB_SJ_FormTitle return the same
        /// literal, while the other ZB_*_FormTitle variants below return empty strings. Changing
        /// one of the two non-empty titles does not change the other.
        /// </summary>
        public string ZB_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工招标评标条件表》";
            }
        }
        public string ZB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_SJ_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工招标评标条件表》";
            }
        }
        public string ZB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_DY_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        public string ZB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Same pattern as the ZB titles: TB_FormTitle and TB_SJ_FormTitle share one literal, and
        /// the remaining TB_*_FormTitle variants return empty strings.
        /// </summary>
        public string TB_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工投标评标条件表》";
            }
        }
        public string TB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_SJ_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工投标评标条件表》";
            }
        }
        public string TB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string ZB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string TB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// These four properties give paired image names and button texts for creating a bid and
        /// for viewing or checking it. Each is a separate literal, so a caption and its image name
        /// can be changed independently.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get
            {
                return "标记签名及时间";
            }
        }
        public string TB_CreateBidText
        {
            get
            {
                return "生成投标书";
            }
        }
        public string TB_ViewBidImageName
        {
            get
            {
                return "投标标记签名";
            }
        }
        public string TB_ViewBidText
        {
            get
            {
                return "校验投标书";
            }
        }
        /// <summary>
        /// Same pattern again: PB_FormTitle and PB_SJ_FormTitle return one shared literal, and the
        /// other PB_*_FormTitle variants return empty strings.
        /// </summary>
        public string PB_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工评标汇总表》";
            }
        }
        public string PB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_JL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_SJ_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工评标汇总表》";
            }
        }
        public string PB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        public string PB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// BidBookStandardNumber, Area and AreaSerialNumber are fixed strings. AreaSerialNumber and
        /// ServicePhone happen to hold the same literal but are independent.
        /// </summary>
        public string BidBookStandardNumber
        {
            get
            {
                return "TD430120";
            }
        }
        public string Area
        {
            get
            {
                return "xx市";
            }
        }
        public string AreaSerialNumber
        {
            get
            {
                return "999";
            }
        }

        public string ServicePhone
        {
            get
            {
                return "999";
            }
        }
        /// <summary>
        /// Returns 1000 as an int, whereas TBFileSize below returns 1000 as a decimal; the two are
        /// unrelated literals.
        /// </summary>
        public int InputCount
        {
            get
            {
                return 1000;
            }
        }

        #region 设置专家操作界面下常用的菜单选项

        /// <summary>
        /// Each property in this region returns one fixed Chinese caption for the menu named in the
        /// region heading. The short property names are used as they stand, and the caption text
        /// alone decides what is shown.
        /// </summary>
        public string ZBJ
        {
            get
            {
                return "招标书下载";
            }
        }
        public string QZB
        {
            get
            {
                return "清除招标书";
            }
        }
        public string TBJ
        {
            get
            {
                return "投标书下载";
            }
        }
        public string QTB
        {
            get
            {
                return "清除投标书";
            }
        }
        public string TBZ
        {
            get
            {
                return "投标书相关文件";
            }
        }
        public string TBH
        {
            get
            {
                return "投标书回复";
            }
        }
        public string TBY
        {
            get
            {
                return "投标书澄清";
            }
        }
        public string TBM
        {
            get
            {
                return "询标查阅";
            }
        }
        public string TBT
        {
            get
            {
                return "推介工作页";
            }
        }
        public string ZXB
        {
            get
            {
                return "中选名单";
            }
        }
        public string ZBS
        {
            get
            {
                return "指标下载";
            }
        }
        public string TBS
        {
            get
            {
                return "投标书上传";
            }
        }
        #endregion

        /// <summary>
        /// A relative page name and a relative folder path using a forward slash; neither is
        /// combined with a host or base directory here.
        /// </summary>
        public string LicValidtaAddress
        {
            get
            {
                return "LicValid.asp";
            }
        }
        public string LicDownLoadPath
        {
            get
            {
                return "Temp/Lic";
            }
        }

        /// <summary>
        /// The same version literal appears in Version, ZBAssemblyFileVersion and
        /// TBAssemblyFileVersion. They are separate literals, so updating one leaves the others
        /// unchanged.
        /// </summary>
        public string Version
        {
            get
            {
                return "1.0408.2";
            }
        }

        /// <summary>
        /// Returns the int 1 with no lookup.
        /// </summary>
        public int LicValidWay
        {
            get
            {
                //设置使用的网络验证方式0或1
                return 1;
            }
        }

        /// <summary>
        /// Returned as decimal 100 rather than an int, so callers doing score arithmetic stay in
        /// decimal.
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// These display flags return fixed values: the IsShow* and TB_IsShowCreateDemoFileButton
        /// flags here are all true.
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                return true;
            }
        }
        public bool IsShowSWButton
        {
            get
            {
                return true;
            }
        }
        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                return true;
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
                return true;
            }
        }
        public bool IsShowViewDemoFile
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Of the six IsShowView*Button flags, only IsShowViewFAButton returns true; the rest
        /// return false.
        /// </summary>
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
                return false;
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
                return true;
            }
        }
        public bool IsShowViewTBJButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Returns an empty string rather than null.
        /// </summary>
        public string ProfessionalType
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// ZB and TB share the same version and date literals. PB and PJ have their own pairs
        /// further down.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get
            {
                return "1.0408.2";
            }
        }
        public string ZBAssemblyFileVersionTime
        {
            get
            {
                return "2019-08-12";
            }
        }
        public string TBAssemblyFileVersion
        {
            get
            {
                return "1.0408.2";
            }
        }
        public string TBAssemblyFileVersionTime
        {
            get
            {
                return "2019-08-12";
            }
        }
        /// <summary>
        /// A decimal literal with no unit attached in this class.
        /// </summary>
        public decimal TBFileSize
        {
            get
            {

                return 1000;
            }
        }
        /// <summary>
        /// A manifest resource name in the form prefix.Resources.file. Loading it by name requires
        /// an exact match with the embedded resource's full name.
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                return "ConstSetting_gatebountifull.Resources.Welcome_HuBei.jpg";
            }
        }
        /// <summary>
        /// Builds a new six-element array on every read, so a caller that edits the array affects
        /// only its own copy. The first four labels are the same strings, in the same order, as the
        /// four in TBSignContent.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // Index 0 to 3 match TBSignContent. Indexes 4 and 5 exist only here, so code that
                // indexes both arrays the same way must stay below 4.
                return new string[6] { "技术负责人签名(章)：", "项目负责人签名(章)：", "项目技术负责人签名(章)：", "项目经理签名(章)：", "现场负责人签名(章)：", "企业资质等级证书上的名称(与营业执照大写名称一致)：" };
            }

        }
        public string[] TBSignContent
        {
            get
            {
                return new string[4] { "技术负责人签名(章)：", "项目负责人签名(章)：", "项目技术负责人签名(章)：", "项目经理签名(章)：" };
            }
        }
        /// <summary>
        /// Another fixed title; unlike the ZB/TB/PB families it has no per-variant counterparts.
        /// </summary>
        public string BA_FormTitle
        {
            get
            {
                return "《湖南省建设工程施工招标投标工程评标条件表》";
            }
        }
        /// <summary>
        /// Reads server, database, user and password from the native library, then formats a SQL
        /// Server connection string. For server "srv", database "db1", user "u" and password "p",
        /// the result is "Initial Catalog=db1;Data Source=srv;uid=u;pwd='p'".
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each buffer has capacity 100. The marshaller passes the buffer to native code as
                // an ANSI string and copies what it writes back into the StringBuilder, so each
                // returned value is bounded by that capacity.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                // Locals are declared server, user, password, database, but the native order is
                // server, database, user, password. The arguments must follow the native order, or
                // the database name and user would swap. All four values are trimmed before
                // formatting, and the password is wrapped in single quotes.
                GetBaoAn_BeiAn_ServerInfo(AServer, ADBName, AUser, APwd);
                //MsSql Server
                return string.Format("Initial Catalog={0};Data Source={1};uid={2};pwd='{3}'", ADBName.ToString().Trim(), AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim());
            }
        }
        /// <summary>
        /// Same construction as BidBookCheckDBConnectionString, with its source switched to
        /// GetJYZXWeb_ServerInfo, so it yields the same key layout and trimming.
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                GetJYZXWeb_ServerInfo(AServer, ADBName, AUser, APwd);
                //MsSql Server
                return string.Format("Initial Catalog={0};Data Source={1};uid={2};pwd='{3}'", ADBName.ToString().Trim(), AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim());
            }
        }
        /// <summary>
        /// Same construction again, sourced from GetNewTYXT.
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder ADBName = new StringBuilder(100);
                GetNewTYXT(AServer, ADBName, AUser, APwd);
                // Format slots are filled database first, then server, user and password, which is
                // why the argument list is in a different order from the native call.
                return string.Format("Initial Catalog={0};Data Source={1};uid={2};pwd='{3}'", ADBName.ToString().Trim(), AServer.ToString().Trim(), AUser.ToString().Trim(), APwd.ToString().Trim());
            }
        }
        public string DefaultFtpServerIP
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                // The encoding buffer is the last argument even though it is declared before the
                // out values. All six positions must match the import's parameter order.
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
        /// <summary>
        /// Unlike the server name, the user value is returned without Trim, so any spaces the
        /// native side writes are kept.
        /// </summary>
        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return AUser.ToString();
            }
        }
        /// <summary>
        /// The password is returned untrimmed, matching DefaultFtpUserID rather than
        /// DefaultFtpServerIP.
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
                bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return APwd.ToString();
            }
        }
        /// <summary>
        /// Turns the encoding name written by the native call into an Encoding object. The exact
        /// text "UTF8" maps to Encoding.UTF8; any other text goes to Encoding.GetEncoding.
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                // The match is an ordinal, case-sensitive string comparison: "utf8" or "UTF-8"
                // skip this case and fall to GetEncoding. GetEncoding throws ArgumentException for
                // names it does not recognise.
                switch (AEncoding.ToString())
                {
                    case "UTF8":
                        return System.Text.Encoding.UTF8;
                    default:
                        return System.Text.Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// Returns only the out passive flag; the buffers are filled and dropped.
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
                bool usePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out usePassive, AEncoding);
                return usePassive;
            }
        }
        /// <summary>
        /// The WebFtp* group mirrors the DefaultFtp* group property for property, reading
        /// GetJYZXWeb_FTPInfo instead. The same trimming, untrimmed user and password, and encoding
        /// rules apply.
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
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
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
        public System.Text.Encoding WebFtpEncoding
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
                // Same mapping as DefaultFtpEncoding: only the exact text "UTF8" is special-cased,
                // and every other name goes through GetEncoding, which throws on unknown names.
                switch (AEncoding.ToString())
                {
                    case "UTF8":
                        return System.Text.Encoding.UTF8;
                    default:
                        return System.Text.Encoding.GetEncoding(AEncoding.ToString());
                }
            }
        }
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
        /// The WebZBRFtp* group does not call the native library. Each value is a fixed literal, so
        /// changing these settings requires editing this class.
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                return "ftp://haozbb.com.cn";
            }
        }
        public string WebZBRFtpUserID
        {
            get
            {
                return "yznuser";
            }
        }
        public string WebZBRFtpPassword
        {
            get
            {
                return "yznuser#1@!";
            }
        }
        /// <summary>
        /// Looks up the code page by name on every read instead of using a stored Encoding.
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("GB2312");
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
        /// The InsideFtp* group follows the same pattern as the Default and Web groups, sourced
        /// from SCKBeiAn_FTPInfo. The URL takes the trimmed server and the port, while user and
        /// password are returned as written.
        /// </summary>
        public string InsideFtpServerIP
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
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }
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
        public System.Text.Encoding InsideFtpEncoding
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
                // Same encoding mapping as the other two native-backed FTP groups: an exact "UTF8"
                // check, with GetEncoding for anything else.
                switch (AEncoding.ToString())
                {
                    case "UTF8":
                        return System.Text.Encoding.UTF8;
                    default:
                        return System.Text.Encoding.GetEncoding(AEncoding.ToString());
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
        /// These switches are strings "1" and "0" rather than bools, so callers must compare text.
        /// UploadToWeb is "1" and UploadToInside is "0".
        /// </summary>
        public string UploadToWeb
        {
            get
            {
                //上传投标文件
                return "1";
            }
        }
        public string UploadToInside
        {
            get
            {
                //上传投标文件
                return "0";
            }
        }
        /// <summary>
        /// Also a "1"/"0" string switch, set to "1".
        /// </summary>
        public string CallByJYXT
        {
            get
            {
                //直接打开投标文件
                return "1";
            }
        }
        /// <summary>
        /// String switch set to "0".
        /// </summary>
        public string IsAddPrj
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Two fixed folder names with no path separators; nothing here joins them to a base path.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                return "ZBFile";
            }
        }
        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return "Affinsbm";
            }
        }

        /// <summary>
        /// A fixed absolute URL literal. Unlike the database and most FTP values, it is not read
        /// from DataConfig.
        /// </summary>
        public string WebLoginPageURL
        {
            get
            {
                return "http://183.62.207.229:98/WebLogin/WebLogin.aspx";
            }
        }

        /// <summary>
        /// PB has its own version and date pair, separate from the one shared by ZB, TB and
        /// Version.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get
            {
                return "1.0203.1";
            }
        }
        public string PBAssemblyFileVersionTime
        {
            get
            {
                return "2019-07-12";
            }
        }

        /// <summary>
        /// Another manifest resource name; its prefix differs from LoginTileImageName's, so each
        /// must match its own embedded resource exactly.
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                return "ConstSetting_WA.Resources.CreatePJ.bmp";
            }
        }
        /// <summary>
        /// PJ version and date are a third independent pair, not tied to the ZB/TB or PB values.
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get
            {
                return "1.0718.2";
            }
        }
        public string PJAssemblyFileVersionTime
        {
            get
            {
                return "2016-07-18";
            }
        }
    }
}
