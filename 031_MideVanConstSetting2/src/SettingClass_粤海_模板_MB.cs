using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// 粤海_模板_MB
	/// </summary>
	public class SettingClass_粤海_模板_MB : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// Int地区序号 is the 企业 enum value, and Int实际地区序号 carries 粤海. The two fields hold
			// different values for the same region in this class.
			get
			{
				// Only template-tool fields are set here. Every tender and bid field keeps the
				// SettingClassInfo default.
				// Version checking is turned off for this region, so the version number here is
				// not compared on start-up.
				return new SettingClassInfo()
				{
					Int登陆方式 = 1,
					Str地区代码 = "YueHai",
					Int地区序号 = Convert.ToInt32(Enum地区序号.企业),
					Int实际地区序号 = Convert.ToInt32(Enum地区序号.粤海),
					Str行业代码 = "MoBan",
					Str行业名称 = "模板",
					Str专业代码 = Enum专业.MB.ToString(),
					Str专业名称 = "模板",
					Str服务电话 = "0769-55500002",
					StrLic下载地址 = "http://oss-bj.vendor.example/Config/",
					Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_KEY",
					Str交易系统编制工具WebService = "http://ws.tradeplatform-a.example/services/BZXTWebService?wsdl",
					Is是否验证系统版本 = false,
					Is是否东风编制 = true,
					Str模板编制系统名称 = "粤海模板文件编制工具",
					Str模板编制系统版本号 = "1.0.3.190711",
					MB后缀 = ".mb",
					QMB后缀 = ".qmb",
					Str模板系统Guid = "eb05e90fd609405094134799c60c7d10",
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
