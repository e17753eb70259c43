using System;
using System.Text;

namespace MideVan.ConstSetting
{
	/// <summary>
	/// 电子招投标项目配置文件
	/// </summary>
	internal class SettingClass_IXREMEX_YS : ISettingClass
	{
		public bool IsSign
		{
			get
			{
				// This deployment always requires signing, so every path that tests this flag
				// takes the signing branch.
				return true;
			}
		}

		/// <summary>
		/// 客户端标题 投标人
		/// </summary>
		public string ZB_FormTitle
		{
			get
			{
				// Only the plain ZB title and the YS variant are filled in for the bidder side.
				// Every other ZB_*_FormTitle returns an empty string, so a caller that picks a
				// title by module gets an empty window title for any other suffix.
				return "一体机 投标人";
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
				return "一体机 投标人";
			}
		}

		/// <summary>
		/// 客户端标题 评标专家
		/// </summary>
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
				// The TB and PB families fill only the plain and YS titles, both set to the same
				// evaluator text. Their other suffixes return empty strings.
				return "一体机 评标委";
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

		public string TB_YS_FormTitle
		{
			get
			{
				return "一体机 评标委";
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
		/// 生成标书客户端查询图片文件名
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
				return "CreateBidImg_BJ";
			}
		}

		/// <summary>
		/// 生成标书客户端查询图片文本
		/// </summary>
		public string TB_CreateBidText
		{
			get
			{
				// Pipe-separated list. The trailing empty segments mean a split on '|' yields four
				// items, the last two empty. Callers should skip empty items or the list length
				// changes.
				return "北京示例的範本|北京示例範本2.0||";
			}
		}

		/// <summary>
		/// 查看标书客户端查询图片文件名
		/// </summary>
		public string TB_ViewBidImageName
		{
			get
			{
				return "ViewBidImg_BJ";
			}
		}

		/// <summary>
		/// 查看标书客户端查询图片文本
		/// </summary>
		public string TB_ViewBidText
		{
			get
			{
				// Same pipe-separated format and contents as TB_CreateBidText.
				return "北京示例的範本|北京示例範本2.0||";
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

		public string PB_YS_FormTitle
		{
			get
			{
				return "一体机 评标委";
			}
		}

		/// <summary>
		/// 电子投标书 所需要的 标书规范标准号
		/// </summary>
		public string BidBookStandardNumber
		{
			get
			{
				// Returned with its leading slash, so it can be appended directly to a path or
				// identifier without adding a separator.
				return "/CRETIA1-2010-2";
			}
		}

		/// <summary>
		/// "BAS406"
		/// </summary>
		public string Area
		{
			get
			{
				return "BAS406";
			}
		}

		public string AreaSerialNumber
		{
			get
			{
				return "BASAS610008";
			}
		}

		public string ServicePhone
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// 录入量
		/// </summary>
		public int InputCount
		{
			get
			{
				// Plain count limit of 1000 entries. Zero or a negative value would leave no room
				// for input in any check that compares against it.
				return 1000;
			}
		}

		/// <summary>
		/// 一般是招标人，开标一方
		/// </summary>
		public string ZBJ
		{
			get
			{
				return "2.5.1";
			}
		}

		/// <summary>
		/// 一般是招标方经办人，开标一方
		/// </summary>
		public string QZB
		{
			get
			{
				return "2.5.2.1";
			}
		}

		/// <summary>
		/// 一般是投标人，投标一方
		/// </summary>
		public string TBJ
		{
			get
			{
				return "2.5.3.2";
			}
		}

		/// <summary>
		/// 一般是投标方经办人，投标一方
		/// </summary>
		public string QTB
		{
			get
			{
				return "2.5.4.1";
			}
		}

		/// <summary>
		/// 一般是投标方的法人
		/// </summary>
		public string TBZ
		{
			get
			{
				return "3.4.1";
			}
		}

		/// <summary>
		/// 一般是投标方的法人代表
		/// </summary>
		public string TBH
		{
			get
			{
				return "3.5.1";
			}
		}

		/// <summary>
		/// 一般是投标方的印章
		/// </summary>
		public string TBY
		{
			get
			{
				// TBY, TBM, TBT, ZXB, ZBS and TBS all return the same code as TBZ. A lookup keyed
				// by these values cannot tell those roles apart, so changing one of them separates
				// that role from the rest.
				return "3.4.1";
			}
		}

		/// <summary>
		/// 一般是投标方的公章
		/// </summary>
		public string TBM
		{
			get
			{
				return "3.4.1";
			}
		}

		/// <summary>
		/// 一般是投标人代理的盖章
		/// </summary>
		public string TBT
		{
			get
			{
				return "3.4.1";
			}
		}

		/// <summary>
		/// 一般出现在上传PDF的时候
		/// </summary>
		public string ZXB
		{
			get
			{
				return "3.4.1";
			}
		}

		/// <summary>
		/// 一般是投标方的实际签字人
		/// </summary>
		public string ZBS
		{
			get
			{
				return "3.4.1";
			}
		}

		/// <summary>
		/// 投标方的签字
		/// </summary>
		public string TBS
		{
			get
			{
				return "3.4.1";
			}
		}

		public string LicValidtaAddress
		{
			get
			{
				return "http://192.168.0.213/licweb/GetCurrentState.aspx";
			}
		}

		public string LicDownLoadPath
		{
			get
			{
				// This one ends with a slash, so file names are appended directly.
				return "http://192.168.0.214/clicwebBJTLBJTLPDF_YS_X64/Downloads/";
			}
		}

		public string Version
		{
			get
			{
				return "2.0.0.0";
			}
		}

		/// <summary>
		///  1.按服务器时间 2.按本地时间
		/// </summary>
		public int LicValidWay
		{
			get
			{
				// Only 1 and 2 are described. This deployment takes the licence date from the
				// server clock rather than the local clock.
				return 1;
			}
		}

		/// <summary>
		/// 满分多少分
		/// </summary>
		public decimal FullMarks
		{
			get
			{
				// Built as a decimal so that score totals and fractions are compared against
				// exactly 100, with no floating-point rounding.
				return new decimal(100);
			}
		}

		/// <summary>
		/// 是否显示:直接生成标书
		/// </summary>
		public bool IsShowZSButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 是否显示:上传标书演示案例文件按钮
		/// </summary>
		public bool IsShowSWButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 是否显示创建外部演示案例 true是可以显示 false 隐藏按钮
		/// </summary>
		public bool TB_IsShowCreateDemoFileButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 是否显示客户端加载后的引导提示窗口
		/// </summary>
		public bool IsShowGuidForm
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 三种编制方式的时候提示一下，客户端启动的时候提醒
		/// </summary>
		public bool IsShowComposingTips
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 是否显示标书内部演示案例按钮
		/// </summary>
		public bool IsShowViewDemoFile
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 查看标书的时候,打开招标人的演示案例
		/// </summary>
		public bool IsShowViewZXButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 查看标书的时候,打开上网的演示案例
		/// </summary>
		public bool IsShowViewSWButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 查看标书的时候,打开生成的演示案例
		/// </summary>
		public bool IsShowViewTBHButton
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 查看标书的时候,打开生成的演示案例
		/// </summary>
		public bool IsShowViewZSButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 查看标书的时候,打开附件演示案例
		/// </summary>
		public bool IsShowViewFAButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 查看标书的时候,打开投标人制作的演示案例
		/// </summary>
		public bool IsShowViewTBJButton
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 专业范围
		/// </summary>
		public string ProfessionalType
		{
			get
			{
				// A text flag, not a bool. Callers compare it against the literal text, so "YES"
				// and "Y" are not interchangeable here.
				return "YES";
			}
		}

		/// <summary>
		/// 招标客户端的VersionList.xml中的FileVersion
		/// </summary>
		public string ZBAssemblyFileVersion
		{
			get
			{
				// The ZB and TB clients report the same FileVersion text but different
				// FileVersionTime values. Each pair is matched against that client's own
				// VersionList.xml entry.
				return "ZXTB-TY-RSSJK-YS-BJ-2018-2.0.0.0";
			}
		}

		/// <summary>
		/// 招标客户端的VersionList.xml中的FileVersionTime
		/// </summary>
		public string ZBAssemblyFileVersionTime
		{
			get
			{
				return "2017-09-20 13:45:25";
			}
		}

		/// <summary>
		/// 投标客户端的VersionList.xml中的FileVersion
		/// </summary>
		public string TBAssemblyFileVersion
		{
			get
			{
				return "ZXTB-TY-RSSJK-YS-BJ-2018-2.0.0.0";
			}
		}

		/// <summary>
		/// 投标客户端的VersionList.xml中的FileVersionTime
		/// </summary>
		public string TBAssemblyFileVersionTime
		{
			get
			{
				// The date has no zero padding, unlike the ZB and PJ times. If these are compared
				// as text, the formats must match what VersionList.xml holds.
				return "2018-9-26 08:00:00";
			}
		}

		/// <summary>
		/// 投标人标书文件大小上限
		/// </summary>
		public decimal TBFileSize
		{
			get
			{
				// A decimal limit of 25. The unit is whatever the size check compares it against,
				// so it must change together with that check.
				return new decimal(25);
			}
		}

		public string LoginTileImageName
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// 签名内容
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				// A new array is built on every read, so a caller that sorts or edits the result
				// cannot change what the next caller gets. The four codes are in the same format
				// as the single-code signer properties above.
				return new string[]
				{
					"3.2.1",
					"3.4.1",
					"3.5.1",
					"3.6.1"
				};
			}
		}

		public string[] TBSignContent
		{
			get
			{
				// Holds the same codes as ZBSignContent but is a separate array instance, so the
				// two lists can diverge without affecting each other.
				return new string[]
				{
					"3.2.1",
					"3.4.1",
					"3.5.1",
					"3.6.1"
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
		/// 标书规范检查数据库连接字符串
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			get
			{
				// The spec-check and Web connection strings are identical, so both features share
				// one catalogue. Splitting them means changing only one of the two.
				return "Data Source=203.0.113.10;Initial Catalog=ZXTB_SP_BJ_YS;User ID=appuser;Password=<DB_PASSWORD>";
			}
		}

		/// <summary>
		/// 互联网数据库连接字符串(离线交易)
		/// </summary>
		public string WebDBConnectionString
		{
			get
			{
				return "Data Source=203.0.113.10;Initial Catalog=ZXTB_SP_BJ_YS;User ID=appuser;Password=<DB_PASSWORD>";
			}
		}

		/// <summary>
		/// 局域网交易专用数据库连接字符串
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string JYZXDBConnectionString
		{
			get
			{
				// Per the summary above, host, user and password for this string are supplied
				// through the named parameter at run time.
				return "Data Source=192.168.100.30;Initial Catalog=ZXTB_YS_BJ_SP;User ID=appuser;Password=<INSIDE_DB_PASSWORD>";
			}
		}

		/// <summary>
		/// FTP服务器IP 默认
		/// </summary>
		public string DefaultFtpServerIP
		{
			get
			{
				return "203.0.113.10";
			}
		}

		/// <summary>
		/// FTP服务器用户名 默认
		/// </summary>
		public string DefaultFtpUserID
		{
			get
			{
				return "<FTP_USER>";
			}
		}

		/// <summary>
		/// FTP服务器密码 默认
		/// </summary>
		public string DefaultFtpPassword
		{
			get
			{
				return "<FTP_PASSWORD>";
			}
		}

		/// <summary>
		/// FTP服务器编码 默认
		/// </summary>
		public Encoding DefaultFtpEncoding
		{
			get
			{
				// Every FTP profile (default, Web, inside and Web ZBR) uses the UTF-8 encoding and
				// passive mode. A change to one profile does not carry over to the others.
				return Encoding.GetEncoding("utf-8");
			}
		}

		/// <summary>
		/// FTP服务器 是否要求被动模式 默认
		/// </summary>
		public bool DefaultFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// FTP服务器IP Web
		/// </summary>
		public string WebFtpServerIP
		{
			get
			{
				return "203.0.113.10";
			}
		}

		/// <summary>
		/// FTP服务器用户名 Web
		/// </summary>
		public string WebFtpUserID
		{
			get
			{
				return "<FTP_USER>";
			}
		}

		/// <summary>
		/// FTP服务器密码 Web
		/// </summary>
		public string WebFtpPassword
		{
			get
			{
				return "<FTP_PASSWORD>";
			}
		}

		/// <summary>
		/// FTP服务器编码 Web
		/// </summary>
		public Encoding WebFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding("utf-8");
			}
		}

		/// <summary>
		/// FTP服务器 是否要求被动模式 默认
		/// </summary>
		public bool WebFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// FTP服务器IP 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string InsideFtpServerIP
		{
			get
			{
				// Although the summary mentions the LAN path, the inside FTP profile uses the same
				// host as the Web and default profiles.
				return "203.0.113.10";
			}
		}

		/// <summary>
		/// FTP服务器用户名 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string InsideFtpUserID
		{
			get
			{
				return "<FTP_USER>";
			}
		}

		/// <summary>
		/// FTP服务器密码 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string InsideFtpPassword
		{
			get
			{
				return "<FTP_PASSWORD>";
			}
		}

		/// <summary>
		/// FTP服务器编码 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public Encoding InsideFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding("utf-8");
			}
		}

		/// <summary>
		/// FTP服务器 是否要求被动模式 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public bool InsideFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 标书是否上传Web
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				// The upload flags use "Y", unlike ProfessionalType and IsAddPrj, which use "YES".
				// Keep each property's own spelling when editing.
				return "Y";
			}
		}

		/// <summary>
		/// 标书是否上传局域网 按模块自身设置
		/// </summary>
		public string UploadToInside
		{
			get
			{
				return "Y";
			}
		}

		/// <summary>
		/// 是否通过交易系统调用
		/// </summary>
		public string CallByJYXT
		{
			get
			{
				return "Y";
			}
		}

		/// <summary>
		/// 是否执行项目自己的加载方法，因项目而异
		/// </summary>
		public string IsAddPrj
		{
			get
			{
				// Text flag compared by its literal value, like ProfessionalType.
				return "YES";
			}
		}

		/// <summary>
		/// Web-招标-招标人端的耗材文件服务器上的目录
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				// Server directory without a trailing slash. Callers append file names after
				// adding their own separator.
				return "/Upload/ZBWS/IXREMEX_YS";
			}
		}

		/// <summary>
		/// Web-标书-招标人端的耗材文件服务器上的目录
		/// </summary>
		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return "/Upload/BYWJ/IXREMEX_YS";
			}
		}

		public string WebLoginPageURL
		{
			get
			{
				// The placeholders in the query string must be replaced before the URL is opened.
				return "http://203.0.113.10:9999/TLYS_BJ/Login.aspx?queryId=<QUERY_ID>&&vdid=<VDID>";
			}
		}

		/// <summary>
		/// 评标专家客户端的VersionList.xml中的FileVersion
		/// </summary>
		public string PBAssemblyFileVersion
		{
			get
			{
				return "2.0.0.0";
			}
		}

		/// <summary>
		/// 评标专家客户端的VersionList.xml中的FileVersionTime
		/// </summary>
		public string PBAssemblyFileVersionTime
		{
			get
			{
				// Left empty, so the evaluator client has no version time to match against.
				return "";
			}
		}

		/// <summary>
		/// FTP服务器IP 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string WebZBRFtpServerIP
		{
			get
			{
				return "203.0.113.10";
			}
		}

		/// <summary>
		/// FTP服务器用户名 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string WebZBRFtpUserID
		{
			get
			{
				return "<FTP_USER>";
			}
		}

		/// <summary>
		/// FTP服务器密码 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public string WebZBRFtpPassword
		{
			get
			{
				return "<FTP_PASSWORD>";
			}
		}

		/// <summary>
		/// FTP服务器编码 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public Encoding WebZBRFtpEncoding
		{
			get
			{
				return Encoding.GetEncoding("utf-8");
			}
		}

		/// <summary>
		/// FTP服务器 是否要求被动模式 局域网交易专用数据库连接字符串 
		/// host,user,password 通过参数[(LCJY-数据库设置-FTP用户名)]传入
		/// </summary>
		public bool WebZBRFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 评教评会客户端登录界面图片名字
		/// </summary>
		public string PJLoginTileImageName
		{
			get
			{
				// Name of an image resource used as the evaluation client's login banner. It must
				// match an existing resource name exactly.
				return "LoginIXREMEX_YS";
			}
		}

		/// <summary>
		/// 评教评会客户端的VersionList.xml中的FileVersion
		/// </summary>
		public string PJAssemblyFileVersion
		{
			get
			{
				return "2.0.0.0";
			}
		}

		/// <summary>
		/// 评教评会客户端的VersionList.xml中的FileVersionTime
		/// </summary>
		public string PJAssemblyFileVersionTime
		{
			get
			{
				return "2017-08-15 16:37:15";
			}
		}

		/// <summary>
		/// The class holds no state. Every property returns a constant, so instances are
		/// interchangeable.
		/// </summary>
		public SettingClass_IXREMEX_YS()
		{
		}
	}
}
