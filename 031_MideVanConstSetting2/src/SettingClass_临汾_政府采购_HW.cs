/*
 * Supplies the fixed settings for the 临汾 government-procurement goods (HW) tender and bid tools. A
 * single property getter builds a SettingClassInfo through an object initializer and returns it.
 * Nothing is kept between calls.
 */
using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Has no fields. All of its data sits in the initializer below, so changing a setting means
	/// editing that literal value.
	/// </summary>
	public class SettingClass_临汾_政府采购_HW : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// Creates a new SettingClassInfo, and new signature arrays, on every read. A caller
			// that edits the returned object or its arrays therefore does not change what later
			// reads return. Enum values go in as member names through ToString, or as underlying
			// numbers through Convert.ToInt32. Any property not listed keeps whatever
			// SettingClassInfo gives it by default.
			get
			{
				// Only this class in the file set sets TBY and TBT suffixes. All suffixes carry
				// the ZC prefix.
				// Tender version 1.0.5.210120 and bid version 1.0.3.201217 differ. Both are
				// validated when version checking is on.
				return new SettingClassInfo()
				{
					Int登陆方式 = 1,
					Str地区代码 = "LinFen",
					Int地区序号 = Convert.ToInt32(Enum地区序号.忻州),
					Str行业代码 = "ZhengFuCaiGou",
					Str行业名称 = "政府采购",
					Str专业代码 = Enum专业.HW.ToString(),
					Str专业名称 = "货物",
					Str服务电话 = "010-55500001",
					Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID",
					Is电子签名 = true,
					Is电子签章 = true,
					StrLic验证地址 = "http://www.vendor.example/",
					StrLic下载地址 = "http://oss-bj.vendor.example/Config/",
					StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
					StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
					StrLic验证网站 = "电子招投标交易平台",
					Is显示范本选择窗体 = false,
					Str交易系统编制工具WebService = "http://203.0.113.5:6001/xz-webservice/services/BZXTWebService?wsdl",
					Is是否验证系统版本 = true,
					Str招标系统Guid = "c36fc556901f4c2aa2738cb8f02de9ae",
					Str投标系统Guid = "b60d655be6dc4b208b61013795b351ed",
					Is商务标编制电子签章 = true,
					Is是否显示引导界面 = false,
					Int证书平台Id = 53,
					Is是否写入证书 = true,
					Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/",
					Str服务CA所属地区 = "临汾",
					Is显示扫码功能 = false,
					Str签章类型 = Enum签章类型.北京电子签章.ToString(),
					Str驱动下载地址 = "",
					Str驱动名称 = "临汾招投标系列文件驱动程序安装包",
					Enum电话QQ类型 = Enum电话QQ类型.政府类,
					Is是否启用智能客服 = true,

					Str招标编制系统名称 = "临汾市政府采购招标文件编制系统",
					Str招标编制系统版本号 = "1.0.5.210120",
					Str招标编制系统版本发布时间 = "2019-01-23 18:00",
					Str范本标准号 = "201705",
					ZBJ后缀 = ".ZCZBJ",
					QZB后缀 = ".ZCQZB",
					ZBS后缀 = ".ZCZBS",
					Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" },
					Str投标编制系统名称 = "临汾市政府采购投标文件编制系统",
					Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" },
					Str投标编制系统版本号 = "1.0.3.201217",
					Str投标编制系统版本发布时间 = "2019-01-15 18:00",
					TBJ后缀 = ".ZCTBJ",
					QTB后缀 = ".ZCQTB",
					TBS后缀 = ".ZCTBS",
					TBZ后缀 = ".ZCTBZ",
					TBY后缀 = ".ZCTBY",
					TBT后缀 = ".ZCTBT",
					D投标文件大小最大限制 = 200,
					Str备案系统名称 = "",
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
