using System;
using System.Text;

namespace MideVan.ConstSetting
{ 
	/// <summary>
	/// Regional settings profile behind ISettingClass. Every member is a read-only getter that
	/// returns a fixed value, so a different region or build needs another ISettingClass
	/// implementation rather than changes at run time.
	/// </summary>
	internal class SettingClass_LZ_SG : ISettingClass
	{
		#region 招投标基本
		public bool IsSign
		{
			// Always true in this profile, so signing is never switched off here.
			get { return true; }

		}
		#endregion

		#region 招标文件相关标题
		/// <summary>  
		/// 招标文件标题
		/// </summary>
		public string ZB_FormTitle
		{

			get
			{
				// The full and per-section tender titles are the same text. An empty string means
				// this profile shows no title for that document category.
				return "四川省标准施工招投标文件填列系统通用版（2017年版）";
			}
		}
		/// <summary>  
		/// 招标文件(标段)标题
		/// </summary>
		public string ZB_SG_FormTitle
		{

			get
			{
				return "四川省标准施工招投标文件填列系统通用版（2017年版）";
			}
		}

		/// <summary>  
		/// 招标文件(监理标段)标题
		/// </summary>
		public string ZB_JL_FormTitle
		{

			get
			{
				// Empty: this category has no window title in this profile.
				return "";
			}
		}

		/// <summary>  
		/// 招标文件（设计标段）标题
		/// </summary>
		public string ZB_SJ_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 招标文件（货物标段）标题
		/// </summary>
		public string ZB_HW_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 招标文件（其他）标题
		/// </summary>
		public string ZB_QT_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 招标文件（施工类（不含专业工程））标题
		/// </summary>
		public string ZB_SL_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 招标文件(工程类)标题
		/// </summary>
		public string ZB_GL_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		///招标文件(货物类)标题
		/// </summary>
		public string ZB_ALL_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 招标文件(隧道工程)标题
		/// </summary>
		public string ZB_YS_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 投标(隧道工程)标题
		/// </summary>
		public string TB_YS_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		///  评标(隧道工程)标题
		/// </summary>
		public string PB_YS_FormTitle
		{

			get
			{
				return "";
			}
		}

		/// <summary>  
		///  招标文件（桥梁工程）标题
		/// </summary>
		public string ZB_GT_FormTitle
		{

			get
			{
				return "";
			}
		}
		/// <summary>  
		///  投标（桥梁工程）标题
		/// </summary>
		public string TB_GT_FormTitle
		{

			get
			{
				return "";
			}
		}

		/// <summary>  
		///  评标（桥梁工程）标题
		/// </summary>
		public string PB_GT_FormTitle
		{

			get
			{
				return "";
			}
		}
		#endregion

		#region 投标文件相关标题

		/// <summary>  
		/// 投标文件标题
		/// </summary>
		public string TB_FormTitle
		{
			get
			{
				// The bid titles share one text with each other but differ from the tender titles.
				return "四川省高速公路施工招标文件填列系统（2017年版）";
			}
		}


		/// <summary>  
		/// 投标文件(标段)标题
		/// </summary>
		public string TB_SG_FormTitle
		{
			get
			{
				return "四川省高速公路施工招标文件填列系统（2017年版）";
			}
		}
		/// <summary>  
		///投标文件(监理标段)标题
		/// </summary>
		public string TB_JL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 投标文件（设计标段）标题
		/// </summary>
		public string TB_SJ_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 投标文件（货物标段）标题
		/// </summary>
		public string TB_HW_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 投标文件（其他）标题
		/// </summary>
		public string TB_QT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 投标文件（施工类（不含专业工程））标题
		/// </summary>
		public string TB_SL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 投标文件(工程类)标题
		/// </summary>
		public string TB_GL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		///投标文件(货物类)标题
		/// </summary>
		public string TB_ALL_FormTitle
		{
			get
			{
				return "";
			}
		}
		#endregion

		#region 清标相关标题

		/// <summary>  
		/// 清标文件（监理标段）标题
		/// </summary>
		public string ZB_KS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 清标文件（设计标段）标题
		/// </summary>
		public string TB_KS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		/// 清标文件（货物标段）标题
		/// </summary>
		public string PB_KS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		///  西南标清标标题
		/// </summary>
		public string ZB_DY_FormTitle
		{
			get
			{
				return "";
			}
		}
		#endregion

		#region 招标投标文件制作及查看相关


		/// <summary>  
		/// 投标书FORM里“生成电子投标书”按钮生成的图标名称（包括后缀）
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
				// Icon file name including its extension, so callers must not add another suffix.
				return "标书生成.ico";
			}
		}
		/// <summary>  
		///  投标书FORM里“生成电子投标书”按钮生成的文本名称（包括后缀）
		/// </summary>
		public string TB_CreateBidText
		{
			get
			{
				return "生成投标文件-请先进入浏览电子投标文件";
			}
		}

		/// <summary>  
		/// （TB后缀）文件查看FORM里“浏览电子投标书”按钮生成的图标名称（包括后缀）
		/// </summary>
		public string TB_ViewBidImageName
		{
			get
			{
				return "标书预览.ico";
			}
		}
		/// <summary>  
		/// 投标书FORM里“浏览电子投标书”按钮生成的文本名称（包括后缀）
		/// </summary>
		public string TB_ViewBidText
		{
			get
			{
				return "浏览投标文件-请先进入生成电子投标书";
			}
		}
		#endregion

		#region 评标信息相关
		/// <summary>  
		///  专家评标系统配置标题
		/// </summary>
		public string PB_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 籍隶（勘察设计标段）专家评标系统配置标题
		/// </summary>
		public string PB_SG_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 籍隶（货物标段）专家评标系统配置标题
		/// </summary>
		public string PB_JL_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 籍隶（工程、服务类标段）专家评标系统配置标题
		/// </summary>
		public string PB_SJ_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		///  籍隶（勘察设计标段）专家评标系统配置标题
		/// </summary>
		public string PB_HW_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 籍隶（监理标段）专家评标系统配置标题
		/// </summary>
		public string PB_QT_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 籍隶（施工标段）专家评标系统配置标题
		/// </summary>
		public string PB_SL_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 籍隶（供货标段）专家评标系统配置标题
		/// </summary>
		public string PB_GL_FormTitle
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		///专家评标系统配置标题
		/// </summary>
		public string PB_ALL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		///专家评标系统配置标题
		/// </summary>
		public string ZB_KC_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		///专家评标系统配置标题
		/// </summary>
		public string TB_KC_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>  
		///专家评标系统配置标题
		/// </summary>
		public string PB_KC_FormTitle
		{
			get
			{
				return "";
			}
		}
		#endregion

		#region 招标投标文件制作及查看相关

		/// <summary>  
		/// 文件查看FORM主窗体的title标题（TB后缀）
		/// </summary>
		public string BidBookStandardNumber
		{
			get
			{
				// Also used as the window title of the file viewer main form.
				return "四川省高速公路施工招标文件（2017年版）";
			}
		}

		/// <summary>  
		/// 文件查看“关于我们”窗口的 内网服务区域号
		/// </summary>
		public string Area
		{
			get
			{
				// Area and AreaSerialNumber currently hold the same value.
				return "NorriRix";
			}
		}

		/// <summary>  
		/// 文件查看“关于我们”窗口的 内网服务区域号
		/// </summary>
		public string AreaSerialNumber
		{
			get
			{
				return "NorriRix";
			}
		}

		/// <summary>  
		/// 文件查看“关于我们”窗口的 官网上的客服电话（JW后缀）
		/// </summary>
		public string ServicePhone
		{
			get
			{
				return "028-66666666";
			}
		}
		/// <summary>  
		/// 招标投标文件制作时单个输入框最多输入字数
		/// </summary>
		public int InputCount
		{
			get
			{
				// Upper limit of characters for a single input box while a tender or bid document
				// is being filled in. For example, a 1,200-character entry exceeds it by 200.
				return 1000;
			}
		}
		/// <summary>  
		///  招标投标文件制作时 招标文件里 招标书后缀
		/// </summary>
		public string ZBJ
		{
			get
			{
				// The trailing ".*" acts as a wildcard pattern, so any final extension after
				// "data." matches. ZXB has no wildcard and matches only its exact name.
				return "招ESG.sgbdwj.data.*";
			}
		}
		/// <summary>  
		/// 招标投标文件制作时 清标文件里 招标书后缀
		/// </summary>
		public string QZB
		{
			get
			{
				// Same wildcard form as ZBJ. The leading Chinese character marks the document kind
				// in the file name.
				return "清ESG.sgbdqbwj.data.*";
			}
		}
		/// <summary>  
		/// 招标投标文件制作时 评标系统配置文件里 招标书后缀
		/// </summary>
		public string TBJ
		{
			get
			{
				return "投ESG.sgbdtb.data.*";
			}
		}
		/// <summary>  
		///  招标投标文件制作时 专家评标系统评标文件里 招标书后缀
		/// </summary>
		public string QTB
		{
			get
			{
				return "评ESG.sgbdbz.data.*";
			}
		}
		/// <summary>  
		/// 投标文件查看里 投标文件压缩包后缀
		/// </summary>
		public string TBZ
		{
			get
			{
				// TBS returns this same value, so the bid archive and the "view bid" target
				// resolve to the same file name.
				return "tES.rar";
			}
		}
		/// <summary>  
		///  招标文件生成过程生成的本地文件投标文件压缩包后缀
		/// </summary>
		public string TBH
		{
			get
			{
				return "tZS.rar";
			}
		}
		/// <summary>
		/// 招标投标文件制作时专家评标系统评标文件里 投标书后缀
		/// </summary>
		public string TBY
		{
			get
			{
				// TBY, TBM and TBT currently hold the same suffix, so files of these three kinds
				// cannot be told apart by name alone.
				return "tES.981017"; 
			}
		}
		/// <summary>
		/// 招标投标文件制作时专家评标系统评标文件里 投标书后缀
		/// </summary>
		public string TBM
		{
			get
			{
				return "tES.981017";
			}
		}
		/// <summary>
		///  招标投标文件制作时专家评标系统评标文件里 投标书后缀
		/// </summary>
		public string TBT
		{
			get
			{
				return "tES.981017";
			}
		}
		/// <summary>  
		/// 专家评标系统评标文件里 招标书后缀
		/// </summary>
		public string ZXB
		{
			get
			{
				return "招ES-zx.sgbdzybw.data";
			}
		}
		/// <summary>  
		/// 招标文件查看FORM里的“查看招标书”按钮 图标名称（包括后缀）
		/// </summary>
		public string ZBS
		{
			get
			{
				return "招ES-zx.rar";
			}
		}
		/// <summary>  
		///招标投标文件查看FORM里的“查看投标书”按钮 图标名称（包括后缀）
		/// </summary>
		public string TBS
		{
			get
			{
				return "tES.rar";
			}
		}
		#endregion

		#region 版本配置相关 
		/// <summary>  
		///  插件有效性校验Web服务地址
		/// </summary>
		public string LicValidtaAddress
		{
			get
			{
				return "http://203.0.113.10:8080/eservice-station/sgt/wscall/StationBLicLoadInfoHtmlInfo";
			}
		}
		/// <summary>  
		/// 插件下载地址
		/// </summary>
		public string LicDownLoadPath
		{
			get
			{
				return "http://bid.downloads.example/Content/bid/downloadcertificatenew.html";
			}
		}

		/// <summary>  
		/// 软件版本号
		/// </summary>
		public string Version
		{
			get
			{
				return "1.0";
			}
		}

		/// <summary>  
		/// 插件有效性校验方式
		/// </summary>
		public int LicValidWay
		{
			get
			{
				// Selects the licence check routine by number: 1 and 2 are the two ways named in
				// the trailing comment. Any other value has no meaning in this profile.
				return 1;// 1为四川 2为籍隶
			}
		}
		/// <summary>  
		///  满分分值
		/// </summary>
		public decimal FullMarks
		{
			get
			{
				// Kept as a decimal so score sums and fractions are compared against 100 without
				// integer rounding.
				return 100;
			}
		}

		/// <summary>  
		/// 是否显示招标界面“生成招标文件”按钮
		/// </summary>
		public bool IsShowZSButton
		{
			get
			{
				return true;
			}
		}

		/// <summary>  
		///  是否显示招标界面“生成评标文件”按钮
		/// </summary>
		public bool IsShowSWButton
		{
			get
			{
				// false hides the "generate evaluation file" button while the "generate tender
				// file" button stays visible.
				return false;
			}
		}

		/// <summary>  
		///  招标文件生成窗体是否显示生成投标文件窗口上的创建投标书样例按钮
		/// </summary>
		public bool TB_IsShowCreateDemoFileButton
		{
			get
			{
				return false;
			}
		}
		/// <summary>  
		/// 是否显示投标界面“使用说明”窗口
		/// </summary>
		public bool IsShowGuidForm
		{
			get
			{
				return false;
			}
		}
		/// <summary>  
		/// 是否显示制作招标文件界面“制作投标书提示注释字符串tip1”字段 四川的制作统一使用投标须知
		/// </summary>
		public bool IsShowComposingTips
		{
			get
			{
				return false;
			}
		}
		/// <summary>  
		/// 投标书查看FORM里是否显示查看“投标书样本”按钮
		/// </summary>
		public bool IsShowViewDemoFile
		{
			get
			{
				return true;
			}
		}
		/// <summary>  
		/// 投标书查看FORM里是否显示查看“招标书”按钮
		/// </summary>
		public bool IsShowViewZXButton
		{
			get
			{
				return true;
			}
		}
		/// <summary>  
		///投标书查看FORM里是否显示查看“评标书”按钮 
		/// </summary>
		public bool IsShowViewSWButton
		{
			get
			{
				return true;
			}
		}

		/// <summary>  
		/// 投标书查看FORM里是否显示查看“投标书”按钮 
		/// </summary>
		public bool IsShowViewTBHButton
		{
			get
			{
				return true;
			}
		}
		/// <summary>  
		/// 招标文件查看FORM里是否显示查看“招标书”按钮 
		/// </summary>
		public bool IsShowViewZSButton
		{
			get
			{
				return true;
			}
		}
		/// <summary>  
		///投标书查看FORM里是否显示查看“反馈信息”按钮 
		/// </summary>
		public bool IsShowViewFAButton
		{
			get
			{
				// Both feedback and bid text buttons are hidden. The other viewer buttons in this
				// region are shown.
				return false;
			}
		}
		/// <summary>  
		/// 投标书查看FORM里是否显示查看“投标书文本”按钮 
		/// </summary>
		public bool IsShowViewTBJButton
		{
			get
			{
				return false;
			}
		}
		/// <summary>  
		/// 意向企业专业类型
		/// </summary>
		public string ProfessionalType
		{
			get
			{
				// Literal text "code", the same value as IsAddPrj.
				return "code";
			}
		}
		/// <summary>  
		/// 招标客户端
		/// </summary>
		public string ZBAssemblyFileVersion
		{
			get
			{
				return "1.5.0.0";
			}
		}

		/// <summary>  
		/// 招标客户端
		/// </summary>
		public string ZBAssemblyFileVersionTime
		{
			get
			{
				return "二零一二年十二月十四日";
			}
		}

		/// <summary>  
		/// 投标客户端
		/// </summary>
		public string TBAssemblyFileVersion
		{
			get
			{
				return "1.5.0.0";
			}
		}

		/// <summary>  
		/// 投标客户端
		/// </summary>
		public string TBAssemblyFileVersionTime
		{
			get
			{
				return "二零一二年十二月十四日";
			}
		}

		/// <summary>  
		///  投标文件大小
		/// </summary>
		public decimal TBFileSize
		{
			get
			{
				// A decimal, so a fractional limit such as 25.5 can be set without changing the
				// type.
				return 25;
			}
		}

		#endregion

		#region 版本图片相关配置
		/// <summary>  
		/// 登录界面顶部图标图片 
		/// </summary>
		public string LoginTileImageName
		{
			get
			{
				// Empty: no top image name is configured for the login screen in this profile.
				return string.Empty;
			}
		}

		#endregion

		#region 签名相关
		/// <summary>  
		/// 签名  招标文件二进制数据生成之前存储 从文件到文件流制作投标时显示在界面上的签名数据
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				// A new four-element array is built on every read, so a caller that overwrites an
				// entry changes only its own copy. Later reads still return these texts. Callers
				// that index 0 to 3 depend on the length staying at four.
				string[] signContent = new string[4];
				signContent[0] = "MideVan 示例软件《四川省公共资源交易系统通用施工标准招标文件制作程序》";
				signContent[1] = "MideVan 示例软件《四川省公共资源交易系统通用施工标准招标文件制作程序》";
				signContent[2] = "MideVan 示例软件《四川省公共资源交易系统通用施工标准招标文件制作程序》";
				signContent[3] = "MideVan 示例软件《四川省公共资源交易系统通用施工标准招标文件制作程序》";
				return signContent;

			}

		}
		/// <summary>  
		///  签名  投标文件二进制数据生成之前存储 从文件到文件流填写之后 最后所有文件合并成投标文件 读取投标文件时显示在界面上的签名数据
		/// </summary>
		public string[] TBSignContent
		{
			get
			{
				// Same per-call array as ZBSignContent, with four entries. The last two differ
				// from the tender-side texts, so bid and tender signatures are not
				// interchangeable.
				string[] signContent = new string[4];
				signContent[0] = "MideVan 示例软件《四川省公共资源交易系统通用施工标准招标文件制作程序》";
				signContent[1] = "MideVan 示例软件《四川省公共资源交易系统通用施工标准招标文件制作程序》";
				signContent[2] = "本签名信息不保证安全性";
				signContent[3] = "MideVan(SAMPLE) :开发维护、保证安全";
				return signContent;
			}
		}
		#endregion

		#region 主体程序集类型名称清单


		/// <summary>  
		///   文件查看主窗体的title标题（TB后缀）
		/// </summary>
		public string BA_FormTitle
		{
			get { return ""; }
		}



		#endregion

		#region 数据库服务器-Sql Server

		/// <summary>
		/// 数据库服务器-Sql Server
		/// </summary>
		public string BidBookCheckDBConnectionString
		{
			get
			{
				// Max Pool Size caps concurrent pooled connections at 512 for this string. The
				// connection timeout of 25 is in seconds. JYZXDBConnectionString points to the
				// same database, so the two share one pool only while their strings stay
				// identical.
				return "server=.\\SQLEXPRESS;database=BidBookCheck;user id=sa;password=YOUR_DB_PASSWORD;Max Pool Size=512;connection timeout=25";
			}
		}
		/// <summary>  
		///  数据库服务器-Sql Server
		/// </summary>
		public string WebDBConnectionString
		{
			get
			{
				return "server=.\\SQLEXPRESS;database=SwistWeb;user id=sa;password=YOUR_DB_PASSWORD;Max Pool Size=512;connection timeout=25";
			}
		}
		/// <summary>  
		/// 数据库服务器-Sql Server
		/// </summary>
		public string JYZXDBConnectionString
		{
			get
			{
				return "server=.\\SQLEXPRESS;database=BidBookCheck;user id=sa;password=YOUR_DB_PASSWORD;Max Pool Size=512;connection timeout=25";
			}
		}
		#endregion

		#region Ftp服务器

		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp服务器IP
		/// </summary>
		public string DefaultFtpServerIP
		{
			get
			{
				// The value already includes the port after the colon, so callers must append only
				// a path, not another port.
				return "203.0.113.20:6733";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp登陆用户名
		/// </summary>
		public string DefaultFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载用户登录密码
		/// </summary>
		public string DefaultFtpPassword
		{
			get
			{
				return "YOUR_FTP_PASSWORD";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载编码字符集名称
		/// </summary>
		public System.Text.Encoding DefaultFtpEncoding
		{
			get
			{
				// GB2312 lets Chinese file names round-trip with the FTP server. The server must
				// use the same code page, or names arrive garbled. A new Encoding is fetched on
				// each read.
				return System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载是否使用被动模式 设置为true即可
		/// </summary>
		public bool DefaultFtpUsePassive
		{
			get
			{
				// Passive mode has the client open the data connection, which is what usually gets
				// through client-side firewalls and NAT.
				return true;
			}
		}

		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp服务器IP
		/// </summary>
		public string WebFtpServerIP
		{
			get
			{
				return "203.0.113.20:6733";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp登陆用户名
		/// </summary>
		public string WebFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载用户登录密码
		/// </summary>
		public string WebFtpPassword
		{
			get
			{
				return "YOUR_FTP_PASSWORD";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载编码字符集名称
		/// </summary>
		public System.Text.Encoding WebFtpEncoding
		{
			get
			{
				// Same GB2312 rule as DefaultFtpEncoding. All four FTP profiles must agree if
				// files move between them.
				return System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载是否使用被动模式  设置为true即可
		/// </summary>

		public bool WebFtpUsePassive
		{
			get
			{
				return true;
			}

		}


		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp服务器IP
		/// </summary>
		public string WebZBRFtpServerIP
		{
			get
			{
				return "203.0.113.20:6733";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp登陆用户名
		/// </summary>
		public string WebZBRFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载用户登录密码
		/// </summary>
		public string WebZBRFtpPassword
		{
			get
			{
				return "YOUR_FTP_PASSWORD";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载编码字符集名称
		/// </summary>
		public System.Text.Encoding WebZBRFtpEncoding
		{
			get
			{
				return System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载是否使用被动模式 设置为true即可
		/// </summary>
		public bool WebZBRFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp服务器IP
		/// </summary>
		public string InsideFtpServerIP
		{
			get
			{
				return "203.0.113.20:6733";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载Ftp登陆用户名
		/// </summary>
		public string InsideFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载用户登录密码
		/// </summary>
		public string InsideFtpPassword
		{
			get
			{
				return "YOUR_FTP_PASSWORD";
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载编码字符集名称
		/// </summary>
		public System.Text.Encoding InsideFtpEncoding
		{
			get
			{
				return System.Text.Encoding.GetEncoding("GB2312");
			}
		}
		/// <summary>
		/// 招标文件、投标文件FTP上传下载是否使用被动模式 设置为true即可
		/// </summary>
		public bool InsideFtpUsePassive
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// 是否开启FTP文件上传到外网FTP服务器
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				// These on/off flags are strings, not bools: "1" means yes and "0" means no.
				// Callers must compare text, so any other value counts as neither.
				return "0";// 1是 0否
			}
		}

		/// <summary>
		/// 是否开启FTP文件上传到内网FTP服务器
		/// </summary>
		public string UploadToInside
		{
			get
			{
				// Same "1"/"0" string convention as UploadToWeb.
				return "0";// 1是 0否
			}
		}

		/// <summary>
		/// 是否经交易系统调用
		/// </summary>
		public string CallByJYXT
		{
			get
			{
				// Same "1"/"0" string convention as UploadToWeb.
				return "0";// 1是 0否
			}
		}

		/// <summary>
		/// 是否添加项目
		/// </summary>
		public string IsAddPrj
		{
			get
			{
				// Returns the literal text "code", not a "1"/"0" flag like the switches above.
				return "code";
			}
		}



		/// <summary>
		/// 外网服务器存储投标文件路径
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				// Backslash-separated path with a trailing separator, so a file name can be
				// appended directly. Both storage paths currently point to the same folder.
				return "\\webfile\\sgd\\";
			}
		}


		/// <summary>
		/// 外网服务器存储投标文件路径
		/// </summary>
		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return "\\webfile\\sgd\\";
			}
		}
		/// <summary>
		/// 外网登录页面地址
		/// </summary>
		public string WebLoginPageURL
		{
			get
			{
				return "http://192.168.12.31:8888/eservice-server";
			}
		}
		#endregion

		#region 评标系统配置相关
		/// <summary>  
		///  插件版本号
		/// </summary>
		public string PBAssemblyFileVersion
		{
			get
			{
				return "1.0";
			}
		}

		#endregion

		#region 评标系统配置相关
		/// <summary>  
		///  评标客户端
		/// </summary>
		public string PBAssemblyFileVersionTime
		{
			get
			{
				return "";
			}
		}

		/// <summary>  
		/// 开标大厅、专家评标登录界面随机名称
		/// </summary>
		public string PJLoginTileImageName
		{
			get
			{
				return "logorand.ico";
			}
		}

		/// <summary>  
		///   开标大厅、专家评标插件版本号
		/// </summary>
		public string PJAssemblyFileVersion
		{
			get
			{
				return "1.0";
			}
		}

		/// <summary>  
		///开标大厅、专家评标插件版本号说明
		/// </summary>
		public string PJAssemblyFileVersionTime
		{
			get
			{
				return "二零一二年十二月十四日";
			}
		}
		#endregion
	}
}
