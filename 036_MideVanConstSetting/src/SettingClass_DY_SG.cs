/*
 * Supplies a fixed set of configuration values through the ISettingClass contract: form titles,
 * button visibility flags, file names, version strings, signature templates, database connection
 * strings and FTP settings. Every member is a get-only property, so each value is set once when an
 * instance is built and cannot change afterwards. Apart from the two signature arrays, no member
 * computes anything, and callers read the values and act on them. Most title properties are empty
 * strings, and only the general and SG variants of the ZB and TB titles are filled in.
 */
using System;
using System.Text;
namespace MideVan.ConstSetting
{
	internal class SettingClass_DY_SG : ISettingClass
	{
		public bool IsSign  { get; } = false;
        /// <summary>
        /// The same title text is repeated as four separate literals (ZB, ZB_SG, TB, TB_SG), so
        /// editing one leaves the other three unchanged.
        /// </summary>
        public string ZB_FormTitle  { get; } = "云南地铁线5号线两站四区（石坝桥站－鸡冲村站）A、B土建-3标工程施工";
        public string ZB_SG_FormTitle  { get; } = "云南地铁线5号线两站四区（石坝桥站－鸡冲村站）A、B土建-3标工程施工";
		public string ZB_JL_FormTitle  { get; } = "";
		public string ZB_SJ_FormTitle  { get; } = "";
		public string ZB_HW_FormTitle  { get; } = "";
		public string ZB_QT_FormTitle  { get; } = "";
		public string ZB_SL_FormTitle  { get; } = "";
		public string ZB_GL_FormTitle  { get; } = "";
		public string ZB_ALL_FormTitle  { get; } = "";
		public string ZB_YS_FormTitle  { get; } = "";
		public string TB_YS_FormTitle  { get; } = "";
		public string PB_YS_FormTitle  { get; } = "";
		public string ZB_GT_FormTitle  { get; } = "";
		public string TB_GT_FormTitle  { get; } = "";
		public string PB_GT_FormTitle  { get; } = "";
		public string TB_FormTitle  { get; } = "云南地铁线5号线两站四区（石坝桥站－鸡冲村站）A、B土建-3标工程施工";
		public string TB_SG_FormTitle  { get; } = "云南地铁线5号线两站四区（石坝桥站－鸡冲村站）A、B土建-3标工程施工";
		public string TB_JL_FormTitle  { get; } = "";
		public string TB_SJ_FormTitle  { get; } = "";
		public string TB_HW_FormTitle  { get; } = "";
		public string TB_QT_FormTitle  { get; } = "";
		public string TB_SL_FormTitle  { get; } = "";
		public string TB_GL_FormTitle  { get; } = "";
		public string TB_ALL_FormTitle  { get; } = "";
		public string ZB_KS_FormTitle  { get; } = "";
		public string TB_KS_FormTitle  { get; } = "";
		public string PB_KS_FormTitle  { get; } = "";

		public string ZB_DY_FormTitle  { get; } = "";

        /// <summary>
        /// Image names are bare file names with no folder, so the code that loads them has to
        /// supply the location.
        /// </summary>
        public string TB_CreateBidImageName { get; } = "ZB.png";
        public string TB_CreateBidText { get; } = "制作投标文件";
        public string TB_ViewBidImageName { get; } = "JC.png";
        public string TB_ViewBidText { get; } = "查阅投标文件";
		public string PB_FormTitle  { get; } = "";
		public string PB_SG_FormTitle  { get; } = "";
		public string PB_JL_FormTitle  { get; } = "";
		public string PB_SJ_FormTitle  { get; } = "";
		public string PB_HW_FormTitle  { get; } = "";
		public string PB_QT_FormTitle {get; } = "";
		public string PB_SL_FormTitle  { get; } = "";
		public string PB_GL_FormTitle  { get; } = "";
		public string PB_ALL_FormTitle  { get; } = "";
        public string ZB_KC_FormTitle { get; } = "";
        public string TB_KC_FormTitle { get; } = "";
        public string PB_KC_FormTitle  { get; } = "";

        /// <summary>
        /// These codes are kept as strings, which preserves leading zeros that a numeric type would
        /// drop; for example "0009" would become 9.
        /// </summary>
        public string BidBookStandardNumber  { get; } = "0118";
        public string Area  { get; } = "001803";
        public string AreaSerialNumber  { get; } = "0009";
        public string ServicePhone  { get; } = "400-000-0000";
		public int InputCount  { get; } = 1000;

		/// <summary>
		/// File names for this configuration; TBY, TBM and TBT hold the same value, so all three
		/// resolve to one file name.
		/// </summary>
		public string ZBJ  { get; } = "TZB.LDL";
		public string QZB  { get; } = "DWJ.LDL";
		public string TBJ  { get; } = "DWG.LDL";
		public string QTB {get; } = "Y1H.LDL";
		public string TBZ  { get; } = "BBD.LDL";
        public string TBH { get; } = "TBJ.PRJ";
		public string TBY  { get; } = "TDR.XML";
		public string TBM  { get; } = "TDR.XML";
		public string TBT  { get; } = "TDR.XML";
		public string ZXB  { get; } = "WWC.LDL";

		public string ZBS  { get; } = "fgs.xml";
		public string TBS  { get; } = "SMQ.XML";

        public string LicValidtaAddress { get; } = "";
        public string LicDownLoadPath { get; } = "";

        /// <summary>
        /// Version and the ZB, TB, PB and PJ version properties below are separate literals that
        /// currently match, so updating one does not update the others.
        /// </summary>
        public string Version { get; } = "5.0.2.1";//版本标记

        public int LicValidWay { get; } = 1;//使用加密锁验证
        /// <summary>
        /// FullMarks is a decimal, so scores compared against 100 keep exact fractional values such
        /// as 99.5.
        /// </summary>
        public decimal FullMarks { get; } = 100;

        /// <summary>
        /// Each button flag is an independent boolean; for example IsShowZSButton and
        /// IsShowViewZSButton are set separately and can differ.
        /// </summary>
        public bool IsShowZSButton { get; } = true;
        public bool IsShowSWButton { get; } = false;
        public bool TB_IsShowCreateDemoFileButton { get; } = false;

		public bool IsShowGuidForm { get; } = false;
		public bool IsShowComposingTips { get; } = false;
		public bool IsShowViewDemoFile { get; } = true;

        public bool IsShowViewZXButton { get; } = true;
        public bool IsShowViewSWButton { get; } = true;
		public bool IsShowViewTBHButton { get; } = true;
		public bool IsShowViewZSButton  { get; } = true;
		public bool IsShowViewFAButton  { get; } = false;
		public bool IsShowViewTBJButton  { get; } = false;
        public string ProfessionalType { get; } = "市政工程专业";

        public string ZBAssemblyFileVersion { get; } = "5.0.2.1";//招标文件制作程序版本
        public string ZBAssemblyFileVersionTime { get; } = "2018-02-13";//招标文件制作程序发布日期


        public string TBAssemblyFileVersion { get; } = "5.0.2.1";//投标文件制作程序版本
        public string TBAssemblyFileVersionTime { get; } = "2018-02-13";//投标文件制作程序发布日期

        /// <summary>
        /// The M suffix marks a decimal literal, not megabytes; the unit of 25 is not stated here.
        /// </summary>
        public decimal TBFileSize { get; } = 25M;

        public string LoginTileImageName { get; } = string.Empty;

        /// <summary>
        /// This is expression-bodied, so each read builds a new array, and a caller that changes an
        /// element only changes its own copy. The next read returns the original four entries
        /// (indexes 0 to 3), with empty strings in the unused slots.
        /// </summary>
        public string[] ZBSignContent => new string[]
		{
			@"<SIGN_CONTENT_0>",   //下标0
			@"",                   //下标1
			@"",                   //下标2
			@""                    //下标3
		};
        /// <summary>
        /// This returns a fresh six-entry array (indexes 0 to 5) on every read, in the same way as
        /// ZBSignContent; indexes 1 and 5 hold empty strings.
        /// </summary>
        public string[] TBSignContent => new string[]
		{
			@"<SIGN_CONTENT_0>",    //下标0
			@"",                    //下标1
			@"<SIGN_CONTENT_2>",    //下标2
			@"<SIGN_CONTENT_3>",    //下标3
			@"<SIGN_CONTENT_4>",    //下标4
			@""                     //下标5
		};
        public string BA_FormTitle { get; } = "";

        /// <summary>
        /// The three connection strings are identical but separate literals, so each one must be
        /// changed on its own if its target database differs.
        /// </summary>
        public string BidBookCheckDBConnectionString { get; } = @"Data Source=dbserver.example;Initial Catalog=ZJDB_KM_DEV;Connect Timeout=100;User ID=<db-user>;Password=<db-password>";

        public string WebDBConnectionString  { get; } = @"Data Source=dbserver.example;Initial Catalog=ZJDB_KM_DEV;Connect Timeout=100;User ID=<db-user>;Password=<db-password>";

		public string JYZXDBConnectionString  { get; } = @"Data Source=dbserver.example;Initial Catalog=ZJDB_KM_DEV;Connect Timeout=100;User ID=<db-user>;Password=<db-password>";

        public string DefaultFtpServerIP { get; } = @"127.0.0.1";
        public string DefaultFtpUserID { get; } = @"<ftp-user>";
        public string DefaultFtpPassword { get; } = @"<ftp-password>";
        /// <summary>
        /// GetEncoding("GB2312") runs during construction. On runtimes where that code page is not
        /// built in, such as .NET Core without a registered code-page provider, it throws and no
        /// instance is created. Each of the four FTP groups calls it separately.
        /// </summary>
        public Encoding DefaultFtpEncoding { get; } = Encoding.GetEncoding("GB2312");
        public bool DefaultFtpUsePassive { get; } = true;

        public string WebFtpServerIP { get; } = @"127.0.0.1";
        public string WebFtpUserID { get; } = @"<ftp-user>";
        public string WebFtpPassword { get; } = @"<ftp-password>";
        public Encoding WebFtpEncoding { get; } = Encoding.GetEncoding("GB2312");
        public bool WebFtpUsePassive { get; } = true;

        public string WebZBRFtpServerIP { get; } = @"127.0.0.1";
        public string WebZBRFtpUserID { get; } = @"<ftp-user>";
        public string WebZBRFtpPassword { get; } = @"<ftp-password>";
        public Encoding WebZBRFtpEncoding { get; } = Encoding.GetEncoding("GB2312");
        public bool WebZBRFtpUsePassive { get; } = true;

        public string InsideFtpServerIP { get; } = @"127.0.0.1";
        public string InsideFtpUserID { get; } = @"<ftp-user>";
        public string InsideFtpPassword { get; } = @"<ftp-password>";
        public Encoding InsideFtpEncoding { get; } = Encoding.GetEncoding("GB2312");
        public bool InsideFtpUsePassive { get; } = true;

        /// <summary>
        /// All three properties carry the same value as independent literals.
        /// </summary>
        public string UploadToWeb { get; } = @"ZJDBSave";
        public string UploadToInside { get; } = @"ZJDBSave";
        public string CallByJYXT { get; } = @"ZJDBSave";
        /// <summary>
        /// IsAddPrj is a string, not a bool, and holds the same text as ProfessionalType.
        /// </summary>
        public string IsAddPrj  { get; } = @"市政工程专业";

        /// <summary>
        /// Both web paths are relative, use forward slashes and share the ZBR prefix.
        /// </summary>
        public string WebPath_ZBWJ_ZBR  { get; } = @"ZBR/ZBWJ";

        public string WebPath_BYWJ_ZBR { get; } = @"ZBR/BYWJ";

        public string WebLoginPageURL  { get; } = @"http://127.0.0.3/ZJDB/";


        public string PBAssemblyFileVersion { get; } = @"5.0.2.1";
        /// <summary>
        /// Unlike the other release-date properties, this one is an empty string.
        /// </summary>
        public string PBAssemblyFileVersionTime { get; } = @"";

        public string PJLoginTileImageName { get; } = @"PJBeijingTu.png";
        public string PJAssemblyFileVersion { get; } = @"5.0.2.1";//评标程序版本
        public string PJAssemblyFileVersionTime { get; } = @"2018-03-14";//评标程序发布日期
        /// <summary>
        /// Property initializers run before this empty body, so every value, including the GB2312
        /// encodings, is already set by the time it executes.
        /// </summary>
        public SettingClass_DY_SG() : base()
		{
		}
	}
}
