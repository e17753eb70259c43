using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Settings for the Renvavio land (国土) construction tools. Every file suffix carries a GT
	/// prefix, so these files have names distinct from the construction-industry suffixes.
	/// </summary>
	public class SettingClass_绵阳_国土_SG : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// A new instance is returned on each read. Callers cannot share changes through this
			// property.
			get
			{
				// 评标系统名称 names a different prefecture from this class. The business-bid signature
				// arrays list 造价工程师 fields, while Shiyan lists 造价人员 fields.
				// The business-bid tender tool is dated 181129 and the bid tool 181206. The two
				// versions are kept as separate values.
				return new SettingClassInfo()
				{
					#region 基础标准设置 - 地区&行业&专业

					Int登陆方式 = 1,
					Str地区代码 = "RenvaVio",
					Int地区序号 = Convert.ToInt32(Enum地区序号.绵阳),
					Str行业代码 = "GuoTu",
					Str行业名称 = "国土",
					Str专业代码 = Enum专业.SG.ToString(),
					Str专业名称 = "施工",

					#endregion 基础标准设置 - 地区&行业&专业

					#region 系统功能设置

					Str服务电话 = "010-55500001",
					Str服务QQ = "4000000001",
					Is电子签名 = true,
					StrLic验证地址 = "http://ztb.city-b.example",
					StrLic下载地址 = "http://www.vendor.example/FileVersion/RenvaVio/",
					StrLic验证网站 = "绵阳市公共资源交易网",
					Is显示范本选择窗体 = false,
					Is支持消息 = true,
					StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
					StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",

					#endregion 系统功能设置

					#region 招标文件编制系统

					Str招标编制系统名称 = "绵阳市土地整理技术标招标书编制系统",
					Str招标编制系统版本号 = "1.1.10.180515",
					Str招标编制系统版本发布时间 = "2017-01-03 18:00",
					Str范本标准号 = "201405",
					ZBJ后缀 = ".GTZBJ",
					QZB后缀 = ".GTQZB",
					ZBS后缀 = ".GTZBS",

					#endregion 招标文件编制系统

					#region 投标文件编制系统

					Str投标编制系统名称 = "绵阳市土地整理技术标投标书编制系统",
					Str投标编制系统版本号 = "1.1.3.180515",
					Str投标编制系统版本发布时间 = "2017-01-03 18:00",
					Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" },
					TBJ后缀 = ".GTTBJ",
					QTB后缀 = ".GTQTB",
					TBS后缀 = ".GTTBS",
					TBZ后缀 = ".GTTBZ",

					#endregion 投标文件编制系统
					Str备案系统名称 = "",
					Str评标系统名称 = "阿坝州建设工程计算机辅助评标系统",
					Str评标系统版本号 = "1.0.0.1",
					Str评标系统版本发布时间 = "2013-09-31",

					#region 商务标招标文件编制系统

					Str商务标招标编制系统名称 = "绵阳市国土工程商务标招标书编制系统",
					Str商务标招标编制系统版本号 = "1.0.1.181129",
					Str商务标招标编制系统版本发布时间 = "2018-11-29 18:00",
					Str商务标招标文件接口版本号 = "8.0.0.1",
					Str商务标范本标准号 = "201805",
					Str商务标招标工程文件后缀 = ".GTKZB",
					Str商务标招标标书文件后缀 = ".GTZBS",
					Str商务标招标文件类型描述 = "商务标招标文件",
					Str商务标招标接口文件后缀 = ".YGTZ",
					Str商务标招标接口文件类型描述 = "绵阳市国土工程招投标数据交换文件",
					Str商务标投标函路径 = "\\Template_TBH\\绵阳市",

					Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },

					#endregion 商务标招标文件编制系统

					#region 商务标投标文件编制系统

					Str商务标投标编制系统名称 = "绵阳市国土工程商务标投标书编制系统",
					Str商务标投标编制系统版本号 = "1.0.1.181206",
					Str商务标投标编制系统版本发布时间 = "2018-12-06 18:00",
					Str商务标投标工程文件后缀 = ".GTKTB",
					Str商务标投标标书文件后缀 = ".GTTBS",
					Str商务标投标文件类型描述 = "商务标投标文件",
					Str商务标投标接口文件后缀 = ".YGTT",
					Str商务标投标接口文件类型描述 = "绵阳市国土工程招投标数据交换文件",
					Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
					#endregion 商务标投标文件编制系统
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
