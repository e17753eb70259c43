/*
 * Builds the fixed settings for the general-purpose (通用) profile of 广东 and returns them from the
 * ISettingClass property getter as a new SettingClassInfo on each read. Besides login, license and
 * web-service addresses, it covers the technical 招标 and 投标 tools with their suffixes and signature
 * labels, the evaluation system, and three 商务标 tools: 招标, 投标 and 招标控制价. The getter reads back one
 * value it has just set: the evaluation system name depends on Is是否筑龙版本. For that reason, the flag
 * has to be assigned before the name is computed.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_广东_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // Keep this above the 评标系统名称 assignment, which reads this flag; moving it below
                // would make that line see the default value instead.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuangDong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广东);
                entity.Str行业代码 = "TongYong";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.Is是否验证系统版本 = true;
                entity.StrLic验证地址 = "http://portal-g.example/prip-portal-web/main/Index.do";
                entity.StrLic下载地址 = "http://oss.example/Config/";
                entity.StrLic验证网站 = "广东省公共资源交易中心";

                entity.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://license-gd.example:10080/service/lic-guangdong/lic-validation-guangdong/BidLicenseWebService.asmx?wsdl";
                entity.Str交易系统编制工具WebService2 = "http://203.0.113.20:48080/Approach/services/cbVerifyInfo?wsdl";
                entity.Is显示范本选择窗体 = false;
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "ZB_SYSTEM_GUID_PLACEHOLDER";
                entity.Str投标系统Guid = "TB_SYSTEM_GUID_PLACEHOLDER";
                entity.Str招标编制系统名称 = "广东省工程建设招标文件编制工具";
                // A new array is built on every read of the property, so a caller that edits it
                // does not change the labels other callers get.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标编制系统版本号 = "1.0.8.190531";
                entity.Str招标编制系统版本发布时间 = "2017-04-24 17:00";
                entity.Str范本标准号 = "201503";
                entity.ZBJ后缀 = ".TYZBJ";
                entity.QZB后缀 = ".TYQZB";
                entity.ZBS后缀 = ".TYZBS";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str投标编制系统名称 = "广东省工程建设投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.7.190603";
                entity.Str投标编制系统版本发布时间 = "2017-04-24 17:00";
                entity.TBJ后缀 = ".TYTBJ";
                entity.QTB后缀 = ".TYQTB";
                entity.TBS后缀 = ".TYTBS";
                entity.TBZ后缀 = ".TYTBZ";
                entity.TBY后缀 = ".TYTBY";
                entity.TBT后缀 = ".TYTBT";
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                // Is是否筑龙版本 was set to false at the top of the getter, so the conditional picks the
                // second name; setting that flag to true would pick the first.
                entity.Str评标系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "广东市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                entity.Str商务标招标编制系统名称 = "广东市房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.6";
                entity.Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201304";
                // 商务标 files have their own suffixes, separate from the ZBJ/TBJ family above; the
                // project and bid-document suffixes here match those in the 广安 profile.
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件";
                // The doubled backslashes are C# escapes, so the stored value is
                // \Template_TBH\广东市, with single separators and a leading separator.
                entity.Str商务标投标函路径 = "\\Template_TBH\\广东市";
                // Six labels form code/name pairs: organisation, legal representative, then cost
                // engineer. The 投标 list further down differs only in its last pair, which also
                // accepts a cost clerk.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // The 招标 report header/footer value is 2, while the 投标 and 招标控制价 values below are
                // 0.
                entity.Int商务标招标报表页眉页脚 = 2;
                entity.Str商务标投标编制系统名称 = "广东市房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.8";
                entity.Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;
                entity.Str商务标招标控制价编制系统名称 = "广东市房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Int商务标招标控制价报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
