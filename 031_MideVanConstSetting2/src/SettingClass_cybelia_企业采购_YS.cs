/*
 * Supplies the fixed settings for the cybelia prequalification tool pair by implementing
 * ISettingClass with one read-only property. Each read builds a fresh SettingClassInfo through an
 * object initializer, so nothing is cached or shared between callers. A caller that edits the
 * returned object or its arrays changes only what it was handed. Every value is either a literal
 * or is derived from an enum member at the moment of the read.
 */
namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Preset for the cybelia enterprise-procurement prequalification (YS) tools. It uses the same
	/// .ZGY/.QZGY and .ZGS/.QZGS extensions as the 昆明 and evlavan YS presets.
	/// </summary>
	public class SettingClass_cybelia_企业采购_YS : ISettingClass
    {
        /// <summary>
        /// Any SettingClassInfo member not named in the initializer below keeps whatever value
        /// SettingClassInfo itself gives it. Leaving a line out is therefore not the same as
        /// setting it to false, zero or an empty string.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Str地区代码 is "FentaVo" while the enum member used is cybelia; the code ties the two
            // only by sitting in the same initializer.
            get
            {
                // Enum members become stored values in two ways. Convert.ToInt32 yields the enum's
                // underlying number for Int地区序号, while ToString yields the member name, so Str专业代码
                // becomes "YS". The two signature arrays differ in length: tender files sign two
                // fields and bid files four, and the first two entries match in order.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "FentaVo",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.cybelia),
                    Str行业代码 = "QiYeCaiGou",
                    Str专业代码 = Enum专业.YS.ToString(),
                    Str专业名称 = "预审",
                    Str服务电话 = "400-5550-002",
                    Str服务QQ = "4005550002",
                    Is电子签名 = true,
                    StrLic验证地址 = "http://zbcg-home.trade-c.example/",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "交易365招投标电子交易平台",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Str扫码通信接口地址 = "https://certapp.trade-c.example/smfw/",
                    Str交易系统编制工具WebService = "http://ws.trade-c.example/services/BZXTWebService?wsdl",
                    Is是否验证系统版本 = true,
                    Is是否显示引导界面 = true,
                    Is是否显示操作流程 = true,
                    Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=%E7%A4%BA%E4%BE%8B&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16",
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),

                    //招标文件编制系统设置
                    Str招标编制系统名称 = "交易365资格预审文件编制系统",
                    Str招标编制系统版本号 = "1.0.2.190815",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZGY",
                    QZB后缀 = ".QZGY",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },  //招标文件签名内容
                    Str招标系统Guid = "e52da82baad54171a1161a80aee9fc0d",
                    //投标文件编制系统设置
                    Str投标编制系统名称 = "交易365资格申请文件编制系统",
                    Str投标编制系统版本号 = "1.0.2.190807",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },  //投标文件签名内容
                    TBJ后缀 = ".ZGS",
                    QTB后缀 = ".QZGS",
                    D投标文件大小最大限制 = 50, //Mb
                    Str投标系统Guid = "8a9a25effb124e02b42dc9a409a17b68",
                    Is支持消息 = true,

                };
            }
        }
    }
}
