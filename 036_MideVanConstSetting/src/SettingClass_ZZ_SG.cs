/*
 * A fixed configuration profile that implements ISettingClass and hands out hard-coded values:
 * window titles, button captions and image names, display switches, version strings, license and
 * FTP settings, and database connection text. Every member is a get-only property returning a
 * literal or a freshly built object, so nothing here can change at run time and no state is shared
 * between reads. Code written against ISettingClass gets these values only by being given this
 * class. Many properties repeat the same literal, but each is a separate copy, so editing one
 * never changes its twins.
 */
using System;
using System.Text;
namespace MideVan.ConstSetting
{
	/// <summary>
	/// Marked internal, so only code in the same assembly can create it by name; other code sees it
	/// through ISettingClass.
	/// </summary>
	internal class SettingClass_ZZ_SG: ISettingClass
	{
		/// <summary>
		/// A fixed false; no code path here can switch it on.
		/// </summary>
		public bool IsSign
		{
			 get => false;
		}

		/// <summary>
		/// Holds the same text as ZB_SG_FormTitle but as its own literal, so both must be edited to
		/// keep them equal.
		/// </summary>
		public string ZB_FormTitle
		{
			 get => "^^工程建设项目施工投标文件制作工具Ⅴ";
		}

		public string ZB_SG_FormTitle
		{
			 get => "^^工程建设项目施工投标文件制作工具Ⅴ";
		}

		public string ZB_JL_FormTitle
		{
			 get => "";
		}

		public string ZB_SJ_FormTitle
		{
			 get => "";
		}

		public string ZB_HW_FormTitle
		{
			 get => "";
		}

		public string ZB_QT_FormTitle
		{
			 get => "";
		}

		public string ZB_SL_FormTitle
		{
			 get => "";
		}

		public string ZB_GL_FormTitle
		{
			 get => "";
		}

		public string ZB_ALL_FormTitle
		{
			 get => "";
		}

		public string ZB_YS_FormTitle
		{
			 get => "";
		}

		public string TB_YS_FormTitle
		{
			 get => "";
		}

		public string PB_YS_FormTitle
		{
			 get => "";
		}

		public string ZB_GT_FormTitle
		{
			 get => "";
		}

		public string TB_GT_FormTitle
		{
			 get => "";
		}

		public string PB_GT_FormTitle
		{
			 get => "";
		}

		/// <summary>
		/// Paired with TB_SG_FormTitle the same way ZB_FormTitle is paired with ZB_SG_FormTitle.
		/// </summary>
		public string TB_FormTitle
		{
			 get => "^^工程建设项目施工投标文件测评工具Ⅴ";
		}

		public string TB_SG_FormTitle
		{
			 get => "^^工程建设项目施工投标文件测评工具Ⅴ";
		}

		public string TB_JL_FormTitle
		{
			 get => "";
		}

		public string TB_SJ_FormTitle
		{
			 get => "";
		}

		public string TB_HW_FormTitle
		{
			 get => "";
		}

		public string TB_QT_FormTitle
		{
			 get => "";
		}

		public string TB_SL_FormTitle
		{
			 get => "";
		}

		public string TB_GL_FormTitle
		{
			 get => "";
		}

		public string TB_ALL_FormTitle
		{
			 get => "";
		}

		public string ZB_KS_FormTitle
		{
			 get => "";
		}

		public string TB_KS_FormTitle
		{
			 get => "";
		}

		public string PB_KS_FormTitle
		{
			 get => "";
		}

		public string ZB_DY_FormTitle
		{
			 get => "";
		}

		public string TB_CreateBidImageName
		{
			 get => "CreateBid.jpg";
		}

		public string TB_CreateBidText
		{
			 // The embedded "\r\n" breaks the caption into two lines in any control that honours
			 // line breaks; TB_ViewBidText is built the same way.
			 get => "生成投标\r\n文件";
		}

		public string TB_ViewBidImageName
		{
			 get => "ViewBook.jpg";
		}

		public string TB_ViewBidText
		{
			 get => "阅读投标\r\n文件";
		}

		public string PB_FormTitle
		{
			 get => "";
		}

		public string PB_SG_FormTitle
		{
			 get => "";
		}

		public string PB_JL_FormTitle
		{
			 get => "";
		}

		public string PB_SJ_FormTitle
		{
			 get => "";
		}

		public string PB_HW_FormTitle
		{
			 get => "";
		}

		public string PB_QT_FormTitle
		{
			 get => "";
		}

		public string PB_SL_FormTitle
		{
			 get => "";
		}

		public string PB_GL_FormTitle
		{
			 get => "";
		}

		public string PB_ALL_FormTitle
		{
			 get => "";
		}

		public string ZB_KC_FormTitle
		{
			 get => "";
		}

		public string TB_KC_FormTitle
		{
			 get => "";
		}

		public string PB_KC_FormTitle
		{
			 get => "";
		}

		public string BidBookStandardNumber
		{
			 get => "TD/T-2015-15-8888";
		}

		public string Area
		{
			 get => "轻工工程施工";
		}

		public string AreaSerialNumber
		{
			 get => "HQSY-QG-SG-007";
		}

		public string ServicePhone
		{
			 get => "";
		}

		/// <summary>
		/// A plain int constant; nothing in this class checks or limits how callers use it.
		/// </summary>
		public int InputCount
		{
			 get => 1000;
		}

		public string ZBJ
		{
			 get => "Z";
		}

		public string QZB
		{
			 get => "TBWJ_ZZ_QZB_SG";
		}

		public string TBJ
		{
			 get => "T";
		}

		public string QTB
		{
			 get => "";
		}

		public string TBZ
		{
			 get => "Y";
		}

		public string TBH
		{
			 get => "H";
		}

		public string TBY
		{
			 get => "B01";
		}

		public string TBM
		{
			 get => "B01";
		}

		public string TBT
		{
			 get => "B01";
		}

		public string ZXB
		{
			 get => "ZX";
		}

		public string ZBS
		{
			 get => "B";
		}

		public string TBS
		{
			 get => "Z";
		}

		public string LicValidtaAddress
		{
			 get => "http://203.0.113.19:8018/q=";
		}

		public string LicDownLoadPath
		{
			 get => "http://licence-download.example/q=";
		}

		public string Version
		{
			 get => "^^√";
		}

		/// <summary>
		/// An int rather than a bool, so it can hold values other than 0 and 1; here it is 1.
		/// </summary>
		public int LicValidWay
		{
			 get => 1;
		}

		/// <summary>
		/// The m suffix makes this an exact decimal literal, so sums of scores kept in decimal
		/// avoid binary rounding.
		/// </summary>
		public decimal FullMarks
		{
			 get => 100m;
		}

		public bool IsShowZSButton
		{
			 get => true;
		}

		public bool IsShowSWButton
		{
			 get => false;
		}

		public bool TB_IsShowCreateDemoFileButton
		{
			 get => false;
		}

		public bool IsShowGuidForm
		{
			 get => true;
		}

		public bool IsShowComposingTips
		{
			 get => false;
		}

		public bool IsShowViewDemoFile
		{
			 get => true;
		}

		public bool IsShowViewZXButton
		{
			 get => true;
		}

		public bool IsShowViewSWButton
		{
			 get => true;
		}

		public bool IsShowViewTBHButton
		{
			 get => true;
		}

		public bool IsShowViewZSButton
		{
			 get => true;
		}

		public bool IsShowViewFAButton
		{
			 get => false;
		}

		public bool IsShowViewTBJButton
		{
			 get => false;
		}

		public string ProfessionalType
		{
			 get => "SG";
		}

		public string ZBAssemblyFileVersion
		{
			 get => "1.0.0.0";
		}

		public string ZBAssemblyFileVersionTime
		{
			 get => "20180922000000";
		}

		public string TBAssemblyFileVersion
		{
			 get => "1.0.0.0";
		}

		public string TBAssemblyFileVersionTime
		{
			 get => "20180922000000";
		}

		/// <summary>
		/// Also decimal; the number carries no unit in this class.
		/// </summary>
		public decimal TBFileSize
		{
			 get => 100m;
		}

		public string LoginTileImageName
		{
			 get => string.Empty;
		}

		/// <summary>
		/// Each read builds a new four-element array, so a caller that changes its copy affects
		/// neither later reads nor TBSignContent, which holds the same elements in a separate
		/// array.
		/// </summary>
		public string[] ZBSignContent
		{
			 get => new string[]
			{
				"s88sss",
				"s8ss8ss8s",
				"ss8s88",
				"s88s8888s"
			};
		}

		public string[] TBSignContent
		{
			 get => new string[]
			{
				"s88sss",
				"s8ss8ss8s",
				"ss8s88",
				"s88s8888s"
			};
		}

		public string BA_FormTitle
		{
			 get => "AA分析工具Ⅴ";
		}

		/// <summary>
		/// The three database properties hold connection-string text; JYZXDBConnectionString
		/// differs only in wrapping the server value in single quotes.
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			 get => "server=@;uid=@;pwd=@;database=@";
		}

		public string WebDBConnectionString
		{
			 get => "server=@;uid=@;pwd=@;database=@";
		}

		public string JYZXDBConnectionString
		{
			 get => "server='@';uid=@;pwd=@;database=@";
		}

		/// <summary>
		/// The Default, Web, Inside and WebZBR groups each have a server, user, password, encoding
		/// and passive flag, and all four groups currently hold identical values, so each must be
		/// edited separately.
		/// </summary>
		public string DefaultFtpServerIP
		{
			 get => "ftp://203.0.113.98";
		}

		public string DefaultFtpUserID
		{
			 get => "aaa";
		}

		public string DefaultFtpPassword
		{
			 get => "<ftp-password>";
		}

		public Encoding DefaultFtpEncoding
		{
			 // Encoding.GetEncoding matches the name case-insensitively, so "Utf-8" gives the
			 // UTF-8 encoding; the lookup runs again on every read.
			 get => Encoding.GetEncoding("Utf-8");
		}

		public bool DefaultFtpUsePassive
		{
			 get => true;
		}

		public string WebFtpServerIP
		{
			 get => "ftp://203.0.113.98";
		}

		public string WebFtpUserID
		{
			 get => "aaa";
		}

		public string WebFtpPassword
		{
			 get => "<ftp-password>";
		}

		public Encoding WebFtpEncoding
		{
			 get => Encoding.GetEncoding("Utf-8");
		}

		public bool WebFtpUsePassive
		{
			 get => true;
		}

		public string InsideFtpServerIP
		{
			 get => "ftp://203.0.113.98";
		}

		public string InsideFtpUserID
		{
			 get => "aaa";
		}

		public string InsideFtpPassword
		{
			 get => "<ftp-password>";
		}

		public Encoding InsideFtpEncoding
		{
			 get => Encoding.GetEncoding("Utf-8");
		}

		public bool InsideFtpUsePassive
		{
			 get => true;
		}

		/// <summary>
		/// These switches are strings holding "1", not bools, so a caller has to compare text to
		/// read them.
		/// </summary>
		public string UploadToWeb
		{
			 get => "1";
		}

		public string UploadToInside
		{
			 get => "1";
		}

		public string CallByJYXT
		{
			 get => "1";
		}

		/// <summary>
		/// Despite its Is prefix this returns a string, the same "SG" code that ProfessionalType
		/// returns.
		/// </summary>
		public string IsAddPrj
		{
			 get => "SG";
		}

		/// <summary>
		/// These two paths and WebLoginPageURL return the same connection-string-shaped text as the
		/// database properties above.
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			 get => "server=@;uid=@;pwd=@;database=@";
		}

		public string WebPath_BYWJ_ZBR
		{
			 get => "server=@;uid=@;pwd=@;database=@";
		}

		public string WebLoginPageURL
		{
			 get => "server=@;uid=@;pwd=@;database=@";
		}

		/// <summary>
		/// The PB, PJ and Version strings are plain text, not parsed versions; nothing here checks
		/// their format.
		/// </summary>
		public string PBAssemblyFileVersion
		{
			 get => "^^√";
		}

		public string PBAssemblyFileVersionTime
		{
			 get => "";
		}

		public string WebZBRFtpServerIP
		{
			 get => "ftp://203.0.113.98";
		}

		public string WebZBRFtpUserID
		{
			 get => "aaa";
		}

		public string WebZBRFtpPassword
		{
			 get => "<ftp-password>";
		}

		public Encoding WebZBRFtpEncoding
		{
			 get => Encoding.GetEncoding("Utf-8");
		}

		public bool WebZBRFtpUsePassive
		{
			 get => true;
		}

		public string PJLoginTileImageName
		{
			 get => string.Empty;
		}

		/// <summary>
		/// The PJ group mirrors the ZB/TB version pairs: a version string plus a separate time
		/// string.
		/// </summary>
		public string PJAssemblyFileVersion
		{
			 get => "^^√";
		}

		public string PJAssemblyFileVersionTime
		{
			 get => "20180922000000";
		}
	}
}
