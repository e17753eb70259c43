/*
 * Supplies one fixed set of settings through the ISettingClass interface. Every member is a
 * read-only property whose getter returns a literal or a freshly built object, so there is no
 * shared state and no order in which members must be read. Titles, display flags, version strings,
 * connection strings, FTP settings and key-like text all live here, and changing a value means
 * editing its return statement. Titles that are not set come back as an empty string rather than
 * null.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
	/// <summary>
	/// Holds no fields, so every instance behaves the same and reading any property has no side
	/// effects.
	/// </summary>
	internal class SettingClass_SN_SL : ISettingClass
	{
		public bool IsSign
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Among the *_FormTitle getters only ZB_FormTitle, ZB_SL_FormTitle, TB_FormTitle and
		/// TB_SL_FormTitle return text; every other one in this class returns "", never null.
		/// </summary>
		public string ZB_FormTitle
		{
			get
			{
				return "商分运营版";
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
				return "商分运营版";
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
				return "商分运营版";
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
				return "商分运营版";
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
		/// A bare file name with no directory part; this .jpg and the .gif of TB_ViewBidImageName
		/// are separate files.
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
				return "opengraph-image.jpg";
			}
		}

		/// <summary>
		/// The semicolons are part of the value: read whole it is seven characters, while splitting
		/// on ';' yields four one-character pieces.
		/// </summary>
		public string TB_CreateBidText
		{
			get
			{
				return "编;标;系;统";
			}
		}

		public string TB_ViewBidImageName
		{
			get
			{
				return "opengraph-image.gif";
			}
		}

		public string TB_ViewBidText
		{
			get
			{
				return "文件解密";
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

		/// <summary>
		/// Returned verbatim as one literal; nothing in this class decodes or checks it.
		/// </summary>
		public string BidBookStandardNumber
		{
			get
			{
				return "++FjS1T4jy9h0c5LO65OhRbcYh5l+p5e7yrCrHnC04yUpvzwGa8RgvP1OSKk11lfMAsKep4rrn9VjTjwthd8NpIxPNtnw9YdU2feUBUB97iFAn5ukMBHg90ubWjFGmqaaWg0t4E4ExikdKvWmPC/IbaRnRatigG5qsE4dccW0dq2W6SkE+yUnIomv0r0MBB6bw7KfRtZ9bVwC7ov6iba6hCrtj6rs2Suebr7yfNhKrTZwP2ExRPw9yFJCDAOiCK3js+GfJ2+MSnja5QTWNscMNw==";
			}
		}

		public string Area
		{
			get
			{
				return "台州市黄岩区";
			}
		}

		public string AreaSerialNumber
		{
			get
			{
				return "CH";
			}
		}

		public string ServicePhone
		{
			get
			{
				return "13000000000";
			}
		}

		public int InputCount
		{
			get
			{
				return 1000;
			}
		}

		/// <summary>
		/// These codes are plain strings read independently; TBY, TBM and TBT all return the same
		/// "p7-001", yet changing one getter leaves the others unchanged.
		/// </summary>
		public string ZBJ
		{
			get
			{
				return "p1-002";
			}
		}

		public string QZB
		{
			get
			{
				return "p4-003";
			}
		}

		public string TBJ
		{
			get
			{
				return "p2-002";
			}
		}

		public string QTB
		{
			get
			{
				return "p5-003";
			}
		}

		public string TBZ
		{
			get
			{
				return "p3-002";
			}
		}

		public string TBH
		{
			get
			{
				return "p6-001";
			}
		}

		public string TBY
		{
			get
			{
				return "p7-001";
			}
		}

		public string TBM
		{
			get
			{
				return "p7-001";
			}
		}

		public string TBT
		{
			get
			{
				return "p7-001";
			}
		}

		public string ZXB
		{
			get
			{
				return "p0-002";
			}
		}

		public string ZBS
		{
			get
			{
				return "p8-002";
			}
		}

		public string TBS
		{
			get
			{
				return "p9-002";
			}
		}

		public string LicValidtaAddress
		{
			get
			{
				return "http://203.0.113.10/LicValidtaService/LicValidtaWebService.asmx";
			}
		}

		public string LicDownLoadPath
		{
			get
			{
				return "http://203.0.113.10/Download.aspx";
			}
		}

		public string Version
		{
			get
			{
				return "V1.0";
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
		/// Decimal keeps 100 exact, so comparisons against it involve no binary floating-point
		/// rounding; new decimal(100) equals the literal 100m.
		/// </summary>
		public decimal FullMarks
		{
			get
			{
				return new decimal(100);
			}
		}

		/// <summary>
		/// The button flags are independent constants: IsShowSWButton is false while
		/// IsShowViewSWButton is true, so the two are not mirrored.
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

		/// <summary>
		/// A string, not a number, so comparisons must use string equality: "10" and "010" do not
		/// match.
		/// </summary>
		public string ProfessionalType
		{
			get
			{
				return "10";
			}
		}

		public string ZBAssemblyFileVersion
		{
			get
			{
				return "1.0.2.0";
			}
		}

		public string ZBAssemblyFileVersionTime
		{
			get
			{
				return "2017-5-06";
			}
		}

		public string TBAssemblyFileVersion
		{
			get
			{
				return "1.0.0.0";
			}
		}

		public string TBAssemblyFileVersionTime
		{
			get
			{
				return "2017-5-06";
			}
		}

		public decimal TBFileSize
		{
			get
			{
				return new decimal(25);
			}
		}

		/// <summary>
		/// Returns an empty string, whereas PJLoginTileImageName returns the non-empty title text.
		/// </summary>
		public string LoginTileImageName
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Builds a new four-element array on every read, so a caller that changes an element does
		/// not affect later reads. The first two entries match the first two entries of
		/// TBSignContent.
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				string[] array = new string[4];
				array[0] = "F6uP3xvKMLlDZc7025J/Og==";
				array[1] = "EV1DyTKWqzs2YwRMGfnoUQ==";
				array[2] = "q+XpE3DMzoVclN/6n31fzw==";
				array[3] = "PSWNEDQfHINhLSf9D5ogbUn85stoaQXpNXOlncMG8rjLWPKLrKkx2HSN4pVAPPOL";
				return array;
			}
		}

		/// <summary>
		/// Six elements, also rebuilt on each read. Entries 0 and 1 are shared with ZBSignContent,
		/// and entries 2 to 5 differ from its entries 2 and 3.
		/// </summary>
		public string[] TBSignContent
		{
			get
			{
				string[] array = new string[6];
				array[0] = "F6uP3xvKMLlDZc7025J/Og==";
				array[1] = "EV1DyTKWqzs2YwRMGfnoUQ==";
				array[2] = "fWlJdRNyAf7YcbQY0YvTb2MaueYvuB3p0Au8LsyC1E9qN+IfrksXeJNaQZetmRB7";
				array[3] = "+WwgBSjRWN5ByLjZlC6tGpBWuWFf6MC7OwVAHf9X9Zvq3w/fa2nYEqL1IRoNOUEm";
				array[4] = "Ga+r+jcFsG7+mlulH3xzeeoXj3SdKI2k5wNkF3d7J/gA/LqrUktIlGQ9sv3uXyG6";
				array[5] = "R+uZlJdvelrtN3GSOPNdXzEUML/EiT6m6G7rSdPmATEAFztASMLFNSzroYOZr7SY";
				return array;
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
		/// Each of the three connection strings is a semicolon-separated key=value list led by a
		/// server,port pair. The first two share a server and differ only in Initial Catalog; the
		/// third names another server and catalog.
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			get
			{
				return "192.168.0.145,1433;Initial Catalog=TL-BA;Persist Security Info=True;User ID=sa;Password=<password>";
			}
		}

		public string WebDBConnectionString
		{
			get
			{
				return "192.168.0.145,1433;Initial Catalog=TL-BA-WEB;Persist Security Info=True;User ID=sa;Password=<password>";
			}
		}

		public string JYZXDBConnectionString
		{
			get
			{
				return "192.168.0.229,1433;Initial Catalog=CH_EXTEXN;Persist Security Info=True;User ID=sa;Password=<password>";
			}
		}

		/// <summary>
		/// The Default, Web, WebZBR and Inside FTP groups each have five getters: server, user,
		/// password, encoding and passive flag. They hold identical values today, but they are
		/// separate getters, so one group can be retargeted without touching the others.
		/// </summary>
		public string DefaultFtpServerIP
		{
			get
			{
				return "ftp://192.168.0.145/";
			}
		}

		public string DefaultFtpUserID
		{
			get
			{
				return "zftpc";
			}
		}

		public string DefaultFtpPassword
		{
			get
			{
				return "<password>";
			}
		}

		public Encoding DefaultFtpEncoding
		{
			get
			{
				// GB2312 is built into .NET Framework. On .NET Core and later this call fails
				// unless CodePagesEncodingProvider.Instance was first registered with
				// Encoding.RegisterProvider. GetEncoding runs on every read of this property.
				return Encoding.GetEncoding("GB2312");
			}
		}

		/// <summary>
		/// In passive mode the client opens the data connection to the server, which lets transfers
		/// work when the client sits behind NAT or a firewall.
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
				return "ftp://192.168.0.145/";
			}
		}

		public string WebFtpUserID
		{
			get
			{
				return "zftpc";
			}
		}

		public string WebFtpPassword
		{
			get
			{
				return "<password>";
			}
		}

		public Encoding WebFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding("GB2312");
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
				return "ftp://192.168.0.145/";
			}
		}

		public string WebZBRFtpUserID
		{
			get
			{
				return "zftpc";
			}
		}

		public string WebZBRFtpPassword
		{
			get
			{
				return "<password>";
			}
		}

		public Encoding WebZBRFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding("GB2312");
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
				return "ftp://192.168.0.145/";
			}
		}

		public string InsideFtpUserID
		{
			get
			{
				return "zftpc";
			}
		}

		public string InsideFtpPassword
		{
			get
			{
				return "<password>";
			}
		}

		public Encoding InsideFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding("GB2312");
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
		/// These switches are the strings "1" and "0", not booleans, so checks must compare text; a
		/// value such as "true" or " 1" would not equal "1".
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				return "1";
			}
		}

		public string UploadToInside
		{
			get
			{
				return "1";
			}
		}

		public string CallByJYXT
		{
			get
			{
				return "1";
			}
		}

		public string IsAddPrj
		{
			get
			{
				return "0";
			}
		}

		/// <summary>
		/// Both web paths are rooted with a leading '/' and differ only in their last folder name.
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				return "/jyxt/f_zbwj_ftpc_zbr";
			}
		}

		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return "/jyxt/f_bywj_ftpc_zbr";
			}
		}

		public string WebLoginPageURL
		{
			get
			{
				return "http://192.168.0.145/jyxt/Modules/Web/Login.aspx";
			}
		}

		public string PBAssemblyFileVersion
		{
			get
			{
				return "V1.0";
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
				return "商分运营版";
			}
		}

		public string PJAssemblyFileVersion
		{
			get
			{
				return "V1.0";
			}
		}

		public string PJAssemblyFileVersionTime
		{
			get
			{
				return "2017-5-06";
			}
		}
	}
}
