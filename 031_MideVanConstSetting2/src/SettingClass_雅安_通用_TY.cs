/*
 * Builds the configuration for the 雅安 region with the 通用 industry and TY specialty. It covers the
 * technical tender and bid tools and three separate 商务标 groups for tender, bid and control-price
 * files. A getter-only property returns a freshly built SettingClassInfo. Beyond the values set in
 * the other setting classes, it also fixes login modes, signature type, driver package details,
 * system identifiers, version checking, compression and file size limits.
 */
using System;
using MideVan.Interface;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Keeps no fields; the class only produces the configuration object below.
    /// </summary>
    public class SettingClass_雅安_通用_TY : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            // Runs the whole initializer on each access. Every call allocates a new
            // SettingClassInfo and new arrays for each 签名内容 list, so changes a caller makes to
            // them never reach later reads.
            get
            {
                // Several values are produced from enums. Str行业名称 becomes the member name "通用",
                // Str专业代码 becomes "TY", and Str签章类型 and Str二维码主体类型 hold the names of their
                // members. The two login-mode properties take Enum登录方式 values directly, without
                // conversion. The three 商务标 interface suffixes are all ".CJZ", and the 商务标 tender
                // and bid document suffixes equal ZBS后缀 and TBS后缀, so these pairs share one value
                // each. The escaped Str商务标投标函路径 literal holds single backslashes at runtime and
                // begins with one.
                return new SettingClassInfo()
                {
                    Int登陆方式 = 1,

                    Str地区代码 = "YaAn",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.雅安),


                    Str行业代码 = "TongYong",
                    Str行业名称 = Enum行业.通用.ToString(),
                    Str专业代码 = Enum专业.TY.ToString(),

                    Str服务电话 = "028-55550100",
                    Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=93981&group_id=102513&language=zh-cn",

                    Is电子签名 = true,
                    Is电子签章 = false,

                    StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/",
                    StrLic验证地址 = "",
                    StrLic验证网站 = "筑龙招标采购助手",

                    Is显示范本选择窗体 = false,

                    Is支持消息 = true,
                    Is是否显示操作流程 = true,
                    StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx",
                    Is是否验证系统版本 = true,

                    Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID",
                    Str投标系统Guid = "YOUR_BID_SYSTEM_GUID",
                    Is是否写入证书 = false,

                    Is关于是否显示验证信息 = true,

                    Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/",
                    Str服务CA所属地区 = "雅安",
                    Int证书平台Id = 49,


                    Is显示扫码功能 = true,

                    Str签章类型 = Enum签章类型.点聚电子签章.ToString(),
                    Str驱动名称 = "雅安市招投标系列文件驱动程序安装包",
                    Str驱动下载地址 = "http://www.yaggzy.org.cn/gcjs/QuDong_Download.aspx",
                    Str驱动包Guid = "fbdf2408b352456aa3cf68163b3b32f3",

                    Str交易系统编制工具WebService = "https://www.meldetra.com.cn/bsbzs/webService/getTemplate?projectOwnerName=雅安项目",


                    Is是否使用7Z压缩 = true,
                    Is是否启用智能客服 = true,
                    Is是否启用微信筑龙服务号咨询 = true,
                    Is招标文件检查 = true,

                    Str签章办理入口地址 = "",

                    Is是否显示登录环境检测 = true,

                    Str租户Id = "YOUR_TENANT_ID",
                    Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录,
                    Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录,
                    Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString(),
                    Is是否显示招标帮助 = false,
                    Is是否显示投标帮助 = false,
                    Is是否显示关于按钮 = false,
                    Is是否显示二维码 = false,
                    Is优先读取网上的公共服务电话 = false,

                    //招标编制系统相关设置
                    Str招标编制系统名称 = "雅安市技术标招标书编制系统",

                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },

                    Str招标编制系统版本号 = "1.1.25.260327",
                    Str招标编制系统版本发布时间 = "2020-04-13 18:00",

                    Str范本标准号 = "201405",

                    ZBJ后缀 = ".ZBJ",
                    QZB后缀 = ".QZB",
                    ZBS后缀 = ".ZBS",

                    //投标编制系统相关设置
                    Str投标编制系统名称 = "雅安市技术标投标书编制系统",
                    Str投标编制系统版本号 = "1.1.3.210804",
                    Str投标编制系统版本发布时间 = "2020-04-13 18:00",

                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称", "建造师代码", "建造师名称" },
                    TBJ后缀 = ".TBJ",
                    QTB后缀 = ".QTB",
                    TBS后缀 = ".TBS",
                    TBZ后缀 = ".TBZ",

                    D投标文件大小最大限制 = 200,
                    Str备案系统名称 = "",

                    Str评标系统名称 = "雅安市计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-09-31",

                    /*******************************商务标招标******************************/
                    Str商务标招标编制系统名称 = "雅安市商务标招标书编制系统",
                    Str商务标招标系统Guid = "YOUR_BUSINESS_TENDER_SYSTEM_GUID",
                    Str商务标招标文件接口版本号 = "8.0.0.8",
                    Str商务标范本标准号="201410",

                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".CJZ",
                    Str商务标招标接口文件类型描述 = "雅安市招投标数据交换文件",

                    Str商务标投标函路径 = "\\Template_TBH\\雅安市",

                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" },

                    /*******************************商务标投标******************************/
                    Str商务标投标编制系统名称 = "雅安市商务标投标书编制系统",
                    Str商务标投标系统Guid = "YOUR_BUSINESS_BID_SYSTEM_GUID",

                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".CJZ",
                    Str商务标投标接口文件类型描述 = "雅安市招投标数据交换文件",

                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" },
                    D标书最终文件大小限制_商务标投标 = 100,

                    /*********************************商务标招标控制价****************************************/
                    Str商务标招标控制价编制系统名称 = "雅安市商务标招标控制价文件编制系统",
                    Str商务标控制价系统Guid = "YOUR_BUSINESS_CONTROL_PRICE_SYSTEM_GUID",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价接口文件后缀 = ".CJZ",
                    Str商务标招标控制价接口文件类型描述 = "雅安市招投标数据交换文件",
                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" },

                    Int商务标投标报表页眉页脚=0,
                    
                };
            }
        }
    }
}
