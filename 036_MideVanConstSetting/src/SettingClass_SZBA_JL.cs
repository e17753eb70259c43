/*
 * Supplies the fixed constants and connection settings behind ISettingClass for one regional
 * setup. Most members return literals: window titles, document names, version strings, button
 * visibility flags. The database and FTP members read their values from a native library. Each
 * getter calls that library afresh on every read and caches nothing, so a single call reflects
 * whatever the library reports at that moment. Each group of five FTP getters queries the same
 * native function and keeps one field of its output. Server text is trimmed, while user names and
 * passwords are passed through as the buffer holds them.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
	/// <summary>
	/// Holds no instance state, so every instance behaves the same and member reads can happen in
	/// any order; the only side effects are the native calls.
	/// </summary>
	internal class SettingClass_SZBA_JL : ISettingClass
	{
		#region 读取常量信息
		/// <summary>
		/// Relative library path loaded by the runtime's native loader on first call. The four
		/// StringBuilder buffers are filled by the callee in the order server, database, user,
		/// password; this order differs from the order the connection-string formatting reads them
		/// back.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Resources/DataConfig")]
		static extern  int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,  [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);	 
		/// <summary>
		/// Same buffer layout as the previous import, but it feeds WebDBConnectionString only.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Resources/DataConfig")]
		static extern  int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,  [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);	 
		/// <summary>
		/// Same buffer layout again; this one backs JYZXDBConnectionString.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Resources/DataConfig")]
		static extern  int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,  [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);
		/// <summary>
		/// FTP settings for the Default* group: three text buffers, then port and passive flag as
		/// out values, then the encoding name last. The bool out uses default bool marshaling, a
		/// 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Resources/DataConfig")]
		static extern  int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
		/// <summary>
		/// Same parameter layout as the previous FTP import; it backs the five WebFtp* getters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Resources/DataConfig")]
		static extern  int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
		/// <summary>
		/// Same parameter layout again; it backs the five InsideFtp* getters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Resources/DataConfig")]
		static extern  int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser, [MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
		#endregion
		#region 成员

		// 表明是否加载了签名功能
		public  bool IsSign { get { return true; } }
		//     招标文件标段列表窗体标题
		public  string ZB_FormTitle { get { return "招标文件深圳市勘察设计、监理标段列表"; } }
		//     招标文件深圳市施工标段列表窗体标题
		public  string ZB_SG_FormTitle { get { return ""; } }
		//     招标文件深圳市勘察设计、监理标段列表窗体标题
		public  string ZB_JL_FormTitle { get { return "招标文件深圳市勘察设计、监理标段列表"; } }
		//     招标文件深圳市施工管理标段列表窗体标题
		public  string ZB_SJ_FormTitle { get { return ""; } }
		//     招标文件深圳市货物招标标段列表窗体标题
		public  string ZB_HW_FormTitle { get { return ""; } }
		//     招标文件深圳市其他方式标段列表窗体标题
		public  string ZB_QT_FormTitle { get { return ""; } }
		//     招标文件深圳市维修工程标段列表窗体标题
		public  string ZB_SL_FormTitle { get { return ""; } }
		//     招标文件深圳市市政工程管理标段列表窗体标题
		public  string ZB_GL_FormTitle { get { return ""; } }
		//     招标文件深圳市立即发包工程名称列表窗体标题
		public  string ZB_ALL_FormTitle { get { return ""; } }
		//     招标文件施工管理标段列表窗体标题
		public  string ZB_KS_FormTitle { get { return ""; } }
		//     投标文件施工管理标段列表窗体标题
		public  string TB_KS_FormTitle { get { return ""; } }
		//     企业投标文件施工管理标段列表窗体标题
		public  string PB_KS_FormTitle { get { return ""; } }
		//     招标文件深圳市设计管理工程项目列表窗体标题
		public  string ZB_YS_FormTitle { get { return ""; } }
		//     投标文件深圳市设计管理工程项目列表窗体标题
		public  string TB_YS_FormTitle { get { return ""; } }
		//     企业投标文件深圳市设计管理工程项目列表窗体标题
		public  string PB_YS_FormTitle { get { return ""; } }
		//     招标文件深圳市工贸管理工程项目列表窗体标题
		public  string ZB_GT_FormTitle { get { return ""; } }
		//     投标文件深圳市工贸管理工程项目列表窗体标题
		public  string TB_GT_FormTitle { get { return ""; } }
		//     企业投标文件深圳市工贸管理工程项目列表窗体标题
		public  string PB_GT_FormTitle { get { return ""; } }
		//     投标文件深圳市勘察设计、监理标段列表窗体标题
		public  string TB_FormTitle { get { return "投标文件深圳市勘察设计、监理工程项目列表"; } }
		//     投标文件深圳市施工标段列表窗体标题
		public  string TB_SG_FormTitle { get { return ""; } }
		//     投标文件深圳市勘察设计、监理标段列表窗体标题
		public  string TB_JL_FormTitle { get { return "投标文件深圳市勘察设计、监理工程项目列表"; } }
		//     投标文件深圳市施工管理标段列表窗体标题
		public  string TB_SJ_FormTitle { get { return ""; } }
		//     投标文件深圳市货物招标标段列表窗体标题
		public  string TB_HW_FormTitle { get { return ""; } }
		//     投标文件深圳市其他方式标段列表窗体标题
		public  string TB_QT_FormTitle { get { return ""; } }
		//     投标文件深圳市维修工程标段列表窗体标题
		public  string TB_SL_FormTitle { get { return ""; } }
		//     投标文件深圳市市政工程管理标段列表窗体标题
		public  string TB_GL_FormTitle { get { return ""; } }
		//     投标文件深圳市立即发包工程名称列表窗体标题
		public  string TB_ALL_FormTitle { get { return ""; } }
		//     招标文件深圳市办公家具工程管理工程项目列表窗体标题
		public  string ZB_KC_FormTitle { get { return ""; } }
		//     投标文件深圳市办公家具工程管理工程项目列表窗体标题
		public  string TB_KC_FormTitle { get { return ""; } }
		//     企业投标文件深圳市办公家具工程管理工程项目列表窗体标题
		public  string PB_KC_FormTitle { get { return ""; } }
		//     招标文件房屋管理标段列表窗体标题
		public  string ZB_DY_FormTitle { get { return ""; } }
		//     增加投标人窗体背景图名称
		public  string TB_CreateBidImageName { get { return "投标人登录界面.jpg"; } }
		//     增加投标人窗体背景图说明文字
		public  string TB_CreateBidText { get { return "请登录“深圳市政务服务网”的企业端（http://203.0.113.1/），\r\n\r\n点击“文件上传”菜单，按平台提示上传投标文件。\r\n\r\n如在操作过程中有任何问题，请拨打热线电话0000-00000001、0000-00000002，\r\n\r\n客服时间：周一至周五，9:30~11:30，14:30~18:30 "; } }
		//     增加投标人窗体背景图名称
		public  string TB_ViewBidImageName { get { return "投标人登录界面.jpg"; } }
		//     增加投标人窗体背景图说明文字
		public  string TB_ViewBidText { get { return "请登录“深圳市政务服务网”的企业端（http://203.0.113.1/），\r\n\r\n点击“文件上传”菜单，按平台提示上传投标文件。\r\n\r\n如在操作过程中有任何问题，请拨打热线电话0000-00000001、0000-00000002，\r\n\r\n客服时间：周一至周五，9:30~11:30，14:30~18:30 "; } }
		//     企业投标文件标段列表窗体标题
		public  string PB_FormTitle { get { return "企业投标文件深圳市勘察设计、监理工程项目列表"; } }
		//     企业投标文件深圳市施工标段列表窗体标题
		public  string PB_SG_FormTitle { get { return ""; } }
		//     企业投标文件深圳市勘察设计、监理标段列表窗体标题
		public  string PB_JL_FormTitle { get { return "企业投标文件深圳市勘察设计、监理工程项目列表"; } }
		//     企业投标文件深圳市施工管理标段列表窗体标题
		public  string PB_SJ_FormTitle { get { return ""; } }
		//     企业投标文件深圳市货物招标标段列表窗体标题
		public  string PB_HW_FormTitle { get { return ""; } }
		//     企业投标文件深圳市其他方式标段列表窗体标题
		public  string PB_QT_FormTitle { get { return ""; } }
		//     企业投标文件深圳市维修工程标段列表窗体标题
		public  string PB_SL_FormTitle { get { return ""; } }
		//     企业投标文件深圳市市政工程管理标段列表窗体标题
		public  string PB_GL_FormTitle { get { return ""; } }
		//     企业投标文件深圳市立即发包工程名称列表窗体标题
		public  string PB_ALL_FormTitle { get { return ""; } }
		//     施工标书标准段数
		public  string BidBookStandardNumber { get { return "10"; } }
		//     地区
		public  string Area { get { return "深圳"; } }
		//     地区座位号
		public  string AreaSerialNumber { get { return "0001"; } }
		//     客服电话
		public  string ServicePhone { get { return "0000-00000002"; } }
		//     投标文件分卷大小
		public  int InputCount { get { return 1000; } }
		//     招标书名称
		public  string ZBJ { get { return "招标文件"; } }
		//     清标报告书名称
		public  string QZB { get { return "清标报告"; } }
		//     投标文件名称
		public  string TBJ { get { return "投标文件"; } }
		//     其他投标文件名称
		public  string QTB { get { return "其他投标文件"; } }
		//     中标通知书名称
		public  string TBZ { get { return "中标通知书"; } }
		//     中标合同名称
		public  string TBH { get { return "中标合同"; } }
		//     备用空名称1
		public  string TBY { get { return "投标文件"; } }
		//     备用空名称2
		public  string TBM { get { return "投标文件"; } }
		//     备用空名称3
		public  string TBT { get { return "投标文件"; } }
		//     中心起草招标书文件模板名称
		public  string ZXB { get { return "招标文件"; } }
		//     中心起草中标通知书文件模板名称
		public  string ZBS { get { return "中标通知书"; } }
		//     中心起草投标函文件模板名称
		public  string TBS { get { return "投标函"; } }
		//     证书有效性验证地址
		public  string LicValidtaAddress { get { return "http://203.0.113.2:7000/MideVan-KeyServer/QueryCert?certcode=;certnumber="; } }
		//     证书有效性验证地址变量
		public  string LicDownLoadPath { get { return "http://203.0.113.2:7000/MideVan-KeyServer/public/MideVan/service/User_Software/"; } }
		//     客户端版本号
		public  string Version { get { return "1.0.0.0"; } }
		//     验证证书方式
		public  int LicValidWay { get { return 1; } }
		//     满分分数
		public  decimal FullMarks { get { return 100; } }
		//     投标人客户端是否显示证书信息按钮
		public  bool IsShowZSButton { get { return true; } }
		//     投标人客户端是否显示电子签名按钮
		public  bool IsShowSWButton { get { return false; } }
		//     投标客户端是否创建虚拟包按钮
		public  bool TB_IsShowCreateDemoFileButton { get { return false; } }
		//     询标复核客户端是否显示操作指南按钮
		public  bool IsShowGuidForm { get { return true; } }
		//     询标复核客户端是否显示“自动组合文件”提示
		public  bool IsShowComposingTips { get { return true; } }
		//     询标复核客户端是否创建虚拟包按钮
		public  bool IsShowViewDemoFile { get { return false; } }
		//     询标复核客户端是否显示痕迹按钮
		public  bool IsShowViewZXButton { get { return true; } }
		//     询标复核客户端是否显示签名按钮
		public  bool IsShowViewSWButton { get { return false; } }
		//     询标复核客户端是否显示投标函摘要按钮
		public  bool IsShowViewTBHButton { get { return true; } }
		//     询标复核客户端是否显示证书信息按钮
		public  bool IsShowViewZSButton { get { return true; } }
		//     询标复核客户端是否显示对应附件按钮
		public  bool IsShowViewFAButton { get { return true; } }
		//     询标复核客户端是否显示投标文件摘要按钮
		public  bool IsShowViewTBJButton { get { return false; } }
		//     专业类别
		public  string ProfessionalType { get { return "GCJS"; } }
		//     招标客户端的程序集文件版本
		public  string ZBAssemblyFileVersion { get { return "1.0.0.0"; } }
		//     招标客户端的程序集编译时间
		public  string ZBAssemblyFileVersionTime { get { return "2023-12-10 12:00:01"; } }
		//     投标客户端的程序集文件版本
		public  string TBAssemblyFileVersion { get { return "1.0.0.0"; } }
		//     投标客户端的程序集编译时间
		public  string TBAssemblyFileVersionTime { get { return "2024-1-26 11:18:29"; } }
		//     递交投标文件检测文件大小变量
		public  decimal TBFileSize { get { return 25; } }
		//     登陆界面登录图 
		public  string LoginTileImageName { get { return "LoginTile_ZBNew-KC.bmp"; } }
		//     招标客户端的签名所含文字
		public  string[] ZBSignContent { get { return new string[] { "二、开始签名", "三、请录入部分必录信息，青灰色背景框为必录项", "四、完成录入后，继续制作文件", "五、制作文件完成后，如需要线下递交招标书,则需打印招标书;", "六、在\"文件包文件定位\"处添加文件包,然后点击\"递交文件包\"按钮递交文件;", "七、查看此页提示,确认无任务后关闭客户端;" }; } }
		//     投标客户端的签名所含文字
		public  string[] TBSignContent { get { return new string[] { "二、请录入部分必录信息，青灰色背景框为必录项", "三、完成录入后，继续制证和递交", "四、制证完成并递交文件后，如需要打印投标书或开标一览表,则需打印投标书或开标一览表", "五、查看此页提示,确认无任务后关闭客户端", "清标报告", "开标记录" }; } }
		//     评标客户端 
		public  string BA_FormTitle { get { return "项目表"; } }
		//     备案数据库连接字符串
		public  string BidBookCheckDBConnectionString
		{
			// Reads the native library on every access, so callers that need the string repeatedly
			// should keep their own copy rather than re-reading.
			get
			{
				// Each buffer is created with a capacity of 100, which sets the space offered to
				// the native callee for that field.
				StringBuilder Server = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder DB = new StringBuilder(100);
				// The int result is not inspected; whatever text the buffers hold afterward, empty
				// included, goes into the string.
				GetBaoAn_BeiAn_ServerInfo(Server, DB, User, Password);
				// Placeholder {3} picks the fourth argument (DB), so Database sits second in the
				// output despite being passed last. For example, Server "host1 ", User "u",
				// Password "p", DB "bid" give "Server=host1; Database=bid; User Id=u; Password=p".
				// Every part is trimmed.
				return string.Format("Server={0}; Database={3}; User Id={1}; Password={2}", Server.ToString().Trim(), User.ToString().Trim(), Password.ToString().Trim(), DB.ToString().Trim());
			}
		}
		//     网站数据库连接字符串
		public  string WebDBConnectionString
		{
			// Same pattern as BidBookCheckDBConnectionString, differing only in which native
			// function supplies the values.
			get
			{
				StringBuilder Server = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder DB = new StringBuilder(100);
				// Arguments go in the order Server, DB, User, Password to match the import's
				// declared parameter order.
				GetJYZXWeb_ServerInfo(Server, DB, User, Password);
				// Same reordered placeholders: {3} is DB and goes into Database.
				return string.Format("Server={0}; Database={3}; User Id={1}; Password={2}", Server.ToString().Trim(), User.ToString().Trim(), Password.ToString().Trim(), DB.ToString().Trim());
			}
		}
		//     交易中心数据库连接字符串
		public  string JYZXDBConnectionString
		{
			// Third connection string built the same way, from its own native source.
			get
			{
				StringBuilder Server = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder DB = new StringBuilder(100);
				// The callee fills the buffers; an unfilled buffer leaves that key empty, as in
				// "Database=;".
				GetJYZX_ServerInfo(Server, DB, User, Password);
				return string.Format("Server={0}; Database={3}; User Id={1}; Password={2}", Server.ToString().Trim(), User.ToString().Trim(), Password.ToString().Trim(), DB.ToString().Trim());
			}
		}
		//     默认FTP服务器IP地址端口
		public  string DefaultFtpServerIP
		{
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				// Port and UsePassive must be declared as out locals even though only ServerIP and
				// Port are used here.
				JYZXBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				// Only the server text is trimmed; Port is formatted as a plain integer.
				return string.Format("ftp://{0}:{1}", ServerIP.ToString().Trim(), Port);
			}
		}
		//     默认FTP服务器用户名
		public  string DefaultFtpUserID
		{
			// Makes the same native call as DefaultFtpServerIP and keeps only the user field.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				JYZXBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				// Returned without Trim, unlike the server part of the URL, so any surrounding
				// whitespace from the native side is kept.
				return User.ToString();
			}
		}
		//     默认FTP服务器密码
		public  string DefaultFtpPassword
		{
			// Same native call again; only the password buffer is used.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				JYZXBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				// Passed through untrimmed, like the user name.
				return Password.ToString();
			}
		}
		//     默认FTP服务器编码
		public  System.Text.Encoding DefaultFtpEncoding
		{
			// Turns the encoding name reported by the native side into an Encoding object.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				JYZXBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				// Matches on the exact buffer text, so a name with surrounding spaces does not
				// count as empty.
				switch (Encoding.ToString())
				{
					// An empty name falls back to UTF-8.
					case "":
						return System.Text.Encoding.UTF8;
					default:
						// Any other text is looked up by name; Encoding.GetEncoding throws
						// ArgumentException when the name is not recognized.
						return System.Text.Encoding.GetEncoding(Encoding.ToString());
				}
			}
		}
		//     默认FTP服务器被动模式
		public  bool DefaultFtpUsePassive
		{
			// Same native call; returns only the passive-mode flag the callee wrote.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				JYZXBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return UsePassive;
			}
		}
		//     投基础表服务器ftp连接属性-服务器ip
		public  string WebFtpServerIP
		{
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				GetJYZXWeb_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return string.Format("ftp://{0}:{1}", ServerIP.ToString().Trim(), Port);
			}
		}
		//     投基础表服务器ftp连接属性-用户名
		public  string WebFtpUserID
		{
			// User field from the WebFtp native source, not trimmed.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				GetJYZXWeb_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return User.ToString();
			}
		}
		//     投基础表服务器ftp连接属性-密码
		public  string WebFtpPassword
		{
			// Password field from the WebFtp native source, not trimmed.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				GetJYZXWeb_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return Password.ToString();
			}
		}
		//     投基础表服务器ftp连接属性-编码
		public  System.Text.Encoding WebFtpEncoding
		{
			// Same empty-to-UTF-8 rule as DefaultFtpEncoding, applied to the WebFtp source.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				GetJYZXWeb_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				// Compared as raw buffer text, so only a truly empty name takes the UTF-8 branch.
				switch (Encoding.ToString())
				{
					case "":
						return System.Text.Encoding.UTF8;
					default:
						return System.Text.Encoding.GetEncoding(Encoding.ToString());
				}
			}
		}
		//     投基础表服务器ftp连接属性-被动模式
		public  bool WebFtpUsePassive
		{
			// Passive flag from the WebFtp native source.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				GetJYZXWeb_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return UsePassive;
			}
		}
		//     投基础表服务器ftp连接属性-服务器ip-投标人文件
		public  string WebZBRFtpServerIP
		{
			// Unlike the other FTP groups, this group's values are literals and never touch the
			// native library.
			get
			{
				return "203.0.113.3";
			}
		}
		//     投基础表服务器ftp连接属性-用户名-投标人文件
		public  string WebZBRFtpUserID
		{
			// Literal user name, returned as is.
			get
			{
				return "ftpuser";
			}
		}
		//     投基础表服务器ftp连接属性-密码-投标人文件
		public  string WebZBRFtpPassword
		{
			// Literal value; changing it requires rebuilding the assembly.
			get
			{
				return "<FTP_PASSWORD>";
			}
		}
		//     投基础表服务器ftp连接属性-编码-投标人文件
		public  System.Text.Encoding WebZBRFtpEncoding
		{
			// Fixed encoding, with no fallback logic.
			get
			{
				// A lookup by the name "UTF-8" yields a UTF-8 encoding, the same result the other
				// groups produce when the native name is empty.
				return System.Text.Encoding.GetEncoding("UTF-8");
			}
		}
		//     投基础表服务器ftp连接属性-被动模式-投标人文件
		public  bool WebZBRFtpUsePassive
		{
			// Passive mode is always on for this group.
			get
			{
				return true;
			}
		}
		//     服务内部FTP服务器-IP地址
		public  string InsideFtpServerIP
		{
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				SCKBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return string.Format("ftp://{0}:{1}", ServerIP.ToString().Trim(), Port);
			}
		}
		//     服务内部FTP服务器-用户名
		public  string InsideFtpUserID
		{
			// User field from the inside source, not trimmed.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				SCKBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return User.ToString();
			}
		}
		//     服务内部FTP服务器-密码
		public  string InsideFtpPassword
		{
			// Password field from the inside source, not trimmed.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				SCKBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return Password.ToString();
			}
		}
		//     服务内部FTP服务器-编码
		public  System.Text.Encoding InsideFtpEncoding
		{
			// Same empty-to-UTF-8 fallback, and the same exception on an unknown name.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				SCKBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				switch (Encoding.ToString())
				{
					case "":
						return System.Text.Encoding.UTF8;
					default:
						return System.Text.Encoding.GetEncoding(Encoding.ToString());
				}
			}
		}
		//     服务内部FTP服务器-被动模式
		public  bool InsideFtpUsePassive
		{
			// Passive flag from the inside source.
			get
			{
				StringBuilder ServerIP = new StringBuilder(100);
				StringBuilder User = new StringBuilder(100);
				StringBuilder Password = new StringBuilder(100);
				StringBuilder Encoding = new StringBuilder(100);
				int Port;
				bool UsePassive;
				SCKBeiAn_FTPInfo(ServerIP, User, Password, out Port, out UsePassive, Encoding);
				return UsePassive;
			}
		}
		//     服务外部上传到基础表的文件归类目录
		public  string UploadToWeb
		{
			// UploadToWeb, UploadToInside and CallByJYXT all return the same folder name.
			get
			{
				return "Upload";
			}
		}
		//     服务内部上传投标人客户端的文件归类目录
		public  string UploadToInside
		{
			get
			{
				return "Upload";
			}
		}
		//     服务外部上传到设计、办公家具等
		public  string CallByJYXT
		{
			get
			{
				return "Upload";
			}
		}
		//     新建文件夹是否添加工程编码值
		public  string IsAddPrj
		{
			// Returned as the text "true" rather than a bool, so callers compare or parse the
			// string.
			get
			{
				return "true";
			}
		}
		//     备案系统ftp连接属性-服务器-招标文件存放路径
		public  string WebPath_ZBWJ_ZBR
		{
			// Empty path: files go to whatever directory the FTP login lands in, unless callers
			// add their own prefix.
			get
			{
				return "";
			}
		}
		//     备案系统ftp连接属性-服务器-投标人投标文件存放路径
		public  string WebPath_BYWJ_ZBR
		{
			// Also empty, with the same effect as the previous path.
			get
			{
				return "";
			}
		}
		//     网站登录页面地址
		public  string WebLoginPageURL
		{
			// Empty string, not null, so callers testing for null will treat it as set.
			get
			{
				return "";
			}
		}
		//     评标客户端的程序集文件版本
		public  string PBAssemblyFileVersion { get { return "3.0.0.0"; } }
		//     评标客户端的程序集编译时间
		public  string PBAssemblyFileVersionTime { get { return ""; } }
		//     专家评标客户端 登陆界面登录图 
		public  string PJLoginTileImageName { get { return "PJLoginTile_ZBNew.bmp"; } }

		//     专家评标客户端的程序集文件版本
		public  string PJAssemblyFileVersion { get { return "1.0.0.0"; } }
		//     专家评标客户端的程序集编译时间
		public  string PJAssemblyFileVersionTime { get { return "2021-04-16 10:28:32"; } }
		#endregion
	}
}
