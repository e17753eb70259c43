/*
 * Collects the bidding tools' settings in one static class. Most string properties read
 * ConfigurationManager.AppSettings or ConnectionStrings afresh on every access. Three file-server
 * URLs, the two database types and all UI colors are fixed once by the static constructor. Keys
 * that AppSettings does not supply go through GetWebConfigVariable, which fills a shared
 * dictionary on first use by scanning Web.config in the current directory line by line with
 * regular expressions. Colors come in two parallel sets, suffixed _KB and _PB, each backed by a
 * mutable static field. Sub-project names and versions are forwarded from AssemblyInfo.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Configuration;
using System.IO;

using MideVan.ConstSetting2.Project;
using MideVan.DBUtility;


namespace MideVan.Bidding.Utility
{
    /// <summary>
    /// 系统常量文件（含投标人与评标委员两个子项目）
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Public and writable, so any assignment changes what every later reader sees; the static
        /// constructor gives it its starting value from MethodResult.NormalErrorString.
        /// </summary>
        public static string NormalErrorString;
        /// <summary>
        /// File-server URLs read once in the static constructor and exposed through read-only
        /// properties. They are never re-read, so each holds null for the whole process if its key
        /// was absent at startup.
        /// </summary>
        private static string strIIS_PDFFileServerWebUrl;
        private static string strIIS_ZBWJFileServerWebUrl;
        private static string strIIS_TBWJFileServerWebUrl;
        /// <summary>
        /// Database types for the two stores. Both are set to MySql in the static constructor and
        /// are read through IIS_KpbDataBaseType and IIS_JyxtDataBaseType, neither of which has a
        /// setter.
        /// </summary>
        private static DatabaseType iis_KpbDataBaseType;
        private static DatabaseType iis_JyxtDataBaseType;

        /// <summary>
        /// Backing fields for the _KB colors, one per public property in the 投标人工具样式 region.
        /// Defaults are assigned in the static constructor and stay until a setter replaces them.
        /// </summary>
        private static Color gridviewheaderbackcolor_kb;
        private static Color gridviewheaderforecolor_kb;
        private static Color gridviewrowforecolor_kb;
        private static Color gridviewalternatingrowsbackcolor_kb;
        private static Color gridviewselectedrowsbackcolor_kb;
        private static Color treegridviewparentrowbackcolor_kb;
        private static Color gridviewsumrowbackcolor_kb;
        private static Color stylebaseformbackcolor_kb;
        private static Color buttondisablebackcolor_kb;
        private static Color buttonenablebackcolor_kb;
        private static Color groupboxtextcolor_kb;
        private static Color spliterbackcolor_kb;
        private static Color baseformtoolstripbuttonbackcolor_kb;
        private static Color baseformtoolstripbuttonforecolor_kb;
        private static Color baseformtoolstripbuttonmouseovercolor_kb;

        /// <summary>
        /// Backing fields for the _PB colors. They are independent of the _KB fields, even where
        /// the two sets share a default.
        /// </summary>
        private static Color gridviewheaderbackcolor_pb;
        private static Color gridviewheaderforecolor_pb;
        private static Color gridviewrowforecolor_pb;
        private static Color gridviewalternatingrowsbackcolor_pb;
        private static Color gridviewselectedrowsbackcolor_pb;
        private static Color treegridviewparentrowbackcolor_pb;
        private static Color gridviewsumrowbackcolor_pb;
        private static Color stylebaseformbackcolor_pb;
        private static Color buttondisablebackcolor_pb;
        private static Color buttonenablebackcolor_pb;
        private static Color groupboxtextcolor_pb;
        private static Color spliterbackcolor_pb;
        private static Color baseformtoolstripbuttonbackcolor_pb;
        private static Color baseformtoolstripbuttonforecolor_pb;
        private static Color baseformtoolstripbuttonmouseovercolor_pb;

        /// <summary>
        /// Runs once, before the first access to any Config member, so every field below has its
        /// default before a property reads it. An exception thrown here surfaces as
        /// TypeInitializationException and leaves every Config member unusable. Setting
        /// m_dictWebConfigVariable to null makes the first GetWebConfigVariable or
        /// WebConfigVariables call parse Web.config.
        /// </summary>
        static Config()
        {
            NormalErrorString = MethodResult.NormalErrorString;                             //数据操作正常错误信息
            strIIS_PDFFileServerWebUrl = ConfigurationManager.AppSettings["IIS_PDFFileServerWebUrl"];
            strIIS_ZBWJFileServerWebUrl = ConfigurationManager.AppSettings["IIS_ZBWJFileServerWebUrl"];
            // Reads the bid-file key once; the IIS_TBWJWebUrl property further down reads the same
            // key directly on each call.
            strIIS_TBWJFileServerWebUrl = ConfigurationManager.AppSettings["IIS_TBWJFileServerWebUrl"];
            m_dictWebConfigVariable = null;

            // Both stores are fixed to MySql here. IIS_PBDataConnString passes the first of these
            // to ConnectionString.Get.
            iis_KpbDataBaseType = DatabaseType.MySql;
            iis_JyxtDataBaseType = DatabaseType.MySql;

            // Default _KB palette. SystemColors.WindowText follows the Windows colour scheme,
            // while the others are fixed RGB or named colors.
            gridviewheaderbackcolor_kb = Color.FromArgb(233, 244, 246);
            gridviewheaderforecolor_kb = SystemColors.WindowText;
            gridviewrowforecolor_kb = Color.Black;
            gridviewalternatingrowsbackcolor_kb = Color.FromArgb(235, 244, 251);
            gridviewselectedrowsbackcolor_kb = Color.FromArgb(153, 183, 207);
            treegridviewparentrowbackcolor_kb = Color.LightGray;
            gridviewsumrowbackcolor_kb = Color.LightGreen;
            stylebaseformbackcolor_kb = Color.FromArgb(219, 240, 247);
            buttondisablebackcolor_kb = Color.FromArgb(193, 188, 167);
            buttonenablebackcolor_kb = Color.FromArgb(187, 214, 236);
            groupboxtextcolor_kb = Color.FromArgb(20, 105, 133);
            spliterbackcolor_kb = Color.FromArgb(27, 111, 190);
            baseformtoolstripbuttonbackcolor_kb = Color.FromArgb(219, 240, 247);
            baseformtoolstripbuttonforecolor_kb = Color.FromArgb(255, 255, 255);
            baseformtoolstripbuttonmouseovercolor_kb = Color.FromArgb(0, 0, 0);

            // The _PB palette differs from _KB in the header, tree-parent row, sum row, form and
            // toolstrip colors. Its alternating-row, selected-row, button, group-box, splitter and
            // row-text colors match the _KB values.
            gridviewheaderbackcolor_pb = Color.FromArgb(39, 117, 190);
            gridviewheaderforecolor_pb = Color.FromArgb(255, 255, 255);
            gridviewrowforecolor_pb = Color.Black;
            gridviewalternatingrowsbackcolor_pb = Color.FromArgb(235, 244, 251);
            gridviewselectedrowsbackcolor_pb = Color.FromArgb(153, 183, 207);
            treegridviewparentrowbackcolor_pb = Color.FromArgb(234, 234, 234);
            gridviewsumrowbackcolor_pb = Color.FromArgb(196, 217, 233);
            stylebaseformbackcolor_pb = Color.FromArgb(255, 255, 255);
            buttondisablebackcolor_pb = Color.FromArgb(193, 188, 167);
            buttonenablebackcolor_pb = Color.FromArgb(187, 214, 236);
            groupboxtextcolor_pb = Color.FromArgb(20, 105, 133);
            spliterbackcolor_pb = Color.FromArgb(27, 111, 190);
            baseformtoolstripbuttonbackcolor_pb =Color.FromArgb(255, 255, 255);
            baseformtoolstripbuttonforecolor_pb = Color.FromArgb(0, 0, 0);
            baseformtoolstripbuttonmouseovercolor_pb = Color.FromArgb(255, 255, 255);
        
        }

        #region 数据库连接

        /// <summary>
        /// Computed on every access by passing PBName, PBAssemblyFileVersion and
        /// IIS_KpbDataBaseType to ConnectionString.Get; nothing is cached in this class.
        /// </summary>
        public static string IIS_PBDataConnString
        {
            get
            {
                string strIIS_PBDataConnString =ConnectionString.Get(Config.PBName, Config.PBAssemblyFileVersion, Config.IIS_KpbDataBaseType);
                
                return strIIS_PBDataConnString;
            }
        }
        /// <summary>
        /// Returned exactly as stored in AppSettings, or null when the key is absent; the same
        /// holds for IIS_PB_BehindRemoting.
        /// </summary>
        public static string IIS_KB_BehindRemoting
        {
            get
            {
                string IIS_KBBehindRemoting = ConfigurationManager.AppSettings["IIS_KB_BehindRemoting"];
                return IIS_KBBehindRemoting;
            }
        }
        public static string IIS_PB_BehindRemoting
        {
            get
            {
                string PBRemoting = ConfigurationManager.AppSettings["IIS_PB_BehindRemoting"];
                return PBRemoting;
            }
        }
        //交易系统入账数据库连接
        public static string IIS_JYXTDataConnString
        {
            // Looks up the Bank_bidding entry on every access and passes its text through
            // DESEncrypt.Decrypt. If the entry is absent, the ConnectionStrings indexer returns
            // null and reading .ConnectionString throws NullReferenceException.
            get
            {
              
                  String IISBankData = DESEncrypt.Decrypt(ConfigurationManager.ConnectionStrings["Bank_bidding"].ConnectionString);
                  return IISBankData;             
            }
        }

        /// <summary>
        /// 交易系统DbManager连接字符串
        /// </summary>
        public static string IIS_DbManagerConnString
        {
            get
            {
                  // Returned as stored, with no DESEncrypt.Decrypt step, unlike
                  // IIS_JYXTDataConnString. A missing dbManageConnString entry throws
                  // NullReferenceException in the same way.
                  return ConfigurationManager.ConnectionStrings["dbManageConnString"].ConnectionString;                
            }
        }


      


        #endregion

        #region 工程文件夹集合
        /// <summary>
        /// 工程文件夹的临时目录
        /// </summary>
        public static string IIS_TempFilePath
        {
            get
            {
                // Each folder path in this region is read from AppSettings on every access and
                // comes back as the raw string, or null when the key is absent. No separator is
                // appended or checked.
                return ConfigurationManager.AppSettings["IIS_TempFilePath"];              
            }

        }
        /// <summary>
        /// 工程文件夹的PDF原件存储目录
        /// </summary>
        public static string IIS_PDFFilePath
        {
            get
            {
                return ConfigurationManager.AppSettings["IIS_PDFFilePath"];
            }
        }
        /// <summary>
        /// 工程文件夹的招标文件存储目录
        /// </summary>
        public static string IIS_ZBWJFilePath
        {
            get
            {
                return ConfigurationManager.AppSettings["IIS_ZBWJFilePath"];
            }
        }
        /// <summary>
        /// 工程文件夹的投标文件存储目录
        /// </summary>
        public static string IIS_TBWJFilePath
        {
            get
            {
                return ConfigurationManager.AppSettings["IIS_TBWJFilePath"];
            }
        }
        /// <summary>
        /// 工程文件夹的评标网报存储目录：ProjectFile/ECBH/PDF_Report/
        /// </summary>
        public static string IIS_PDFReportFilePath
        {
            get
            {
                return ConfigurationManager.AppSettings["IIS_PDFReportFilePath"];
            }
        }
        #endregion

        #region 文件服务器
        /// <summary>
        /// Excel模板服务器WEB地址
        /// </summary>
        public static string IIS_ExcelTemplateServerWebUrl
        {
            get
            {
                // The AppSettings key contains "File" (IIS_ExcelTemplateFileServerWebUrl), whereas
                // the property name does not. The config file must use the key spelled here.
                return ConfigurationManager.AppSettings["IIS_ExcelTemplateFileServerWebUrl"];
            }
        }
        /// <summary>
        /// PDFReport文件服务器WEB地址
        /// </summary>
        public static string IIS_PDFReportServerWebUrl
        {
            get
            {
                // Uses the key IIS_PDFReportFileServerWebUrl, which is longer than the property
                // name.
                return ConfigurationManager.AppSettings["IIS_PDFReportFileServerWebUrl"];
            }
        }
        /// <summary>
        /// 招标文件服务器WEB地址
        /// </summary>
        public static string IIS_ZBWJWebUrl
        {
            get
            {
                // Reads the same key the static constructor caches for IIS_ZBWJFileServerWebUrl,
                // but this property reads it live on each access.
                return ConfigurationManager.AppSettings["IIS_ZBWJFileServerWebUrl"];
            }
        }
        /// <summary>
        /// 投标文件服务器WEB地址
        /// </summary>
        public static string IIS_TBWJWebUrl
        {
            get
            {
                // Reads AppSettings each time, whereas IIS_TBWJFileServerWebUrl returns the value
                // cached in the static constructor.
                return ConfigurationManager.AppSettings["IIS_TBWJFileServerWebUrl"];
            }
        }
        /// <summary>
        /// 其它文件服务器WEB地址
        /// </summary>
        public static string IIS_QTWJServerWebUrl
        {
            get
            {
                // There is no cached counterpart for this key; it is always read live.
                return ConfigurationManager.AppSettings["IIS_QTWJFileServerWebUrl"];
            }
        }
        #endregion

        #region 远程服务器地址
        /// <summary>
        /// 评标数据传送服务URL．
        /// </summary>
        public static string IIS_ReceiveDataServiceURL
        {
            get
            {
                // The key has no IIS_ prefix, unlike the property name, so the config entry must
                // be named ReceiveDataServiceURL.
                return ConfigurationManager.AppSettings["ReceiveDataServiceURL"];
            }
        }
        #endregion

        #region 文件服务器 
        /// <summary>
        /// 工程文件夹的PDF原件服务器存储地址
        /// </summary>
        public static string IIS_PDFFileServerWebUrl { get { return strIIS_PDFFileServerWebUrl; } }
        /// <summary>
        /// 工程文件夹的招标文件存储服务器地址
        /// </summary>
        public static string IIS_ZBWJFileServerWebUrl { get { return strIIS_ZBWJFileServerWebUrl; } }
        /// <summary>
        /// 工程文件夹的投标文件存储服务器地址
        /// </summary>
        public static string IIS_TBWJFileServerWebUrl { get { return strIIS_TBWJFileServerWebUrl; } }
        #endregion

        /// <summary>
        /// 是否运行于服务器
        /// </summary>
        public static bool IsRunningAtServer
        {
            get
            {
                // Constant true; no runtime check is made.
                return true;               
            }
        }

        public static string IIS_Enum地区
        {
            get
            {
                // The key uses the Chinese name and is read through AppSettings.
                return ConfigurationManager.AppSettings["Enum_地区"];
            }
        }

        public static string IIS_Enum行业
        {
            get
            {
                // Like IIS_Enum地区, this reads a key with Chinese characters through AppSettings
                // and returns null when the key is missing.
                return ConfigurationManager.AppSettings["Enum_行业"];
            }
        }


        /// <summary>
        /// 获取WebConfig文件中，ConfigurationManager类无法获取的变量
        /// </summary>
        public static string GetWebConfigVariable(string strVariableName)
        {
            // Returns null when the key was never parsed. The file is scanned only while the
            // dictionary is null. If the scan finds no non-empty line, the dictionary stays null
            // and every call scans again. Once loaded, later edits to Web.config are not picked up
            // until WebConfigVariables is set to null.
            string strVariableValue = null;
            // The path is built from Directory.GetCurrentDirectory(), which depends on the host
            // process's working directory rather than on where the assembly lives.
            if (m_dictWebConfigVariable == null) ReadWebConfigVariable(Directory.GetCurrentDirectory()+"\\"+"web.config");

            // TryGetValue leaves strVariableValue null on a miss, so an unknown name yields null
            // rather than an exception.
            if (m_dictWebConfigVariable != null) m_dictWebConfigVariable.TryGetValue(strVariableName, out strVariableValue);
            return strVariableValue;
        }
        /// <summary>
        /// Shared cache of the parsed key/value pairs, where null means not yet loaded. It is
        /// filled by ReadWebConfigVariable and can be replaced through the WebConfigVariables
        /// setter.
        /// </summary>
        private static Dictionary<string, string> m_dictWebConfigVariable;
        /// <summary>
        /// IIS的Web.config文件中读取的定制变量列表：不检查var是否符合xml规范
        /// </summary>
        public static Dictionary<string, string> WebConfigVariables
        {
            // Returns the live dictionary rather than a snapshot, so a caller that adds or removes
            // entries changes what GetWebConfigVariable returns afterwards.
            get
            {
                if (m_dictWebConfigVariable == null) ReadWebConfigVariable(Directory.GetCurrentDirectory() + "\\" + "web.config");
                return m_dictWebConfigVariable;
            }
            // Assigning null makes the next read scan Web.config again. Assigning a dictionary
            // replaces every parsed value without touching the file.
            set
            {
                m_dictWebConfigVariable = value;
            }
        }
        /// <summary>
        /// 内网人员库查询服务WEBSERVICE
        /// </summary>
        public static string IIS_VelneBexWebServer_GetURL
        {
            get
            {
                // Comes from the hand-written Web.config parser, not from AppSettings.
                string strIIS_VelneBexWebServer_GetURL = GetWebConfigVariable("IIS_VelneBexWebServer_GetURL");
                return strIIS_VelneBexWebServer_GetURL;
            }
        }
        public static string IIS_专业限定范围
        {
            get
            {
                // The raw mapping string, parsed into pairs by the 专业限定范围 property below.
                string str专业限定范围=GetWebConfigVariable("IIS_专业限定范围");
                return str专业限定范围;
            }
        }
        public static Dictionary<string, string> 专业限定范围
        {
            get 
            {
                // Rebuilt on every access from IIS_专业限定范围. Both '|' and ';' separate entries, and
                // ':' separates key from value. For example, "A:1|B:2;;C:3" becomes {A→1, B→2,
                // C→3}, because RemoveEmptyEntries drops the empty entry between the two
                // semicolons.
                Dictionary<string,string> dict=new Dictionary<string,string>();
                // If the setting is absent, IIS_专业限定范围 is null and this Replace call throws
                // NullReferenceException.
                string string对照表=IIS_专业限定范围.Replace("|", ";");
                string[] arr对照表=string对照表.Split(new char[]{';'},StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < arr对照表.Length; i++)
                {
                    // Only the first two parts are used, so "A:1:x" maps A to 1. An entry with no
                    // ':' throws IndexOutOfRangeException at arr_row[1].
                    string[] arr_row=arr对照表[i].Split(new char[]{':'});
                    // Dictionary.Add throws ArgumentException on a repeated key, as in "A:1|A:2".
                    dict.Add(arr_row[0],arr_row[1]);
                }
                return dict;
            }
        }
        /// <summary>
        /// 读取程序运行所在目录下，Web.config/App.config文件中WebConfig程序读取不到的值
        /// 由于源程序控制了符号集。因此默认就有合适的符号集。且仅仅过滤vars的符号集不匹配。
        /// </summary>
        public static string ReadWebConfigVariable(string strVariableName)
        {
            //返回值初始化：
            string strRet = null;
            //功能初始化：打开Web.config文件。
            StreamReader oStreamReader = File.OpenText(Directory.GetCurrentDirectory() + "\\Web.config");
            //复杂的解析要用真正的xml解析，这里应该够用了！
            while (true)
            {
                // Lines come from Web.config under the current directory, whatever strVariableName
                // holds. File.OpenText throws FileNotFoundException if the file is absent.
                string sInputLine = oStreamReader.ReadLine();
                if (sInputLine == null) break;//文件尾（正常）该循环设置了条件终止点
                if (sInputLine.Length == 0) continue;//空行。
                // The dictionary is created on the first non-empty line even when that line holds
                // no pair. After scanning a file with any non-empty line, it is therefore
                // non-null, possibly empty, and is not rescanned.
                if (m_dictWebConfigVariable == null) m_dictWebConfigVariable = new Dictionary<string, string>();//创建词典
                // Extracts pairs from the current line until the key pattern no longer matches.
                // For <add key="Mode" value="on" />, the first pass stores Mode→on. Replace then
                // removes '<add key="Mode" value="', and the second pass finds no key and breaks.
                while (true)
                {
                    //匹配循环的首要[条件]终止点.【小括号】
                    //功能初始化
                    Regex oRegex;
                    Match oRegexMatch;


                    // Keys must start with a letter or underscore and hold only letters (including
                    // non-ASCII ones), digits or underscores.
                    string PattGetVariableName = @"<\s*add\s*key=""(?<VariableName>[\p{L}_]\w*)""\s*value=""";//变量名

                    // Only the exact order add, key, value is recognised, with optional whitespace
                    // around "add". A line with value before key, or with key and value on
                    // separate lines, is skipped.
                    oRegex = new Regex(PattGetVariableName);
                    // Replace further down strips every key match on the line, so at most one pair
                    // is stored per line even if a line holds several add elements.
                    oRegexMatch = oRegex.Match(sInputLine);

                    //source字符串根本不匹配[中断说明]
                    if (!oRegexMatch.Success) break;

                    // Takes the key name captured by the named group of the first match on the
                    // line.
                    string VariableName = oRegexMatch.Result("${VariableName}");
                    // The value runs up to the next double quote, or to the end of the line if
                    // none follows. It may be empty. XML entities such as &amp; are kept as
                    // written, not decoded.
                    string VariablePatt = @"\s*value=""(?<VariableValue>[^""]*)";

                    //找出变量值。
                    oRegexMatch = new Regex(VariablePatt).Match(sInputLine);
                    // This pattern searches the line from its start, so it picks the first value="
                    // on the line.
                    string VariableValue = oRegexMatch.Result("${VariableValue}");

                    //去掉已经找到的变量指定[特殊功能变更]在循环条件中更改标志
                    sInputLine = new Regex(PattGetVariableName).Replace(sInputLine, "");

                    // A key that appears again later in the file overwrites the earlier value, so
                    // the last occurrence wins.
                    if (m_dictWebConfigVariable.ContainsKey(VariableName))//改写键
                        m_dictWebConfigVariable[VariableName] = VariableValue;
                    else
                        m_dictWebConfigVariable.Add(VariableName, VariableValue);

                } //while循环主体

            }//while循环主体(条件)

            //功能结制
            oStreamReader.Close();

            // strRet is never assigned, so the method returns null. Its results reach callers only
            // through m_dictWebConfigVariable.
            return strRet;
        }
        /// <summary>
        /// These five are read from the hand parser; their keys contain non-ASCII characters.
        /// </summary>
        public static string IIS_VelneBexWebServer_评标汇总信息回传{get{return GetWebConfigVariable("IIS_VelneBexWebServer_评标汇总信息回传");}}
        /// <summary>
        /// Each of these getters goes through GetWebConfigVariable, so whichever is read first may
        /// trigger the Web.config scan.
        /// </summary>
        public static string IIS_VelneBexWebServer_资格预审和评标状态回传{get{return GetWebConfigVariable("IIS_VelneBexWebServer_资格预审和评标状态回传");}}
        public static string IIS_VelneBexWebServer_资格预审汇总信息回传{get{return GetWebConfigVariable("IIS_VelneBexWebServer_资格预审汇总信息回传");}}
        public static string IIS_VelneBexWebServer_文件回传ServiceURL { get { return GetWebConfigVariable("IIS_VelneBexWebServer_文件回传ServiceURL"); } }
        public static string IIS_VelneBexWebServer_华瑞网址前缀 { get { return GetWebConfigVariable("IIS_VelneBexWebServer_华瑞网址前缀"); } }


        /// <summary>
        /// 开评标库数据库类型
        /// </summary>
        public static DatabaseType IIS_KpbDataBaseType
        {
            // Always the MySql value set in the static constructor, since nothing else assigns the
            // field.
            get { return iis_KpbDataBaseType; }
        }
        /// <summary>
        /// 交易系统数据库类型
        /// </summary>
        public static DatabaseType IIS_JyxtDataBaseType
        {
            get { return Config.iis_JyxtDataBaseType; }
        }
        /// <summary>
        /// 根据数据库名，返回数据库类型
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static DatabaseType GetDatabaseTypeByName(string text)
        {
            // Comparisons are exact and case-sensitive. Any other text, including null or "mysql",
            // falls through to SqlServer2005.
            if (text == "SqlServer2000")
                return DatabaseType.SqlServer2000;
            if (text == "SqlServer2005")
                return DatabaseType.SqlServer2005;
            if (text == "MySql")
                return DatabaseType.MySql;
            if (text == "Oracle")
                return DatabaseType.Oracle;
            if (text == "Access2003")
                return DatabaseType.Access2003;
            if (text == "Oledb")
                return DatabaseType.Oledb;
          return DatabaseType.SqlServer2005;
        }

        #region 界面样式

        #region 通用数据设置
        /// <summary>
        /// 通过数据显示的时候的字体颜色：绿色
        /// </summary>
        public static Color PassedTextForeColor
        {
            // A fixed color, not backed by a field and not settable, unlike the _KB and _PB
            // colors.
            get { return Color.Green; }

        }
        public static object PassedTextForeColor4Excel
        {
            // Returns a boxed bool, true, rather than a Color.
            get { return true; }
        }
        /// <summary>
        /// 未通过数据显示的时候的字体颜色：红色
        /// </summary>
        public static Color NotPassedTextForeColor
        {
            get { return Color.Red; }

        }
        public static object NotPassedTextForeColor4Excel
        {
            // Returns a boxed false, the counterpart of PassedTextForeColor4Excel.
            get { return false; }
        }
        #endregion

        #region 投标人工具样式


        /// <summary>
        //// 投标人工具DataGridView的HeaderBackColor颜色 FromArgb(233, 244, 246)
        /// </summary>
        public static Color GridViewHeaderBackColor_KB
        {
            // Each _KB property reads and writes its static field directly, so a set affects every
            // later reader in the process.
            get { return Config.gridviewheaderbackcolor_kb; }
            set { Config.gridviewheaderbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具DataGridView的Header字体颜色 SystemColors.WindowText
        /// </summary>
        public static Color GridViewHeaderForeColor_KB
        {
            // Defaults to SystemColors.WindowText, so the header text follows the Windows colour
            // scheme instead of a fixed RGB value.
            get { return Config.gridviewheaderforecolor_kb; }
            set { Config.gridviewheaderforecolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具DataGridView的Row的字体颜色 Color.Black
        /// </summary>
        public static Color GridViewRowForeColor_KB
        {
            get { return Config.gridviewrowforecolor_kb; }
            set { Config.gridviewrowforecolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具DataGridView的交替行背景颜色 FromArgb(235, 244, 251)
        /// </summary>
        public static Color GridViewAlternatingRowsBackColor_KB
        {
            get { return Config.gridviewalternatingrowsbackcolor_kb; }
            set { Config.gridviewalternatingrowsbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具DataGridView的选择行的背景颜色 FromArgb(153, 183, 207)
        /// </summary>
        public static Color GridViewSelectedRowsBackColor_KB
        {
            get { return Config.gridviewselectedrowsbackcolor_kb; }
            set { Config.gridviewselectedrowsbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具TreeGridView的父行背景颜色 LightGray
        /// </summary>
        public static Color TreeGridViewParentRowBackColor_KB
        {
            get { return Config.treegridviewparentrowbackcolor_kb; }
            set { Config.treegridviewparentrowbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具DataGridView的汇总行背景颜色
        /// </summary>
        public static Color GridViewSumRowBackColor_KB
        {
            // The static constructor sets this to Color.LightGreen by default.
            get { return Config.gridviewsumrowbackcolor_kb; }
            set { Config.gridviewsumrowbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具Style/BaseForm的背景颜色 FromArgb(219, 240, 247)
        /// </summary>
        public static Color StyleBaseFormBackColor_KB
        {
            get { return Config.stylebaseformbackcolor_kb; }
            set { Config.stylebaseformbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具按钮禁用背景颜色 FromArgb(193, 188, 167)
        /// </summary>
        public static Color ButtonDisableBackColor_KB
        {
            get { return Config.buttondisablebackcolor_kb; }
            set { Config.buttondisablebackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具按钮可用背景颜色 FromArgb(187, 214, 236)
        /// </summary>
        public static Color ButtonEnableBackColor_KB
        {
            get { return Config.buttonenablebackcolor_kb; }
            set { Config.buttonenablebackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具GroupBox的Text颜色 FromArgb(20, 105, 133)
        /// </summary>
        public static Color GroupBoxTextColor_KB
        {
            get { return Config.groupboxtextcolor_kb; }
            set { Config.groupboxtextcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具SplitterControl背景颜色
        /// </summary>
        public static Color SpliterBackColor_KB
        {
            // The static constructor sets this to FromArgb(27, 111, 190) by default.
            get { return Config.spliterbackcolor_kb; }
            set { Config.spliterbackcolor_kb = value; }
        }

        /// <summary>
        /// 投标人工具母版窗体ToolStripButton的背景颜色 FromArgb(219, 240, 247)
        /// </summary>
        public static Color BaseFormToolStripButtonBackColor_KB
        {
            get { return Config.baseformtoolstripbuttonbackcolor_kb; }
            set { Config.baseformtoolstripbuttonbackcolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具母版窗体ToolStripButton的前景颜色 FromArgb(255, 255, 255)
        /// </summary>
        public static Color BaseFormToolStripButtonForeColor_KB
        {
            get { return Config.baseformtoolstripbuttonforecolor_kb; }
            set { Config.baseformtoolstripbuttonforecolor_kb = value; }
        }
        /// <summary>
        /// 投标人工具母版窗体ToolStripButton的鼠标移动到按钮上面的颜色 FromArgb(0, 0, 0)
        /// </summary>
        public static Color BaseFormToolStripButtonMouseOverColor_KB
        {
            get { return Config.baseformtoolstripbuttonmouseovercolor_kb; }
            set { Config.baseformtoolstripbuttonmouseovercolor_kb = value; }
        }
        #endregion

        #region 评标委员样式


        /// <summary>
        /// 评标委员DataGridView的HeaderBackColor颜色 FromArgb(39, 117, 190)
        /// </summary>
        public static Color GridViewHeaderBackColor_PB
        {
            // The _PB properties mirror the _KB ones field for field; setting one set never
            // changes the other.
            get { return Config.gridviewheaderbackcolor_pb; }
            set { Config.gridviewheaderbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员DataGridView的Header字体颜色 FromArgb(255, 255, 255)
        /// </summary>
        public static Color GridViewHeaderForeColor_PB
        {
            get { return Config.gridviewheaderforecolor_pb; }
            set { Config.gridviewheaderforecolor_pb = value; }
        }
        /// <summary>
        /// 评标委员DataGridView的Row 字体颜色 Color.Black
        /// </summary>
        public static Color GridViewRowForeColor_PB
        {
            get { return Config.gridviewrowforecolor_pb; }
            set { Config.gridviewrowforecolor_pb = value; }
        }
        /// <summary>
        /// 评标委员DataGridView的交替行背景颜色 FromArgb(235, 244, 251)
        /// </summary>
        public static Color GridViewAlternatingRowsBackColor_PB
        {
            get { return Config.gridviewalternatingrowsbackcolor_pb; }
            set { Config.gridviewalternatingrowsbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员DataGridView的选择行的背景颜色 FromArgb(153, 183, 207)
        /// </summary>
        public static Color GridViewSelectedRowsBackColor_PB
        {
            get { return Config.gridviewselectedrowsbackcolor_pb; }
            set { Config.gridviewselectedrowsbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员TreeGridView的父行背景颜色 FromArgb(234, 234, 234)
        /// </summary>
        public static Color TreeGridViewParentRowBackColor_PB
        {
            get { return Config.treegridviewparentrowbackcolor_pb; }
            set { Config.treegridviewparentrowbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员DataGridView的汇总行背景颜色 FromArgb(196, 217, 233)
        /// </summary>
        public static Color GridViewSumRowBackColor_PB
        {
            get { return Config.gridviewsumrowbackcolor_pb; }
            set { Config.gridviewsumrowbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员Style/BaseForm的背景颜色 FromArgb(255, 255, 255)
        /// </summary>
        public static Color StyleBaseFormBackColor_PB
        {
            get { return Config.stylebaseformbackcolor_pb; }
            set { Config.stylebaseformbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员按钮禁用的颜色 FromArgb(193, 188, 167)
        /// </summary>
        public static Color ButtonDisableBackColor_PB
        {
            get { return Config.buttondisablebackcolor_pb; }
            set { Config.buttondisablebackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员按钮可用的颜色 FromArgb(187, 214, 236)
        /// </summary>
        public static Color ButtonEnableBackColor_PB
        {
            get { return Config.buttonenablebackcolor_pb; }
            set { Config.buttonenablebackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员组框的Text颜色 FromArgb(20, 105, 133)
        /// </summary>
        public static Color GroupBoxTextColor_PB
        {
            get { return Config.groupboxtextcolor_pb; }
            set { Config.groupboxtextcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员SplitterControl背景颜色 FromArgb(27, 111, 190)
        /// </summary>
        public static Color SpliterBackColor_PB
        {
            get { return Config.spliterbackcolor_pb; }
            set { Config.spliterbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员母版窗体ToolStripButton的背景颜色 FromArgb(255, 255, 255)
        /// </summary>
        public static Color BaseFormToolStripButtonBackColor_PB
        {
            get { return Config.baseformtoolstripbuttonbackcolor_pb; }
            set { Config.baseformtoolstripbuttonbackcolor_pb = value; }
        }
        /// <summary>
        /// 评标委员母版窗体ToolStripButton的按钮的字体颜色 FromArgb(0, 0, 0)
        /// </summary>
        public static Color BaseFormToolStripButtonForeColor_PB
        {
            get { return Config.baseformtoolstripbuttonforecolor_pb; }
            set { Config.baseformtoolstripbuttonforecolor_pb = value; }
        }
        /// <summary>
        /// 评标委员母版窗体ToolStripButton的鼠标指向按钮时颜色 FromArgb(255, 255, 255)
        /// </summary>
        public static Color BaseFormToolStripButtonMouseOverColor_PB
        {
            get { return Config.baseformtoolstripbuttonmouseovercolor_pb; }
            set { Config.baseformtoolstripbuttonmouseovercolor_pb = value; }
        }
        #endregion
            #endregion

            #region 子项目标识
            /// <summary>
            /// 子项目名称：评标工具：GlobalVariable.PBName
            /// </summary>
        public static string PBName
        {
            // Read from AssemblyInfo on each access. IIS_PBDataConnString uses this value together
            // with PBAssemblyFileVersion.
            get { return AssemblyInfo.PBName; }
        }
        /// <summary>
        /// 子项目产品版本号：评标工具：GlobalVariable.PBVersion
        /// </summary>
        public static string PBAssemblyFileVersion
        {
            get { return AssemblyInfo.PBAssemblyFileVersion; }
        }
        /// <summary>
        /// ASE_PB
        /// 评标工具子系统名称是：ASE_PB:index
        /// </summary>
        public static string PBSubSystemName
        {
            // Returns AssemblyInfo.PBAssemblyTitle, a different value from PBName.
            get { return AssemblyInfo.PBAssemblyTitle; }
        }

        /// <summary>
        /// 子项目名称：投标工具：GlobalVariable.KBName
        /// </summary>
        public static string KBName
        {
            get { return AssemblyInfo.KBName; }
        }
        /// <summary>
        /// 子项目产品版本号：投标工具：GlobalVariable.KBVersion
        /// </summary>
        public static string KBAssemblyFileVersion
        {
            get { return AssemblyInfo.KBAssemblyFileVersion; }
        }
        /// <summary>
        /// ASE_KB
        /// 投标工具子系统名称是：ASE_KB:index
        /// </summary>
        public static string KBSubSystemName
        {
            // Returns AssemblyInfo.KBAssemblyTitle, a different value from KBName.
            get { return AssemblyInfo.KBAssemblyTitle; }
        }


        #endregion
    }
}
