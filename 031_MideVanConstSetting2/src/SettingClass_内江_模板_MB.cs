using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// 内江_模板_MB
	/// </summary>
	public class SettingClass_内江_模板_MB : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// Neijiang template tool. It uses the 金格 signature type with 百成 support and a
			// dedicated driver package Guid.
			get
			{
				// Str行业名称 is derived from Enum行业.模板.ToString(), so renaming the enum member
				// changes this value.
				// Certificate platform Id 29 pairs with 内江 as the CA region. The webservice
				// endpoint is the same as Linfen's.
				return new SettingClassInfo()
				{
					Int登陆方式 = 1,
					Str地区代码 = "NeiJiang",
					Int地区序号 = Convert.ToInt32(Enum地区序号.内江),
					Str行业代码 = "MoBan",
					Str行业名称 = Enum行业.模板.ToString(),
					Str专业代码 = Enum专业.MB.ToString(),
					Str专业名称 = "模板",
					Str服务电话 = "010-55500001",
					Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID",
					StrLic验证地址 = "http://www.trade-i.example",
					StrLic下载地址 = "http://oss-bj.vendor.example/Config/",
					Str交易系统编制工具WebService = "http://203.0.113.5:6001/xz-webservice/services/BZXTWebService?wsdl",
					Is是否验证系统版本 = true,
					Is是否显示调用模板 = false,
					Str服务CA所属地区 = "内江",
					Int证书平台Id = 29,
					Is显示扫码功能 = false,
					Is是否默认登录窗口 = false,
					Is是否使用7Z压缩 = true,
					Str签章类型 = Enum签章类型.金格电子签章支持百成.ToString(),
					Str驱动名称 = "内江市招投标系列文件驱动程序安装包",
					Str驱动下载地址 = "http://203.0.113.6:8081/neijiang-control-center/qudong/qudongDownload.html",
					Str驱动包Guid = "837168ba436948539d20f7f04e9215f7",
					Str模板系统Guid = "e08c0ae20b2a4358aa1d8bf5cfca753b",
					Is是否启用智能客服 = true,
					Str模板编制系统名称 = "内江模板文件编制工具",
					Str模板编制系统版本号 = "1.0.1.210408",
					MB后缀 = ".mb",
					QMB后缀 = ".qmb",
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
