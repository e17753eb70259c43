/*
 * Supplies one fixed set of configuration values through the ISettingClass contract: window
 * titles, working folder names, version labels, button visibility switches, score and size limits,
 * and FTP and upload settings. Every member is a getter that returns a literal or a library
 * encoding. The class therefore holds no state, and its members can be read in any order and any
 * number of times with the same result. Most title and connection values are blank; of the form
 * titles, only the general and QT variants of the ZB, TB and PB groups carry text. Callers get the
 * values by reading properties on an instance made with the empty constructor.
 */
namespace MideVan.ConstSetting {
    using System;
    using System.Text;
    /// <summary>
    /// Implements the interface entirely with constant getters. No property has a setter and none
    /// reads another, so any two instances behave the same and a value can be changed by editing
    /// only its own getter.
    /// </summary>
    internal class SettingClass_HJ_QT:ISettingClass {

        #region 公用基础信息
        /// <summary>
        /// Returns false on every read; no member in this class consults it.
        /// </summary>
        public bool IsSign { 
             get { 
                return false; 
            }
        }
        /// <summary>
        /// Of the ZB titles, only this one and ZB_QT_FormTitle carry text, and both return the
        /// identical string. Every other ZB_*_FormTitle getter returns an empty literal, so editing
        /// this title does not change the QT one.
        /// </summary>
        public string ZB_FormTitle { 
             get { 
                return "企金货物采购开标一览表信息录入系统"; 
            }
        }
        public string ZB_SG_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_JL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_SJ_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_HW_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_QT_FormTitle { 
             get { 
                return "企金货物采购开标一览表信息录入系统"; 
            }
        }
        public string ZB_SL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_GL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_ALL_FormTitle { 
             get { 
                return ""; 
            }
        }
        /// <summary>
        /// The KS, YS and GT groups each provide a ZB, TB and PB title, and all nine return empty
        /// literals here; the KC group further down follows the same pattern.
        /// </summary>
        public string ZB_KS_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_KS_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_KS_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_YS_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_YS_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_YS_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_GT_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_GT_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_GT_FormTitle { 
             get { 
                return ""; 
            }
        }
        /// <summary>
        /// As with ZB, only this title and TB_QT_FormTitle return text, the same string in both;
        /// the remaining TB_*_FormTitle getters return empty literals.
        /// </summary>
        public string TB_FormTitle { 
             get { 
                return "企金标书上传系统"; 
            }
        }
        public string TB_SG_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_JL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_SJ_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_HW_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_QT_FormTitle { 
             get { 
                return "企金标书上传系统"; 
            }
        }
        public string TB_SL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_GL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_ALL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_DY_FormTitle { 
             get { 
                return ""; 
            }
        }
        /// <summary>
        /// The create and view bid image names and their button texts are all empty literals.
        /// </summary>
        public string TB_CreateBidImageName {
            get {
                return "";
            }
        }
        public string TB_CreateBidText {
            get {
                return "";
            }
        }
        public string TB_ViewBidImageName {
            get {
                return "";
            }
        }
        public string TB_ViewBidText {
            get {
                return "";
            }
        }
        /// <summary>
        /// PB follows the same pattern: this title and PB_QT_FormTitle share one string, and
        /// LoginTileImageName further down returns that same text as well, so all three must be
        /// edited together to stay aligned.
        /// </summary>
        public string PB_FormTitle { 
             get { 
                return "企金评标委员会负责人系统"; 
            }
        }
        public string PB_SG_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_JL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_SJ_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_HW_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_QT_FormTitle { 
             get { 
                return "企金评标委员会负责人系统"; 
            }
        }
        public string PB_SL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_GL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_ALL_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string ZB_KC_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string TB_KC_FormTitle { 
             get { 
                return ""; 
            }
        }
        public string PB_KC_FormTitle { 
             get { 
                return ""; 
            }
        }
        /// <summary>
        /// A single constant; nothing in this class parses or checks it, so any structure inside it
        /// is for the reading code to interpret.
        /// </summary>
        public string BidBookStandardNumber {
            get {
                return "MLDSBFU-480369:TLGC-QJ-001";
            }
        }
        public string Area {
            get {
                return "李四";
            }
        }
        /// <summary>
        /// A fixed code, not derived from Area or any other member, so the two must be kept
        /// consistent by hand.
        /// </summary>
        public string AreaSerialNumber {
            get {
                return "HJQT001";
            }
        }
        public string ServicePhone {
            get {
                return "";
            }
        }
        /// <summary>
        /// A plain integer constant of 200. Nothing here enforces it, so any limit it expresses is
        /// applied by the code that reads it.
        /// </summary>
        public int InputCount {
            get {
                return 200;
            }
        }
        /// <summary>
        /// 招标文件，QQB_FilePath_ZBR字段
        /// </summary>
        public string ZBJ {
            // ZBJ and QZB return the same folder, so files recorded under both fields land in one
            // directory. Like every folder member below, the value has a backslash at both ends.
            get {
                return @"\TENDERERSONE\";
            }
        }
        /// <summary>
        /// 招标文件签章，QB_SealFilePath_ZBR字段
        /// </summary>
        public string QZB {
            get {
                return @"\TENDERERSONE\";
            }
        }
        /// <summary>
        /// 投标文件，QB_FilePath_JXR字段
        /// </summary>
        public string TBJ {
            // TBJ and QTB likewise share one folder, distinct from the folder used by the ZBJ and
            // QZB pair.
            get {
                return @"\TENDERERTWO\";
            }
        }
        /// <summary>
        /// QB_SealFilePath_JXR字段
        /// </summary>
        public string QTB {
            get {
                return @"\TENDERERTWO\";
            }
        }
        /// <summary>
        /// 投标文件，hjqt_file字段
        /// </summary>
        public string TBZ {
            // TBZ has its own folder, not shared with any other path member in this class.
            get {
                return @"\TENDERERTHREE\";
            }
        }
        /// <summary>
        /// 招标文件打印，ZBFiles字段
        /// </summary>
        public string TBH {
            // TBH is the only member that returns this folder.
            get {
                return @"\TENDERERFOUR\";
            }
        }
        /// <summary>
        /// 投标文件打印，TBFiles字段
        /// </summary>
        public string TBY {
            // TBY, TBM and TBT all return the same folder. Changing one of them without the others
            // would split their files across directories.
            get {
                return @"\TENDERERFIVE\";
            }
        }
        public string TBM {
            get {
                return @"\TENDERERFIVE\";
            }
        }
        public string TBT {
            get {
                return @"\TENDERERFIVE\";
            }
        }
        /// <summary>
        /// ZXB is the only member using this folder.
        /// </summary>
        public string ZXB {
            get {
                return @"\TENDERERONEOPENING\";
            }
        }
        /// <summary>
        /// ZBS and TBS share one folder even though one starts with ZB and the other with TB.
        /// </summary>
        public string ZBS {
            get {
                return @"\TENDERERPACK\";
            }
        }
        public string TBS {
            get {
                return @"\TENDERERPACK\";
            }
        }
        /// <summary>
        /// License address and download path are empty. LicValidWay below is a bare integer whose
        /// meaning is defined by the code that reads it.
        /// </summary>
        public string LicValidtaAddress {
            get {
                return "";
            }
        }
        public string LicDownLoadPath {
            get {
                return "";
            }
        }
        /// <summary>
        /// Version and PJAssemblyFileVersion return the identical label, so changing the release
        /// label means editing both getters.
        /// </summary>
        public string Version {
            get {
                return "BIDCLIENT-QTGB-V8.5.2";
            }
        }
        public int LicValidWay {
            get {
                return 1;
            }
        }
        /// <summary>
        /// Declared as decimal, so arithmetic against 100 stays in decimal and avoids binary
        /// floating-point rounding when combined with fractional scores.
        /// </summary>
        public decimal FullMarks {
            get {
                return 100;
            }
        }
        /// <summary>
        /// Of the button and form switches that follow, only IsShowSWButton and IsShowViewTBJButton
        /// return true. Every other IsShow* flag and TB_IsShowCreateDemoFileButton return false.
        /// </summary>
        public bool IsShowZSButton {
            get {
                return false;
            }
        }
        public bool IsShowSWButton {
            get {
                return true;
            }
        }
        public bool TB_IsShowCreateDemoFileButton {
            get {
                return false;
            }
        }
        public bool IsShowGuidForm {
            get {
                return false;
            }
        }
        public bool IsShowComposingTips {
            get {
                return false;
            }
        }
        public bool IsShowViewDemoFile {
            get {
                return false;
            }
        }
        public bool IsShowViewZXButton {
            get {
                return false;
            }
        }
        public bool IsShowViewSWButton {
            get {
                return false;
            }
        }
        public bool IsShowViewTBHButton {
            get {
                return false;
            }
        }
        public bool IsShowViewZSButton {
            get {
                return false;
            }
        }
        public bool IsShowViewFAButton {
            get {
                return false;
            }
        }
        public bool IsShowViewTBJButton {
            get {
                return true;
            }
        }
        /// <summary>
        /// A short fixed code; nothing here derives it from another member.
        /// </summary>
        public string ProfessionalType {
            get {
                return "QJ";
            }
        }
        /// <summary>
        /// The ZB and TB assembly versions are equal to each other, and so are their time values.
        /// PBAssemblyFileVersion and its time value in the nested region below differ from both.
        /// </summary>
        public string ZBAssemblyFileVersion {
            get {
                return "2";
            }
        }
        public string ZBAssemblyFileVersionTime {
            get {
                return "20200331";
            }
        }
        public string TBAssemblyFileVersion {
            get {
                return "2";
            }
        }
        public string TBAssemblyFileVersionTime {
            get {
                return "20200331";
            }
        }
        /// <summary>
        /// A decimal constant of 100; no unit or limit check is applied inside this class.
        /// </summary>
        public decimal TBFileSize {
            get {
                return 100;
            }
        }
        /// <summary>
        /// Returns the same text as PB_FormTitle rather than a file path like the one
        /// PJLoginTileImageName returns.
        /// </summary>
        public string LoginTileImageName {
            get {
                return "企金评标委员会负责人系统";
            }
        }
        public string[] ZBSignContent { 
            get {
                // Each read builds a new one-element array holding an empty string. Callers can
                // therefore change the array they receive without affecting later reads, and its
                // Length is 1, not 0.
                return new string[] { "" };
           }
        }
        public string[] TBSignContent {
            get {
                return new string[] { "" };
            }
        }
        public string BA_FormTitle {
            get {
                return "";
            }
        }
        /// <summary>
        /// 获取投标文件唯一编号
        /// </summary>
        public string BidBookCheckDBConnectionString {
            // All three connection strings return string.Empty, so none of these databases is
            // configured by this class.
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// Web中的投标文件编号记录数据库连接字符器
        /// </summary>
        public string WebDBConnectionString {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 交易中心数据库连接字符器
        /// </summary>
        public string JYZXDBConnectionString {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 默认Ftp服务器IP地址
        /// </summary>
        public string DefaultFtpServerIP {
            // The default FTP address and credentials are empty; only the encoding and passive
            // flag below carry values.
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 默认Ftp用户ID
        /// </summary>
        public string DefaultFtpUserID {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 默认Ftp用户密码
        /// </summary>
        public string DefaultFtpPassword {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 默认Ftp运行编码
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding {
            get {
                // Default FTP text uses UTF-8, while the WebZBR connection below uses the gb2312
                // code page. Text exchanged with those two servers is therefore encoded and
                // decoded differently.
                return System.Text.Encoding.UTF8;
            }
        }
        /// <summary>
        /// 默认用PassiveFtp操作
        /// </summary>
        public bool DefaultFtpUsePassive {
            get {
                return false;
            }
        }
        /// <summary>
        /// WebFtp服务器IP地址
        /// </summary>
        public string WebFtpServerIP {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// WebFtp用户ID
        /// </summary>
        public string WebFtpUserID {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// WebFtp用户密码
        /// </summary>
        public string WebFtpPassword {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// WebFtp运行编码
        /// </summary>
        public System.Text.Encoding WebFtpEncoding
        {
            get
            {
                // Returns null rather than an Encoding. A caller must test for null before calling
                // any method on it, or it gets a NullReferenceException.
                return null;
            }
        }
        /// <summary>
        /// WebFtp用PassiveFtp操作
        /// </summary>
        public bool WebFtpUsePassive {
            get {
                return false;
            }
        }
        /// <summary>
        /// The WebZBR address and credentials are empty literals, but its encoding and passive flag
        /// differ from the default FTP settings.
        /// </summary>
        public string WebZBRFtpServerIP {
            get {
                return "";
            }
        }
        public string WebZBRFtpUserID {
            get {
                return "";
            }
        }
        public string WebZBRFtpPassword {
            get {
                return "";
            }
        }
        public System.Text.Encoding WebZBRFtpEncoding {
            get {
                // GetEncoding looks the code page up by name on every read. It throws
                // ArgumentException if gb2312 is not available on the running platform, for
                // example on .NET Core when no code page provider is registered.
                return Encoding.GetEncoding("gb2312");
            }
        }
        public bool WebZBRFtpUsePassive { 
             get { 
                // WebZBR is the only FTP group in the class whose passive flag is true; Default,
                // Web and Inside all return false.
                return true; 
            }
        }
        /// <summary>
        /// 内网Ftp服务器IP地址
        /// </summary>
        public string InsideFtpServerIP {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 内网Ftp用户ID
        /// </summary>
        public string InsideFtpUserID {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 内网Ftp用户密码
        /// </summary>
        public string InsideFtpPassword {
            get {
                return string.Empty;
            }
        }
        /// <summary>
        /// 内网Ftp运行编码
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding {
            // Like WebFtpEncoding, this returns null and needs the same null check before use.
            get {
                return null;
            }
        }
        /// <summary>
        /// 内网Ftp用PassiveFtp操作
        /// </summary>
        public bool InsideFtpUsePassive {
            get {
                return false;
            }
        }
        /// <summary>
        /// 采取的上传至Web方式
        /// </summary>
        public string UploadToWeb {
            // These upload and startup switches are strings rather than booleans. Two return Yes
            // and two return true, so the reading code compares text, and a new value must keep
            // the exact spelling that code expects.
            get {
                return "Yes";
            }
        }
        /// <summary>
        /// 采取的上传至内网ZB－R服务器方式
        /// </summary>
        public string UploadToInside {
            get {
                return "true";
            }
        }
        /// <summary>
        /// 从交易系统启动调用
        /// </summary>
        public string CallByJYXT {
            get {
                return "Yes";
            }
        }
        /// <summary>
        /// 启动调用是否加载
        /// </summary>
        public string IsAddPrj {
            get {
                return "true";
            }
        }
        /// <summary>
        /// Web中的pb文件夹路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR {
            // Both Web folder paths are empty, as is WebLoginPageURL below.
            get {
                return "";
            }
        }
        /// <summary>
        /// Web中的by文件夹路径
        /// </summary>
        public string WebPath_BYWJ_ZBR {
            get {
                return "";
            }
        }
        public string WebLoginPageURL {
            get {
                return "";
            }
        }

        #region 网上评审
        /// <summary>
        /// This nested region holds version data for the PB and PJ clients. The PB version and time
        /// value differ from the ZB and TB ones above, while the PJ version repeats Version.
        /// </summary>
        public string PBAssemblyFileVersion {
            get {
                return "1";
            }
        }
        public string PBAssemblyFileVersionTime {
            get {
                return "20200227";
            }
        }
        public string PJLoginTileImageName {
            get {
                // A relative path with forward slashes, unlike the backslash-wrapped folder
                // members above.
                return "PJFrm/Logo/EastHJ.png"; 
            }
        }
        public string PJAssemblyFileVersion {
            get {
                return "BIDCLIENT-QTGB-V8.5.2";
            }
        }
        /// <summary>
        /// Returns the same eight-digit string as the ZB and TB time values, not the PB one just
        /// above.
        /// </summary>
        public string PJAssemblyFileVersionTime {
            get {
                return "20200331";
            }
        }

        #endregion 网上评审

        #endregion 公用基础信息
        /// <summary>
        /// The constructor does nothing. Every value comes from a getter, so no setup call is
        /// needed before reading properties.
        /// </summary>
        public SettingClass_HJ_QT() {
        }
    }
}
