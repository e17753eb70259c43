using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// welmelix_模板_MB
	/// </summary>
	public class SettingClass_welmelix_模板_MB : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// Cloud-platform template tool. Enum电话QQ类型 is set to 企业类, and the contact block is
			// hidden.
			get
			{
				// StrLic验证地址 is set explicitly to an empty string, while version checking stays
				// off.
				// Int证书平台Id 87 and the Guid below are values specific to this platform. They are
				// not shared with the other template classes.
				return new SettingClassInfo()
				{
					Int登陆方式 = 1,
					Str地区代码 = "XiaoXiangJiaoYiYun",
					Int地区序号 = Convert.ToInt32(Enum地区序号.welmelix),
					Str行业代码 = "MoBan",
					Str行业名称 = "模板",
					Str专业代码 = Enum专业.MB.ToString(),
					Str专业名称 = "模板",
					Str服务电话 = "010-55500003",
					Enum电话QQ类型 = Enum电话QQ类型.企业类,
					StrLic下载地址 = "http://oss-bj.vendor.example/Config/",
					StrLic验证网站 = "潇湘交易云平台",
					StrLic验证地址 = "",
					Str服务QQ = "4000000002",
					Is是否验证系统版本 = false,
					Is是否需要CA登陆 = true,
					Is是否显示调用模板 = false,
					Int证书平台Id = 87,
					Is是否使用7Z压缩 = true,
					Is是否默认登录窗口 = false,
					Str服务CA所属地区 = "welmelix",
					Is显示扫码功能 = false,
					Is是否显示客服联系方式 = false,
					Str交易系统编制工具WebService = "https://www.cloudtrade.example/gt-jy-webservice/api/bzxt/",
					StrLicWebService添加证书信息 = "http://www.cloudtrade.example/capt/caapi/api/cert/processdata",

					Str模板编制系统名称 = "潇湘交易云平台模板文件编制工具",
					Str模板编制系统版本号 = "1.0.6.241015",
					MB后缀 = ".mb",
					QMB后缀 = ".qmb",
					Str模板系统Guid = "20365fc1793b43789bcff0559e90b5c4",
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
