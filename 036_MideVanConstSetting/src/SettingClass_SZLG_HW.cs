/*
 * Supplies one fixed configuration profile through ISettingClass. Window titles, button switches,
 * version labels, resource names, licence endpoints and signing text are constants written in
 * code. Database connection strings and three of the four FTP setting groups are read from a
 * native library at Resources/DataConfig each time a property is read. Each of those getters
 * allocates fresh 100-character StringBuilder buffers, makes one native call to fill them, and
 * keeps only the part it needs. Nothing is cached between reads, so reading five FTP properties
 * makes five native calls, and the properties can be read in any order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// The class has no fields and only getters, so any instance gives the same answers;
    /// native-backed values reflect whatever the library returns at the moment of each read.
    /// </summary>
    class SettingClass_SZLG_HW : ISettingClass
    {
        #region [读取DataConfig.dll]

        /// <summary>
        /// The runtime loads the library on the first call to any of these imports and throws
        /// DllNotFoundException if it cannot be found, or EntryPointNotFoundException if the named
        /// export is absent. Each StringBuilder is marshalled as an ANSI character buffer that the
        /// native side writes into, and its capacity (100 in every caller here) sets how much room
        /// it gets. The native order is server, database name, user, password. No caller in this
        /// class reads the int result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Resources/DataConfig", EntryPoint = "GetBaoAn_BeiAn_ServerInfo")]
        private static extern int GetBaoAn_BeiAn_ServerInfo(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AServer,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder ADBName,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AUser,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Same four-buffer layout as the import above; WebDBConnectionString is its only caller
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_ServerInfo")]
        private static extern int GetJYZXWeb_ServerInfo(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AServer,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder ADBName,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AUser,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Same four-buffer layout again; its only caller here is JYZXDBConnectionString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Resources/DataConfig", EntryPoint = "GetJYZX_ServerInfo")]
        private static extern int GetJYZX_ServerInfo(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AServer,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder ADBName,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AUser,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// The FTP form of the import has no database-name buffer and adds an out port, an out
        /// passive-mode flag and a buffer for an encoding name. With no MarshalAs, the bool is
        /// marshalled as a 4-byte Win32 BOOL. Every Default* FTP property calls this, even when it
        /// needs one value, because the signature requires all the buffers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Resources/DataConfig", EntryPoint = "JYZXBeiAn_FTPInfo")]
        private static extern int JYZXBeiAn_FTPInfo(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AServer,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AUser,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder APwd,
                    out int APort,
                    out bool usePassive,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AEncoding);

        /// <summary>
        /// FTP layout shared with JYZXBeiAn_FTPInfo; its callers here are the WebFtp* properties.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_FTPInfo")]
        private static extern int GetJYZXWeb_FTPInfo(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AServer,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AUser,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder APwd,
                    out int APort,
                    out bool usePassive,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AEncoding);

        /// <summary>
        /// FTP layout shared with the other two FTP imports; its callers here are the InsideFtp*
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Resources/DataConfig", EntryPoint = "SCKBeiAn_FTPInfo")]
        private static extern int SCKBeiAn_FTPInfo(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AServer,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AUser,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder APwd,
                    out int APort,
                    out bool usePassive,
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]StringBuilder AEncoding);

        #endregion

        #region [ISettingClass成员]

        /// <summary>
        /// Fixed true; ZBSignContent and TBSignContent below supply the text arrays that go with
        /// signing in this profile.
        /// </summary>
        public bool IsSign
        {
            get { return true; }
        }

        /// <summary>
        /// Of the ZB_*_FormTitle family, only this generic title and ZB_HW_FormTitle carry text;
        /// every other variant returns an empty string.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return "交易系统（招标）"; }
        }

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

        /// <summary>
        /// Same text as ZB_FormTitle, so the HW variant and the generic title show the same
        /// caption.
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return "交易系统（招标）"; }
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
        /// The TB family follows the ZB pattern: only TB_FormTitle and TB_HW_FormTitle are
        /// non-empty.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "交易系统（投标）"; }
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
            get { return "交易系统（投标）"; }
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

        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// Only a resource name is returned here; the image itself is not touched by this class.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get { return "MideVan.TB.CreateBid.bmp"; }
        }

        public string TB_CreateBidText
        {
            // The \r\n splits the caption into two lines wherever it is drawn.
            get { return "交易系统 \r\n投标文件制作"; }
        }

        public string TB_ViewBidImageName
        {
            get { return "MideVan.TB.ViewBid.bmp"; }
        }

        /// <summary>
        /// Also two lines joined by \r\n, matching the layout of TB_CreateBidText.
        /// </summary>
        public string TB_ViewBidText
        {
            get { return "（投标人专）\r\n浏览答疑及补充文件"; }
        }

        /// <summary>
        /// The PB family follows the same pattern: only PB_FormTitle and PB_HW_FormTitle return
        /// text.
        /// </summary>
        public string PB_FormTitle
        {
            get { return "交易系统（评标）"; }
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
            get { return "交易系统（评标）"; }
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
        /// Fixed identifier string returned unchanged; nothing in this class parses it.
        /// </summary>
        public string BidBookStandardNumber
        {
            get { return "SZJYFW--SS--197--2018"; }
        }

        /// <summary>
        /// Returned as a string, not a number, so leading zeros or other formatting would survive
        /// if the value changed.
        /// </summary>
        public string Area
        {
            get { return "1011064"; }
        }

        public string AreaSerialNumber
        {
            get { return "<AREA_SERIAL_NUMBER>"; }
        }

        /// <summary>
        /// The surrounding brackets are part of the returned string, so callers receive them as-is.
        /// </summary>
        public string ServicePhone
        {
            get { return "【400-000-0000】"; }
        }

        public int InputCount
        {
            get { return 500; }
        }

        /// <summary>
        /// All twelve three-letter properties from ZBJ through TBS return empty strings in this
        /// profile.
        /// </summary>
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
            get { return ""; }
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

        /// <summary>
        /// Both licence locations are compile-time constants, so changing a host or path requires
        /// rebuilding.
        /// </summary>
        public string LicValidtaAddress
        {
            get { return "http://203.0.113.10:8082/export.aspx"; }
        }

        public string LicDownLoadPath
        {
            get { return "https://licence.example/jsgcjy/GPMSForNew/cll.aspx"; }
        }

        /// <summary>
        /// Same text as PJAssemblyFileVersion, so the two must be changed together to stay in step.
        /// </summary>
        public string Version
        {
            get { return "v3.04.0250"; }
        }

        public int LicValidWay
        {
            get { return 1; }
        }

        /// <summary>
        /// Returned as decimal, so arithmetic against it in callers stays in decimal with no float
        /// rounding.
        /// </summary>
        public decimal FullMarks
        {
            get { return 100; }
        }

        /// <summary>
        /// Of the button and tip switches here, only TB_IsShowCreateDemoFileButton,
        /// IsShowComposingTips, IsShowViewDemoFile and IsShowViewFAButton are false; every other
        /// one is true.
        /// </summary>
        public bool IsShowZSButton
        {
            get { return true; }
        }

        public bool IsShowSWButton
        {
            get { return true; }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        public bool IsShowGuidForm
        {
            get { return true; }
        }

        public bool IsShowComposingTips
        {
            get { return false; }
        }

        public bool IsShowViewDemoFile
        {
            get { return false; }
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
            get { return true; }
        }

        public string ProfessionalType
        {
            get { return "专业类型：货物招标"; }
        }

        /// <summary>
        /// The ZB and TB version labels match each other, and so do their time labels.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get { return "v3.0"; }
        }

        public string ZBAssemblyFileVersionTime
        {
            get { return "2019年07月29日"; }
        }

        public string TBAssemblyFileVersion
        {
            get { return "v3.0"; }
        }

        public string TBAssemblyFileVersionTime
        {
            get { return "2019年07月29日"; }
        }

        public decimal TBFileSize
        {
            get { return 25; }
        }

        public string LoginTileImageName
        {
            get { return "MideVan.Helper.LoginTile.gif"; }
        }

        /// <summary>
        /// A new array is built on every read, so a caller that edits the returned array does not
        /// change what later reads see. It has six entries; TBSignContent repeats the first four in
        /// the same order.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                return new string[]
                {
                   "示例市公共平台",
                   "甲方示例有限公司",
                   "乙方样本科技有限公司",
                   "355",
                   "王五赵六",
                   "电话：0000-00000000"
                };
            }
        }

        /// <summary>
        /// Four entries, identical to the first four of ZBSignContent; also rebuilt on each read.
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                return new string[]
                {
                   "示例市公共平台",
                   "甲方示例有限公司",
                   "乙方样本科技有限公司",
                   "355"
                };
            }
        }

        public string BA_FormTitle
        {
            get { return "交易系统（报审备案）-市场主体邀请、工会力量备案"; }
        }

        /// <summary>
        /// Fills the four buffers from GetBaoAn_BeiAn_ServerInfo and builds a connection string
        /// from them. Each value is trimmed, so padding written by the native side does not end up
        /// in the string. No cache is kept, so every read repeats the native call.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder DBName = new StringBuilder(100);
                // The native order is server, database name, user, password, while the format
                // arguments below are server, user, password, database name. The placeholder
                // indices bridge the two orders.
                GetBaoAn_BeiAn_ServerInfo(Server, DBName, User, Pwd);

                // {3} stands for the fourth Format argument, the database name. For example,
                // server "db1 ", database "Main", user "u" and password "p" give data
                // source=db1;initial catalog=Main;user id=u;password=p.
                String ConnectionString = "data source={0};" + "initial catalog={3};user id={1};password={2}";
                return String.Format(ConnectionString, Server.ToString().Trim(), User.ToString().Trim(), Pwd.ToString().Trim(), DBName.ToString().Trim());
            }
        }

        public string WebDBConnectionString
        {
            get
            {
                // Same template and index mapping as BidBookCheckDBConnectionString; only the
                // native source differs.
                String ConnectionString = "data source={0};" + "initial catalog={3};user id={1};password={2}";

                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder DBName = new StringBuilder(100);
                // The native order is again server, database name, user, password, which the {3}
                // placeholder maps back.
                GetJYZXWeb_ServerInfo(Server, DBName, User, Pwd);
                return String.Format(ConnectionString, Server.ToString().Trim(), User.ToString().Trim(), Pwd.ToString().Trim(), DBName.ToString().Trim());
            }
        }

        public string JYZXDBConnectionString
        {
            get
            {
                // Same template again, filled from GetJYZX_ServerInfo.
                String ConnectionString = "data source={0};" + "initial catalog={3};user id={1};password={2}";

                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder DBName = new StringBuilder(100);
                // Values are trimmed before formatting, as in the two connection strings above.
                GetJYZX_ServerInfo(Server, DBName, User, Pwd);
                return String.Format(ConnectionString, Server.ToString().Trim(), User.ToString().Trim(), Pwd.ToString().Trim(), DBName.ToString().Trim());
            }
        }

        public string DefaultFtpServerIP
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                JYZXBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                return String.Format("ftp://{0}:{1}", Server.ToString().Trim(), Port);
            }
        }

        public string DefaultFtpUserID
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                JYZXBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Unlike the server name, the user name is returned untrimmed, so any spaces the
                // native side writes stay in the value.
                return User.ToString();
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                JYZXBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Returned untrimmed, the same as the user name.
                return Pwd.ToString();
            }
        }

        /// <summary>
        /// Reads the encoding name through the same native call and turns it into an Encoding
        /// object.
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;

                JYZXBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Only the exact, case-sensitive text UTF8 maps straight to Encoding.UTF8. Any
                // other name, such as GB2312, goes to Encoding.GetEncoding, which throws
                // ArgumentException for a name it does not recognise, so an unexpected value
                // surfaces as an exception from this getter.
                if (Encoding.ToString() == "UTF8")
                {
                    return System.Text.Encoding.UTF8;
                }
                else
                    return System.Text.Encoding.GetEncoding(Encoding.ToString());
            }
        }

        /// <summary>
        /// The passive flag comes from the same full native call; the four buffers are filled and
        /// then discarded.
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                JYZXBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                return usePassive;
            }
        }

        /// <summary>
        /// Mirrors DefaultFtpServerIP but reads GetJYZXWeb_FTPInfo, so the server is trimmed and
        /// the port is appended in the same way.
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                GetJYZXWeb_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                return String.Format("ftp://{0}:{1}", Server.ToString().Trim(), Port);
            }
        }

        public string WebFtpUserID
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                GetJYZXWeb_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Untrimmed, like DefaultFtpUserID.
                return User.ToString();
            }
        }

        public string WebFtpPassword
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                GetJYZXWeb_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Untrimmed, like DefaultFtpPassword.
                return Pwd.ToString();
            }
        }

        public System.Text.Encoding WebFtpEncoding
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;

                GetJYZXWeb_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Same UTF8 special case and GetEncoding fallback as DefaultFtpEncoding, with the
                // same exception on an unknown name.
                if (Encoding.ToString() == "UTF8")
                {
                    return System.Text.Encoding.UTF8;
                }
                else
                    return System.Text.Encoding.GetEncoding(Encoding.ToString());
            }
        }

        public bool WebFtpUsePassive
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                // Every web FTP property makes its own native call; none shares results with the
                // others.
                GetJYZXWeb_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                return usePassive;
            }
        }

        /// <summary>
        /// The WebZBR FTP group does not use the native library at all. Its server, port, user,
        /// password, encoding and passive mode are all fixed in code, and the port is already
        /// embedded in the returned URL.
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                return "ftp://203.0.113.20:21";
            }
        }

        public string WebZBRFtpUserID
        {
            get
            {
                return "ftpuser";
            }
        }

        public string WebZBRFtpPassword
        {
            get
            {
                return "<FTP_PASSWORD>";
            }
        }

        public System.Text.Encoding WebZBRFtpEncoding
        {
            get
            {
                // Encoding.GetEncoding resolves the name here, so this getter also throws if
                // GB2312 is not available.
                return System.Text.Encoding.GetEncoding("GB2312");
            }
        }

        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// Same pattern as DefaultFtpServerIP but reads SCKBeiAn_FTPInfo, so the server is trimmed
        /// and the port appended.
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                SCKBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                return String.Format("ftp://{0}:{1}", Server.ToString().Trim(), Port);
            }
        }

        public string InsideFtpUserID
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                SCKBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Untrimmed, like the other FTP user names.
                return User.ToString();
            }
        }

        public string InsideFtpPassword
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                SCKBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Untrimmed, like the other FTP passwords.
                return Pwd.ToString();
            }
        }

        public System.Text.Encoding InsideFtpEncoding
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;

                SCKBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                // Same exact UTF8 check and GetEncoding fallback as the other two native-backed
                // encodings.
                if (Encoding.ToString() == "UTF8")
                {
                    return System.Text.Encoding.UTF8;
                }
                else
                    return System.Text.Encoding.GetEncoding(Encoding.ToString());
            }
        }

        public bool InsideFtpUsePassive
        {
            get
            {
                int Port;
                StringBuilder Server = new StringBuilder(100);
                StringBuilder User = new StringBuilder(100);
                StringBuilder Pwd = new StringBuilder(100);
                StringBuilder Encoding = new StringBuilder(100);
                bool usePassive;
                // Like every native-backed getter here, this fills all six outputs to return one
                // of them.
                SCKBeiAn_FTPInfo(Server, User, Pwd, out Port, out usePassive, Encoding);
                return usePassive;
            }
        }

        /// <summary>
        /// UploadToWeb, UploadToInside, CallByJYXT and IsAddPrj all return the same three-line
        /// message, split by \n; IsAddPrj is string-typed, not bool.
        /// </summary>
        public string UploadToWeb
        {
            get { return "2017年12月1日起\n禁止从此处上传所有的文件！\n请上传到公共资源交易中心门户网站"; }
        }

        public string UploadToInside
        {
            get { return "2017年12月1日起\n禁止从此处上传所有的文件！\n请上传到公共资源交易中心门户网站"; }
        }

        public string CallByJYXT
        {
            get { return "2017年12月1日起\n禁止从此处上传所有的文件！\n请上传到公共资源交易中心门户网站"; }
        }

        public string IsAddPrj
        {
            get { return "2017年12月1日起\n禁止从此处上传所有的文件！\n请上传到公共资源交易中心门户网站"; }
        }

        /// <summary>
        /// WebPath_ZBWJ_ZBR, WebPath_BYWJ_ZBR and WebLoginPageURL are all empty strings in this
        /// profile.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get { return ""; }
        }

        public string WebPath_BYWJ_ZBR
        {
            get { return ""; }
        }

        public string WebLoginPageURL
        {
            get { return ""; }
        }

        /// <summary>
        /// The PB version label has no time label, since PBAssemblyFileVersionTime returns an empty
        /// string.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "V3.02.0255"; }
        }

        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        public string PJLoginTileImageName
        {
            get { return "MideVan.Helper.PJLoginTile.gif"; }
        }

        /// <summary>
        /// Same text as Version, so the two change together.
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "v3.04.0250"; }
        }

        public string PJAssemblyFileVersionTime
        {
            get { return "2019年08月01日"; }
        }

        #endregion
    }
}
