/*
 * Builds the settings record for one region, industry and specialty combination. It sets the
 * fullest group of options among these classes, including driver package, scan and certificate
 * settings, a signature type, and per-tool system Guids for each 商务标 tool. The get-only property
 * creates a new SettingClassInfo on every read and assigns identity fields, licence and
 * web-service addresses, and feature switches. It then fills the technical tender, bid and
 * evaluation data and the three 商务标 blocks before returning the instance. Enum members supply the
 * region number, industry name, specialty code and signature type, so renaming those members
 * changes the stored values.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_雅安_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "YaAn";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                entity.Str行业代码 = "JianShe";
                // Unlike the other classes, the industry name comes from Enum行业.建设工程.ToString(),
                // so it is the enum member's name and follows any rename. The industry code beside
                // it is still a literal.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                // Is电子签名 is true while Is电子签章 is false, so only the first of these two switches is
                // on in this class.
                entity.Is电子签章 = false;
                entity.StrLic验证地址 = "http://ggzy.region-a.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "雅安市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.Is是否显示操作流程 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "YAAN_TENDER_SYSTEM_GUID";
                entity.Str投标系统Guid = "YAAN_BID_SYSTEM_GUID_1";
                entity.Str投标系统Guid = "YAAN_BID_SYSTEM_GUID_2";
                entity.Is是否写入证书 = false;
                entity.Is关于是否显示验证信息 = true;
                // The scan interface address, CA region and certificate platform Id form one
                // group. Int证书平台Id is 49 here versus 31 in SettingClass_彭州_水利_KC.
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Str服务CA所属地区 = "雅安";
                entity.Int证书平台Id = 49;
                entity.Is显示扫码功能 = false;
                // The signature type is stored as the enum member's name through ToString, not as
                // its integer value.
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                entity.Str驱动名称 = "雅安市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://www.region-d.example/gcjs/QuDong_Download.aspx";
                entity.Str驱动包Guid = "YAAN_DRIVER_PACKAGE_GUID";
                entity.Is是否启用智能客服 = true;
                entity.Str招标编制系统名称 = "雅安市建设工程技术标招标书编制系统";
                // The tender signature list has a single code/name pair, while the bid list below
                // has three.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标编制系统版本号 = "1.5.3.200708";
                entity.Str招标编制系统版本发布时间 = "2015-08-14 18:00";
                entity.Str范本标准号 = "201405";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                entity.Str投标编制系统名称 = "雅安市建设工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.4.2.191120";
                entity.Str投标编制系统版本发布时间 = "2015-08-19 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称", "建造师代码", "建造师名称" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // The M suffix makes this a decimal literal with the same value as the int 100
                // used for this limit in SettingClass_彭州_水利_KC.
                entity.D投标文件大小最大限制 = 100M;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "雅安市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                entity.Str商务标招标编制系统名称 = "雅安市建设工程商务标招标书编制系统";
                entity.Str商务标招标编制系统版本号 = "1.5.5.200212";
                // Each 商务标 block here carries its own system Guid field. The other classes leave
                // these fields unset.
                entity.Str商务标招标系统Guid = "YAAN_COMMERCIAL_TENDER_SYSTEM_GUID";
                entity.Str商务标招标编制系统版本发布时间 = "2020-02-12 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.8";
                entity.Str商务标范本标准号 = "201410";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                // These equal ZBS后缀 above, and the bid document suffix below equals TBS后缀, so the
                // technical and 商务标 documents share extensions.
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // All three 商务标 interface suffixes are the same ".CJZ", so the extension alone
                // does not separate tender, bid and control-price exchange files.
                entity.Str商务标招标接口文件后缀 = ".CJZ";
                entity.Str商务标招标接口文件类型描述 = "雅安市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\雅安市";
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标投标编制系统名称 = "雅安市建设工程商务标投标书编制系统";
                entity.Str商务标投标编制系统版本号 = "1.5.5.200212";
                entity.Str商务标投标系统Guid = "YAAN_COMMERCIAL_BID_SYSTEM_GUID";
                entity.Str商务标投标编制系统版本发布时间 = "2020-02-12 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".CJZ";
                entity.Str商务标投标接口文件类型描述 = "雅安市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // D标书最终文件大小限制_商务标投标 is assigned only in this class. It uses the int literal 100,
                // next to the 100M technical-bid limit above.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                entity.Str商务标招标控制价编制系统名称 = "雅安市建设工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.5.5.200212";
                entity.Str商务标控制价系统Guid = "YAAN_COMMERCIAL_CONTROL_PRICE_SYSTEM_GUID";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2020-02-12 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                entity.Str商务标招标控制价接口文件类型描述 = "雅安市建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // Only the bid report value is assigned. The tender and control-price report
                // settings keep their SettingClassInfo defaults.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
