/*
 * Supplies the 太原 enterprise-procurement general (TY) settings for the tender and bid tools,
 * including certificate, QR-code signing and driver entries. The getter returns a new
 * SettingClassInfo on every read, so callers share no state through it.
 */
using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Stores nothing itself. To change a setting, edit its value in the initializer below.
	/// </summary>
	public class SettingClass_太原_企业采购_TY : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// The tender and bid login modes are set to the same Enum登录方式 member. Str二维码主体类型 holds
			// the name of an Enum二维码主体类型 member as text rather than the enum value. The tender and
			// bid tools carry different version numbers, 1.0.28.260130 and 1.0.22.260130, under
			// identical release-time text. Each read also allocates new four-entry signature
			// arrays for both sides.
			get
			{
				// Str行业名称 comes from the enum name, so renaming the enum member changes the stored
				// text.
				// The version suffix 260130 is newer than the release time text. The two fields
				// are set separately. The bid size limit is 200, against 50 in older regions.
				return new SettingClassInfo()
				{
					Is是否筑龙版本 = false,
					Int登陆方式 = 1,
					Str地区代码 = "TaiYuan",
					Int地区序号 = Convert.ToInt32(Enum地区序号.太原),
					Str行业代码 = "QiYeCaiGou",
					Str行业名称 = Enum行业.企业采购.ToString(),
					Str专业代码 = Enum专业.TY.ToString(),
					Str专业名称 = "通用",
					Str服务电话 = "020-55500004",
					Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID",
					Is电子签名 = true,
					Is电子签章 = true,
					Is是否显示平台使用费缴费平台 = true,
					StrLic验证地址 = "http://www.vendor.example/",
					StrLic下载地址 = "http://oss-bj.vendor.example/Config/",
					StrLicIP下载地址 = "http://203.0.113.3/BidLic/TaiYuan/",
					StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
					StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
					StrLic验证网站 = "示例供应商",
					Is显示范本选择窗体 = false,
					Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
					Int提示证书将要过期天数 = 30,
					Str申请证书页面 = "http://ca.vendor.example",
					Str申请注册页面 = "http://ptsyf.vendor.example",
					Str缴费页面 = "http://ptsyf.vendor.example",
					Str服务CA所属地区 = "太原",
					Str签章类型 = Enum签章类型.金格电子签章.ToString(),
					Str交易系统编制工具WebService = "https://ggzy.city-e.example/ty-control-center-t/api/zbwjmb/getTemplate.do",
					Str驱动下载地址 = "",
					Str驱动名称 = "太原市招投标系列文件驱动程序安装包",
					Is显示扫码功能 = true,
					Is是否验证系统版本 = true,
					Is是否使用7Z压缩 = true,
					Is是否写入证书 = true,
					str京东云服务器上地区简称 = "tyTools",
					Is是否启用智能客服 = true,
					Int证书平台Id = 3,
					Str扫码通信接口地址 = "https://certapp.trade-g.example/smfw/",
					Str扫码签章服务地址 = "http://203.0.113.4:8092/ESS/api/serviceForAip/",
					Str扫码签章服务登陆密码 = "YOUR_PASSWORD",
					Str扫码签章签名服务地址 = "http://myb.ca-h.example/myb",
					Is是否有双信封按钮 = true,
					Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录,
					Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录,
					Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString(),
					Str招标编制系统名称 = "太原招标文件编制系统",
					Str招标编制系统版本号 = "1.0.28.260130",
					Str招标编制系统版本发布时间 = "2020-07-15 18:00",
					Str范本标准号 = "202007",
					ZBJ后缀 = ".ZBJ",
					QZB后缀 = ".QZB",
					ZBS后缀 = ".ZBS",
					Str招标系统Guid = "e942d87869da431f8138cdde5e03edcc",
					Str投标编制系统名称 = "太原投标文件编制系统",
					Str投标编制系统版本号 = "1.0.22.260130",
					Str投标编制系统版本发布时间 = "2020-07-15 18:00",
					Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
					Str投标系统Guid = "4471578435104dbab22bdd9f9c0c3f57",
					TBJ后缀 = ".TBJ",
					QTB后缀 = ".QTB",
					TBS后缀 = ".TBS",
					TBZ后缀 = ".TBZ",
					D投标文件大小最大限制 = 200,
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
