using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
namespace MideVan.ConstSetting
{
      
	/// <summary>
	/// Declares no fields, and every getter builds or returns its value on demand, so one instance
	/// can serve any number of callers and any new instance behaves the same way.
	/// </summary>
	internal class SettingClass_SZBA_QT : ISettingClass
	{
        
		/// <summary>
		/// Each StringBuilder argument is marshaled as an ANSI, null-terminated buffer sized from
		/// the builder's capacity, and the text the native side writes is copied back into the
		/// builder after the call. These four-buffer entry points take server, database name, user,
		/// password in that order, which differs from the order the getters below declare their
		/// locals, so the arguments must be matched by position and not by declaration order.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        
		/// <summary>
		/// Fills the same four buffers as GetBaoAn_BeiAn_ServerInfo; WebDBConnectionString builds
		/// its string from this entry point.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        
		[DllImport("Resources/DataConfig")]
		private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        
		/// <summary>
		/// JYZXDBConnectionString takes its four values from this entry point.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

        
		/// <summary>
		/// The FTP entry points have no database-name slot: the buffers go server, user, password,
		/// then port and passive flag as out values, then the encoding name in a final buffer. The
		/// Default* FTP getters all read from this function.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, [Out] out int APort, [Out] out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        
		/// <summary>
		/// Same shape as JYZXBeiAn_FTPInfo; the Web* FTP getters read their values from here.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, [Out] out int APort, [Out] out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        
		/// <summary>
		/// Same shape again; the Inside* FTP getters read their values from here.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, [Out] out int APort, [Out] out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

        
		/// <summary>
		/// Fixed at true in this configuration rather than read from any setting.
		/// </summary>
		public bool IsSign
		{
			// NoInlining keeps each getter a real call that the JIT does not fold into its caller,
			// so stack traces and breakpoints land in the getter itself.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		/// <summary>
		/// The non-empty titles share one prefix and differ only in the bracketed suffix at the
		/// end, which names the part of the workflow.
		/// </summary>
		public string ZB_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【招标部分】");
			}
		}

        
		/// <summary>
		/// An empty string here, as in most *_FormTitle variants, means this configuration has no
		/// title for that variant. Only the base ZB, TB and PB titles, their QT variants and
		/// BA_FormTitle carry text, and callers get an empty caption, never null.
		/// </summary>
		public string ZB_SG_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_JL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_SJ_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_HW_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		/// <summary>
		/// Returns exactly the same text as ZB_FormTitle, so both the general and the QT lookup
		/// yield one title; they are separate literals and must be edited together.
		/// </summary>
		public string ZB_QT_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【招标部分】");
			}
		}

        
		public string ZB_KS_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_SL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_GL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_ALL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_YS_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_YS_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_YS_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_GT_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_GT_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_GT_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【投标部分】");
			}
		}

        
		public string TB_SG_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_JL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_SJ_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_HW_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		/// <summary>
		/// Same text as TB_FormTitle, kept as a separate literal.
		/// </summary>
		public string TB_QT_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【投标部分】");
			}
		}

        
		public string TB_KS_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_SL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_GL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_ALL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_KC_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string TB_KC_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_KC_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string ZB_DY_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		/// <summary>
		/// A digit string returned as text, not a number, so its exact characters are preserved; it
		/// pairs with TB_CreateBidText.
		/// </summary>
		public string TB_CreateBidImageName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("140718105159587");
			}
		}

        
		public string TB_CreateBidText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("请输入创建的电子清单文件");
			}
		}

        
		public string TB_ViewBidImageName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("140718105159588");
			}
		}

        
		/// <summary>
		/// Pairs with TB_ViewBidImageName in the same way the create prompt pairs with its image
		/// name.
		/// </summary>
		public string TB_ViewBidText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("请输入要查看的电子投标文件");
			}
		}

        
		public string PB_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【评标部分】");
			}
		}

        
		public string PB_SG_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_JL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_SJ_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_HW_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		/// <summary>
		/// Same text as PB_FormTitle, kept as a separate literal.
		/// </summary>
		public string PB_QT_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【评标部分】");
			}
		}

        
		public string PB_KS_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_SL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_GL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		public string PB_ALL_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "";
			}
		}

        
		/// <summary>
		/// A standard code returned as plain text; nothing here parses or validates it.
		/// </summary>
		public string BidBookStandardNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("SJG 33-2017");
			}
		}

        
		/// <summary>
		/// The same code is embedded inside TBAssemblyFileVersion and PBAssemblyFileVersion. Those
		/// literals are independent, so editing Area does not update them.
		/// </summary>
		public string Area
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("DL1029GMDZB");
			}
		}

        
		/// <summary>
		/// Digits kept as a string, so any leading zeros or padding a caller expects must be
		/// written into the literal itself.
		/// </summary>
		public string AreaSerialNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("990");
			}
		}

        
		/// <summary>
		/// Two entries in one string, separated by a comma; a caller that wants them apart must
		/// split on ','.
		/// </summary>
		public string ServicePhone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("000-0000000,000-0000001");
			}
		}

        
		/// <summary>
		/// Fixed at 500; the code shown only returns the value and gives it no unit.
		/// </summary>
		public int InputCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 500;
			}
		}

        
		/// <summary>
		/// This property and the ones that follow it up to TBS each return a fixed three-character
		/// tag as a plain string.
		/// </summary>
		public string ZBJ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("ZB1");
			}
		}

        
		public string QZB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("ZBQ");
			}
		}

        
		public string TBJ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TB1");
			}
		}

        
		public string QTB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBQ");
			}
		}

        
		public string TBZ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBZ");
			}
		}

        
		public string TBH
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBH");
			}
		}

        
		public string TBY
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBY");
			}
		}

        
		public string TBM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBY");
			}
		}

        
		public string TBT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBY");
			}
		}

        
		public string ZXB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("ZXB");
			}
		}

        
		public string ZBS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("ZBS");
			}
		}

        
		public string TBS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("TBS");
			}
		}

        
		/// <summary>
		/// A fixed web service endpoint, returned verbatim; nothing here checks that it is
		/// reachable or well formed.
		/// </summary>
		public string LicValidtaAddress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("http://203.0.113.10:9000/DignityStandards.WebService/DignityStandardsService.asmx");
			}
		}

        
		public string LicDownLoadPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("http://203.0.113.10/DownLoad/');");
			}
		}

        
		public string Version
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("7.5.7r9");
			}
		}

        
		/// <summary>
		/// A fixed integer selector; the code shown does nothing with it beyond returning it.
		/// </summary>
		public int LicValidWay
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 1;
			}
		}

        
		/// <summary>
		/// new decimal(100) produces 100 with no fractional digits, so it formats as 100 rather
		/// than 100.00.
		/// </summary>
		public decimal FullMarks
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return new decimal(100);
			}
		}

        
		/// <summary>
		/// The feature flags from here on are constants, so changing which buttons or forms a
		/// configuration offers means editing these literals.
		/// </summary>
		public bool IsShowZSButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public bool IsShowSWButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public bool TB_IsShowCreateDemoFileButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

        
		public bool IsShowGuidForm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public bool IsShowComposingTips
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

        
		public bool IsShowViewDemoFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

        
		public bool IsShowViewZXButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public bool IsShowViewSWButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public bool IsShowViewTBHButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public bool IsShowViewZSButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

        
		public bool IsShowViewFAButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return false;
			}
		}

        
		public bool IsShowViewTBJButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		public string ProfessionalType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("深圳预算电子招标");
			}
		}

        
		/// <summary>
		/// The ZB and TB version-time strings are identical literals, separate from the PB and PJ
		/// ones, so a new build stamp must be written into each.
		/// </summary>
		public string ZBAssemblyFileVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("Dignity7.5.7_R9_web2021");
			}
		}

        
		public string ZBAssemblyFileVersionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2021.11.03:21-53");
			}
		}

        
		public string TBAssemblyFileVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("Dignity_DN_DL1029GMDZB_C_ZH_SC_R9_web2021");
			}
		}

        
		public string TBAssemblyFileVersionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2021.11.03:21-53");
			}
		}

        
		/// <summary>
		/// The literal 25 is an int converted implicitly to decimal, so the value carries no
		/// fractional part.
		/// </summary>
		public decimal TBFileSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 25;
			}
		}

        
		public string LoginTileImageName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2100602102.png");
			}
		}

        
		/// <summary>
		/// Builds a new array on every read, so a caller that edits the returned array does not
		/// affect later reads. The first entry is one long paragraph. The later entries use leading
		/// spaces to line up the columns of a small table in fixed-width text.
		/// </summary>
		public string[] ZBSignContent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return new string[]
				{
					"根据深圳市建设工程标准化委员会《关于征求深圳市建设工程标准计价依据整改后文本支持性文件(极限工况下难以满足钢筋制作要求的项目钢筋损耗增加)意见的函》(深标化办【2017】4号), 增加计算规则如下:(针对套用标准定额9-2-22(占地小于3000平方米)、9-2-24 (占地小于3000平方米)、9-2-25(占地小于3000平方米)、9-2-26(占地小于3000平方米)、9-2-28(占地小于3000平方米)、9-2-30(占地小于3000平方米)的工程量)",
					"当置筋量<1800kg时, 按表1              钢筋场外加工施工定额占地面积小于3000m2",
					"                       置筋量范围      损耗(%)",
					"                      (0,2000)               3.4",
					"                      (2000,1800)            3",
					"当置筋量<15600kg时, 按表2              钢筋场外加工施工定额占地面积小于3000m2"
				};
			}
		}

        
		/// <summary>
		/// Holds the first four entries of ZBSignContent word for word. The two arrays are separate
		/// literals, so a wording change must be made in both.
		/// </summary>
		public string[] TBSignContent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return new string[]
				{
					"根据深圳市建设工程标准化委员会《关于征求深圳市建设工程标准计价依据整改后文本支持性文件(极限工况下难以满足钢筋制作要求的项目钢筋损耗增加)意见的函》(深标化办【2017】4号), 增加计算规则如下:(针对套用标准定额9-2-22(占地小于3000平方米)、9-2-24 (占地小于3000平方米)、9-2-25(占地小于3000平方米)、9-2-26(占地小于3000平方米)、9-2-28(占地小于3000平方米)、9-2-30(占地小于3000平方米)的工程量)",
					"当置筋量<1800kg时, 按表1              钢筋场外加工施工定额占地面积小于3000m2",
					"                       置筋量范围      损耗(%)",
					"                      (0,2000)               3.4"
				};
			}
		}

        
		public string BA_FormTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2015版深圳市建设工程总承包 施工总承包 发承包计价软件【保安子项部分】");
			}
		}

        
		/// <summary>
		/// Builds a connection string from the four values GetBaoAn_BeiAn_ServerInfo writes into
		/// its buffers. Each value is trimmed before formatting, so padding the native side leaves
		/// around a field does not reach the key=value pairs.
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Capacity 100 sets the size of the buffer the marshaler hands to the native code
				// for each value.
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder dbName = new StringBuilder(100);
				// The database-name buffer goes second to match the native signature, even though
				// it was created last.
				SettingClass_SZBA_QT.GetBaoAn_BeiAn_ServerInfo(server, dbName, user, password);

				// With server "srv", database "db", user "u" and password "p", the result is
				// "server =srv;database = db;user id = u;pwd = p;", spacing included.
				return string.Format("server ={0};database = {1};user id = {2};pwd = {3};", new object[]
				{
				    server.ToString().Trim(),
				    dbName.ToString().Trim(),
				    user.ToString().Trim(),
				    password.ToString().Trim()
				});
			}
		}

        
		/// <summary>
		/// Same construction as BidBookCheckDBConnectionString, but the four values come from
		/// GetJYZXWeb_ServerInfo.
		/// </summary>
		public string WebDBConnectionString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder dbName = new StringBuilder(100);
				SettingClass_SZBA_QT.GetJYZXWeb_ServerInfo(server, dbName, user, password);
				return string.Format("server ={0};database = {1};user id = {2};pwd = {3};", new object[]
				{
					server.ToString().Trim(),
					dbName.ToString().Trim(),
					user.ToString().Trim(),
					password.ToString().Trim()
				});
			}
		}

        
		/// <summary>
		/// Same construction again, with the values taken from GetNewTYXT.
		/// </summary>
		public string JYZXDBConnectionString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder dbName = new StringBuilder(100);
				SettingClass_SZBA_QT.GetNewTYXT(server, dbName, user, password);
				return string.Format("server ={0};database = {1};user id = {2};pwd = {3};", new object[]
				{
					server.ToString().Trim(),
					dbName.ToString().Trim(),
					user.ToString().Trim(),
					password.ToString().Trim()
				});
			}
		}

        
		/// <summary>
		/// Each Default* FTP getter makes its own call to JYZXBeiAn_FTPInfo and keeps only the
		/// piece it needs. Reading all five therefore costs five native calls, and if the native
		/// values change between reads, the pieces may come from different calls.
		/// </summary>
		public string DefaultFtpServerIP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.JYZXBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return string.Format("ftp://{0}:{1}", server.ToString().Trim(), port);
			}
		}

        
		public string DefaultFtpUserID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.JYZXBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				// Unlike the server address, the user name is returned without Trim, so any
				// whitespace the native side writes is kept.
				return user.ToString();
			}
		}

        
		public string DefaultFtpPassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.JYZXBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return password.ToString();
			}
		}

        
		public Encoding DefaultFtpEncoding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.JYZXBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				string encodingName = encoding.ToString();
				// The match is exact and case-sensitive. Any other spelling, such as "utf-8",
				// falls through to Encoding.GetEncoding, which looks names up without regard to
				// case.
				if (encodingName != null && encodingName == "UTF-8")
				{
					return Encoding.UTF8;
				}
				// Encoding.GetEncoding throws ArgumentException when the name is empty or is not a
				// known encoding, so an empty encoding buffer makes this getter throw.
				return Encoding.GetEncoding(encoding.ToString());
			}
		}

        
		public bool DefaultFtpUsePassive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool result;
				SettingClass_SZBA_QT.JYZXBeiAn_FTPInfo(server, user, password, out port, out result, encoding);
				// The passive flag comes straight from the native out parameter; no default is
				// applied here.
				return result;
			}
		}

        
		/// <summary>
		/// The Web* FTP getters repeat the Default* pattern with GetJYZXWeb_FTPInfo as their
		/// source. The trimming, port formatting and encoding rules are the same.
		/// </summary>
		public string WebFtpServerIP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.GetJYZXWeb_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return string.Format("ftp://{0}:{1}", server.ToString().Trim(), port);
			}
		}

        
		/// <summary>
		/// Returned untrimmed, like DefaultFtpUserID.
		/// </summary>
		public string WebFtpUserID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.GetJYZXWeb_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return user.ToString();
			}
		}

        
		public string WebFtpPassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.GetJYZXWeb_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return password.ToString();
			}
		}

        
		public Encoding WebFtpEncoding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.GetJYZXWeb_FTPInfo(server, user, password, out port, out usePassive, encoding);
				string encodingName = encoding.ToString();
				if (encodingName != null && encodingName == "UTF-8")
				{
					return Encoding.UTF8;
				}
				return Encoding.GetEncoding(encoding.ToString());
			}
		}

        
		public bool WebFtpUsePassive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool result;
				SettingClass_SZBA_QT.GetJYZXWeb_FTPInfo(server, user, password, out port, out result, encoding);
				return result;
			}
		}

        
		/// <summary>
		/// Unlike the other FTP groups, the WebZBR values are fixed literals and make no native
		/// call. The address has no port, so the ftp scheme's default port 21 applies when it is
		/// parsed as a Uri.
		/// </summary>
		public string WebZBRFtpServerIP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("ftp://203.0.113.10");
			}
		}

        
		public string WebZBRFtpUserID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("FTP_USER_PLACEHOLDER");
			}
		}

        
		public string WebZBRFtpPassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("FTP_PASSWORD_PLACEHOLDER");
			}
		}

        
		public Encoding WebZBRFtpEncoding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Looks the code page up by name on each read. On runtimes where that code page
				// needs a registered encoding provider, the call throws if none has been
				// registered.
				return Encoding.GetEncoding("gb2312");
			}
		}

        
		public bool WebZBRFtpUsePassive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

        
		/// <summary>
		/// The Inside* FTP getters follow the same pattern, reading every value from
		/// SCKBeiAn_FTPInfo.
		/// </summary>
		public string InsideFtpServerIP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.SCKBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return string.Format("ftp://{0}:{1}", server.ToString().Trim(), port);
			}
		}

        
		public string InsideFtpUserID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.SCKBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return user.ToString();
			}
		}

        
		public string InsideFtpPassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.SCKBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				return password.ToString();
			}
		}

        
		/// <summary>
		/// Same name-to-Encoding rules as DefaultFtpEncoding, including the exception on an empty
		/// or unknown name.
		/// </summary>
		public Encoding InsideFtpEncoding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool usePassive;
				SettingClass_SZBA_QT.SCKBeiAn_FTPInfo(server, user, password, out port, out usePassive, encoding);
				string encodingName = encoding.ToString();
				if (encodingName != null && encodingName == "UTF-8")
				{
					return Encoding.UTF8;
				}
				return Encoding.GetEncoding(encoding.ToString());
			}
		}

        
		public bool InsideFtpUsePassive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder server = new StringBuilder(100);
				StringBuilder user = new StringBuilder(100);
				StringBuilder password = new StringBuilder(100);
				StringBuilder encoding = new StringBuilder(100);
				int port;
				bool result;
				SettingClass_SZBA_QT.SCKBeiAn_FTPInfo(server, user, password, out port, out result, encoding);
				return result;
			}
		}

        
		/// <summary>
		/// UploadToWeb, UploadToInside and CallByJYXT all return the same text. It ends without an
		/// object, so it reads as a prefix that the caller completes.
		/// </summary>
		public string UploadToWeb
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "只允许上传到";
			}
		}

        
		public string UploadToInside
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "只允许上传到";
			}
		}

        
		public string CallByJYXT
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "只允许上传到";
			}
		}

        
		/// <summary>
		/// A yes/no answer stored as text rather than a bool, so callers must compare against this
		/// exact string.
		/// </summary>
		public string IsAddPrj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("否");
			}
		}

        
		/// <summary>
		/// Both path properties return the same literal, which starts with two slashes; any code
		/// joining it to a base path has to allow for that leading separator.
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "//2021版深圳市建设工程总承包、施工总承包 发承包计价软件【全专业】";
			}
		}

        
		public string WebPath_BYWJ_ZBR
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "//2021版深圳市建设工程总承包、施工总承包 发承包计价软件【全专业】";
			}
		}

        
		public string WebLoginPageURL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A composite format string with slots {0}, {1} and {2} for Key, Name and Prj.
				// string.Format(WebLoginPageURL, k, n, p) fills them in order, and passing fewer
				// than three arguments raises FormatException. Prop stays at -1. Values are
				// inserted as given, so any URL encoding must be done before formatting.
				return "http://203.0.113.20:8084/DignityStandardsLogin/Login.aspx?Key={0}&Name={1}&Prj={2}&Prop=-1";
			}
		}

        
		public string PBAssemblyFileVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Shares the embedded Area code and most segments with TBAssemblyFileVersion; the
				// two differ in one middle segment.
				return ("Dignity_DN_DL1029GMDZB_C_PJG_SC_R9_web2021");
			}
		}

        
		public string PBAssemblyFileVersionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Empty, unlike the ZB, TB and PJ version times.
				return "";
			}
		}

        
		public string PJLoginTileImageName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2100514096.png");
			}
		}

        
		public string PJAssemblyFileVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Same text as Version, but the two are separate literals.
				return ("7.5.7r9");
			}
		}

        
		public string PJAssemblyFileVersionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ("2021.08.08:14-00");
			}
		}

        
		/// <summary>
		/// Parameterless and empty. Construction has no side effects, and the native library is not
		/// loaded until a connection getter first calls into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SettingClass_SZBA_QT()
		{
		}
	}
}
