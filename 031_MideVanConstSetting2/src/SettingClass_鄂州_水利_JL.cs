/*
 * Builds the settings record for one region, industry and specialty combination on each read of
 * its get-only property. It covers identity codes, service contacts, licence and certificate
 * pages, and system identifiers. It also sets feature switches, the technical tender and bid
 * tools, the evaluation system and the three 商务标 tools. Every read allocates a new
 * SettingClassInfo and new signature arrays, so callers cannot share state through the returned
 * object. Fields not assigned here, such as 商务标 Guids and the tender and control-price report
 * settings, keep the SettingClassInfo defaults.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_鄂州_水利_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;// 用于区分地区用户验证方式，1地区=有CA版本、2有地区=无CA版本  CA版本的地区用户手机号为用户名登录  无CA版本的地区用户以用户名登录
                entity.Str地区代码 = "EZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Str行业代码 = "ShuiLi";// 用于区分行业，按地区实际的数据为准
                entity.Str行业名称 = "水利";// 用于区分行业，按地区实际的数据为准
                entity.Str专业代码 = Enum专业.JL.ToString();// 用于区分专业 按地区实际的数据为准
                entity.Str专业名称 = "监理";// 用于区分专业 按地区实际的数据为准

                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                // As in the Hubei class, this field holds a sentence rather than an address and is
                // paired with Is是否自定义验证地址 set to true.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/EZhou/";
                entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";


                entity.Is显示范本选择窗体 = true;

                entity.Is是否验证系统版本 = true;


                entity.Is是否显示操作流程 = true;
                entity.Is是否启用智能客服 = true;
                // Is驱动版本号验证 is set explicitly to false only here. The other classes leave it at
                // the SettingClassInfo default.
                entity.Is驱动版本号验证 = false;
                // These are the identifiers used alongside Is是否验证系统版本, which is set to true above.
                // The tender and bid tools each get their own value.
                entity.Str招标系统Guid = "EZHOU_TENDER_SYSTEM_GUID";
                entity.Str投标系统Guid = "EZHOU_BID_SYSTEM_GUID";
                // The certificate, registration and payment pages are separate fields. The
                // registration and payment pages hold the same value here, but updating one does
                // not update the other.
                entity.Str申请证书页面 = "http://ca.vendor.example";
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                // Set to 30 here, the same value as in the Hubei class.
                entity.Int提示证书将要过期天数 = 30;
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str招标编制系统名称 = "鄂州市水利水电施工监理技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.8.190521";
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                entity.ZBJ后缀 = ".WJZBJ";
                entity.QZB后缀 = ".WJQZB";
                entity.ZBS后缀 = ".WJZBS";

                entity.Str投标编制系统名称 = "鄂州市水利水电施工监理技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.7.190521";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".WJTBJ";
                entity.QTB后缀 = ".WJQTB";
                entity.TBS后缀 = ".WJTBS";
                entity.TBZ后缀 = ".WJTBZ";
                entity.D投标文件大小最大限制 = 50;

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                entity.Str商务标招标编制系统名称 = "鄂州市水利水电工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.160628";
                entity.Str商务标招标编制系统版本发布时间 = "2016-06-28 12:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".SLKZB";
                entity.Str商务标招标标书文件后缀 = ".SLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Each 商务标 interface suffix in this class packs two patterns separated by a
                // semicolon, the second with its own wildcard. Unlike the other classes' values,
                // it is not a single extension.
                entity.Str商务标招标接口文件后缀 = ".hbzb;*.xml";
                entity.Str商务标招标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\鄂州市";
                // The three 商务标 signature lists hold the same six entries as code/name pairs. They
                // are separate arrays, so editing one does not change the others.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                entity.Str商务标投标编制系统名称 = "鄂州市水利水电工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.160628";
                entity.Str商务标投标编制系统版本发布时间 = "2016-06-28 12:00";
                entity.Str商务标投标工程文件后缀 = ".SLKTB";
                entity.Str商务标投标标书文件后缀 = ".SLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".hbtb;*.xml";
                entity.Str商务标投标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                entity.Str商务标招标控制价编制系统名称 = "鄂州市水利水电工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.160628";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2016-06-28 12:00";
                entity.Str商务标招标控制价工程文件后缀 = ".SLKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".SLBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".hbkj;*.xml";
                entity.Str商务标招标控制价接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标投标报表设置
                entity.Int商务标投标报表页眉页脚 = 0;
  
                return entity;
            }
        }
    }
}
