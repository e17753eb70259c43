/*
 * Supplies the 内江 general-purpose preset through ISettingClass, building a fresh SettingClassInfo
 * on each read of its single property. It is the largest initializer here. Besides tender and bid
 * tools and an evaluation system, it configures three 商务标 tools for tender, bid and control-price
 * files. Each of these has its own name, Guid, version, project and document extensions, interface
 * file type and signature list. Str行业名称 and Str专业代码 both come from enum members through ToString,
 * so they hold the member names.
 */
namespace MideVan.ConstSetting2
{
	public class SettingClass_内江_通用_TY : ISettingClass
    {
        /// <summary>
        /// The 商务标 tool names and file type descriptions carry 宜宾市 while the rest of the preset
        /// uses 内江. Nothing in this code links or checks the two strings against each other.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Some extensions repeat across tools. The 商务标 tender document suffix .ZBS equals
                // ZBS后缀, and the 商务标 bid document suffix .TBS equals TBS后缀. All three 商务标 tools
                // share .CJZ as their interface suffix. Size limits differ: 200 MB for bid files
                // and 100 MB for the final 商务标 bid document. In Str商务标投标函路径 the doubled
                // backslashes are C# escapes, so the stored value is \Template_TBH\宜宾市 with single
                // separators. The control-price signature array spans two source lines but is one
                // six-entry array.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "NeiJiang",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.内江),
                    Str行业代码 = "TongYong",
                    Str行业名称 = Enum行业.通用.ToString(),
                    Str专业代码 = Enum专业.TY.ToString(),
                    Str服务电话 = "010-55500001",
                    Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID",
                    Is电子签名 = true,
                    StrLic验证地址 = "",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    StrLic验证网站 = "筑龙招标采购助手",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Str交易系统编制工具WebService = "https://www.vendor.example/bsbzs/webService/getTemplate?projectOwnerName=内江项目",
                    Is是否显示引导界面 = false,
                    Is是否显示操作流程 = true,
                    Is是否写入证书 = false,
                    Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/",
                    Str服务CA所属地区 = "内江",
                    Int证书平台Id = 29,
                    Is显示扫码功能 = false,
                    Is是否验证系统版本 = true,
                    Is是否使用7Z压缩 = true,
                    Str签章类型 = Enum签章类型.四川省中心电子签章.ToString(),
                    Str驱动名称 = "内江市招投标系列文件驱动程序安装包",
                    Str驱动下载地址 = "http://203.0.113.10:8081/neijiang-control-center/qudong/qudongDownload.html",
                    Str招标系统Guid = "64c712a32a764bb8a4d9aee50db2992f",
                    Str投标系统Guid = "def6438134bd489b89a750168916b60b",
                    Str驱动包Guid = "837168ba436948539d20f7f04e9215f7",
                    Is是否启用智能客服 = true,
                    Is招标文件检查 = true,
                    Is是否显示登录环境检测 = true,
                    Str租户Id = "856866406904365057",
                    //招标文件编制系统设置
                    Str招标编制系统名称 = "内江市招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.2.210408",
                    Str招标编制系统版本发布时间 = "2019-11-18 18:00",
                    Str范本标准号 = "201911",
                    ZBJ后缀 = ".ZBJ",
                    QZB后缀 = ".QZB",
                    ZBS后缀 = ".ZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },  //招标文件签名内容
                    //投标文件编制系统设置
                    Str投标编制系统名称 = "内江市投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.2.210408",
                    Str投标编制系统版本发布时间 = "2019-11-18 18:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" },  //投标文件签名内容
                    TBJ后缀 = ".TBJ",
                    QTB后缀 = ".QTB",
                    TBS后缀 = ".TBS",
                    TBZ后缀 = ".TBZ",
                    D投标文件大小最大限制 = 200, //Mb
                    //内江评标系统设置
                    Str评标系统名称 = "内江市建设工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-07-01",
                    Is支持消息 = true,

                    //商务标招标文件编制系统设置
                    Str商务标招标编制系统名称 = "宜宾市商务标招标书编制系统",
                    Str商务标招标系统Guid = "eb88de9d450c4162a1946548410655c2",
                    Str商务标招标编制系统版本号 = "1.0.1.191031",
                    Str商务标招标编制系统版本发布时间 = "2019-10-31 18:00",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str商务标范本标准号 = "2019.03",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".CJZ",
                    Str商务标招标接口文件类型描述 = "宜宾市建设工程招投标数据交换文件",
                    Str商务标投标函路径 = "\\Template_TBH\\宜宾市",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },  //招标文件签名内容
                    //商务标投居文件编制系统设置
                    Str商务标投标编制系统名称 = "宜宾市商务标投标书编制系统",
                    Str商务标投标系统Guid = "1626b26d400b4ff89a5d7164bdd2c585",
                    Str商务标投标编制系统版本号 = "1.0.1.191031",
                    Str商务标投标编制系统版本发布时间 = "2019-10-31 18:00",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".CJZ",
                    Str商务标投标接口文件类型描述 = "宜宾市建设工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" },  //投标文件签名内容
                    D标书最终文件大小限制_商务标投标 = 100,  //Mb
                    //商务标招标控制价编制系统设置
                    Str商务标招标控制价编制系统名称 = "宜宾市商务标招标控制价文件编制系统",
                    Str商务标控制价系统Guid = "64cf4d7425664c769b111e6728379e09",
                    Str商务标招标控制价编制系统版本号 = "1.0.1.191031",
                    Str商务标招标控制价编制系统版本发布时间 = "2019-10-31 18:00",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价接口文件后缀 = ".CJZ",
                    Str商务标招标控制价接口文件类型描述 = "宜宾市建设工程招投标数据交换文件",
                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名",
                                        "造价人员代码", "造价人员姓名" },  //招标文件签名内容
                    Int商务标投标报表页眉页脚=0,
                };
            }
        }
    }
}
