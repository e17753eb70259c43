/*
 * Supplies the evlavan prequalification tool settings through ISettingClass, returning a newly
 * built SettingClassInfo on every read of its one property. Among the YS presets here, it alone
 * fills in platform and service-download endpoints and a tenant id. It also turns on 7Z
 * compression and picks the 标书结构30 layout and the V9 signature type. These are taken as enum
 * member names or literals at build time.
 */
namespace MideVan.ConstSetting2
{
	/// <summary>
	/// Preset for the evlavan enterprise-procurement prequalification (YS) tools. Signatures use
	/// 统一社会信用代码 in place of 机构代码. Upgrades are forced (Is是否强制升级), and bid files may be saved
	/// unencrypted (Is投标文件必须加密 = false).
	/// </summary>
	public class SettingClass_一汽_企业采购_YS : ISettingClass
    {
        /// <summary>
        /// The getter has no side effects and caches nothing. Two reads give two separately built
        /// objects with matching contents, each with its own signature arrays.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Str服务QQ holds a link here rather than a digit string, and Is是否显示客服联系方式 is false.
                // The signature arrays keep the same positions as the other YS presets: two fields
                // for tender files and four for bid files. The encrypt/no-encrypt checkbox is
                // shown (Is显示同时加密不加密选择框 = true). The bid file cap of 600 is twelve times the
                // cybelia preset's 50, both marked in megabytes.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "CalmeFen",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.一汽),
                    Str行业代码 = "QiYeCaiGou",
                    Str专业代码 = Enum专业.YS.ToString(),
                    Str专业名称 = "预审",
                    Str服务电话 = "0431-55500005",
                    Str服务QQ = "http://q.url.cn/YOUR_LINK_ID?_type=wpa&qidian=true",
                    Is电子签名 = true,
                    StrLic验证地址 = "https://etp.trade-g.example/",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "中国一汽电子招标采购交易平台",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Str交易系统编制工具WebService = "https://etp.trade-g.example/jy-webservice/services/BZXTWebService?wsdl",
                    Str平台接口地址 = "https://etp.trade-g.example/jy-webservice/api/bianZhiInterface/request.do",
                    Str服务下载地址 = "https://etp.trade-g.example/jy-webservice/api/dacaigou/request.do",
                    Str租户Id = "1086335535169134593",
                    Is是否验证系统版本 = true,
                    Is是否显示引导界面 = true,
                    Is是否显示操作流程 = true,
                    Is是否强制升级 = true,
                    Str签章操作视频地址 = "https://v.youku.com/v_show/id_XNDMyMjMxNzg2NA==.html?spm=a2h3j.8428770.3416059.1",
                    Str签章类型 = Enum签章类型.金格电子签章V9.ToString(),
                    Is是否显示客服联系方式 = false,
                    Enum电话QQ类型 = Enum电话QQ类型.其他类,
                    Str驱动名称 = "企业招投标系列文件驱动程序安装包",
                    Is显示扫码功能 = false,
                    Is是否使用7Z压缩 = true,
                    Str服务CA所属地区 = "一汽",
                    Str标书结构类型 = Enum标书结构类型.标书结构30.ToString(),
                    Is显示同时加密不加密选择框 = true,
                    Is投标文件必须加密 = false,
                    //招标文件编制系统设置
                    Str招标编制系统名称 = "企业资格预审文件编制系统",
                    Str招标编制系统版本号 = "1.1.19.250421",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZGY",
                    QZB后缀 = ".QZGY",
                    Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },  //招标文件签名内容
                    Str招标系统Guid = "16c85a985f5e44cfa41dcff760554ad1",
                    //投标文件编制系统设置
                    Str投标编制系统名称 = "企业资格申请文件编制系统",
                    Str投标编制系统版本号 = "1.1.17.250421",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人代码", "法定代表人姓名" },  //投标文件签名内容
                    TBJ后缀 = ".ZGS",
                    QTB后缀 = ".QZGS",
                    D投标文件大小最大限制 = 600, //Mb
                    Is支持消息 = true,
                    Str投标系统Guid = "679d98476f6b4545bba6e327e096abc8",
                };
            }
        }
    }
}
