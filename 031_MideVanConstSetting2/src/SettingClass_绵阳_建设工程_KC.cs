/*
 * Returns, from the ISettingClass property getter, a new SettingClassInfo holding the fixed
 * settings for 绵阳 建设工程 surveying (勘察) on each read. Besides the license, version-check and tool
 * settings common to the other profiles, it also fills scan-service, CA-region, certificate
 * platform, seal type and driver download settings. Members not assigned here keep
 * SettingClassInfo's defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_绵阳_建设工程_KC : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "RenvaVio";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.绵阳);
                entity.Str行业代码 = "JianShe";
                // The industry name comes from the enum member's name, so Enum行业.建设工程.ToString()
                // gives "建设工程". Renaming that member would change this value.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://portal-c.example";
                entity.StrLic下载地址 = "http://oss.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
                // The 招标 and 投标 system identifiers are set next to Is是否验证系统版本, as in the 广东
                // profile.
                entity.Str招标系统Guid = "ZB_SYSTEM_GUID_PLACEHOLDER";
                entity.Str投标系统Guid = "TB_SYSTEM_GUID_PLACEHOLDER";
                entity.Str扫码通信接口地址 = "http://scan.example:8081/smfw/";
                entity.Str服务CA所属地区 = "绵阳";
                // This is a plain integer id; the 雅安 profile uses 49 for the same member.
                entity.Int证书平台Id = 45;
                // The scan service address above is filled in, but this flag is set to false for
                // showing the scan function.
                entity.Is显示扫码功能 = false;
                // The seal type is stored as the enum member's name string, not as its number.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动下载地址 = "http://portal-d.example/QuDong_Download.aspx";
                entity.Str驱动名称 = "绵阳市招投标系列文件驱动程序安装包";
                entity.Str驱动包Guid = "DRIVER_PACKAGE_GUID_PLACEHOLDER";
                entity.Is显示是否加密选项 = false;
                entity.Str招标编制系统名称 = "绵阳市建设工程勘察技术标招标书编制系统";
                // Version strings have four dot-separated parts and are stored as text.
                entity.Str招标编制系统版本号 = "1.1.5.191225";
                entity.Str招标编制系统版本发布时间 = "2015-12-17 18:00";
                entity.Str范本标准号 = "201411";
                entity.ZBJ后缀 = ".KSZBJ";
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str投标编制系统名称 = "绵阳市建设工程勘察技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.1.5.191231";
                entity.Str投标编制系统版本发布时间 = "2014-11-26 18:00";
                // There are six labels in code/name pairs: organisation, legal person, then
                // project lead.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目负责人代码", "项目负责人名称" };
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                // The limit is 100 here, against 50 in the 广东 and 滇中 profiles.
                entity.D投标文件大小最大限制 = 100;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "绵阳市勘察设计工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-07-01";
                entity.Is支持消息 = true;
                return entity;
            }
        }
    }
}
