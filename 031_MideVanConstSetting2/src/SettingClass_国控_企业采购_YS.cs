/*
 * Supplies the 国控 enterprise-procurement prequalification (YS) settings. The tender side and the
 * bid side each get their own name, version and file suffixes. A single getter returns a new
 * SettingClassInfo each time it is read.
 */
using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Has no fields. Its only member is the settings getter below.
	/// </summary>
	public class SettingClass_国控_企业采购_YS : ISettingClass
	{
		#region public SettingClassInfo Entity地区系统设置

		/// <summary>
		/// 地区系统设置信息
		/// </summary>
		public SettingClassInfo Entity地区系统设置
		{
			// Int地区序号 takes the numeric value of the 企业 member, while Int实际地区序号 takes that of 国控,
			// so this class stores two different enum numbers. Both Str招标文件服务器签名WebService and
			// Str招标文件服务器签章WebService are given endpoints here. The bid signature array has four
			// entries, against two on the tender side.
			get
			{
				// ZBS and TBS suffixes are not set, so they keep their defaults. The tender
				// signature lists only the organisation code and name.
				// Is是否强制升级 is true, yet version checking is false. The two flags are independent
				// values.
				return new SettingClassInfo()
				{
					Int登陆方式 = 1,
					Str地区代码 = "GuoKong",
					Int地区序号 = Convert.ToInt32(Enum地区序号.企业),
					Int实际地区序号 = Convert.ToInt32(Enum地区序号.国控),
					Str行业代码 = "QiYeCaiGou",
					Str专业代码 = Enum专业.YS.ToString(),
					Str专业名称 = "预审",
					Str服务电话 = "400-000-0003",
					Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_KEY",
					Is电子签名 = true,
					StrLic验证地址 = "http://203.0.113.1:7001/",
					StrLic下载地址 = "http://oss-bj.vendor.example/Config/",
					Is显示范本选择窗体 = false,
					StrLic验证网站 = "招投标电子交易平台",
					StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
					StrLicWebService添加证书信息 = "http://caws.trade-c.example/SZZSWebService.asmx",
					Str招标文件服务器签名WebService = "http://203.0.113.2:8001/ServerSignWebService.asmx",
					Str交易系统编制工具WebService = "http://ws.trade-d.example/services/JYFuWuWebService?wsdl",
					Is是否验证系统版本 = false,
					Is是否显示引导界面 = true,
					Is是否强制升级 = true,
					Str招标文件服务器签章WebService = "http://203.0.113.2:8089/iSignatureServer/services/KeyRegisterService",
					Is是否东风编制 = true,
					Str招标编制系统名称 = "资格预审文件编制系统",
					Str招标编制系统版本号 = "1.0.1.180913",
					Str招标文件接口版本号 = "1.0",
					Str招标编制系统版本发布时间 = "2016-03-02 17:00",
					Str范本标准号 = "201509",
					ZBJ后缀 = ".ZGY",
					QZB后缀 = ".QZGY",
					Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },
					Str投标编制系统名称 = "资格申请文件编制系统",
					Str投标编制系统版本号 = "1.0.1.180913",
					Str投标文件接口版本号 = "1.0",
					Str投标编制系统版本发布时间 = "2016-03-02 17:00",
					Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
					TBJ后缀 = ".ZGS",
					QTB后缀 = ".QZGS",
					D投标文件大小最大限制 = 50,
					Is支持消息 = true,
				};
			}
		}

		#endregion public SettingClassInfo Entity地区系统设置
	}
}
