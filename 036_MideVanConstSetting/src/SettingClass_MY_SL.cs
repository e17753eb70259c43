/*
 * Supplies one fixed set of ISettingClass values: every property is a getter that returns a
 * literal (a flag, a number or an empty string) or looks up a string by numeric key through
 * EncodedStrings.Get. There are no fields, so each read repeats the lookup, builds a fresh array
 * or resolves an Encoding again. Many properties share a key and therefore return identical text.
 * For example, all four FTP groups read keys 956, 994, 1008 and 1018. The constructor calls
 * RuntimeGuard.Initialize before any property on the instance can be read.
 */
using System.Text;

namespace MideVan.ConstSetting
{
	/// <summary>
	/// Holds no state, so one instance gives the same answers as any other, apart from whatever
	/// RuntimeGuard.Initialize does at construction.
	/// </summary>
	internal class SettingClass_MY_SL : ISettingClass
	{
		public bool IsSign
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Uses key 9906, the same key as ZB_SL_FormTitle, so these two titles always match; giving
		/// one its own title needs a different key.
		/// </summary>
		public string ZB_FormTitle
		{
			get
			{
				return EncodedStrings.Get(9906);
			}
		}
		/// <summary>
		/// Titles that return "" give callers an empty but non-null string, so a caller that checks
		/// for null alone will still treat them as present.
		/// </summary>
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
				return EncodedStrings.Get(9906);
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
		/// <summary>
		/// Uses key 9944, shared with TB_SL_FormTitle, in the same way that the two ZB titles share
		/// 9906.
		/// </summary>
		public string TB_FormTitle
		{
			get
			{
				return EncodedStrings.Get(9944);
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
				return EncodedStrings.Get(9944);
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
		public string ZB_DY_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// The image-name and text pairs for the create and view actions use separate keys (80/1968
		/// and 118/1984), so each label can change without touching its image.
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
				return EncodedStrings.Get(80);
			}
		}
		public string TB_CreateBidText
		{
			get
			{
				return EncodedStrings.Get(1968);
			}
		}
		public string TB_ViewBidImageName
		{
			get
			{
				return EncodedStrings.Get(118);
			}
		}
		public string TB_ViewBidText
		{
			get
			{
				return EncodedStrings.Get(1984);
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
		public string BidBookStandardNumber
		{
			get
			{
				return EncodedStrings.Get(7018);
			}
		}
		public string Area
		{
			get
			{
				return EncodedStrings.Get(7034);
			}
		}
		public string AreaSerialNumber
		{
			get
			{
				return EncodedStrings.Get(7042);
			}
		}
		public string ServicePhone
		{
			get
			{
				return EncodedStrings.Get(7048);
			}
		}
		/// <summary>
		/// A plain integer limit of 1000, returned unchanged on every read.
		/// </summary>
		public int InputCount
		{
			get
			{
				return 1000;
			}
		}
		public string ZBJ
		{
			get
			{
				return EncodedStrings.Get(5596);
			}
		}
		public string QZB
		{
			get
			{
				return EncodedStrings.Get(5612);
			}
		}
		public string TBJ
		{
			get
			{
				return EncodedStrings.Get(5628);
			}
		}
		public string QTB
		{
			get
			{
				return EncodedStrings.Get(5644);
			}
		}
		public string TBZ
		{
			get
			{
				return EncodedStrings.Get(5660);
			}
		}
		public string TBH
		{
			get
			{
				return EncodedStrings.Get(5676);
			}
		}
		/// <summary>
		/// TBY, TBM and TBT all read key 2170, so the three values are always equal.
		/// </summary>
		public string TBY
		{
			get
			{
				return EncodedStrings.Get(2170);
			}
		}
		public string TBM
		{
			get
			{
				return EncodedStrings.Get(2170);
			}
		}
		public string TBT
		{
			get
			{
				return EncodedStrings.Get(2170);
			}
		}
		public string ZXB
		{
			get
			{
				return EncodedStrings.Get(5692);
			}
		}
		public string ZBS
		{
			get
			{
				return EncodedStrings.Get(5708);
			}
		}
		public string TBS
		{
			get
			{
				return EncodedStrings.Get(5724);
			}
		}
		public string LicValidtaAddress
		{
			get
			{
				return EncodedStrings.Get(7134);
			}
		}
		public string LicDownLoadPath
		{
			get
			{
				return EncodedStrings.Get(7178);
			}
		}
		public string Version
		{
			get
			{
				return EncodedStrings.Get(586);
			}
		}
		/// <summary>
		/// LicValidWay is a bare integer selector with the value 1; how each value is handled lies
		/// with whatever reads it.
		/// </summary>
		public int LicValidWay
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// FullMarks is a decimal (100m), so score arithmetic against it stays in decimal without
		/// float rounding.
		/// </summary>
		public decimal FullMarks
		{
			get
			{
				return 100m;
			}
		}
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
				return EncodedStrings.Get(1034);
			}
		}
		public string ZBAssemblyFileVersion
		{
			get
			{
				return EncodedStrings.Get(3256);
			}
		}
		public string ZBAssemblyFileVersionTime
		{
			get
			{
				return EncodedStrings.Get(9982);
			}
		}
		public string TBAssemblyFileVersion
		{
			get
			{
				return EncodedStrings.Get(10018);
			}
		}
		public string TBAssemblyFileVersionTime
		{
			get
			{
				return EncodedStrings.Get(10036);
			}
		}
		/// <summary>
		/// TBFileSize is a decimal with the value 25; the unit is set by whatever compares against
		/// it.
		/// </summary>
		public decimal TBFileSize
		{
			get
			{
				return 25m;
			}
		}
		/// <summary>
		/// Returns string.Empty, unlike PJLoginTileImageName, which looks up key 1308.
		/// </summary>
		public string LoginTileImageName
		{
			get
			{
				return string.Empty;
			}
		}
		/// <summary>
		/// Builds a new four-element array on each read, so a caller that edits the array does not
		/// affect later reads. Its first two entries (keys 704 and 716) are also the first two
		/// entries of TBSignContent.
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				return new string[]
				{
					EncodedStrings.Get(704),
					EncodedStrings.Get(716),
					EncodedStrings.Get(728),
					EncodedStrings.Get(740)
				};
			}
		}
		/// <summary>
		/// Six entries: the two shared with ZBSignContent, then keys 2438, 2454, 2470 and 2484.
		/// </summary>
		public string[] TBSignContent
		{
			get
			{
				return new string[]
				{
					EncodedStrings.Get(704),
					EncodedStrings.Get(716),
					EncodedStrings.Get(2438),
					EncodedStrings.Get(2454),
					EncodedStrings.Get(2470),
					EncodedStrings.Get(2484)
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
		/// The three connection strings come from separate keys (2498, 2640 and 2786), so each
		/// database can be pointed elsewhere on its own.
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			get
			{
				return EncodedStrings.Get(2498);
			}
		}
		public string WebDBConnectionString
		{
			get
			{
				return EncodedStrings.Get(2640);
			}
		}
		public string JYZXDBConnectionString
		{
			get
			{
				return EncodedStrings.Get(2786);
			}
		}
		/// <summary>
		/// The Default, Web, WebZBR and Inside FTP groups return the same server, user, password
		/// and encoding keys, and all use passive mode. Separating one group means giving it new
		/// keys, not editing a shared value.
		/// </summary>
		public string DefaultFtpServerIP
		{
			get
			{
				return EncodedStrings.Get(956);
			}
		}
		public string DefaultFtpUserID
		{
			get
			{
				return EncodedStrings.Get(994);
			}
		}
		public string DefaultFtpPassword
		{
			get
			{
				return EncodedStrings.Get(1008);
			}
		}
		/// <summary>
		/// Encoding.GetEncoding runs on every read and throws ArgumentException if the looked-up
		/// name is not an encoding the runtime recognizes. The same applies to the other three FTP
		/// encoding properties.
		/// </summary>
		public Encoding DefaultFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding(EncodedStrings.Get(1018));
			}
		}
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
				return EncodedStrings.Get(956);
			}
		}
		public string WebFtpUserID
		{
			get
			{
				return EncodedStrings.Get(994);
			}
		}
		public string WebFtpPassword
		{
			get
			{
				return EncodedStrings.Get(1008);
			}
		}
		public Encoding WebFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding(EncodedStrings.Get(1018));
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
				return EncodedStrings.Get(956);
			}
		}
		public string WebZBRFtpUserID
		{
			get
			{
				return EncodedStrings.Get(994);
			}
		}
		public string WebZBRFtpPassword
		{
			get
			{
				return EncodedStrings.Get(1008);
			}
		}
		public Encoding WebZBRFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding(EncodedStrings.Get(1018));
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
				return EncodedStrings.Get(956);
			}
		}
		public string InsideFtpUserID
		{
			get
			{
				return EncodedStrings.Get(994);
			}
		}
		public string InsideFtpPassword
		{
			get
			{
				return EncodedStrings.Get(1008);
			}
		}
		public Encoding InsideFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding(EncodedStrings.Get(1018));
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
		/// UploadToWeb, UploadToInside and CallByJYXT all return the string for key 1040. They are
		/// strings, not bools, so callers must compare them as text.
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				return EncodedStrings.Get(1040);
			}
		}
		public string UploadToInside
		{
			get
			{
				return EncodedStrings.Get(1040);
			}
		}
		public string CallByJYXT
		{
			get
			{
				return EncodedStrings.Get(1040);
			}
		}
		/// <summary>
		/// IsAddPrj returns the same key-1034 string as ProfessionalType, so these two values
		/// always match.
		/// </summary>
		public string IsAddPrj
		{
			get
			{
				return EncodedStrings.Get(1034);
			}
		}
		/// <summary>
		/// The two web paths (keys 2934 and 3006) and the login URL (3088) are plain lookups,
		/// returned without joining or checking.
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				return EncodedStrings.Get(2934);
			}
		}
		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return EncodedStrings.Get(3006);
			}
		}
		public string WebLoginPageURL
		{
			get
			{
				return EncodedStrings.Get(3088);
			}
		}
		/// <summary>
		/// Shares key 586 with Version and PJAssemblyFileVersion, so these three version strings
		/// are always identical. PBAssemblyFileVersionTime, unlike the ZB, TB and PJ time values,
		/// is empty.
		/// </summary>
		public string PBAssemblyFileVersion
		{
			get
			{
				return EncodedStrings.Get(586);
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
				return EncodedStrings.Get(1308);
			}
		}
		public string PJAssemblyFileVersion
		{
			get
			{
				return EncodedStrings.Get(586);
			}
		}
		public string PJAssemblyFileVersionTime
		{
			get
			{
				return EncodedStrings.Get(1320);
			}
		}
		/// <summary>
		/// RuntimeGuard.Initialize runs on every construction. If it throws, no instance is
		/// created, so none of these values can be read.
		/// </summary>
		public SettingClass_MY_SL()
		{
			RuntimeGuard.Initialize();
		}
	}
}
