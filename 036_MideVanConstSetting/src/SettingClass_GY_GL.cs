using System;
using System.Text;


namespace MideVan.ConstSetting
{
	/// <summary>
	/// 参数设置类-工友
	/// </summary>
	class SettingClass_GY_GL : ISettingClass
	{
		/// <summary>
		/// 是否加签
		/// </summary>
		public bool IsSign { get { return false; } }

		/// <summary>
		///标题-招标
		/// </summary>
		public string ZB_FormTitle { get { return "工友项目管理系统-招标管理"; } }

		/// <summary>
		///标题-招标-施工
		/// </summary>
		public string ZB_SG_FormTitle { get { return ""; } }

		/// <summary>
		///标题-招标-监理
		/// </summary>
		public string ZB_JL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-招标-市政
		/// </summary>
		public string ZB_SJ_FormTitle { get { return ""; } }

		/// <summary>
		///标题-招标-货物
		/// </summary>
		public string ZB_HW_FormTitle { get { return ""; } }

		/// <summary>
		///标题-招标-其他服务
		/// </summary>
		public string ZB_QT_FormTitle { get { return ""; } }

		/// <summary>
		///标题-标段生成
		/// </summary>
		public string ZB_SL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标人登记
		/// </summary>
		public string ZB_GL_FormTitle { get { return "工友项目管理系统-招标管理"; } }

		/// <summary>
		///标题-全个人密码
		/// </summary>
		public string ZB_ALL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-招标管理（原始文件）
		/// </summary>
		public string ZB_YS_FormTitle { get { return ""; } }


		/// <summary>
		///标题-投标管理（原始文件）
		/// </summary>
		public string TB_YS_FormTitle { get { return ""; } }



		///// 标题-评标报告（原始文件）
		public string PB_YS_FormTitle { get { return ""; } }




		/// <summary>
		///标题-招标管理（归档文件）
		/// </summary>
		public string ZB_GT_FormTitle { get { return ""; } }


		/// <summary>
		///标题-投标管理（归档文件）
		/// </summary>
		public string TB_GT_FormTitle { get { return ""; } }

		///// 标题-评标报告（归档文件）
		public string PB_GT_FormTitle { get { return ""; } }





		/// <summary>
		///标题-投标
		/// </summary>
		public string TB_FormTitle { get { return "工友项目管理系统-投标管理"; } }

		/// <summary>
		///标题-投标-施工
		/// </summary>
		public string TB_SG_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-监理
		/// </summary>
		public string TB_JL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-市政
		/// </summary>
		public string TB_SJ_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-货物
		/// </summary>
		public string TB_HW_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-其他服务
		/// </summary>
		public string TB_QT_FormTitle { get { return ""; } }

		/// <summary>
		///标题-标段确定
		/// </summary>
		public string TB_SL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-标段关联
		/// </summary>
		public string TB_GL_FormTitle { get { return "工友项目管理系统-投标管理"; } }

		/// <summary>
		///标题-全个人密码
		/// </summary>
		public string TB_ALL_FormTitle { get { return ""; } }

		
		/// <summary>
		///标题-澄清管理
		/// </summary>
		public string ZB_KS_FormTitle { get { return ""; } }

		/// <summary>
		///标题-澄清管理
		/// </summary>
		public string TB_KS_FormTitle { get { return ""; } }

		/// <summary>
		///标题-澄清管理
		/// </summary>
		public string PB_KS_FormTitle { get { return ""; } }

		/// <summary>
		///标题-多源文件
		/// </summary>
		public string ZB_DY_FormTitle { get { return ""; } }

		/// <summary>
		/// 打印图片的名称-投标界面的“生成投标文件”-要求打印并签字的标书
		/// </summary>
		public string TB_CreateBidImageName { get { return "投标文件打印页.png"; } }

		/// <summary>
		/// 打印文字的名称-投标界面的“生成投标文件”-要求打印并签字的标书
		/// </summary>
		public string TB_CreateBidText { get { return "请将该页打印出来，签名、盖章，再原样放回（签字写清楚职务）。"; } }

		/// <summary>
		/// 打印图片的名称-投标界面的“查看投标文件”-要求打印并签字的标书
		/// </summary>
		public string TB_ViewBidImageName { get { return "投标页.png"; } }

		/// <summary>
		/// 打印文字的名称-投标界面的“查看投标文件”-要求打印并签字的标书
		/// </summary>
		public string TB_ViewBidText { get { return "投标文件打印稿"; } }

		/// <summary>
		///标题-投标-开标一览表
		/// </summary>
		public string PB_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-施工
		/// </summary>
		public string PB_SG_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-监理
		/// </summary>
		public string PB_JL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-市政
		/// </summary>
		public string PB_SJ_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-货物
		/// </summary>
		public string PB_HW_FormTitle { get { return ""; } }

		/// <summary>
		///标题-投标-其他服务
		/// </summary>
		public string PB_QT_FormTitle { get { return ""; } }

		/// <summary>
		///标题-合同中标
		/// </summary>
		public string PB_SL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-标段关联
		/// </summary>
		public string PB_GL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-全个人密码
		/// </summary>
		public string PB_ALL_FormTitle { get { return ""; } }

		/// <summary>
		///标题-看看管理
		/// </summary>
		public string ZB_KC_FormTitle { get { return ""; } }

		/// <summary>
		///标题-看看管理
		/// </summary>
		public string TB_KC_FormTitle { get { return ""; } }

		/// <summary>
		///标题-看看管理
		/// </summary>
		public string PB_KC_FormTitle { get { return ""; } }

		/// <summary>
		///编号的上方
		/// </summary>
		public string BidBookStandardNumber { get { return "深圳市市政工程招投标"; } }

		/// <summary>
		///编号的上方
		/// </summary>
		public string Area { get { return "福田区"; } }

		/// <summary>
		///编号地点-中括号之前
		/// </summary>
		public string AreaSerialNumber { get { return "2018029G43101008"; } }

		/// <summary>
		///服务电话
		/// </summary>
		public string ServicePhone { get { return ""; } }

		/// <summary>
		///单行文本框输入的最大字符数
		/// </summary>
		public int InputCount { get { return 1000; } }

		/// <summary>
		///主表名
		/// </summary>
		public string ZBJ { get { return "GL_ZBJActivitys"; } }

		/// <summary>
		///标段文件分池表
		/// </summary>
		public string QZB { get { return "FL_GL_QTB"; } }

		/// <summary>
		///主表名
		/// </summary>
		public string TBJ { get { return "GL_TBJFlows"; } }

		/// <summary>
		///标段文件分池表
		/// </summary>
		public string QTB { get { return "FL_GL_QZB"; } }

		/// <summary>
		///主表
		/// </summary>
		public string TBZ { get { return "ZBJ01Data"; } }

		/// <summary>
		///标段文件表
		/// </summary>
		public string TBH { get { return "BDWJ1Data"; } }

		/// <summary>
		///标段文件表
		/// </summary>
		public string TBY { get { return "GY_BDWJ1Data"; } }

		/// <summary>
		///标段文件表
		/// </summary>
		public string TBM { get { return "GY_BDWJ1Data"; } }

		/// <summary>
		///标段文件表
		/// </summary>
		public string TBT { get { return "GY_BDWJ1Data"; } }

		/// <summary>
		///主表
		/// </summary>
		public string ZXB { get { return "ZBJ01Data"; } }

		/// <summary>
		///标段表
		/// </summary>
		public string ZBS { get { return "DBH9Data"; } }

		/// <summary>
		///标段表
		/// </summary>
		public string TBS { get { return "BDS1Data"; } }

		/// <summary>
		/// 授权数据验证地址
		/// </summary>
		public string LicValidtaAddress { get { return string.Empty; } }

		/// <summary>
		/// 授权数据下载地址
		/// </summary>
		public string LicDownLoadPath { get { return string.Empty; } }

		/// <summary>
		/// 程序版本
		/// </summary>
		public string Version { get { return "1.0.0.0.0"; } }

		/// <summary>
		/// 授权验证方式.0网络验证.1.本地验证
		/// </summary>
		public int LicValidWay { get { return 1; } }

		/// <summary>
		/// 各模块或各模块内章节总分供评标制表格或其他用时使用
		/// </summary>
		public decimal FullMarks { get { return 100; } }

		/// <summary>
		/// 是否显示重写的按钮
		/// </summary>
		public bool IsShowZSButton { get { return true; } }

		/// <summary>
		/// 是否显示上移的按钮
		/// </summary>
		public bool IsShowSWButton { get { return false; } }

		/// <summary>
		/// 投标界面是否显示“下载示范文件打印”按钮按钮
		/// </summary>
		public bool TB_IsShowCreateDemoFileButton { get { return false; } }

		/// <summary>
		/// 是否显示注龙附件上传生成提示窗体
		/// </summary>
		public bool IsShowGuidForm { get { return false; } }

		/// <summary>
		/// 是否显示散文合成提示
		/// </summary>
		public bool IsShowComposingTips { get { return false; } }

		/// <summary>
		/// 是否显示查看示范文件按钮
		/// </summary>
		public bool IsShowViewDemoFile { get { return true; } }

		/// <summary>
		/// 是否显示查看注兴文件按钮
		/// </summary>
		public bool IsShowViewZXButton { get { return true; } }

		/// <summary>
		/// 是否显示查看上位文件按钮
		/// </summary>
		public bool IsShowViewSWButton { get { return true; } }

		/// <summary>
		/// 是否显示查看投标函文件按钮
		/// </summary>
		public bool IsShowViewTBHButton { get { return true; } }

		/// <summary>
		/// 是否显示查看政审表文件按钮
		/// </summary>
		public bool IsShowViewZSButton { get { return true; } }

		/// <summary>
		/// 是否显示查看法仗人授权文件按钮
		/// </summary>
		public bool IsShowViewFAButton { get { return false; } }

		/// <summary>
		/// 是否显示查看投标函文件按钮
		/// </summary>
		public bool IsShowViewTBJButton { get { return false; } }

		/// <summary>
		/// 专业类型。市政；工建
		/// </summary>
		public string ProfessionalType { get { return "工建"; } }

		/// <summary>
		/// 招标文件文件版本 
		/// </summary>
		public string ZBAssemblyFileVersion { get { return "1.0.0.0"; } }

		/// <summary>
		///招标文件文件最后更新时间
		/// </summary>
		public string ZBAssemblyFileVersionTime { get { return "1.0.0.0"; } }

		/// <summary>
		/// 投标文件文件版本 
		/// </summary>
		public string TBAssemblyFileVersion { get { return "1.0.0.0"; } }

		/// <summary>
		///投标文件文件最后更新时间
		/// </summary>
		public string TBAssemblyFileVersionTime { get { return "2018年12月27日"; } }

		/// <summary>
		/// 投标文件文件大小 
		/// </summary>
		public decimal TBFileSize { get { return 25; } }

		
		/// <summary>
		/// 招标文件登录头部图片名称.为空不显示
		/// </summary>
		public string LoginTileImageName { get { return string.Empty; } }

		/// <summary>
		/// 招标文件 自动加密信息
		/// </summary>
		public string[] ZBSignContent { get { return new string[] { "工友", "融丰田", string.Empty, "药明康德" }; } }

		/// <summary>
		/// 投标文件 自动加密信息
		/// </summary>
		public string[] TBSignContent { get { return new string[] { "工友", "融丰田", "尾部签字", "尾部是否盖章", "药明康德", string.Empty }; } }

		/// <summary>
		///标题-报名
		/// </summary>
		public string BA_FormTitle { get { return ""; } }

		/// <summary>
		/// 投标文档查询时的数据库连接
		/// </summary>
		public string BidBookCheckDBConnectionString { get { return "User ID=root;password=<db-password>;server=127.0.0.1;database=powerdev; Charset=gb2312;"; } }

		/// <summary>
		/// 公共服务器-WEB服务器-数据库连接-地质局
		/// </summary>
		public string WebDBConnectionString { get { return "User ID=root;password=<db-password>;server=203.0.113.10:6033;database=powerdev; Charset=gb2312;"; } }

		/// <summary>
		/// 交易系统-数据库连接串
		/// </summary>
		public string JYZXDBConnectionString { get { return "User ID=root;password=<db-password>;server=203.0.113.10:6033;database=powerdev; Charset=gb2312;"; } }

		/// <summary>
		/// 默认区分-FTP-IP地址
		/// </summary>
		public string DefaultFtpServerIP { get { return "FTP://127.0.0.1/"; } }

		/// <summary>
		/// 默认区分-FTP-UserID
		/// </summary>
		public string DefaultFtpUserID { get { return "powerdev"; } }

		/// <summary>
		/// 默认区分-FTP-Password
		/// </summary>
		public string DefaultFtpPassword { get { return "<ftp-password>"; } }

		/// <summary>
		/// 默认区分-FTP-UploadEncoding
		/// </summary>
		public System.Text.Encoding DefaultFtpEncoding { get { return System.Text.Encoding.GetEncoding("GBK"); } }

		/// <summary>
		/// 默认区分-FTP-UsePassive
		/// </summary>
		public bool DefaultFtpUsePassive { get { return true; } }

		/// <summary>
		/// Web区分-FTP-IP地址
		/// </summary>
		public string WebFtpServerIP { get { return "FTP://127.0.0.1/"; } }

		/// <summary>
		/// Web区分-FTP-UserID
		/// </summary>
		public string WebFtpUserID { get { return "powerdev"; } }

		/// <summary>
		/// Web区分-FTP-Password
		/// </summary>
		public string WebFtpPassword { get { return "<ftp-password>"; } }

		/// <summary>
		/// Web区分-FTP-UploadEncoding
		/// </summary>
		public System.Text.Encoding WebFtpEncoding { get { return System.Text.Encoding.GetEncoding("GBK"); } }

		/// <summary>
		/// Web区分-FTP-UsePassive
		/// </summary>
		public bool WebFtpUsePassive { get { return true; } }

		/// <summary>
		/// WEB区分-招标人-FTP-IP地址
		/// </summary>
		public string WebZBRFtpServerIP { get { return "FTP://127.0.0.1/"; } }

		/// <summary>
		/// WEB区分-招标人-FTP-UserID
		/// </summary>
		public string WebZBRFtpUserID { get { return "powerdev"; } }

		/// <summary>
		/// WEB区分-招标人-FTP-Password
		/// </summary>
		public string WebZBRFtpPassword { get { return "<ftp-password>"; } }

		/// <summary>
		/// WEB区分-招标人-FTP-UploadEncoding
		/// </summary>
		public System.Text.Encoding WebZBRFtpEncoding { get { return System.Text.Encoding.GetEncoding("GBK"); } }

		/// <summary>
		/// WEB区分-招标人-FTP-UsePassive
		/// </summary>
		public bool WebZBRFtpUsePassive { get { return true; } }

		/// <summary>
		/// 内部区分-FTP-IP地址
		/// </summary>
		public string InsideFtpServerIP { get { return "FTP://127.0.0.1/"; } }

		/// <summary>
		/// 内部区分-FTP-UserID
		/// </summary>
		public string InsideFtpUserID { get { return "powerdev"; } }

		/// <summary>
		/// 内部区分-FTP-Password
		/// </summary>
		public string InsideFtpPassword { get { return "<ftp-password>"; } }

		/// <summary>
		/// 内部区分-FTP-UploadEncoding
		/// </summary>
		public System.Text.Encoding InsideFtpEncoding { get { return System.Text.Encoding.GetEncoding("GBK"); } }

		/// <summary>
		/// 内部区分-FTP-UsePassive
		/// </summary>
		public bool InsideFtpUsePassive { get { return true; } }

		/// <summary>
		/// 拼接字符串sql
		/// </summary>
		public string UploadToWeb { get { return "02"; } }

		/// <summary>
		/// 拼接字符串sql
		/// </summary>
		public string UploadToInside { get { return "02"; } }

		/// <summary>
		/// 拼接字符串sql
		/// </summary>
		public string CallByJYXT { get { return "02"; } }

		/// <summary>
		/// 拼接字符串sql
		/// </summary>
		public string IsAddPrj { get { return "工建"; } }

		/// <summary>
		///WEB-投标文件存放文件父目录-招标人
		/// </summary>
		public string WebPath_ZBWJ_ZBR { get { return "/ZHBT/bidbook/bids"; } }

		/// <summary>
		///WEB-标样文件存放文件父目录-招标人
		/// </summary>
		public string WebPath_BYWJ_ZBR { get { return "/ZHBT/bidbook/biddata"; } }

		/// <summary>
		/// Web访问登陆页的实际地址-WEB投标文件下载
		/// </summary>
		public string WebLoginPageURL { get { return "http://bidportal.example?UserID={0}&Password=<web-password>"; } }

				/// <summary>
		/// PB文件版本 
		/// </summary>
		public string PBAssemblyFileVersion { get { return "1.0.0.0.0"; } }

		/// <summary>
		///PB文件最后更新时间
		/// </summary>
		public string PBAssemblyFileVersionTime { get { return ""; } }

		
		/// <summary>
		/// 评标文件登录头部图片名称.为空不显示
		/// </summary>
		public string PJLoginTileImageName { get { return "评标系统.jpg"; } }

		/// <summary>
		/// 评标文件文件版本 
		/// </summary>
		public string PJAssemblyFileVersion { get { return "1.0.0.0.0"; } }

		/// <summary>
		///评标文件文件最后更新时间
		/// </summary>
		public string PJAssemblyFileVersionTime { get { return "2018年10月26日"; } }
	}
}
