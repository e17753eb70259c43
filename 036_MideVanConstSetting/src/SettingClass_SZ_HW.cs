/*
 * Supplies one fixed set of settings through ISettingClass. Display strings, titles, paths and
 * versions come from StringTable by numeric index, and flags and limits are literal constants.
 * Database connection strings and FTP settings are fetched from a native library on every read.
 * The connection-string properties fill four 100-character buffers with one native call and splice
 * the trimmed parts into one shared StringTable format. Each FTP property calls one of three
 * native FTP functions and keeps only the field it exposes. Nothing is cached between reads, so
 * every read repeats its native call and formatting.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MideVan.ConstSetting
{
	/// <summary>
	/// Stateless implementation of ISettingClass with no instance fields, so any number of
	/// instances behave the same. Every member is either a literal, a StringTable lookup or a fresh
	/// native call.
	/// </summary>
	internal class SettingClass_SZ_HW : ISettingClass
	{
		/// <summary>
		/// Native entry point returning server, database name, user and password in caller-supplied
		/// ANSI buffers, marshaled as LPStr. The caller fixes each buffer's capacity (100
		/// characters in every getter below), so the native side must fit its output within that.
		/// The int result is not read by any caller here.
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "GetBaoAn_BeiAn_ServerInfo")]
		private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Same four-buffer layout as GetBaoAn_BeiAn_ServerInfo. It feeds WebDBConnectionString.
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_ServerInfo")]
		private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Same four-buffer layout. No property shown here calls it; JYZXDBConnectionString uses
		/// GetNewTYXT instead.
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "GetJYZX_ServerInfo")]
		private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Same four-buffer layout. Its results back JYZXDBConnectionString, despite the differing
		/// name.
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "GetNewTYXT")]
		private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// FTP entry point that writes host, user and password into three buffers. It returns the
		/// port and passive-mode flag through out parameters and the encoding name into a fourth
		/// buffer. This signature is shared by GetJYZXWeb_FTPInfo and SCKBeiAn_FTPInfo, so the
		/// Default, Web and Inside property groups below are built identically.
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "JYZXBeiAn_FTPInfo")]
		private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

		/// <summary>
		/// Backs every Web FTP property (server, user, password, encoding, passive).
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "GetJYZXWeb_FTPInfo")]
		private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

		/// <summary>
		/// Backs every Inside FTP property.
		/// </summary>
		[DllImport("Resources/DataConfig", EntryPoint = "SCKBeiAn_FTPInfo")]
		private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

		public bool IsSign
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Uses the same index, 8668, as ZB_HW_FormTitle, so the general and HW tender titles
		/// always match. Most other ZB_* title variants return an empty string.
		/// </summary>
		public string ZB_FormTitle
		{
			get
			{
				return StringTable.GetString(8668);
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
				return StringTable.GetString(8668);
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
		/// Index 8706 is shared with TB_HW_FormTitle, keeping the two bid titles identical.
		/// </summary>
		public string TB_FormTitle
		{
			get
			{
				return StringTable.GetString(8706);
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
				return StringTable.GetString(8706);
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

		public string ZB_DY_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Each of these four image and text strings is a separate StringTable index (80, 100, 118,
		/// 138) read fresh on every access.
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
				return StringTable.GetString(80);
			}
		}

		public string TB_CreateBidText
		{
			get
			{
				return StringTable.GetString(100);
			}
		}

		public string TB_ViewBidImageName
		{
			get
			{
				return StringTable.GetString(118);
			}
		}

		public string TB_ViewBidText
		{
			get
			{
				return StringTable.GetString(138);
			}
		}

		/// <summary>
		/// Index 8744 is shared with PB_HW_FormTitle.
		/// </summary>
		public string PB_FormTitle
		{
			get
			{
				return StringTable.GetString(8744);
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
				return StringTable.GetString(8744);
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
				return StringTable.GetString(3178);
			}
		}

		public string Area
		{
			get
			{
				return StringTable.GetString(3194);
			}
		}

		public string AreaSerialNumber
		{
			get
			{
				return StringTable.GetString(222);
			}
		}

		public string ServicePhone
		{
			get
			{
				return StringTable.GetString(228);
			}
		}

		/// <summary>
		/// Fixed literal 500. Whatever limit callers apply with it is not adjusted anywhere here.
		/// </summary>
		public int InputCount
		{
			get
			{
				return 500;
			}
		}

		public string ZBJ
		{
			get
			{
				return StringTable.GetString(5986);
			}
		}

		public string QZB
		{
			get
			{
				return StringTable.GetString(6000);
			}
		}

		public string TBJ
		{
			get
			{
				return StringTable.GetString(6014);
			}
		}

		public string QTB
		{
			get
			{
				return StringTable.GetString(6028);
			}
		}

		public string TBZ
		{
			get
			{
				return StringTable.GetString(6042);
			}
		}

		public string TBH
		{
			get
			{
				return StringTable.GetString(6056);
			}
		}

		/// <summary>
		/// TBY, TBM and TBT all read index 376, so the three properties always return the same
		/// text.
		/// </summary>
		public string TBY
		{
			get
			{
				return StringTable.GetString(376);
			}
		}

		public string TBM
		{
			get
			{
				return StringTable.GetString(376);
			}
		}

		public string TBT
		{
			get
			{
				return StringTable.GetString(376);
			}
		}

		public string ZXB
		{
			get
			{
				return StringTable.GetString(6070);
			}
		}

		public string ZBS
		{
			get
			{
				return StringTable.GetString(404);
			}
		}

		public string TBS
		{
			get
			{
				return StringTable.GetString(6084);
			}
		}

		public string LicValidtaAddress
		{
			get
			{
				return StringTable.GetString(432);
			}
		}

		public string LicDownLoadPath
		{
			get
			{
				return StringTable.GetString(484);
			}
		}

		public string Version
		{
			get
			{
				return StringTable.GetString(586);
			}
		}

		/// <summary>
		/// Fixed literal 1, with no StringTable lookup.
		/// </summary>
		public int LicValidWay
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// FullMarks and TBFileSize are decimal literals (100 and 25). Callers receive exact
		/// decimal values, with no floating-point rounding.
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
				return true;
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
				return true;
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
				return false;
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
				return false;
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
				return true;
			}
		}

		/// <summary>
		/// ProfessionalType and the assembly version strings that follow are plain StringTable
		/// reads with no formatting applied.
		/// </summary>
		public string ProfessionalType
		{
			get
			{
				return StringTable.GetString(604);
			}
		}

		public string ZBAssemblyFileVersion
		{
			get
			{
				return StringTable.GetString(8774);
			}
		}

		public string ZBAssemblyFileVersionTime
		{
			get
			{
				return StringTable.GetString(8792);
			}
		}

		public string TBAssemblyFileVersion
		{
			get
			{
				return StringTable.GetString(8828);
			}
		}

		public string TBAssemblyFileVersionTime
		{
			get
			{
				return StringTable.GetString(8846);
			}
		}

		public decimal TBFileSize
		{
			get
			{
				return 25m;
			}
		}

		public string LoginTileImageName
		{
			get
			{
				return StringTable.GetString(8882);
			}
		}

		/// <summary>
		/// Builds a new six-element array on every read, slots 0–5 filled from indices 704, 716,
		/// 728, 740, 752 and 768. A caller that edits the returned array does not affect later
		/// reads.
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				string[] array = new string[6];
				array[0] = StringTable.GetString(704);
				array[1] = StringTable.GetString(716);
				array[2] = StringTable.GetString(728);
				array[3] = StringTable.GetString(740);
				array[4] = StringTable.GetString(752);
				array[5] = StringTable.GetString(768);
				return array;
			}
		}

		/// <summary>
		/// Returns a fresh four-element array whose entries match slots 0–3 of ZBSignContent
		/// (indices 704–740). The two sign lists therefore share their first four lines.
		/// </summary>
		public string[] TBSignContent
		{
			get
			{
				return new string[]
				{
					StringTable.GetString(704),
					StringTable.GetString(716),
					StringTable.GetString(728),
					StringTable.GetString(740)
				};
			}
		}

		public string BA_FormTitle
		{
			get
			{
				return StringTable.GetString(8904);
			}
		}

		/// <summary>
		/// Builds a connection string on each read by querying the native library and substituting
		/// the results into the format held at index 820.
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder aDBName = new StringBuilder(100);
				// The native call fills buffers positionally as server, database, user, password,
				// so aDBName goes second even though it is declared last.
				SettingClass_SZ_HW.GetBaoAn_BeiAn_ServerInfo(stringBuilder, aDBName, stringBuilder2, stringBuilder3);
				string format = StringTable.GetString(820);
				// The format arguments are reordered to {0}=server, {1}=user, {2}=password,
				// {3}=database. For example, buffers " srv ", "db1", "u", "p" yield args "srv",
				// "u", "p", "db1". Any format text at index 820 must use that placeholder order.
				object[] args = new object[]
				{
					stringBuilder.ToString().Trim(),
					stringBuilder2.ToString().Trim(),
					stringBuilder3.ToString().Trim(),
					aDBName.ToString().Trim()
				};
				return string.Format(format, args);
			}
		}

		/// <summary>
		/// Same construction as BidBookCheckDBConnectionString, with the same format index 820 and
		/// argument order. Only the native source, GetJYZXWeb_ServerInfo, differs.
		/// </summary>
		public string WebDBConnectionString
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder aDBName = new StringBuilder(100);
				SettingClass_SZ_HW.GetJYZXWeb_ServerInfo(stringBuilder, aDBName, stringBuilder2, stringBuilder3);
				string format = StringTable.GetString(820);
				object[] args = new object[]
				{
					stringBuilder.ToString().Trim(),
					stringBuilder2.ToString().Trim(),
					stringBuilder3.ToString().Trim(),
					aDBName.ToString().Trim()
				};
				return string.Format(format, args);
			}
		}

		/// <summary>
		/// Same construction again, sourced from GetNewTYXT.
		/// </summary>
		public string JYZXDBConnectionString
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder aDBName = new StringBuilder(100);
				SettingClass_SZ_HW.GetNewTYXT(stringBuilder, aDBName, stringBuilder2, stringBuilder3);
				string format = StringTable.GetString(820);
				object[] args = new object[]
				{
					stringBuilder.ToString().Trim(),
					stringBuilder2.ToString().Trim(),
					stringBuilder3.ToString().Trim(),
					aDBName.ToString().Trim()
				};
				return string.Format(format, args);
			}
		}

		public string DefaultFtpServerIP
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.JYZXBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return string.Format(StringTable.GetString(924), stringBuilder.ToString().Trim(), num);
			}
		}

		/// <summary>
		/// Returns the user buffer as written by the native call, without the Trim applied to the
		/// host.
		/// </summary>
		public string DefaultFtpUserID
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.JYZXBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return stringBuilder2.ToString();
			}
		}

		/// <summary>
		/// Password buffer returned untrimmed, read from its own separate native call.
		/// </summary>
		public string DefaultFtpPassword
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.JYZXBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return stringBuilder3.ToString();
			}
		}

		/// <summary>
		/// Maps the native encoding name to an Encoding. A name equal (ordinal, case-sensitive ==)
		/// to the string at index 942 yields Encoding.UTF8.
		/// </summary>
		public Encoding DefaultFtpEncoding
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.JYZXBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				string encodingName = stringBuilder4.ToString();
				if (encodingName != null && encodingName == StringTable.GetString(942))
				{
					return Encoding.UTF8;
				}
				// Any other name goes to Encoding.GetEncoding, which throws ArgumentException when
				// the name is not a recognized encoding. That exception reaches the property's
				// caller.
				return Encoding.GetEncoding(stringBuilder4.ToString());
			}
		}

		/// <summary>
		/// Returns only the passive-mode flag written by the native call. The port and all buffers
		/// are dropped.
		/// </summary>
		public bool DefaultFtpUsePassive
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.JYZXBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return flag;
			}
		}

		/// <summary>
		/// Web counterpart of DefaultFtpServerIP. It uses the same format index 924 and host/port
		/// order, sourced from GetJYZXWeb_FTPInfo.
		/// </summary>
		public string WebFtpServerIP
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.GetJYZXWeb_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return string.Format(StringTable.GetString(924), stringBuilder.ToString().Trim(), num);
			}
		}

		/// <summary>
		/// Untrimmed user buffer from GetJYZXWeb_FTPInfo.
		/// </summary>
		public string WebFtpUserID
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.GetJYZXWeb_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return stringBuilder2.ToString();
			}
		}

		/// <summary>
		/// Untrimmed password buffer from GetJYZXWeb_FTPInfo.
		/// </summary>
		public string WebFtpPassword
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.GetJYZXWeb_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return stringBuilder3.ToString();
			}
		}

		/// <summary>
		/// Same UTF-8 special case and GetEncoding fallback as DefaultFtpEncoding, applied to the
		/// Web FTP encoding name.
		/// </summary>
		public Encoding WebFtpEncoding
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.GetJYZXWeb_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				string encodingName = stringBuilder4.ToString();
				if (encodingName != null && encodingName == StringTable.GetString(942))
				{
					return Encoding.UTF8;
				}
				return Encoding.GetEncoding(stringBuilder4.ToString());
			}
		}

		/// <summary>
		/// Passive flag from GetJYZXWeb_FTPInfo.
		/// </summary>
		public bool WebFtpUsePassive
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.GetJYZXWeb_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return flag;
			}
		}

		/// <summary>
		/// Unlike the other FTP groups, the WebZBR values come straight from StringTable with no
		/// native call. The host string is returned as stored, not run through format 924.
		/// </summary>
		public string WebZBRFtpServerIP
		{
			get
			{
				return StringTable.GetString(956);
			}
		}

		public string WebZBRFtpUserID
		{
			get
			{
				return StringTable.GetString(994);
			}
		}

		public string WebZBRFtpPassword
		{
			get
			{
				return StringTable.GetString(1008);
			}
		}

		/// <summary>
		/// Passes the name at index 1018 straight to Encoding.GetEncoding, without the UTF-8
		/// comparison used by the other groups. An unrecognized name throws ArgumentException.
		/// </summary>
		public Encoding WebZBRFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding(StringTable.GetString(1018));
			}
		}

		/// <summary>
		/// Always passive, as a literal rather than a native flag.
		/// </summary>
		public bool WebZBRFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Inside group, built like the Default group but sourced from SCKBeiAn_FTPInfo.
		/// </summary>
		public string InsideFtpServerIP
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.SCKBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return string.Format(StringTable.GetString(924), stringBuilder.ToString().Trim(), num);
			}
		}

		/// <summary>
		/// Untrimmed user buffer from SCKBeiAn_FTPInfo.
		/// </summary>
		public string InsideFtpUserID
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.SCKBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return stringBuilder2.ToString();
			}
		}

		/// <summary>
		/// Untrimmed password buffer from SCKBeiAn_FTPInfo.
		/// </summary>
		public string InsideFtpPassword
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.SCKBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return stringBuilder3.ToString();
			}
		}

		/// <summary>
		/// Same encoding mapping as DefaultFtpEncoding, driven by the SCKBeiAn_FTPInfo encoding
		/// buffer.
		/// </summary>
		public Encoding InsideFtpEncoding
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.SCKBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				string encodingName = stringBuilder4.ToString();
				if (encodingName != null && encodingName == StringTable.GetString(942))
				{
					return Encoding.UTF8;
				}
				return Encoding.GetEncoding(stringBuilder4.ToString());
			}
		}

		/// <summary>
		/// Passive flag from SCKBeiAn_FTPInfo.
		/// </summary>
		public bool InsideFtpUsePassive
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder(100);
				StringBuilder stringBuilder2 = new StringBuilder(100);
				StringBuilder stringBuilder3 = new StringBuilder(100);
				StringBuilder stringBuilder4 = new StringBuilder(100);
				int num;
				bool flag;
				SettingClass_SZ_HW.SCKBeiAn_FTPInfo(stringBuilder, stringBuilder2, stringBuilder3, out num, out flag, stringBuilder4);
				return flag;
			}
		}

		/// <summary>
		/// UploadToWeb and CallByJYXT both read index 1034, and UploadToInside and IsAddPrj both
		/// read index 1040. Each pair always returns equal strings.
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				return StringTable.GetString(1034);
			}
		}

		public string UploadToInside
		{
			get
			{
				return StringTable.GetString(1040);
			}
		}

		public string CallByJYXT
		{
			get
			{
				return StringTable.GetString(1034);
			}
		}

		public string IsAddPrj
		{
			get
			{
				return StringTable.GetString(1040);
			}
		}

		/// <summary>
		/// Web path strings are returned raw from StringTable, with no joining or normalisation.
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				return StringTable.GetString(1046);
			}
		}

		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return StringTable.GetString(1118);
			}
		}

		public string WebLoginPageURL
		{
			get
			{
				return StringTable.GetString(1200);
			}
		}

		/// <summary>
		/// PBAssemblyFileVersion comes from index 8938, while its time companion below is a
		/// literal.
		/// </summary>
		public string PBAssemblyFileVersion
		{
			get
			{
				return StringTable.GetString(8938);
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
				return StringTable.GetString(1308);
			}
		}

		/// <summary>
		/// Reads index 586, the same entry as Version, so the two version strings stay equal.
		/// </summary>
		public string PJAssemblyFileVersion
		{
			get
			{
				return StringTable.GetString(586);
			}
		}

		/// <summary>
		/// Index 1320 holds the PJ version time, separate from the ZB and TB time indices.
		/// </summary>
		public string PJAssemblyFileVersionTime
		{
			get
			{
				return StringTable.GetString(1320);
			}
		}
	}
}
