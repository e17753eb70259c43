/*
 * Supplies the 十堰 construction (SG) settings: technical tender and bid tools, three business-bid
 * tools for tender, bid and control price, and an evaluation-system entry. The single getter
 * returns a freshly built SettingClassInfo. The #region blocks inside the initializer only group
 * assignments and have no effect at run time.
 */
using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Keeps no state of its own. Every value it exposes is a literal or an enum conversion written
	/// into the getter.
	/// </summary>
	public class SettingClass_十堰_建设工程_SG : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// Builds a new instance on each call, so a caller can change the returned object and
			// its string arrays without touching later results. Int地区序号 and Str专业代码 come from
			// enums: Convert.ToInt32 gives the member's underlying number, and ToString gives its
			// name, here SG. Each business-bid interface suffix holds two patterns in one string,
			// joined by a semicolon, such as .xml;*.hbzb. The technical signature arrays have four
			// entries. The business-bid arrays have six, adding a code and a name for cost staff.
			get
			{
				// Properties not set here keep the defaults of SettingClassInfo. Adding a field to
				// that class therefore leaves this region on the default value until a line is
				// added here.
				// The business-bid tender, bid and control-price tools all use version
				// 1.0.2.161008. The technical tender and bid tools use 1.0.1.160919.
				return new SettingClassInfo()
				{
					#region 基础标准设置 - 地区&行业&专业

					Is是否筑龙版本 = false,
					Int登陆方式 = 1,
					Str地区代码 = "ShiYan",
					Int地区序号 = Convert.ToInt32(Enum地区序号.十堰),
					Str行业代码 = "JianShe",
					Str行业名称 = "建设",
					Str专业代码 = Enum专业.SG.ToString(),
					Str专业名称 = "施工",

					#endregion 基础标准设置 - 地区&行业&专业

					Str服务电话 = "010-55500001",
					Str服务QQ = "4000000001",
					Is电子签名 = true,
					Is电子签章 = true,
					StrLic验证地址 = "公共资源交易网站下载。",
					Is是否自定义验证地址 = true,
					StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/",
					StrLic验证网站 = "十堰市公共资源电子交易平台",
					StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
					StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
					Is显示范本选择窗体 = true,
					Is是否验证系统版本 = true,
					Str申请证书页面 = "http://ca.vendor.example",
					Str申请注册页面 = "http://ptsyf.vendor.example",
					Str缴费页面 = "http://ptsyf.vendor.example",
					Int提示证书将要过期天数 = 30,

					#region 招标文件编制系统

					Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
					Str招标编制系统名称 = "十堰市房屋建筑和市政工程施工技术标招标文件编制系统",
					Str招标编制系统版本号 = "1.0.1.160919",
					Str招标编制系统版本发布时间 = "2016-06-14 18:00",
					Str范本标准号 = "201304",
					ZBJ后缀 = ".ZBJ",
					QZB后缀 = ".QZB",
					ZBS后缀 = ".ZBS",

					#endregion 招标文件编制系统

					#region 投标文件编制系统

					Str投标编制系统名称 = "十堰市房屋建筑和市政工程施工技术标投标文件编制系统",
					Str投标编制系统版本号 = "1.0.1.160919",
					Str投标编制系统版本发布时间 = "2016-04-19 18:00",
					Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
					TBJ后缀 = ".TBJ",
					QTB后缀 = ".QTB",
					TBS后缀 = ".TBS",
					TBZ后缀 = ".TBZ",

					#endregion 投标文件编制系统

					D投标文件大小最大限制 = 50,
					Str备案系统名称 = "",
					Str评标系统名称 = "十堰市建设工程和市政工程计算机辅助评标系统",
					Str评标系统版本号 = "1.0.0.1",
					Str评标系统版本发布时间 = "2013-05-31",

					#region 商务标招标文件编制系统

					Str商务标招标编制系统名称 = "十堰市房屋建筑和市政工程施工商务标招标文件编制系统",
					Str商务标招标编制系统版本号 = "1.0.2.161008",
					Str商务标招标编制系统版本发布时间 = "2016-10-08 18:00",
					Str商务标招标文件接口版本号 = "8.0.0.1",
					Str商务标范本标准号 = "201512",
					Str商务标招标工程文件后缀 = ".KZB",
					Str商务标招标标书文件后缀 = ".ZBS",
					Str商务标招标文件类型描述 = "商务标招标文件",
					Str商务标招标接口文件后缀 = ".xml;*.hbzb",
					Str商务标招标接口文件类型描述 = "十堰市建设工程招投标数据交换文件",
					Str商务标投标函路径 = "\\Template_TBH\\十堰市",

					#endregion 商务标招标文件编制系统

					#region 商务标投标文件编制系统

					Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

					Str商务标投标编制系统版本号 = "1.0.2.161008",
					Str商务标投标编制系统名称 = "十堰市房屋建筑和市政工程施工商务标投标文件编制系统",
					Str商务标投标编制系统版本发布时间 = "2016-10-08 18:00",
					Str商务标投标工程文件后缀 = ".KTB",
					Str商务标投标标书文件后缀 = ".TBS",
					Str商务标投标文件类型描述 = "商务标投标文件",
					Str商务标投标接口文件后缀 = ".xml;*.hbtb",
					Str商务标投标接口文件类型描述 = "十堰市建设工程招投标数据交换文件",
					Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

					#endregion 商务标投标文件编制系统

					#region 商务标招标控制价编制系统

					Str商务标招标控制价编制系统名称 = "十堰市房屋建筑和市政工程施工商务标招标控制价文件编制系统",
					Str商务标招标控制价编制系统版本号 = "1.0.2.161008",
					Str商务标招标控制价编制系统版本发布时间 = "2016-10-08 18:00",
					Str商务标招标控制价工程文件后缀 = ".KBD",
					Str商务标招标控制价标书文件后缀 = ".BDS",
					Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
					Str商务标招标控制价接口文件后缀 = ".xml;*.hbkj",
					Str商务标招标控制价接口文件类型描述 = "十堰市建设工程招投标数据交换文件",
					Str商务标招标控制价文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

					#endregion 商务标招标控制价编制系统

					Int商务标投标报表页眉页脚 = 0
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
