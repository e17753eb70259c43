/*
 * Supplies one fixed set of configuration values through the ISettingClass interface: form titles,
 * name prefixes, feature flags, numeric limits, signing statements, database connection strings,
 * FTP settings and web paths. Every member is a get-only property that returns a literal, so the
 * class holds no state and its members can be read in any order. The array and Encoding getters
 * build a new object on each read, and every other getter returns the same constant each time.
 */
using System;
namespace MideVan.ConstSetting
{
	/// <summary>
	/// Declared internal, so only code in this assembly can create it directly; other code reaches
	/// the values through ISettingClass.
	/// </summary>
	internal class SettingClass_DZ_SL : ISettingClass
	{
		public bool IsSign
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Only four title properties carry text: ZB_FormTitle, ZB_SL_FormTitle, TB_FormTitle and
		/// TB_SL_FormTitle, all with the same literal. Every other title property returns an empty
		/// string rather than null, and this includes PB_FormTitle and PB_SL_FormTitle.
		/// </summary>
		public string ZB_FormTitle
		{
			get
			{
				return "示例单位";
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
				return "";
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
				return "示例单位";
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
		public string ZB_YS_FormTitle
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
		public string TB_FormTitle
		{
			get
			{
				return "示例单位";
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
				return "";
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
				return "示例单位";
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
		public string ZB_DY_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// The image names and button texts for the two bid actions are empty strings, not null.
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
				return "";
			}
		}
		public string TB_CreateBidText
		{
			get
			{
				return "";
			}
		}
		public string TB_ViewBidImageName
		{
			get
			{
				return "";
			}
		}
		public string TB_ViewBidText
		{
			get
			{
				return "";
			}
		}
		public string PB_FormTitle
		{
			get
			{
				return "";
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
				return "";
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
		public string PB_GL_FormTitle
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
		public string BidBookStandardNumber
		{
			get
			{
				return "SG [SDZZ EA-29-2013]237";
			}
		}
		public string Area
		{
			get
			{
				return "示例区域";
			}
		}
		public string AreaSerialNumber
		{
			get
			{
				return "YH";
			}
		}
		public string ServicePhone
		{
			get
			{
				return "100-0000-0000";
			}
		}
		/// <summary>
		/// Returned as an int literal with no range check here; anything that depends on the limit
		/// reads 1000.
		/// </summary>
		public int InputCount
		{
			get
			{
				return 1000;
			}
		}
		/// <summary>
		/// ZBJ, QZB, TBJ, QTB, TBZ and ZXB follow one pattern: "SL", then the property's own name,
		/// then an underscore. ZBJ, for example, gives "SLZBJ_".
		/// </summary>
		public string ZBJ
		{
			get
			{
				return "SLZBJ_";
			}
		}
		public string QZB
		{
			get
			{
				return "SLQZB_";
			}
		}
		public string TBJ
		{
			get
			{
				return "SLTBJ_";
			}
		}
		public string QTB
		{
			get
			{
				return "SLQTB_";
			}
		}
		public string TBZ
		{
			get
			{
				return "SLTBZ_";
			}
		}
		/// <summary>
		/// TBH is the only value in this group with no trailing underscore.
		/// </summary>
		public string TBH
		{
			get
			{
				return "工程";
			}
		}
		/// <summary>
		/// TBY, TBM and TBT drop the "SL" part and use just their own name plus an underscore.
		/// </summary>
		public string TBY
		{
			get
			{
				return "TBY_";
			}
		}
		public string TBM
		{
			get
			{
				return "TBM_";
			}
		}
		public string TBT
		{
			get
			{
				return "TBT_";
			}
		}
		public string ZXB
		{
			get
			{
				return "SLZXB_";
			}
		}
		/// <summary>
		/// ZBS and TBS return the same string, so anything built from either one cannot tell the
		/// two apart.
		/// </summary>
		public string ZBS
		{
			get
			{
				return "GJS_";
			}
		}
		public string TBS
		{
			get
			{
				return "GJS_";
			}
		}
		/// <summary>
		/// The licence address, download path and Version are all empty strings, while LicValidWay
		/// is fixed at 1.
		/// </summary>
		public string LicValidtaAddress
		{
			get
			{
				return "";
			}
		}
		public string LicDownLoadPath
		{
			get
			{
				return "";
			}
		}
		public string Version
		{
			get
			{
				return "";
			}
		}
		public int LicValidWay
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Given as a decimal literal so the value stays exact in score arithmetic instead of
		/// passing through binary floating point.
		/// </summary>
		public decimal FullMarks
		{
			get
			{
				return 100m;
			}
		}
		/// <summary>
		/// The view-button flags are split: the ZX, SW, TBH and ZS view buttons are on, and the FA
		/// and TBJ ones are off.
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
				return false;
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
				return true;
			}
		}
		public bool IsShowViewZXButton
		{
			get
			{
				return true;
			}
		}
		public bool IsShowViewSWButton
		{
			get
			{
				return true;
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
				return true;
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
				return false;
			}
		}
		public string ProfessionalType
		{
			get
			{
				return "通用";
			}
		}
		public string ZBAssemblyFileVersion
		{
			get
			{
				return "";
			}
		}
		public string ZBAssemblyFileVersionTime
		{
			get
			{
				return "";
			}
		}
		public string TBAssemblyFileVersion
		{
			get
			{
				return "";
			}
		}
		public string TBAssemblyFileVersionTime
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// A decimal with no unit attached in this class.
		/// </summary>
		public decimal TBFileSize
		{
			get
			{
				return 25m;
			}
		}
		/// <summary>
		/// string.Empty is the same value as "", so this property matches the other empty-string
		/// members.
		/// </summary>
		public string LoginTileImageName
		{
			get
			{
				return string.Empty;
			}
		}
		/// <summary>
		/// Each read builds a new four-element array, so a caller that edits its copy does not
		/// change what the next read returns.
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				return new string[]
				{
					"对垫资施工企业资格预审材料中开具虚假的工程量证明",
					"提供虚假的垫资施工指标",
					"垫资施工发包人承诺",
					"垫资施工的情况说明"
				};
			}
		}
		/// <summary>
		/// Six entries. The first two are identical to the first two entries of ZBSignContent, and
		/// the remaining four are different.
		/// </summary>
		public string[] TBSignContent
		{
			get
			{
				return new string[]
				{
					"对垫资施工企业资格预审材料中开具虚假的工程量证明",
					"提供虚假的垫资施工指标",
					"经我公司核查，在此工程施工过程中（含已竣工工程）无银行、铁路、水浒电力、市政、进出口、涉外公司等拖欠我公司工程款情况，也无垫资同类工程并拖欠工程款或不能及时清偿的情况",
					"无拖欠职工工资和拖欠民工工资等行为",
					"经我公司核查，申请人无垫资及垫资带动的拖欠民企原材料款、工程款、工资问题",
					"上述情况如有虚假，我公司愿意承担一切责任"
				};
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
		/// The first two connection strings use the same server and login and differ only in
		/// Initial Catalog. The third names a different server with an explicit port 1433.
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			get
			{
				return "Data Source=172.31.0.113;Initial Catalog=SG_System_USER_YH;User ID=webguest;password=<db-password>";
			}
		}
		public string WebDBConnectionString
		{
			get
			{
				return "Data Source=172.31.0.113;Initial Catalog=SG_System_YH;User ID=webguest;password=<db-password>";
			}
		}
		public string JYZXDBConnectionString
		{
			get
			{
				return "Data Source=172.31.100.10,1433;Initial Catalog=easyWordDB_JX;User ID=webguest;password=<db-password>";
			}
		}
		/// <summary>
		/// Four FTP groups (Default, Web, WebZBR, Inside) each expose a server, user, password,
		/// encoding and passive flag, and all four groups return the same values.
		/// </summary>
		public string DefaultFtpServerIP
		{
			get
			{
				return "127.0.0.1";
			}
		}
		public string DefaultFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		public string DefaultFtpPassword
		{
			get
			{
				return "<ftp-password>";
			}
		}
		/// <summary>
		/// Encoding.GetEncoding("GB2312") resolves directly on .NET Framework. On .NET Core and
		/// later it throws unless CodePagesEncodingProvider has been registered before this getter
		/// is read.
		/// </summary>
		public global::System.Text.Encoding DefaultFtpEncoding
		{
			get
			{
				return global::System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		/// <summary>
		/// True asks for passive-mode transfers, where the client opens the data connection.
		/// </summary>
		public bool DefaultFtpUsePassive
		{
			get
			{
				return true;
			}
		}
		public string WebFtpServerIP
		{
			get
			{
				return "127.0.0.1";
			}
		}
		public string WebFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		public string WebFtpPassword
		{
			get
			{
				return "<ftp-password>";
			}
		}
		public global::System.Text.Encoding WebFtpEncoding
		{
			get
			{
				return global::System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		public bool WebFtpUsePassive
		{
			get
			{
				return true;
			}
		}
		public string WebZBRFtpServerIP
		{
			get
			{
				return "127.0.0.1";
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
				return "<ftp-password>";
			}
		}
		public global::System.Text.Encoding WebZBRFtpEncoding
		{
			get
			{
				return global::System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		public bool WebZBRFtpUsePassive
		{
			get
			{
				return true;
			}
		}
		public string InsideFtpServerIP
		{
			get
			{
				return "127.0.0.1";
			}
		}
		public string InsideFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		public string InsideFtpPassword
		{
			get
			{
				return "<ftp-password>";
			}
		}
		public global::System.Text.Encoding InsideFtpEncoding
		{
			get
			{
				return global::System.Text.Encoding.GetEncoding("GB2312");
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
		/// UploadToWeb, UploadToInside and CallByJYXT share one literal, and IsAddPrj returns a
		/// shorter one.
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				return "SG@ZWD";
			}
		}
		public string UploadToInside
		{
			get
			{
				return "SG@ZWD";
			}
		}
		public string CallByJYXT
		{
			get
			{
				return "SG@ZWD";
			}
		}
		public string IsAddPrj
		{
			get
			{
				return "ZWD";
			}
		}
		/// <summary>
		/// The string is not interpolated because it has no $ prefix, so "{json}" stays as literal
		/// text. A caller has to replace that token itself before the path is usable.
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				return "/CreateBidFile_ZBR/AddBuildEng.aspx?act={json}";
			}
		}
		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return "/CreateBidFile_ZBR/AddAdjEng.aspx?act={json}";
			}
		}
		/// <summary>
		/// An absolute URL, unlike the two relative paths above it, which must be joined to a host
		/// before use.
		/// </summary>
		public string WebLoginPageURL
		{
			get
			{
				return "http://127.0.0.1/Login.aspx";
			}
		}
		/// <summary>
		/// The version strings and tile image name for PB and PJ are empty, like the ZB and TB
		/// version strings.
		/// </summary>
		public string PBAssemblyFileVersion
		{
			get
			{
				return "";
			}
		}
		public string PBAssemblyFileVersionTime
		{
			get
			{
				return "";
			}
		}
		public string PJLoginTileImageName
		{
			get
			{
				return "";
			}
		}
		public string PJAssemblyFileVersion
		{
			get
			{
				return "";
			}
		}
		public string PJAssemblyFileVersionTime
		{
			get
			{
				return "";
			}
		}
	}
}
