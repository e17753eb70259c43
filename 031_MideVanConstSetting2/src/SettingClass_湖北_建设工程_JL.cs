/*
 * Builds the settings record for one region, industry and specialty combination. Each read of the
 * get-only property creates a fresh SettingClassInfo and fills in identity codes, service
 * contacts, signing flags, licence and certificate pages, and tender, bid and evaluation tool
 * details. It then returns that instance. No 商务标 fields are set, so they keep their defaults.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_湖北_建设工程_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;// 用于区分地区用户验证方式，1地区=有CA版本、2有地区=无CA版本  CA版本的地区用户手机号为用户名登录  无CA版本的地区用户以用户名登录
                entity.Str地区代码 = "HuBei";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                entity.Str行业代码 = "JianShe";// 用于区分行业，按地区实际的数据为准
                entity.Str行业名称 = "建设";// 用于区分行业，按地区实际的数据为准
                entity.Str专业代码 = Enum专业.JL.ToString();// 用于区分专业 按地区实际的数据为准
                entity.Str专业名称 = "监理";// 用于区分专业 按地区实际的数据为准

                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000000";

                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                // StrLic验证地址 holds a sentence here instead of an address, and the next line sets
                // Is是否自定义验证地址 to true. SettingClass_彭州_水利_KC stores an address in the same field
                // and leaves that flag unset.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                entity.StrLic验证网站 = "湖北省公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";


                entity.Is显示范本选择窗体 = true;


                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                // The tender and bid signature lists hold the same four entries as code/name
                // pairs. Each is a separate array, so changing one at run time leaves the other
                // unchanged.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str招标编制系统名称 = "湖北省房建设工程监理招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.3.160729";
                entity.Str招标编制系统版本发布时间 = "2016-04-27 17:00";
                entity.Str范本标准号 = "201405";
                // Only the ZBJ and QZB suffixes are set on the tender side. ZBS后缀 is never
                // assigned in this class and keeps its default, unlike the other classes.
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";

                entity.Str投标编制系统名称 = "湖北省房建设工程监理投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160706";
                entity.Str投标编制系统版本发布时间 = "2016-04-27 17:00";

                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                entity.D投标文件大小最大限制 = 50;

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "湖北省建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";


                return entity;
            }
        }
    }
}
