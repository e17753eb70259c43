/*
 * Supplies one fixed set of configuration values through ISettingClass and further public
 * properties. These cover window titles, prompt text and image names, document-part labels, button
 * switches, library version stamps, three database connection strings, four FTP endpoint groups
 * and web paths. Every getter returns a literal or a value built only from literals. The class
 * therefore keeps no fields and shares no state, needs no call order, and gives equal content on
 * every read. Most title members return an empty string, and only a few carry text.
 */
namespace MideVan.ConstSetting
{

    /// <summary>
    /// 螺旋投标文件制作系统
    /// </summary>
    class SettingClass_AY_SG : ISettingClass
    {
        #region ISettingClass 成员



        /// <summary>
        /// Fixed to true; this class offers no way to change it at run time.
        /// </summary>
        public bool IsSign
        {
            get { return true; }
        }

        /// <summary>
        /// The general and SG bid-preparation titles return the same caption, so a caller that
        /// picks either one shows identical text.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return "投标文件编制系统"; }
        }
        public string ZB_SG_FormTitle
        {
            get { return "投标文件编制系统"; }
        }

        /// <summary>
        /// Unused titles return an empty string rather than null, so callers can concatenate or
        /// compare them without a null check.
        /// </summary>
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

        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }

        public string TB_KC_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// PB_KC and PB_KS sit among the ZB and TB titles, outside the PB block further down, and
        /// like their neighbours return empty text.
        /// </summary>
        public string PB_KC_FormTitle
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

        public string ZB_DY_FormTitle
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
        /// TB_FormTitle and TB_SG_FormTitle share one caption, matching the ZB pair above.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "投标客户端"; }
        }
        public string TB_SG_FormTitle
        {
            get { return "投标客户端"; }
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


        /// <summary>
        /// The create and view members name the same sample image and return identical prompt text,
        /// so editing only one of each pair would make the two screens differ.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get { return "投标授权书样例.jpg"; }
        }

        public string TB_CreateBidText
        {
            // The text uses \r\n for a Windows line break and four spaces to indent the second
            // paragraph; a control must be multi-line for the break to show.
            get { return "尊敬的示例集团的用户：\r\n    您好!上传招标文件之前，请先【制作投标文件授权书】。所有资料填完登记后，打印盖章上传到授权书框内。望广大投标客户理解、多提宝贵意见，帮助改进我们的服务质量。"; }
        }

        public string TB_ViewBidImageName
        {
            get { return "投标授权书样例.jpg"; }
        }

        public string TB_ViewBidText
        {
            get { return "尊敬的示例集团的用户：\r\n    您好!上传招标文件之前，请先【制作投标文件授权书】。所有资料填完登记后，打印盖章上传到授权书框内。望广大投标客户理解、多提宝贵意见，帮助改进我们的服务质量。"; }
        }

        /// <summary>
        /// PB_FormTitle is empty while PB_SG_FormTitle has text, unlike the ZB and TB pairs where
        /// the general and SG titles match.
        /// </summary>
        public string PB_FormTitle
        {
            get { return ""; }
        }
        public string PB_SG_FormTitle
        {
            get { return "质疑客户端"; }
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

        /// <summary>
        /// Despite the name, this returns a category label, not a numeric code.
        /// </summary>
        public string BidBookStandardNumber
        {
            get { return "土地整治类"; }
        }

        public string Area
        {
            get { return "山东济南"; }
        }
        /// <summary>
        /// A short lowercase ASCII code naming the same region as the Chinese text returned by
        /// Area.
        /// </summary>
        public string AreaSerialNumber
        {
            get { return "sdjn"; }
        }

        public string ServicePhone
        {
            get { return "0000-00000000"; }
        }
        public int InputCount
        {
            get { return 1000; }
        }

        /// <summary>
        /// These short-named members each return a label. TBY, TBM and TBT return identical text,
        /// as do ZXB and ZBS, so a caller cannot tell those members apart by value.
        /// </summary>
        public string ZBJ
        {
            get { return "招标函"; }
        }

        public string QZB
        {
            get { return "投标函"; }
        }

        public string TBJ
        {
            get { return "投标报价"; }
        }
        public string QTB
        {
            get { return "技术暗标部分"; }
        }
        public string TBZ
        {
            get { return "资格审查"; }
        }
        public string TBH
        {
            get { return "投标号"; }
        }

        public string TBY
        {
            get { return "投标验证"; }
        }

        public string TBM
        {
            get { return "投标验证"; }
        }

        public string TBT
        {
            get { return "投标验证"; }
        }

        public string ZXB
        {
            get { return "质疑书"; }
        }

        public string ZBS
        {
            get { return "质疑书"; }
        }

        public string TBS
        {
            get { return "投标授权书"; }
        }

        /// <summary>
        /// Both paths are relative with no leading slash. The download path already carries a query
        /// string, so any extra parameter must be appended with '&amp;', not '?'.
        /// </summary>
        public string LicValidtaAddress
        {
            get { return "modules/Lic_Modules/ValidPage.aspx"; }
        }
        public string LicDownLoadPath
        {
            get { return "download/ProDownLoad.aspx?dir=project"; }
        }
        /// <summary>
        /// Returns the same stamp as PJAssemblyFileVersion at the end of the class.
        /// </summary>
        public string Version
        {
            get { return "Free20070906"; }
        }

        public int LicValidWay
        {
            get { return 1; }
        }

        /// <summary>
        /// The decimal literal keeps scores exact in base ten, so a sum of fractional marks can be
        /// compared with this maximum without binary rounding.
        /// </summary>
        public decimal FullMarks
        {
            get { return 100m; }
        }

        /// <summary>
        /// The ZS button is shown and the SW button hidden here, while their view counterparts
        /// IsShowViewZSButton and IsShowViewSWButton both return true.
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
        /// <summary>
        /// The FA and TBJ view buttons are the only view switches set to false.
        /// </summary>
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
            get { return "投标文件"; }
        }


        /// <summary>
        /// The ZB, TB and PB assembly members all name the same library file and time stamp; the PJ
        /// pair at the end uses different values.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get { return "MideVan.BidClient20180127.dll"; }
        }
        public string ZBAssemblyFileVersionTime
        {
            get { return "2018-03-23"; }
        }

        public string TBAssemblyFileVersion
        {
            get { return "MideVan.BidClient20180127.dll"; }
        }
        public string TBAssemblyFileVersionTime
        {
            get { return "2018-03-23"; }
        }

        public decimal TBFileSize
        {
            get { return 25m; }
        }

        public string LoginTileImageName
        {
            get { return "000_LoginTile.jpg"; }
        }

        #endregion

        /// <summary>
        /// 【投标验证】表里面的“证书：”
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // A new array is built on every read, so a caller that edits the result does not
                // change what the next reader sees. The trailing comma after the fourth label is
                // legal and adds no element.
                return new string[]
                {
                    "营业执照：",
                    "法人：",
                    "经济联合体投标协议书：",
                    "授权委托书：",
                };
            }
        }

        /// <summary>
        /// 【已分配工程】表里面的“证书：”
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // Holds two entries, both also present in ZBSignContent and in the same relative
                // order; it is also rebuilt on each read.
                return new string[]
                {
                    "法人：",
                    "授权委托书："
                };
            }
        }

        #region 报表和导出功能（中标预测）
        public string BA_FormTitle
        {
            get
            {
                return "交易中心预算审查系统";
            }
        }
        #endregion

        public string BidBookCheckDBConnectionString
        {
            get
            {
                // The connection string is rebuilt from four locals on each read, and the three
                // connection strings share database name and options, differing only in server and
                // login.
                string serverIP = "172.16.5.1";
                string databaseName = "ZB_ZB_JN_DWMB_/~";
                string userName = "BidBookCheckUser";
                string password = "<password>";
                // Placeholders {0} to {3} map in order to server, database, user and password, and
                // string.Format inserts them with no quoting. SqlClient reads Connect Timeout in
                // seconds, so 5000 allows about 83 minutes before an open attempt fails, and
                // Packet Size 4096 is in bytes.
                string connectionString =
                    string.Format("Server={0};Database={1};UID={2};PWD={3};User Instance=false;Language=us_english;Packet Size=4096;Connect Timeout=5000",
                    serverIP, databaseName, userName, password);
                return connectionString;
            }
        }

        public string WebDBConnectionString
        {
            get
            {
                // This string differs from the other two by pointing at the local machine and
                // using its own login.
                string serverIP = "127.0.0.1";
                string databaseName = "ZB_ZB_JN_DWMB_/~";
                string userName = "A1_user";
                string password = "<password>";
                string connectionString =
                    string.Format("Server={0};Database={1};UID={2};PWD={3};User Instance=false;Language=us_english;Packet Size=4096;Connect Timeout=5000",
                    serverIP, databaseName, userName, password);
                return connectionString;
            }
        }

        public string JYZXDBConnectionString
        {
            get
            {
                // Same server as BidBookCheckDBConnectionString, with a separate login.
                string serverIP = "172.16.5.1";
                string databaseName = "ZB_ZB_JN_DWMB_/~";
                string userName = "JYZXMark";
                string password = "<password>";
                string connectionString =
                    string.Format("Server={0};Database={1};UID={2};PWD={3};User Instance=false;Language=us_english;Packet Size=4096;Connect Timeout=5000",
                    serverIP, databaseName, userName, password);
                return connectionString;
            }
        }

        #region 默认Ftp的信息
        /// <summary>
        /// The Default, Web, Inside and WebZBR FTP groups return identical server, user, password,
        /// encoding and passive values, so moving one endpoint means editing each group separately.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                return "172.16.5.1";
            }
        }

        public string DefaultFtpUserID
        {
            get
            {
                return "midevan";
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                return "<password>";
            }
        }

        public System.Text.Encoding DefaultFtpEncoding
        {
            get
            {
                // GB18030 covers all of Unicode, so Chinese file names keep their characters on
                // the server. GetEncoding throws if the running platform cannot supply that
                // encoding.
                return System.Text.Encoding.GetEncoding("GB18030");
            }
        }

        public bool DefaultFtpUsePassive
        {
            get
            {
                // In passive mode the client opens the data connection to a port the server names,
                // which usually passes client-side firewalls and NAT.
                return true;
            }
        }
        #endregion


        #region 上传到WebFtpServer
        public string WebFtpServerIP
        {
            get
            {
                return "172.16.5.1";
            }
        }

        public string WebFtpUserID
        {
            get
            {
                return "midevan";
            }
        }

        public string WebFtpPassword
        {
            get
            {
                return "<password>";
            }
        }

        public System.Text.Encoding WebFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("GB18030");
            }
        }

        public bool WebFtpUsePassive
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region 上传到InsideFtpServer
        public string InsideFtpServerIP
        {
            get
            {
                return "172.16.5.1";
            }
        }

        public string InsideFtpUserID
        {
            get
            {
                return "midevan";
            }
        }

        public string InsideFtpPassword
        {
            get
            {
                return "<password>";
            }
        }

        public System.Text.Encoding InsideFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("GB18030");
            }
        }

        public bool InsideFtpUsePassive
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region 上传到Web的参数
        /// <summary>
        /// 上传中标文件到Web端
        /// </summary>
        public string UploadToWeb
        {
            // These switches are strings, not bool; both upload switches here return the text NO.
            get
            {
                return "NO";
            }
        }

        /// <summary>
        /// 上传招标文件用于查询和标样已经投标文件的备份检测
        /// </summary>
        public string UploadToInside
        {
            get
            {
                return "NO";
            }
        }
        #endregion
        #region 从集体交易系统端调用
        /// <summary>
        /// 是否是从集退交易系统端调用
        /// </summary>
        public string CallByJYXT
        {
            get
            {
                // Uses the same NO text as the upload switches above.
                return "NO";
            }
        }

        /// <summary>
        /// 网上交易端招标文件数据库是否已经添加prj数据库
        /// </summary>
        public string IsAddPrj
        {
            get
            {
                // Returns the same label as ProfessionalType rather than a YES/NO value like its
                // neighbours.
                return "投标文件";
            }
        }
        #endregion

        #region 中标嘻嘻预测专用

        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                // A verbatim literal, so backslashes are path separators, not escapes; both web
                // paths are absolute and share one parent folder.
                return @"d:\ZB_ZB_Web_Page\BidBook";
            }
        }


        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return @"d:\ZB_ZB_Web_Page\BidPrj";
            }
        }

        public string WebLoginPageURL
        {
            get
            {
                // The host in this URL is the same server used by the FTP groups and two of the
                // connection strings.
                return @"http://172.16.5.1/ZB_ZB_DWMB_/~/Web_Page/login.aspx";
            }
        }
        #endregion
        /// <summary>
        /// Matches the ZB and TB library name and time stamp.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "MideVan.BidClient20180127.dll"; }
        }
        public string PBAssemblyFileVersionTime
        {
            get { return "2018-03-23"; }
        }

        #region 远程上传FTP
        public string WebZBRFtpServerIP
        {
            get
            {
                return "172.16.5.1";
            }
        }

        public string WebZBRFtpUserID
        {
            get
            {
                return "midevan";
            }
        }

        public string WebZBRFtpPassword
        {
            get
            {
                return "<password>";
            }
        }

        public System.Text.Encoding WebZBRFtpEncoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding("GB18030");
            }
        }

        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;
            }
        }
        #endregion

        public string PJLoginTileImageName
        {
            get { return "002_PJLoginTile.jpg"; }
        }

        /// <summary>
        /// The PJ members stand apart: the image name follows the numbered pattern of
        /// LoginTileImageName, and the version stamp equals Version.
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "Free20070906"; }
        }
        public string PJAssemblyFileVersionTime
        {
            get { return "2011-10-08"; }
        }
    }
}
