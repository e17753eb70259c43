/*
 * Builds the settings record for one region, industry and specialty combination. The class has one
 * get-only property, and each read of it allocates a new SettingClassInfo. It fills in the
 * identity codes, licence and web-service addresses, display flags and scan and certificate
 * settings. It also sets the names, version strings and dot-prefixed suffixes for the tender, bid
 * and evaluation tools, then returns the record. Nothing is cached, so a caller that edits the
 * returned object changes only that instance, and there is no call order to keep.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_彭州_水利_KC : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Properties not assigned below, such as Is电子签章, Is是否自定义验证地址 and every 商务标 field,
                // keep whatever default SettingClassInfo gives them. Compare with the sibling
                // classes before assuming that a value is set.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;// 用于区分地区用户验证方式，1地区=有CA版本、2有地区=无CA版本  CA版本的地区用户手机号为用户名登录  无CA版本的地区用户以用户名登录
                entity.Str地区代码 = "PengZhou";
                // Convert.ToInt32 turns the enum member into its underlying integer, so this
                // number follows the declaration of Enum地区序号 and not the order of the classes.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.彭州);
                entity.Str行业代码 = "ShuiLi";// 用于区分行业，按地区实际的数据为准
                entity.Str行业名称 = "水利";// 用于区分行业，按地区实际的数据为准
                // ToString on an enum member yields its name, here "KC", so renaming that member
                // changes the stored code.
                entity.Str专业代码 = Enum专业.KC.ToString();// 用于区分专业 按地区实际的数据为准
                entity.Str专业名称 = "勘察";// 用于区分专业 按地区实际的数据为准
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://www.region-c.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "彭州市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "";
                entity.Str投标系统Guid = "";

                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Str服务CA所属地区 = "四川省互联互通";
                entity.Int证书平台Id = 31;

                entity.Str招标编制系统名称 = "彭州市水利工程勘察设计技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.5.180810";
                entity.Str招标编制系统版本发布时间 = "2015-09-29 18:00";
                entity.Str范本标准号 = "201409";
                entity.ZBJ后缀 = ".KSZBJ";
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";

                entity.Str投标编制系统名称 = "彭州市水利工程勘察设计技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.4.180810";
                entity.Str投标编制系统版本发布时间 = "2015-09-29 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                entity.D投标文件大小最大限制 = 100;

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "彭州市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";

                return entity;
            }
        }

    }
}
